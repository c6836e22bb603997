/*
 * Dialog for choosing a pressure transformation (pressure, pressure squared or pseudo pressure)
 * and the balance correction check box, working on the CPanSysGlobalData object passed to the
 * constructor. On Load it reads iPseudoPressureType, the reservoir fluid type and the multiphase
 * flags from that object to preselect a radio button, pick the pseudo-pressure label and enable or
 * disable the check box. Load sets byCode so that rdb_CheckedChanged ignores its own selections.
 * After Load, the user's radio changes drive the check box state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;



namespace PanSysData
{
    /// <summary>
    /// Summary description for CFrmPseudoP.
    /// </summary>
    public partial class CFrmPseudoP : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared settings object: Load reads the selection, labels and help IDs from it and writes
        /// the help IDs back.
        /// </summary>
        public CPanSysGlobalData objPanSys;
        private System.Windows.Forms.GroupBox gpb_Pressure_Transformation;
        private System.Windows.Forms.CheckBox chk_Balance_Correction;
        public System.Windows.Forms.RadioButton rdb_Pseudo_Pressure;
        public System.Windows.Forms.RadioButton rdb_Pressure_Squared;
        public System.Windows.Forms.RadioButton rdb_Pressure;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public Boolean bTemp = false;
        public Boolean bValid=false;
        public string szError = "";
        public bool byCode;
        public bool bOnce = true;
        public bool chkState;
        /// <summary>
        /// Separate utility instance, used only to load the pseudo-pressure label strings; other
        /// resource lookups go through objPanSys.objPanUtils.
        /// </summary>
        public TorraRo.IPanUtils objPanUtils = new TorraRo.IPanUtils();

        /// <summary>
        /// The caller's settings object is stored before InitializeComponent, so it is available
        /// once Load fires.
        /// </summary>
        public CFrmPseudoP(CPanSysGlobalData CobjPS)
        {
            //
            // Required for Windows Form Designer support
            //
            try
            {
                objPanSys = CobjPS;
                InitializeComponent();
                
            }
            catch(Exception)
            {
                // A failed InitializeComponent disposes the partly built form before the exception
                // is rethrown, so its controls are released.
                this.Dispose();
                throw;
            }
            
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    // base.Dispose runs in finally, so the form is still torn down if disposing
                    // components throws.
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmPseudoP));
            this.gpb_Pressure_Transformation = new System.Windows.Forms.GroupBox();
            this.chk_Balance_Correction = new System.Windows.Forms.CheckBox();
            this.rdb_Pseudo_Pressure = new System.Windows.Forms.RadioButton();
            this.rdb_Pressure_Squared = new System.Windows.Forms.RadioButton();
            this.rdb_Pressure = new System.Windows.Forms.RadioButton();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.gpb_Pressure_Transformation.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpb_Pressure_Transformation
            // 
            this.gpb_Pressure_Transformation.Controls.Add(this.chk_Balance_Correction);
            this.gpb_Pressure_Transformation.Controls.Add(this.rdb_Pseudo_Pressure);
            this.gpb_Pressure_Transformation.Controls.Add(this.rdb_Pressure_Squared);
            this.gpb_Pressure_Transformation.Controls.Add(this.rdb_Pressure);
            this.gpb_Pressure_Transformation.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gpb_Pressure_Transformation, "gpb_Pressure_Transformation");
            this.gpb_Pressure_Transformation.MaximumSize = new System.Drawing.Size(321, 136);
            this.gpb_Pressure_Transformation.MinimumSize = new System.Drawing.Size(321, 136);
            this.gpb_Pressure_Transformation.Name = "gpb_Pressure_Transformation";
            this.gpb_Pressure_Transformation.TabStop = false;
            // 
            // chk_Balance_Correction
            // 
            resources.ApplyResources(this.chk_Balance_Correction, "chk_Balance_Correction");
            this.chk_Balance_Correction.MaximumSize = new System.Drawing.Size(301, 42);
            this.chk_Balance_Correction.MinimumSize = new System.Drawing.Size(301, 42);
            this.chk_Balance_Correction.Name = "chk_Balance_Correction";
            this.chk_Balance_Correction.UseVisualStyleBackColor = true;
            this.chk_Balance_Correction.CheckedChanged += new System.EventHandler(this.chk_Balance_Correction_CheckedChanged);
            // 
            // rdb_Pseudo_Pressure
            // 
            resources.ApplyResources(this.rdb_Pseudo_Pressure, "rdb_Pseudo_Pressure");
            this.rdb_Pseudo_Pressure.MaximumSize = new System.Drawing.Size(270, 21);
            this.rdb_Pseudo_Pressure.MinimumSize = new System.Drawing.Size(270, 21);
            this.rdb_Pseudo_Pressure.Name = "rdb_Pseudo_Pressure";
            this.rdb_Pseudo_Pressure.TabStop = true;
            this.rdb_Pseudo_Pressure.UseVisualStyleBackColor = true;
            this.rdb_Pseudo_Pressure.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // rdb_Pressure_Squared
            // 
            resources.ApplyResources(this.rdb_Pressure_Squared, "rdb_Pressure_Squared");
            this.rdb_Pressure_Squared.MaximumSize = new System.Drawing.Size(280, 21);
            this.rdb_Pressure_Squared.MinimumSize = new System.Drawing.Size(280, 21);
            this.rdb_Pressure_Squared.Name = "rdb_Pressure_Squared";
            this.rdb_Pressure_Squared.TabStop = true;
            this.rdb_Pressure_Squared.UseVisualStyleBackColor = true;
            this.rdb_Pressure_Squared.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // rdb_Pressure
            // 
            resources.ApplyResources(this.rdb_Pressure, "rdb_Pressure");
            this.rdb_Pressure.MaximumSize = new System.Drawing.Size(165, 21);
            this.rdb_Pressure.MinimumSize = new System.Drawing.Size(165, 21);
            this.rdb_Pressure.Name = "rdb_Pressure";
            this.rdb_Pressure.TabStop = true;
            this.rdb_Pressure.UseVisualStyleBackColor = true;
            this.rdb_Pressure.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // btn_OK
            // 
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_OK.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_Cancel.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // CFrmPseudoP
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gpb_Pressure_Transformation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmPseudoP";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmPseudoP_Load);
            this.gpb_Pressure_Transformation.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        public void Init_Form(CPanSysGlobalData CobjPS)
        {
        }

        private void CFrmPseudoP_Load(object sender, EventArgs e)
        {
            // Only the top-level controls are visited here: both buttons and the group box. The
            // radio buttons and check box inside the group box are not passed to
            // LoadResourceString.
            foreach (Control c in this.Controls)
            {
                c.Font = new System.Drawing.Font("Calibri", 11F);
                objPanSys.objPanUtils.LoadResourceString(c, "CFrmPseudoP", System.Reflection.Assembly.GetExecutingAssembly());
            }

            // The loaded title replaces the resource-applied one only when it is non-empty.
            if (!String.IsNullOrEmpty(objPanSys.objPanUtils.szLoadString("CFrmPseudoP.Text", "CFrmPseudoP", System.Reflection.Assembly.GetExecutingAssembly())))
                this.Text = objPanSys.objPanUtils.szLoadString("CFrmPseudoP.Text", "CFrmPseudoP", System.Reflection.Assembly.GetExecutingAssembly());

            this.Font = new System.Drawing.Font("Calibri", 11F);
            // Stays true until the end of Load, so the Checked assignments below reach
            // rdb_CheckedChanged but do not change the check box.
            byCode = true;

            // Set up the help file.
            objPanSys.lPrevHelp = 484;
            objPanSys.lHelp = 484;
            objPanSys.strHelpID = Convert.ToString(484);

            // Mapping: 0 selects Pressure, 1 selects Pressure Squared and 2 selects Pseudo
            // Pressure. Any other value leaves no radio button checked.
            if (objPanSys.iPseudoPressureType == 0)
            {
                if(rdb_Pressure.UseVisualStyleBackColor == true)
                    rdb_Pressure.Checked = true;
            }
            else if (objPanSys.iPseudoPressureType == 2)
            {
                if (rdb_Pseudo_Pressure.UseVisualStyleBackColor == true)
                    rdb_Pseudo_Pressure.Checked = true;
            }
            else if (objPanSys.iPseudoPressureType == 1 )
            {
                if (rdb_Pressure_Squared.UseVisualStyleBackColor == true)
                    rdb_Pressure_Squared.Checked = true;
            }


            // The multiphase label is used when bgTempMPPseudo is set or the fluid is gas. Any
            // other fluid gets the single-phase label.
            if (objPanSys.bgTempMPPseudo == true)
            {
                rdb_Pseudo_Pressure.Text = objPanUtils.szLoadString("STRING_MULTIPHASE_PSEUDO_PRS", "TorraRo.PanSystem40", null);
            }
            else if (objPanSys.Reservoir.iFluidType == (Int32)Enums.FluidInPlaceType.iFLUIDTYPE_GAS)
            {
                rdb_Pseudo_Pressure.Text = objPanUtils.szLoadString("STRING_MULTIPHASE_PSEUDO_PRS", "TorraRo.PanSystem40", null);
            }
            else 
            {
                rdb_Pseudo_Pressure.Text = objPanUtils.szLoadString("STRING_SINGLEPHASE_PSEUDO_PRS", "TorraRo.PanSystem40", null);
            }

            
            // && binds tighter than ||, so this is true for black oil or gas condensate with
            // iPseudoPressureType 2, or for gas with any type. Example: gas condensate with type 1
            // is false, so the box is cleared and disabled.
            if ((((objPanSys.Reservoir.iFluidType == (Int32)Enums.FluidInPlaceType.iFLUIDTYPE_BLACKOIL) || 
                  (objPanSys.Reservoir.iFluidType == (Int32)Enums.FluidInPlaceType.iFLUIDTYPE_GASCOND)) && 
                  (objPanSys.iPseudoPressureType == 2) || 
                  (objPanSys.Reservoir.iFluidType == (Int32)Enums.FluidInPlaceType.iFLUIDTYPE_GAS )))
            {
                chk_Balance_Correction.Enabled = true;
                // When enabled, the box shows the stored bgUsePBar value.
                chk_Balance_Correction.Checked = objPanSys.bgUsePBar;
            }
            else
            {
                chk_Balance_Correction.Checked = false;
                chk_Balance_Correction.Enabled = false;
            }

            // If Multiphase option is selected then disable options and force Multiphase psuedo
            if (objPanSys.bgMultiphasePseudo == true)
            {
                // Only the two non-pseudo options are disabled. Their Checked state and the Pseudo
                // Pressure button are left as they are.
                rdb_Pressure.Enabled = false;
                rdb_Pressure_Squared.Enabled = false;
            }
            else
            {
                if (rdb_Pressure.UseVisualStyleBackColor == true)
                    rdb_Pressure.Enabled = true;
                if (rdb_Pressure_Squared.UseVisualStyleBackColor == true)
                    rdb_Pressure_Squared.Enabled = true;
            }

            // From here on, radio changes come from the user and update the check box.
            byCode = false;

        }

        /// <summary>
        /// Clicking a radio button raises CheckedChanged on both the newly checked and the
        /// unchecked button, and bOnce flips on every call, so only alternate calls act. Pressure
        /// or Pressure Squared clears and disables the box. Pseudo Pressure with black oil or gas
        /// condensate checks and enables it. Pseudo Pressure with gas leaves it unchanged.
        /// </summary>
        private void rdb_CheckedChanged(object sender, EventArgs e)
        {
            if (byCode == false)
            {
                if (bOnce == true)
                {
                    if ((rdb_Pressure.Checked == true) || (rdb_Pressure_Squared.Checked == true))
                    {
                        chk_Balance_Correction.Checked = false;
                        chk_Balance_Correction.Enabled = false;
                    }
                    if (rdb_Pseudo_Pressure.Checked == true)
                    {
                        if ((objPanSys.Reservoir.iFluidType == (int)Enums.FluidInPlaceType.iFLUIDTYPE_BLACKOIL) || (objPanSys.Reservoir.iFluidType == (int)Enums.FluidInPlaceType.iFLUIDTYPE_GASCOND))
                        {
                            chk_Balance_Correction.Checked = true;
                            chk_Balance_Correction.Enabled = true;
                        }
                    }
                }
            }

            // The flip also runs while byCode is true, so Load's own selections shift which call
            // of a later pair does the work.
            bOnce = (bOnce == true) ? false : true;
        }

        private void chk_Balance_Correction_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // DialogResult is set before Close, so a ShowDialog caller sees Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

    }
}
