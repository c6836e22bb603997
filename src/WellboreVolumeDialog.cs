/*
 * Converts between wellbore storage and wellbore volume for the current well, using volume =
 * storage / gas compressibility. The compressibility is taken from the current layer's gas PVT.
 * Load reads the well's saved storage, derives the volume and shows both values with their unit
 * labels through the shared utility object. Each textbox's TextChanged handler reads its own
 * value, recomputes the other quantity and redisplays it. A shared flag stops the redisplay from
 * triggering the opposite conversion. The two pseudo-time flags are shown in checkboxes on Load
 * and exposed through read-only properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using TorraRo;

namespace PanSysData
{
    public partial class WellboreVolumeDialog : Form
    {
        #region Public/Private Members

        public CPanSysGlobalData objPanSys;
        public string szText;
        /// <summary>
        /// Kept in step by the handlers so that WellboreStorage = fWellboreVolume ×
        /// GasCompressibility after any edit.
        /// </summary>
        public double WellboreStorage;
        /// <summary>
        /// Captured once in the constructor, so later changes to the layer's PVT data are not seen
        /// by an open dialog.
        /// </summary>
        public double GasCompressibility;
        public double fWellboreVolume;
        public LAYER lpLayer;
        public bool bgDDUsePseudoT;
        public bool bgBUUsePseudoT;

        /// <summary>
        /// These parameter codes are passed to ReadParameterValues and DisplayParameterValues. Each
        /// textbox uses the same code for reading and for display.
        /// </summary>
        private const int GASSYSTEMCAPACITY = 10;
        private const int DRYGASSETVOLUME = 79;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblWellboreVolumeUnit;
        private System.Windows.Forms.Label lblWellboreStorageUnit;
        private System.Windows.Forms.TextBox txtWellboreVolume;
        private System.Windows.Forms.TextBox txtWellboreStorage;
        private System.Windows.Forms.Label lblWellboreVolume;
        private System.Windows.Forms.Label lblWellboreStorage;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox chkDDUsePseudoT;
        private System.Windows.Forms.CheckBox chkBUUsePseudoT;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Set while one handler writes into the other textbox, so that box's TextChanged returns
        /// at once instead of converting back.
        /// </summary>
        private bool bUpdatingText = false;
        #endregion

        #region Constructor

        public WellboreVolumeDialog(CPanSysGlobalData CobjPS)
        {
            try
            {
                objPanSys = CobjPS;
                // iCurrentLayer must index an existing layer. If it does not, the exception
                // disposes the form and is rethrown.
                lpLayer = objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer]; //Retrieve the perf layer details 
                GasCompressibility = lpLayer.GasPVT.fGasCompress;
                bgDDUsePseudoT = false;
                bgBUUsePseudoT = false ;
                InitializeComponent();

            }
            catch
            {
                Dispose();
                throw;
            }
        }

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WellboreVolumeDialog));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblWellboreVolumeUnit = new System.Windows.Forms.Label();
            this.lblWellboreStorageUnit = new System.Windows.Forms.Label();
            this.txtWellboreVolume = new System.Windows.Forms.TextBox();
            this.txtWellboreStorage = new System.Windows.Forms.TextBox();
            this.lblWellboreVolume = new System.Windows.Forms.Label();
            this.lblWellboreStorage = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkDDUsePseudoT = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkBUUsePseudoT = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblWellboreVolumeUnit);
            this.groupBox1.Controls.Add(this.lblWellboreStorageUnit);
            this.groupBox1.Controls.Add(this.txtWellboreVolume);
            this.groupBox1.Controls.Add(this.txtWellboreStorage);
            this.groupBox1.Controls.Add(this.lblWellboreVolume);
            this.groupBox1.Controls.Add(this.lblWellboreStorage);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // lblWellboreVolumeUnit
            // 
            resources.ApplyResources(this.lblWellboreVolumeUnit, "lblWellboreVolumeUnit");
            this.lblWellboreVolumeUnit.Name = "lblWellboreVolumeUnit";
            // 
            // lblWellboreStorageUnit
            // 
            resources.ApplyResources(this.lblWellboreStorageUnit, "lblWellboreStorageUnit");
            this.lblWellboreStorageUnit.Name = "lblWellboreStorageUnit";
            // 
            // txtWellboreVolume
            // 
            resources.ApplyResources(this.txtWellboreVolume, "txtWellboreVolume");
            this.txtWellboreVolume.Name = "txtWellboreVolume";
            this.txtWellboreVolume.TextChanged += new System.EventHandler(this.txtWellboreVolume_TextChanged);
            // 
            // txtWellboreStorage
            // 
            resources.ApplyResources(this.txtWellboreStorage, "txtWellboreStorage");
            this.txtWellboreStorage.Name = "txtWellboreStorage";
            this.txtWellboreStorage.TextChanged += new System.EventHandler(this.txtWellboreStorage_TextChanged);
            // 
            // lblWellboreVolume
            // 
            resources.ApplyResources(this.lblWellboreVolume, "lblWellboreVolume");
            this.lblWellboreVolume.MaximumSize = new System.Drawing.Size(250, 17);
            this.lblWellboreVolume.MinimumSize = new System.Drawing.Size(250, 17);
            this.lblWellboreVolume.Name = "lblWellboreVolume";
            // 
            // lblWellboreStorage
            // 
            resources.ApplyResources(this.lblWellboreStorage, "lblWellboreStorage");
            this.lblWellboreStorage.MaximumSize = new System.Drawing.Size(250, 17);
            this.lblWellboreStorage.MinimumSize = new System.Drawing.Size(250, 17);
            this.lblWellboreStorage.Name = "lblWellboreStorage";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkDDUsePseudoT);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // chkDDUsePseudoT
            // 
            resources.ApplyResources(this.chkDDUsePseudoT, "chkDDUsePseudoT");
            this.chkDDUsePseudoT.Name = "chkDDUsePseudoT";
            this.chkDDUsePseudoT.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkBUUsePseudoT);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // chkBUUsePseudoT
            // 
            resources.ApplyResources(this.chkBUUsePseudoT, "chkBUUsePseudoT");
            this.chkBUUsePseudoT.Name = "chkBUUsePseudoT";
            this.chkBUUsePseudoT.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // WellboreVolumeDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmDQGDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmDQGDialog_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region  Event Handlers
        private void CFrmDQGDialog_Load(object sender, EventArgs e)
        {
            //Load and display the saved condidtions
            //(Current wellbore storage values)
            WellboreStorage = objPanSys.Reservoir.lpWells[objPanSys.iCurrentWell].fWellboreStorage;
            // For example, a storage of 0.02 and a compressibility of 0.0001 give a volume of 200.
            // A compressibility of zero yields infinity, or NaN for 0/0, with no exception from
            // the double division.
            fWellboreVolume = WellboreStorage / GasCompressibility;

            objPanSys.objPanUtils.DisplayParameterValues(GASSYSTEMCAPACITY, txtWellboreStorage, lblWellboreStorageUnit, WellboreStorage);
            objPanSys.objPanUtils.DisplayParameterValues(DRYGASSETVOLUME, txtWellboreVolume, lblWellboreVolumeUnit, fWellboreVolume);

            // Both flags are false from the constructor unless the caller sets them between
            // construction and Load.
            chkDDUsePseudoT.Checked = bgDDUsePseudoT;
            chkBUUsePseudoT.Checked = bgBUUsePseudoT;
        }
        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void txtWellboreStorage_TextChanged(object sender, EventArgs e)
        {
            if (bUpdatingText) return;
            /*Read value of wellbore storage*/
            objPanSys.objPanUtils.ReadParameterValues(GASSYSTEMCAPACITY, txtWellboreStorage, ref WellboreStorage);
            /*Calculate value of wellbore volume*/
            fWellboreVolume = WellboreStorage / GasCompressibility;
            /*Display the calculated wellbore volume*/
            bUpdatingText = true;
            // The flag is raised before the volume is displayed and cleared in finally, so an
            // exception from the display cannot leave both conversions switched off.
            try
            {
                objPanSys.objPanUtils.DisplayParameterValues(DRYGASSETVOLUME, txtWellboreVolume, lblWellboreVolumeUnit, fWellboreVolume);
            }
            finally
            {
                bUpdatingText = false;
            }
        }
        private void txtWellboreVolume_TextChanged(object sender, EventArgs e)
        {
            // This is the reverse conversion: a volume of 200 with a compressibility of 0.0001
            // gives a storage of 0.02.
            if (bUpdatingText) return;
            /*Read value of wellbore volume*/
            objPanSys.objPanUtils.ReadParameterValues(DRYGASSETVOLUME, txtWellboreVolume, ref fWellboreVolume);
            /*Calculate value of wellbore storage*/
            WellboreStorage = fWellboreVolume * GasCompressibility;
            /*Display the calculated wellbore storage*/
            bUpdatingText = true;
            try
            {
                objPanSys.objPanUtils.DisplayParameterValues(GASSYSTEMCAPACITY, txtWellboreStorage, lblWellboreStorageUnit, WellboreStorage);
            }
            finally
            {
                bUpdatingText = false;
            }

        }

        /// <summary>
        /// Returns the field, not the checkbox state. The shown handlers never copy the checkbox
        /// back into bgDDUsePseudoT.
        /// </summary>
        public bool DDUsePseudoT
        {
            get
            {
                return bgDDUsePseudoT;
            }
        }

        /// <summary>
        /// Same as DDUsePseudoT, but for bgBUUsePseudoT.
        /// </summary>
        public bool BUUsePseudoT
        {
            get
            {
                return bgBUUsePseudoT;
            }
        }
    }
}
