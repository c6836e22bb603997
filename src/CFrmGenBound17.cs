/*
 * A modal dialog that offers three general boundary models for the current layer: rdb_0, rdb_29
 * and rdb_37. It writes the chosen number to CobjPS.iGenBoundType. Radio clicks parse the name
 * suffix into iBound, and Shown preselects the default from SetupDefaultGenModel and disables the
 * boundary-parameters button. OK stores iBound after a pseudo-pressure check that may clear
 * CobjPS.bgUsePBar. Cancel may restore the PF plot from its backup. CobjPS.bHideProdForeDlg makes
 * the form hide and accept by itself from Load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace PanSysData
{
    public class CFrmGenBound17 : Form
    {
        /// <summary>
        /// Stores the shared data object used by all handlers; bManuallyChanged starts true so user
        /// clicks reach iBound.
        /// </summary>
        public CFrmGenBound17(CPanSysGlobalData objPanSys)
        {
            CobjPS = objPanSys;
            bManuallyChanged = true;
            InitializeComponent();
        }

        public CPanSysGlobalData CobjPS = null;
        /// <summary>
        /// Model number written to iGenBoundType on OK; 0 until a default or a click replaces it.
        /// </summary>
        int iBound = 0;
        LAYER lpLayer;
        string szTemp;
        /// <summary>
        /// False only during Shown's programmatic selection, so that change does not run the
        /// parsing in rdb_CheckedChanged.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmGenBound17));
            this.btn_BoundParams = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.gpb_SelectRDB = new System.Windows.Forms.GroupBox();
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
            this.gpb_SelectRDB.Controls.Add(this.rdb_0);
            this.gpb_SelectRDB.Controls.Add(this.lbl_LLL);
            this.gpb_SelectRDB.Controls.Add(this.rdb_37);
            this.gpb_SelectRDB.Controls.Add(this.rdb_29);
            resources.ApplyResources(this.gpb_SelectRDB, "gpb_SelectRDB");
            this.gpb_SelectRDB.Name = "gpb_SelectRDB";
            this.gpb_SelectRDB.TabStop = false;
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
            // CFrmGenBound17
            // 
            this.AcceptButton = this.btn_Ok;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btn_BoundParams);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.gpb_SelectRDB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmGenBound17";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmGenBound17_Load);
            this.Shown += new System.EventHandler(this.CFrmGenBound17_Shown);
            this.gpb_SelectRDB.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void CFrmGenBound17_Load(object sender, EventArgs e)
        {
            // Font and localized strings are applied to the form's direct children: the three
            // buttons and the group box.
            foreach (Control ctl in this.Controls)
            {
                ctl.Font = new Font("Calibri", 11);
                CobjPS.objPanUtils.LoadResourceString(ctl, "CFrmGenBound17", Assembly.GetExecutingAssembly());
            }
            // A missing or empty localized title leaves the resource title in place.
            if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmGenBound17.Text", "CFrmGenBound17", Assembly.GetExecutingAssembly())))
                this.Text = CobjPS.objPanUtils.szLoadString("CFrmGenBound17.Text", "CFrmGenBound17", Assembly.GetExecutingAssembly());
            this.Font = new Font("Calibri", 11);
            // This auto-accept runs in Load, before Shown has set iBound, so the default model is
            // set here first.
            if (CobjPS.bHideProdForeDlg)
            {
                // The form is hidden before btn_Ok_Click closes it, so the user never sees it.
                Visible = false;
                iBound = CobjPS.SetupDefaultGenModel(CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType);
                btn_Ok_Click(btn_Ok, new EventArgs());
            }
        }

        private void CFrmGenBound17_Shown(object sender, EventArgs e)
        {
            Control[] ctl;
            // Only 0, 29 or 37 has a matching radio button here; any other default makes the [0]
            // index below throw IndexOutOfRangeException.
            iBound = CobjPS.SetupDefaultGenModel(CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType);
            // The handler is muted because iBound already equals the number of the button being
            // checked.
            bManuallyChanged = false;
            ((RadioButton)this.Controls.Find("rdb_" + iBound, true)[0]).Checked = true;
            bManuallyChanged = true;
            // rdb_37 is greyed out but keeps its check if 37 was the default.
            if (CobjPS.bgFromAuto)
            {
                ctl = this.Controls.Find("rdb_37", true);
                if (ctl.Length > 0) ctl[0].Enabled = false;
            }
            // Once shown, the boundary-parameters button cannot be clicked, so
            // btn_BoundParams_Click is not reached through it.
            btn_BoundParams.Enabled = false;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The message and the clearing of bgUsePBar need all of these: pseudo-pressure type 2,
            // a non-zero model, layer boundary type 9 or 11, and both bgUsePBar and
            // bgMultiphasePseudo true.
            if (CobjPS.iPseudoPressureType == 2 && iBound > 0)
            {
                lpLayer = CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer];
                if (lpLayer.BoundGeom.iBoundaryType == 9 || lpLayer.BoundGeom.iBoundaryType == 11)
                {
                    if (CobjPS.bgUsePBar && CobjPS.bgMultiphasePseudo)
                    {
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
            // The PF plot backup is restored only when the current plot's type is
            // PAN_PLOT_PFPLOTSET. For other plot types, Cancel just closes the form.
            if (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == (int)ePanelType.PAN_PLOT_PFPLOTSET)
                CobjPS.RestorePFPlotFromBackup();

            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void rdb_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true)
            {
                string szName = ((RadioButton)sender).Name;
                // The suffix after the last underscore becomes iBound, so "rdb_37" gives 37. A
                // non-numeric suffix makes Convert.ToInt32 throw.
                iBound = Convert.ToInt32(szName.Substring(szName.LastIndexOf("_") + 1));
            }
        }

        private void btn_BoundParams_Click(object sender, EventArgs e)
        {
            BoundaryParamEventArgs myEvent = new BoundaryParamEventArgs();
            // The event carries the layer's boundary type rather than iBound.
            myEvent.iBound = CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType;
            PanSystemEvent.RaiseBoundaryParamEvent(this, myEvent);
            // This check has no iBound > 0 condition, so it can clear bgUsePBar even when model 0
            // is selected.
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
            CobjPS.iGenBoundType = iBound;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
}
