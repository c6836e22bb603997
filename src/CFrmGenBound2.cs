/*
 * Modal dialog for choosing among five generalized boundary models, numbered 0, 3, 9, 10 and 30 by
 * the suffixes of its public radio buttons. It stores the choice in CobjPS.iGenBoundType. Shown
 * preselects the default from CobjPS.SetupDefaultGenModel for the current layer's boundary type,
 * and clicks then update iBound. OK may show a notice and clear CobjPS.bgUsePBar first. Cancel
 * restores the plot backup for PERMX_FORECAST plots. With CobjPS.bHideProdForeDlg set, Load
 * accepts the default without showing the form.
 */
using System;

using System.Drawing;
using System.Windows.Forms;

namespace PanSysData
{
    public class CFrmGenBound2 : Form
    {
        private System.Windows.Forms.Button btn_Cancel;
        public CPanSysGlobalData CobjPS;
        /// <summary>
        /// The model number chosen so far. Shown, rdb_CheckedChanged or the hidden-mode path in
        /// Load sets it, and btn_Ok_Click copies it to CobjPS.
        /// </summary>
        int iBound;
        LAYER lpLayer;
        string szTemp = null;
        /// <summary>
        /// While false, rdb_CheckedChanged ignores changes so that Shown can preselect a button
        /// without the handler acting on it.
        /// </summary>
        private bool bManuallyChanged;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Label lbl_Msg2;
        private System.Windows.Forms.Label lbl_Msg1;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton rdb_0;
        private System.Windows.Forms.Label lbl_L9L;
        public System.Windows.Forms.RadioButton rdb_10;
        private System.Windows.Forms.Label lbl_L3L;
        public System.Windows.Forms.RadioButton rdb_9;
        private System.Windows.Forms.Label lbl_LL;
        public System.Windows.Forms.RadioButton rdb_3;
        private System.Windows.Forms.Label lbl_LL9L;
        public System.Windows.Forms.RadioButton rdb_30;
        private System.ComponentModel.Container components = null;

        public CFrmGenBound2(CPanSysGlobalData objPanSys)
        {
            // A failure in InitializeComponent disposes the partly built form and rethrows.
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
        /// The buttons rdb_0, rdb_3, rdb_9, rdb_10 and rdb_30 all use rdb_CheckedChanged, whose
        /// parsed name suffix becomes iBound. The lbl_ labels inside groupBox1 carry only text.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmGenBound2));
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.lbl_Msg2 = new System.Windows.Forms.Label();
            this.lbl_Msg1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdb_0 = new System.Windows.Forms.RadioButton();
            this.lbl_L9L = new System.Windows.Forms.Label();
            this.rdb_10 = new System.Windows.Forms.RadioButton();
            this.lbl_L3L = new System.Windows.Forms.Label();
            this.rdb_9 = new System.Windows.Forms.RadioButton();
            this.lbl_LL = new System.Windows.Forms.Label();
            this.rdb_3 = new System.Windows.Forms.RadioButton();
            this.lbl_LL9L = new System.Windows.Forms.Label();
            this.rdb_30 = new System.Windows.Forms.RadioButton();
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

            resources.ApplyResources(this.lbl_Msg2, "lbl_Msg2");
            this.lbl_Msg2.MaximumSize = new System.Drawing.Size(530, 48);
            this.lbl_Msg2.MinimumSize = new System.Drawing.Size(530, 48);
            this.lbl_Msg2.Name = "lbl_Msg2";

            resources.ApplyResources(this.lbl_Msg1, "lbl_Msg1");
            this.lbl_Msg1.MaximumSize = new System.Drawing.Size(527, 51);
            this.lbl_Msg1.MinimumSize = new System.Drawing.Size(527, 51);
            this.lbl_Msg1.Name = "lbl_Msg1";

            this.groupBox1.Controls.Add(this.rdb_0);
            this.groupBox1.Controls.Add(this.lbl_L9L);
            this.groupBox1.Controls.Add(this.rdb_10);
            this.groupBox1.Controls.Add(this.lbl_L3L);
            this.groupBox1.Controls.Add(this.rdb_9);
            this.groupBox1.Controls.Add(this.lbl_LL);
            this.groupBox1.Controls.Add(this.rdb_3);
            this.groupBox1.Controls.Add(this.lbl_LL9L);
            this.groupBox1.Controls.Add(this.rdb_30);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;

            resources.ApplyResources(this.rdb_0, "rdb_0");
            this.rdb_0.MaximumSize = new System.Drawing.Size(311, 21);
            this.rdb_0.MinimumSize = new System.Drawing.Size(311, 21);
            this.rdb_0.Name = "rdb_0";
            this.rdb_0.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            this.rdb_0.TabStop = true;
            this.rdb_0.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.lbl_L9L, "lbl_L9L");
            this.lbl_L9L.Name = "lbl_L9L";

            resources.ApplyResources(this.rdb_10, "rdb_10");
            this.rdb_10.MaximumSize = new System.Drawing.Size(311, 21);
            this.rdb_10.MinimumSize = new System.Drawing.Size(311, 21);
            this.rdb_10.Name = "rdb_10";
            this.rdb_10.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            this.rdb_10.TabStop = true;
            this.rdb_10.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.lbl_L3L, "lbl_L3L");
            this.lbl_L3L.Name = "lbl_L3L";

            resources.ApplyResources(this.rdb_9, "rdb_9");
            this.rdb_9.MaximumSize = new System.Drawing.Size(311, 21);
            this.rdb_9.MinimumSize = new System.Drawing.Size(311, 21);
            this.rdb_9.Name = "rdb_9";
            this.rdb_9.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            this.rdb_9.TabStop = true;
            this.rdb_9.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.lbl_LL, "lbl_LL");
            this.lbl_LL.MaximumSize = new System.Drawing.Size(155, 17);
            this.lbl_LL.MinimumSize = new System.Drawing.Size(155, 17);
            this.lbl_LL.Name = "lbl_LL";

            resources.ApplyResources(this.rdb_3, "rdb_3");
            this.rdb_3.MaximumSize = new System.Drawing.Size(311, 21);
            this.rdb_3.MinimumSize = new System.Drawing.Size(311, 21);
            this.rdb_3.Name = "rdb_3";
            this.rdb_3.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            this.rdb_3.TabStop = true;
            this.rdb_3.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.lbl_LL9L, "lbl_LL9L");
            this.lbl_LL9L.MaximumSize = new System.Drawing.Size(155, 17);
            this.lbl_LL9L.MinimumSize = new System.Drawing.Size(155, 17);
            this.lbl_LL9L.Name = "lbl_LL9L";

            resources.ApplyResources(this.rdb_30, "rdb_30");
            this.rdb_30.MaximumSize = new System.Drawing.Size(311, 21);
            this.rdb_30.MinimumSize = new System.Drawing.Size(311, 21);
            this.rdb_30.Name = "rdb_30";
            this.rdb_30.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            this.rdb_30.TabStop = true;
            this.rdb_30.UseVisualStyleBackColor = true;

            this.AcceptButton = this.btn_Ok;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btn_Cancel;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.lbl_Msg2);
            this.Controls.Add(this.lbl_Msg1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmGenBound2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmGenBound2_Load);
            this.Shown += new System.EventHandler(this.CFrmGenBound2_Shown);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void btn_Ok_Click(object sender, System.EventArgs e)
        {
            // The notice needs pseudo-pressure type 2, a non-zero model, boundary type 9 or 11,
            // and both bgUsePBar and bgMultiphasePseudo set. Clearing bgUsePBar afterwards keeps
            // it from repeating until that flag is set again.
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
            // Stored on every OK, including the hidden-mode call made from Load.
            CobjPS.iGenBoundType = iBound;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // Only a PERMX_FORECAST plot is restored from its backup, and iGenBoundType keeps its
            // earlier value.
            if (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == PLOTTYPE.PERMX_FORECAST)
            {
                CobjPS.RestorePFPlotFromBackup();
            }
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void CFrmGenBound2_Load(object sender, System.EventArgs e)
        {
            // Each top-level control gets the font and its text from resources keyed by this
            // form's type name. No help ID is set here, so CobjPS.strHelpID keeps its previous
            // value.
            foreach (Control ctl in this.Controls)
            {
                ctl.Font = new System.Drawing.Font("Calibri", 11F);
                CobjPS.objPanUtils.LoadResourceString(ctl, typeof(CFrmGenBound2).Name, System.Reflection.Assembly.GetExecutingAssembly());
            }
            // The title changes only when a non-empty localized string exists.
            if (!String.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmGenBound2.Text", typeof(CFrmGenBound2).Name, System.Reflection.Assembly.GetExecutingAssembly())))
            {
                this.Text = CobjPS.objPanUtils.szLoadString("CFrmGenBound2.Text", typeof(CFrmGenBound2).Name, System.Reflection.Assembly.GetExecutingAssembly());
            }
            this.Font = new System.Drawing.Font("Calibri", 11F); 


            // Hidden mode accepts the dialog from Load, before Shown runs, so the default model is
            // assigned here before it is stored.
            if (CobjPS.bHideProdForeDlg == true)
            {
                this.Visible = false;
                iBound = CobjPS.SetupDefaultGenModel(CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType);
                btn_Ok_Click(this.btn_Ok, new System.EventArgs());
            }
        }

        private void CFrmGenBound2_Shown(object sender, EventArgs e)
        {
            Control[] bes;
            iBound = CobjPS.SetupDefaultGenModel(CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType);
            bManuallyChanged = false; // turn off OnChange event handling within this dialog while intializing it
            ((RadioButton)this.Controls.Find("rdb_" + iBound, true)[0]).Checked = true;
            bManuallyChanged = true; // after this point, allow OnChange event handling 

            if (CobjPS.bgFromAuto == true)
            {
                // The Length check makes the lookup harmless when no control has that name.
                bes = this.Controls.Find("rdb_37", true);
                if(bes.Length > 0) bes[0].Enabled = false; 
            }
        }

        private void rdb_CheckedChanged(object sender, EventArgs e)
        {
            if (this.bManuallyChanged == true)
            {
                String sz = ((RadioButton)sender).Name;
                // For example, "rdb_30" gives 30 and "rdb_0" gives 0; only models above 0 can
                // trigger the notice in btn_Ok_Click.
                iBound = Convert.ToInt32(sz.Substring(sz.LastIndexOf("_") + 1));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this form, so only the base disposal does work.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
