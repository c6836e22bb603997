/*
 * A modal dialog that lets the user pick a general boundary model for the current reservoir layer
 * and writes the choice to CobjPS.iGenBoundType. Each radio button's name ends in a model number
 * (0, 20, 29 or 37), and rdb_CheckedChanged parses that suffix into iBound. Load applies fonts and
 * localized strings. Shown preselects the default returned by SetupDefaultGenModel. Either OK or
 * the boundary-parameters button stores iBound and closes with OK. When CobjPS.bHideProdForeDlg or
 * CobjPS.bReading is set, the form hides itself and accepts without user input.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace PanSysData
{
    public class CFrmGenBound16 : Form
    {
        /// <summary>
        /// Keeps the shared data object that every handler reads and writes; bManuallyChanged
        /// starts true so radio clicks update iBound.
        /// </summary>
        public CFrmGenBound16(CPanSysGlobalData objPanSys)
        {
            CobjPS = objPanSys;
            bManuallyChanged = true;
            InitializeComponent();
        }

        public CPanSysGlobalData CobjPS = null;
        /// <summary>
        /// Selected model number; 0 until Load or Shown asks SetupDefaultGenModel for the default,
        /// then changed by radio clicks.
        /// </summary>
        int iBound = 0;
        /// <summary>
        /// Set only by btn_Ok_Click, which holds the current layer here for its boundary-type
        /// check.
        /// </summary>
        LAYER lpLayer;
        string szTemp;
        /// <summary>
        /// Lowered only while Shown checks the default radio button from code, so
        /// rdb_CheckedChanged ignores the events that change raises.
        /// </summary>
        bool bManuallyChanged;

        private System.Windows.Forms.Button btn_BoundParams;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.GroupBox gpb_SelectRDB;
        public System.Windows.Forms.RadioButton rdb_0;
        private System.Windows.Forms.Label lbl_LLL;
        public System.Windows.Forms.RadioButton rdb_37;
        public System.Windows.Forms.RadioButton rdb_29;
        public System.Windows.Forms.RadioButton rdb_20;
        private System.Windows.Forms.Label lbl_Msg;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmGenBound16));
            this.btn_BoundParams = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.gpb_SelectRDB = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_Msg = new System.Windows.Forms.Label();
            this.rdb_20 = new System.Windows.Forms.RadioButton();
            this.rdb_0 = new System.Windows.Forms.RadioButton();
            this.lbl_LLL = new System.Windows.Forms.Label();
            this.rdb_37 = new System.Windows.Forms.RadioButton();
            this.rdb_29 = new System.Windows.Forms.RadioButton();
            this.gpb_SelectRDB.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_BoundParams
            // 
            resources.ApplyResources(this.btn_BoundParams, "btn_BoundParams");
            this.btn_BoundParams.MaximumSize = new System.Drawing.Size(271, 27);
            this.btn_BoundParams.MinimumSize = new System.Drawing.Size(271, 27);
            this.btn_BoundParams.Name = "btn_BoundParams";
            this.btn_BoundParams.UseVisualStyleBackColor = true;
            this.btn_BoundParams.Click += new System.EventHandler(this.btn_BoundParams_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_Cancel.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            resources.ApplyResources(this.btn_Ok, "btn_Ok");
            this.btn_Ok.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_Ok.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // gpb_SelectRDB
            // 
            this.gpb_SelectRDB.Controls.Add(this.label1);
            this.gpb_SelectRDB.Controls.Add(this.lbl_Msg);
            this.gpb_SelectRDB.Controls.Add(this.rdb_20);
            this.gpb_SelectRDB.Controls.Add(this.rdb_0);
            this.gpb_SelectRDB.Controls.Add(this.lbl_LLL);
            this.gpb_SelectRDB.Controls.Add(this.rdb_37);
            this.gpb_SelectRDB.Controls.Add(this.rdb_29);
            resources.ApplyResources(this.gpb_SelectRDB, "gpb_SelectRDB");
            this.gpb_SelectRDB.Name = "gpb_SelectRDB";
            this.gpb_SelectRDB.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.MinimumSize = new System.Drawing.Size(36, 21);
            this.label1.Name = "label1";
            // 
            // lbl_Msg
            // 
            resources.ApplyResources(this.lbl_Msg, "lbl_Msg");
            this.lbl_Msg.Name = "lbl_Msg";
            // 
            // rdb_20
            // 
            resources.ApplyResources(this.rdb_20, "rdb_20");
            this.rdb_20.MaximumSize = new System.Drawing.Size(501, 21);
            this.rdb_20.MinimumSize = new System.Drawing.Size(501, 21);
            this.rdb_20.Name = "rdb_20";
            this.rdb_20.TabStop = true;
            this.rdb_20.UseVisualStyleBackColor = true;
            this.rdb_20.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // rdb_0
            // 
            resources.ApplyResources(this.rdb_0, "rdb_0");
            this.rdb_0.MaximumSize = new System.Drawing.Size(277, 21);
            this.rdb_0.MinimumSize = new System.Drawing.Size(277, 21);
            this.rdb_0.Name = "rdb_0";
            this.rdb_0.TabStop = true;
            this.rdb_0.UseVisualStyleBackColor = true;
            this.rdb_0.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // lbl_LLL
            // 
            resources.ApplyResources(this.lbl_LLL, "lbl_LLL");
            this.lbl_LLL.MinimumSize = new System.Drawing.Size(36, 21);
            this.lbl_LLL.Name = "lbl_LLL";
            // 
            // rdb_37
            // 
            resources.ApplyResources(this.rdb_37, "rdb_37");
            this.rdb_37.MaximumSize = new System.Drawing.Size(277, 21);
            this.rdb_37.MinimumSize = new System.Drawing.Size(277, 21);
            this.rdb_37.Name = "rdb_37";
            this.rdb_37.TabStop = true;
            this.rdb_37.UseVisualStyleBackColor = true;
            this.rdb_37.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // rdb_29
            // 
            resources.ApplyResources(this.rdb_29, "rdb_29");
            this.rdb_29.MaximumSize = new System.Drawing.Size(318, 21);
            this.rdb_29.MinimumSize = new System.Drawing.Size(318, 21);
            this.rdb_29.Name = "rdb_29";
            this.rdb_29.TabStop = true;
            this.rdb_29.UseVisualStyleBackColor = true;
            this.rdb_29.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // CFrmGenBound16
            // 
            this.AcceptButton = this.btn_Ok;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btn_Cancel;
            this.Controls.Add(this.btn_BoundParams);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.gpb_SelectRDB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmGenBound16";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmGenBound16_Load);
            this.Shown += new System.EventHandler(this.CFrmGenBound16_Shown);
            this.gpb_SelectRDB.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void CFrmGenBound16_Load(object sender, EventArgs e)
        {
            // Only direct children of the form are visited here: the three buttons and the group
            // box.
            foreach (Control ctl in this.Controls)
            {
                ctl.Font = new Font("Calibri", 11);
                CobjPS.objPanUtils.LoadResourceString(ctl, "CFrmGenBound16", Assembly.GetExecutingAssembly());
            }
            // The title is replaced only when a non-empty localized string exists; otherwise the
            // title from the form's resources stays.
            if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmGenBound16.Text", "CFrmGenBound16", Assembly.GetExecutingAssembly())))
                this.Text = CobjPS.objPanUtils.szLoadString("CFrmGenBound16.Text", "CFrmGenBound16", Assembly.GetExecutingAssembly());
            this.Font = new Font("Calibri", 11);
            // Load runs before Shown, so this auto-accept sets the default model before it is
            // stored.
            if (CobjPS.bHideProdForeDlg)
            {
                // Hiding first keeps the dialog from appearing, and btn_Ok_Click then closes it
                // during Load with DialogResult.OK and the default model.
                Visible = false;
                iBound = CobjPS.SetupDefaultGenModel(CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType);
                btn_Ok_Click(btn_Ok, new EventArgs());
            }
        }

        private void CFrmGenBound16_Shown(object sender, EventArgs e)
        {
            Control[] ctl;
            // The default must be 0, 20, 29 or 37, because the next lookup takes element [0] of
            // the Find result and throws IndexOutOfRangeException when no control of that name
            // exists.
            iBound = CobjPS.SetupDefaultGenModel(CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType);
            // iBound already holds the same number, so suppressing the handler around the Checked
            // change loses nothing.
            bManuallyChanged = false;
            ((RadioButton)this.Controls.Find("rdb_" + iBound, true)[0]).Checked = true;
            bManuallyChanged = true;
            // Disabling rdb_37 does not uncheck it, so if 37 was the default it stays selected.
            if (CobjPS.bgFromAuto)
            {
                ctl = this.Controls.Find("rdb_37", true);
                if (ctl.Length > 0) ctl[0].Enabled = false;
            }
            btn_BoundParams.Enabled = true;
            // This auto-accept runs after the default has been selected, so iBound holds that
            // default when btn_Ok_Click stores it.
            if (CobjPS.bReading)
            {
                Visible = false;
                btn_Ok_Click(btn_Ok, new EventArgs());
            }
        }

        /// <summary>
        /// Stores iBound and closes with OK. Before that it may turn off CobjPS.bgUsePBar and show
        /// an information message, as the check below decides.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // For example, pseudo-pressure type 2, iBound 29, layer boundary type 11, and
            // bgUsePBar and bgMultiphasePseudo both true: the message shows and bgUsePBar becomes
            // false. With iBound 0 the whole check is skipped.
            if (CobjPS.iPseudoPressureType == 2 && iBound > 0)
            {
                lpLayer = CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer];
                if (lpLayer.BoundGeom.iBoundaryType == 9 || lpLayer.BoundGeom.iBoundaryType == 11)
                {
                    if (CobjPS.bgUsePBar && CobjPS.bgMultiphasePseudo)
                    {
                        // The first loaded string is the caption and the second is the message
                        // text.
                        szTemp = CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRING1", "TorraRo.PanSystem40", null);
                        MessageBox.Show(CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRINGMPCB", "TorraRo.PanSystem40", null), szTemp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CobjPS.bgUsePBar = false;
                    }
                }
            }
            CobjPS.iGenBoundType = iBound;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Restores the PF plot from its backup only when the current plot's type is
            // PAN_PLOT_PFPLOTSET. Because btn_Cancel is the form's CancelButton, pressing Escape
            // also runs this handler.
            if (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == (int)ePanelType.PAN_PLOT_PFPLOTSET)
                CobjPS.RestorePFPlotFromBackup();

            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btn_BoundParams_Click(object sender, EventArgs e)
        {
            BoundaryParamEventArgs myEvent = new BoundaryParamEventArgs();
            // The event carries the layer's current boundary type, not the model the user selected
            // in iBound.
            myEvent.iBound = CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType;
            PanSystemEvent.RaiseBoundaryParamEvent(this, myEvent);
            // Unlike btn_Ok_Click, this check has no iBound > 0 condition, so model 0 can also
            // show the message and clear bgUsePBar.
            if (CobjPS.iPseudoPressureType == 2)
            {
                if (CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType == 9 || CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType == 11)
                {
                    if (CobjPS.bgUsePBar && CobjPS.bgMultiphasePseudo)
                    {
                        szTemp = CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRING1", "TorraRo.PanSystem40", null);
                        MessageBox.Show(CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRINGMPCB", "TorraRo.PanSystem40", null), szTemp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CobjPS.bgUsePBar = false;
                    }
                }
            }
            // This button also ends the dialog with OK, storing the selected model just as OK
            // does.
            CobjPS.iGenBoundType = iBound;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void rdb_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true)
            {
                string szName = ((RadioButton)sender).Name;
                // The number after the last underscore becomes iBound, so "rdb_29" gives 29. Each
                // radio button's name must keep this form, or Convert.ToInt32 throws
                // FormatException.
                iBound = Convert.ToInt32(szName.Substring(szName.LastIndexOf("_") + 1));
            }
        }
    }
}
