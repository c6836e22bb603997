/*
 * Modal dialog that picks a generalized boundary model for the current layer and stores it in
 * CobjPS.iGenBoundType. Shown preselects the model that CobjPS.SetupDefaultGenModel returns for
 * the layer's boundary type. A radio-button click then sets iBound from the number at the end of
 * the button's name. OK may show a notice and clear CobjPS.bgUsePBar before storing iBound. When
 * CobjPS.bHideProdForeDlg is set, Load accepts the default without showing the form.
 */
using System;

using System.Drawing;
using System.Windows.Forms;

namespace PanSysData
{
    public class CFrmGenBound1 : Form
    {
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Ok;
        public CPanSysGlobalData CobjPS;
        /// <summary>
        /// The model number chosen so far. Shown, rdb_CheckedChanged or the hidden-mode path in
        /// Load sets it, and btn_Ok_Click copies it to CobjPS.
        /// </summary>
        int iBound;
        LAYER lpLayer;
        string szTemp = null;
        /// <summary>
        /// While false, rdb_CheckedChanged leaves iBound alone.
        /// </summary>
        private bool bManuallyChanged;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdb_1;
        private System.Windows.Forms.RadioButton rdb_24;
        private System.Windows.Forms.RadioButton rdb_0;
        private System.Windows.Forms.Label lbl_Msg1;
        private System.ComponentModel.Container components = null;

        public CFrmGenBound1(CPanSysGlobalData objPanSys)
        {
            // If InitializeComponent throws, the partly built form is disposed and the exception
            // is rethrown to the caller.
            try
            {
                this.CobjPS = objPanSys;
                this.bManuallyChanged = true;
            
                InitializeComponent();
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Each radio button's name ends in the model number that rdb_CheckedChanged parses, so
        /// this form offers models 0, 1 and 24, and all three share one handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmGenBound1));
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdb_0 = new System.Windows.Forms.RadioButton();
            this.rdb_24 = new System.Windows.Forms.RadioButton();
            this.rdb_1 = new System.Windows.Forms.RadioButton();
            this.lbl_Msg1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();

            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_Cancel.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);

            resources.ApplyResources(this.btn_Ok, "btn_Ok");
            this.btn_Ok.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_Ok.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);

            this.groupBox1.Controls.Add(this.rdb_0);
            this.groupBox1.Controls.Add(this.rdb_24);
            this.groupBox1.Controls.Add(this.rdb_1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;

            resources.ApplyResources(this.rdb_0, "rdb_0");
            this.rdb_0.MaximumSize = new System.Drawing.Size(311, 21);
            this.rdb_0.MinimumSize = new System.Drawing.Size(311, 21);
            this.rdb_0.Name = "rdb_0";
            this.rdb_0.TabStop = true;
            this.rdb_0.UseVisualStyleBackColor = true;
            this.rdb_0.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);

            resources.ApplyResources(this.rdb_24, "rdb_24");
            this.rdb_24.Name = "rdb_24";
            this.rdb_24.TabStop = true;
            this.rdb_24.UseVisualStyleBackColor = true;
            this.rdb_24.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);

            resources.ApplyResources(this.rdb_1, "rdb_1");
            this.rdb_1.MaximumSize = new System.Drawing.Size(311, 21);
            this.rdb_1.MinimumSize = new System.Drawing.Size(311, 21);
            this.rdb_1.Name = "rdb_1";
            this.rdb_1.TabStop = true;
            this.rdb_1.UseVisualStyleBackColor = true;
            this.rdb_1.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);

            resources.ApplyResources(this.lbl_Msg1, "lbl_Msg1");
            this.lbl_Msg1.Name = "lbl_Msg1";

            this.AcceptButton = this.btn_Ok;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btn_Cancel;
            this.Controls.Add(this.lbl_Msg1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmGenBound1";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmGenBound1_Load);
            this.Shown += new System.EventHandler(this.CFrmGenBound1_Shown);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void CFrmGenBound1_Load(object sender, System.EventArgs e)
        {
            // Set the resource strings 
            foreach (Control ctl in Controls)
            {
                ctl.Font = new System.Drawing.Font("Calibri", 11F);
                CobjPS.objPanUtils.LoadResourceString(ctl, typeof(CFrmGenBound1).Name, System.Reflection.Assembly.GetExecutingAssembly());
            }
            if (!String.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmGenBound1.Text", typeof(CFrmGenBound1).Name, System.Reflection.Assembly.GetExecutingAssembly())))
            {
                this.Text = CobjPS.objPanUtils.szLoadString("CFrmGenBound1.Text", typeof(CFrmGenBound1).Name, System.Reflection.Assembly.GetExecutingAssembly());
            }
            this.Font = new System.Drawing.Font("Calibri", 11F); 
            CobjPS.strHelpID = Convert.ToString(80);

            // With bHideProdForeDlg set, the dialog accepts itself without being seen. Shown has
            // not run yet, so iBound is set to the layer's default model here before OK stores it.
            if (CobjPS.bHideProdForeDlg == true)
            {
                this.Visible = false;
                iBound = CobjPS.SetupDefaultGenModel(CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType);
                btn_Ok_Click(this.btn_Ok, new System.EventArgs());
            }
            
        }

        private void CFrmGenBound1_Shown(object sender, System.EventArgs e)
        {
            // Set default generalized boundary model
            Control[] bes;
            iBound = CobjPS.SetupDefaultGenModel(CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType);
            bManuallyChanged = false; // turn off OnChange event handling within this dialog while intializing it
            ((RadioButton)this.Controls.Find("rdb_" + iBound, true)[0]).Checked = true;
            bManuallyChanged = true; // after this point, allow OnChange event handling 

            if (CobjPS.bgFromAuto == true)
            {
                // The Length check lets the lookup do nothing when no control has that name.
                bes = this.Controls.Find("rdb_37", true);
                if(bes.Length > 0) bes[0].Enabled = false;
            }
        }

        private void btn_Ok_Click(object sender, System.EventArgs e)
        {
            // The notice appears only when pseudo-pressure type is 2, the model is non-zero, the
            // layer's boundary type is 9 or 11, and both bgUsePBar and bgMultiphasePseudo are set.
            // Clearing bgUsePBar afterwards stops it repeating until that flag is set again.
            if (CobjPS.iPseudoPressureType == 2)
            {
                if (iBound > 0)
                {
                    lpLayer = CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer];
                    if (lpLayer.BoundGeom.iBoundaryType == 9 || lpLayer.BoundGeom.iBoundaryType == 11)   // Gas (real/pseudo)
                    {
                        if (CobjPS.bgUsePBar == true && CobjPS.bgMultiphasePseudo == true)
                        {
                            szTemp = CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRING1", "TorraRo.PanSystem40");

                            MessageBox.Show(CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRINGMPCB", "TorraRo.PanSystem40"),
                                szTemp, MessageBoxButtons.OK, MessageBoxIcon.Information);

                            CobjPS.bgUsePBar = false;
                        }
                    }
                }
            }
            // Stored on every OK, including the hidden-mode call from Load.
            CobjPS.iGenBoundType = iBound;
            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // Cancel restores the plot backup only for a PERMX_FORECAST plot, and iGenBoundType
            // keeps its earlier value.
            if (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == PLOTTYPE.PERMX_FORECAST)
            {
                CobjPS.RestorePFPlotFromBackup();
            }
            this.DialogResult = DialogResult.Cancel;

            this.Close();
        }

        private void rdb_CheckedChanged(object sender, EventArgs e)
        {
            if (this.bManuallyChanged == true)
            {
                String sz = ((RadioButton)sender).Name;
                // The text after the last underscore is the model number, so "rdb_24" gives 24. A
                // name without a numeric suffix would make Convert.ToInt32 throw.
                iBound = Convert.ToInt32(sz.Substring(sz.LastIndexOf("_") + 1));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so only the base form's disposal does
            // work here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
