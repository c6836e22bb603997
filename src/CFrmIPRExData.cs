/*
 * Shows a fixed-size dialog with eight numeric (double) text boxes and their labels inside one
 * group box, plus OK and Cancel buttons. The constructor keeps the shared CobjPS object, builds
 * the controls, then runs InitializeDlg. InitializeDlg applies the Calibri font and language
 * resources, sets the title, and stores the help ID. After that it calls InitialiseIPRDialogData.
 * OK closes the dialog with DialogResult.OK only when bValidateIPRExData returns true, and Cancel
 * closes it without setting a result.
 */
#region Namespaces

using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Infosys.QReuse.Reuse.GenericTextboxWindows;
#endregion

namespace PanSysData
{
    /// <summary>
    /// Dialog for the extra IPR model parameters
    /// </summary>
    public partial class CFrmIPRExData : Form
    {
        #region Data Members

        /// <summary>
        /// Shared global object supplied by the caller. It must be assigned before InitializeDlg
        /// runs, because that method reads objPanUtils from it and writes the help ID into it.
        /// </summary>
        public CPanSysGlobalData CobjPS;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Model4;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Model3;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Model2;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Model1;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Model8;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Model7;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Model6;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Model5;
        /// <summary>
        /// Count of parameter text boxes, set to 8 in the constructor to match txt_Model1 to
        /// txt_Model8.
        /// </summary>
        private int iMaxControl;
        private System.Windows.Forms.Label lbl_Model4;
        private System.Windows.Forms.Label lbl_Model3;
        private System.Windows.Forms.GroupBox gpb_modelParameters;
        private System.Windows.Forms.Label lbl_Model8;
        private System.Windows.Forms.Label lbl_Model7;
        private System.Windows.Forms.Label lbl_Model6;
        private System.Windows.Forms.Label lbl_Model2;
        private System.Windows.Forms.Label lbl_Model5;
        private System.Windows.Forms.Label lbl_Model1;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_OK;
        private System.ComponentModel.Container components;
        #endregion Data Members

        #region Constructor
        /// <summary>
        /// Costructor
        /// </summary>
        public CFrmIPRExData(CPanSysGlobalData CobjPSTmp)
        {
            // Becomes true only once both initialization calls return. The finally block uses it
            // to tell success from a thrown exception.
            bool bInitialized = false;
            try
            {

                //Assigning the CPanSysGlobalData object to local Object.
                CobjPS = CobjPSTmp;
                //Assigning number of Model Controller
                iMaxControl = 8;
                //Initializing the Windows Control
                InitializeComponent();
                //Initializing DataValues in the user control
                InitializeDlg();
                bInitialized = true;

            }
            finally
            {
                // When InitializeComponent or InitializeDlg throws, the partly built form is
                // disposed here. No catch exists, so the exception still reaches the caller.
                if (!bInitialized)
                {
                    //Disposing the UserControl
                    Dispose();
                }
            }
        }
        #endregion Constructor

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose(true) and only when
            // it has been created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base Form disposal releases the window handle and the child controls.
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Windows Designer Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmIPRExData));
            this.lbl_Model4 = new System.Windows.Forms.Label();
            this.lbl_Model3 = new System.Windows.Forms.Label();
            this.gpb_modelParameters = new System.Windows.Forms.GroupBox();
            this.txt_Model8 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Model7 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Model6 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Model5 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Model4 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Model3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Model2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Model1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.lbl_Model8 = new System.Windows.Forms.Label();
            this.lbl_Model7 = new System.Windows.Forms.Label();
            this.lbl_Model6 = new System.Windows.Forms.Label();
            this.lbl_Model2 = new System.Windows.Forms.Label();
            this.lbl_Model5 = new System.Windows.Forms.Label();
            this.lbl_Model1 = new System.Windows.Forms.Label();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.gpb_modelParameters.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Model4
            // 
            resources.ApplyResources(this.lbl_Model4, "lbl_Model4");
            this.lbl_Model4.MaximumSize = new System.Drawing.Size(100, 17);
            this.lbl_Model4.MinimumSize = new System.Drawing.Size(100, 17);
            this.lbl_Model4.Name = "lbl_Model4";
            // 
            // lbl_Model3
            // 
            resources.ApplyResources(this.lbl_Model3, "lbl_Model3");
            this.lbl_Model3.MaximumSize = new System.Drawing.Size(100, 17);
            this.lbl_Model3.MinimumSize = new System.Drawing.Size(100, 17);
            this.lbl_Model3.Name = "lbl_Model3";
            // 
            // gpb_modelParameters
            // 
            this.gpb_modelParameters.Controls.Add(this.txt_Model8);
            this.gpb_modelParameters.Controls.Add(this.txt_Model7);
            this.gpb_modelParameters.Controls.Add(this.txt_Model6);
            this.gpb_modelParameters.Controls.Add(this.txt_Model5);
            this.gpb_modelParameters.Controls.Add(this.txt_Model4);
            this.gpb_modelParameters.Controls.Add(this.txt_Model3);
            this.gpb_modelParameters.Controls.Add(this.txt_Model2);
            this.gpb_modelParameters.Controls.Add(this.txt_Model1);
            this.gpb_modelParameters.Controls.Add(this.lbl_Model8);
            this.gpb_modelParameters.Controls.Add(this.lbl_Model7);
            this.gpb_modelParameters.Controls.Add(this.lbl_Model6);
            this.gpb_modelParameters.Controls.Add(this.lbl_Model4);
            this.gpb_modelParameters.Controls.Add(this.lbl_Model3);
            this.gpb_modelParameters.Controls.Add(this.lbl_Model2);
            this.gpb_modelParameters.Controls.Add(this.lbl_Model5);
            this.gpb_modelParameters.Controls.Add(this.lbl_Model1);
            this.gpb_modelParameters.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gpb_modelParameters, "gpb_modelParameters");
            this.gpb_modelParameters.MaximumSize = new System.Drawing.Size(195, 394);
            this.gpb_modelParameters.MinimumSize = new System.Drawing.Size(195, 394);
            this.gpb_modelParameters.Name = "gpb_modelParameters";
            this.gpb_modelParameters.TabStop = false;
            // 
            // txt_Model8
            // 
            this.txt_Model8.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleType;
            this.txt_Model8.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount() {
                    DigitsAfterDecimal = 0,
                    DigitsBeforeDecimal = 0,
                    IsDollarSignAllowed = false,
                    IsThousandSeparator = false
            };
            this.txt_Model8.AutoTab = false;
            this.txt_Model8.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet() {
                    CivilianTimeFormat = false
            };
            this.txt_Model8.DisableEnterOnTextArea = false;
            this.txt_Model8.InformationText = "";
            this.txt_Model8.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Model8, "txt_Model8");
            this.txt_Model8.MaximumSize = new System.Drawing.Size(116, 23);
            this.txt_Model8.MaxValue = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.txt_Model8.MinimumSize = new System.Drawing.Size(116, 23);
            this.txt_Model8.MinValue = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.txt_Model8.Name = "txt_Model8";
            // 
            // txt_Model7
            // 
            this.txt_Model7.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleType;
            this.txt_Model7.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount() {
                    DigitsAfterDecimal = 0,
                    DigitsBeforeDecimal = 0,
                    IsDollarSignAllowed = false,
                    IsThousandSeparator = false
            };
            this.txt_Model7.AutoTab = false;
            this.txt_Model7.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet() {
                    CivilianTimeFormat = false
            };
            this.txt_Model7.DisableEnterOnTextArea = false;
            this.txt_Model7.InformationText = "";
            this.txt_Model7.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Model7, "txt_Model7");
            this.txt_Model7.MaximumSize = new System.Drawing.Size(116, 23);
            this.txt_Model7.MaxValue = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.txt_Model7.MinimumSize = new System.Drawing.Size(116, 23);
            this.txt_Model7.MinValue = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.txt_Model7.Name = "txt_Model7";
            // 
            // txt_Model6
            // 
            this.txt_Model6.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleType;
            this.txt_Model6.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount() {
                    DigitsAfterDecimal = 0,
                    DigitsBeforeDecimal = 0,
                    IsDollarSignAllowed = false,
                    IsThousandSeparator = false
            };
            this.txt_Model6.AutoTab = false;
            this.txt_Model6.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet() {
                    CivilianTimeFormat = false
            };
            this.txt_Model6.DisableEnterOnTextArea = false;
            this.txt_Model6.InformationText = "";
            this.txt_Model6.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Model6, "txt_Model6");
            this.txt_Model6.MaximumSize = new System.Drawing.Size(116, 23);
            this.txt_Model6.MaxValue = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.txt_Model6.MinimumSize = new System.Drawing.Size(116, 23);
            this.txt_Model6.MinValue = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.txt_Model6.Name = "txt_Model6";
            // 
            // txt_Model5
            // 
            this.txt_Model5.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleType;
            this.txt_Model5.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount() {
                    DigitsAfterDecimal = 0,
                    DigitsBeforeDecimal = 0,
                    IsDollarSignAllowed = false,
                    IsThousandSeparator = false
            };
            this.txt_Model5.AutoTab = false;
            this.txt_Model5.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet() {
                    CivilianTimeFormat = false
            };
            this.txt_Model5.DisableEnterOnTextArea = false;
            this.txt_Model5.InformationText = "";
            this.txt_Model5.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Model5, "txt_Model5");
            this.txt_Model5.MaximumSize = new System.Drawing.Size(116, 23);
            this.txt_Model5.MaxValue = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.txt_Model5.MinimumSize = new System.Drawing.Size(116, 23);
            this.txt_Model5.MinValue = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.txt_Model5.Name = "txt_Model5";
            // 
            // txt_Model4
            // 
            this.txt_Model4.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleType;
            this.txt_Model4.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount() {
                    DigitsAfterDecimal = 0,
                    DigitsBeforeDecimal = 0,
                    IsDollarSignAllowed = false,
                    IsThousandSeparator = false
            };
            this.txt_Model4.AutoTab = false;
            this.txt_Model4.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet() {
                    CivilianTimeFormat = false
            };
            this.txt_Model4.DisableEnterOnTextArea = false;
            this.txt_Model4.InformationText = "";
            this.txt_Model4.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Model4, "txt_Model4");
            this.txt_Model4.MaximumSize = new System.Drawing.Size(116, 23);
            this.txt_Model4.MaxValue = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.txt_Model4.MinimumSize = new System.Drawing.Size(116, 23);
            this.txt_Model4.MinValue = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.txt_Model4.Name = "txt_Model4";
            // 
            // txt_Model3
            // 
            this.txt_Model3.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleType;
            this.txt_Model3.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount() {
                    DigitsAfterDecimal = 0,
                    DigitsBeforeDecimal = 0,
                    IsDollarSignAllowed = false,
                    IsThousandSeparator = false
            };
            this.txt_Model3.AutoTab = false;
            this.txt_Model3.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet() {
                    CivilianTimeFormat = false
            };
            this.txt_Model3.DisableEnterOnTextArea = false;
            this.txt_Model3.InformationText = "";
            this.txt_Model3.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Model3, "txt_Model3");
            this.txt_Model3.MaximumSize = new System.Drawing.Size(116, 23);
            this.txt_Model3.MaxValue = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.txt_Model3.MinimumSize = new System.Drawing.Size(116, 23);
            this.txt_Model3.MinValue = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.txt_Model3.Name = "txt_Model3";
            // 
            // txt_Model2
            // 
            this.txt_Model2.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleType;
            this.txt_Model2.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount() {
                    DigitsAfterDecimal = 0,
                    DigitsBeforeDecimal = 0,
                    IsDollarSignAllowed = false,
                    IsThousandSeparator = false
            };
            this.txt_Model2.AutoTab = false;
            this.txt_Model2.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet() {
                    CivilianTimeFormat = false
            };
            this.txt_Model2.DisableEnterOnTextArea = false;
            this.txt_Model2.InformationText = "";
            this.txt_Model2.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Model2, "txt_Model2");
            this.txt_Model2.MaximumSize = new System.Drawing.Size(116, 23);
            this.txt_Model2.MaxValue = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.txt_Model2.MinimumSize = new System.Drawing.Size(116, 23);
            this.txt_Model2.MinValue = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.txt_Model2.Name = "txt_Model2";
            // 
            // txt_Model1
            // 
            this.txt_Model1.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleType;
            this.txt_Model1.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount() {
                    DigitsAfterDecimal = 0,
                    DigitsBeforeDecimal = 0,
                    IsDollarSignAllowed = false,
                    IsThousandSeparator = false
            };
            this.txt_Model1.AutoTab = false;
            this.txt_Model1.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet() {
                    CivilianTimeFormat = false
            };
            this.txt_Model1.DisableEnterOnTextArea = false;
            this.txt_Model1.InformationText = "";
            this.txt_Model1.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Model1, "txt_Model1");
            this.txt_Model1.MaximumSize = new System.Drawing.Size(116, 23);
            this.txt_Model1.MaxValue = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.txt_Model1.MinimumSize = new System.Drawing.Size(116, 23);
            this.txt_Model1.MinValue = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.txt_Model1.Name = "txt_Model1";
            // 
            // lbl_Model8
            // 
            resources.ApplyResources(this.lbl_Model8, "lbl_Model8");
            this.lbl_Model8.MaximumSize = new System.Drawing.Size(100, 17);
            this.lbl_Model8.MinimumSize = new System.Drawing.Size(100, 17);
            this.lbl_Model8.Name = "lbl_Model8";
            // 
            // lbl_Model7
            // 
            resources.ApplyResources(this.lbl_Model7, "lbl_Model7");
            this.lbl_Model7.MaximumSize = new System.Drawing.Size(100, 17);
            this.lbl_Model7.MinimumSize = new System.Drawing.Size(100, 17);
            this.lbl_Model7.Name = "lbl_Model7";
            // 
            // lbl_Model6
            // 
            resources.ApplyResources(this.lbl_Model6, "lbl_Model6");
            this.lbl_Model6.MaximumSize = new System.Drawing.Size(100, 17);
            this.lbl_Model6.MinimumSize = new System.Drawing.Size(100, 17);
            this.lbl_Model6.Name = "lbl_Model6";
            // 
            // lbl_Model2
            // 
            resources.ApplyResources(this.lbl_Model2, "lbl_Model2");
            this.lbl_Model2.MaximumSize = new System.Drawing.Size(100, 17);
            this.lbl_Model2.MinimumSize = new System.Drawing.Size(100, 17);
            this.lbl_Model2.Name = "lbl_Model2";
            // 
            // lbl_Model5
            // 
            resources.ApplyResources(this.lbl_Model5, "lbl_Model5");
            this.lbl_Model5.MaximumSize = new System.Drawing.Size(100, 17);
            this.lbl_Model5.MinimumSize = new System.Drawing.Size(100, 17);
            this.lbl_Model5.Name = "lbl_Model5";
            // 
            // lbl_Model1
            // 
            resources.ApplyResources(this.lbl_Model1, "lbl_Model1");
            this.lbl_Model1.MaximumSize = new System.Drawing.Size(100, 17);
            this.lbl_Model1.MinimumSize = new System.Drawing.Size(100, 17);
            this.lbl_Model1.Name = "lbl_Model1";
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
            // btn_OK
            // 
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_OK.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // CFrmIPRExData
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gpb_modelParameters);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmIPRExData";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.gpb_modelParameters.ResumeLayout(false);
            this.gpb_modelParameters.PerformLayout();
            this.ResumeLayout(false);
        }



        private void btn_OK_Click(object sender, EventArgs e)
        {

            // When validation fails the dialog stays open and DialogResult is left unchanged.
            if (!bValidateIPRExData())
            {
                return;
            }

            // DialogResult is set before Close, so a caller using ShowDialog receives OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }


        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // No result is set here, so a caller checking for OK treats this close as not
            // accepted.
            this.Close();
        }

        #endregion

        #region Initialize Dialog
        /// <summary>
        /// Initialize Dialog
        /// </summary>
        private void InitializeDlg()
        {
            //Setting the language specific resource values
            foreach (Control cntrl in this.Controls)
            {
                //To set the fonts based early on the requirement
                cntrl.Font = new Font("Calibri", 11);
                //To Set the Language based Resource value
                CobjPS.objPanUtils.LoadResourceString(cntrl, "CFrmIPRExData", Assembly.GetExecutingAssembly());
            }

            // The localized title replaces the one applied from the form resources only when it is
            // non-empty. The loop above covers only the form's direct children: the two buttons
            // and the group box.
            if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmIPRExData.Text", "CFrmIPRExData", Assembly.GetExecutingAssembly())))
            {
                //Assigning the Language Specific Title for the  Dialog
                this.Text = CobjPS.objPanUtils.szLoadString("CFrmIPRExData.Text", "CFrmIPRExData", Assembly.GetExecutingAssembly());
            }
            //To set the Font of the Dialog
            this.Font = new Font("Calibri", 11);
            //F1 Help for this form
            CobjPS.strHelpID = Convert.ToString(412);
            // Runs last, after fonts, resource strings and the help ID are in place.
            InitialiseIPRDialogData();
        }

        #endregion Initialize Dialog

    }
}
