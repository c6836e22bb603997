/*
 * Dialog for editing T0 and P0 of the start flow period in the analysed test period, writing them
 * into the current well's analysis rate record. On OK, both boxes are parsed and P0 is converted
 * to internal units. The current well's analysis TPR record is looked up, and the first entry of
 * iAnalysisTP picks the test period to change. The new time must lie strictly between the
 * neighbouring flow period times; otherwise an error is shown and the dialog stays open. Editing
 * either box sets a flag that decides whether OK ends with DialogResult OK or Cancel.
 */
namespace PanSysData
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Infosys.QReuse.Reuse.GenericTextboxWindows;
    using TorraRo;

    public partial class CFrmChangeT0 : Form
    {

        #region Declarations

        private CPanSysGlobalData CobjPS;
        private IPanUtils objPanUtils;
        private int iTestPeriod;
        private int iAnalysisTPR;
        private int iFP;
        private TPR_DATA lpAnalysisTPR;
        private string szText;
        /// <summary>
        /// Passed to bGetTitleData with code 25 and then to the user-to-internal conversion of P0.
        /// </summary>
        private ValueType UnitTitle = new sTitleData();
        private double dReadValue = 0f;
        /// <summary>
        /// Set by the TextChanged handler of either box; OK returns DialogResult.OK only when it is
        /// true, so confirming without editing returns Cancel even though the flow period is still
        /// written.
        /// </summary>
        private Boolean bCompute = false;

        private GroupBox gpb_ChangeTime;
        private Label lbl_P0;
        private Label lbl_T0;
        private Label lbl_T0Unit;
        private Label label3;
        private Label lbl_P0Unit;
        private GenericTextboxControl txt_T0;
        private GenericTextboxControl txt_P0;
        private Button btn_Cancel;
        private Button btn_OK;
        private Container components = null;
        #endregion

        #region Constructor

        public CFrmChangeT0(CPanSysGlobalData objPanSys, IPanUtils CobjPanUtils)
        {
            this.CobjPS = objPanSys;
            this.objPanUtils = CobjPanUtils;
            this.bCompute = false;
            this.InitializeComponent();
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Amount amount1 = new Amount();
            CivilianTimeSet civilianTimeSet1 = new CivilianTimeSet();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CFrmChangeT0));
            Amount amount2 = new Amount();
            CivilianTimeSet civilianTimeSet2 = new CivilianTimeSet();
            this.gpb_ChangeTime = new GroupBox();
            this.txt_P0 = new GenericTextboxControl();
            this.txt_T0 = new GenericTextboxControl();
            this.lbl_P0Unit = new Label();
            this.lbl_T0Unit = new Label();
            this.label3 = new Label();
            this.lbl_P0 = new Label();
            this.lbl_T0 = new Label();
            this.btn_Cancel = new Button();
            this.btn_OK = new Button();
            this.gpb_ChangeTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpb_ChangeTime
            // 
            this.gpb_ChangeTime.BackColor = SystemColors.Control;
            this.gpb_ChangeTime.Controls.Add(this.txt_P0);
            this.gpb_ChangeTime.Controls.Add(this.txt_T0);
            this.gpb_ChangeTime.Controls.Add(this.lbl_P0Unit);
            this.gpb_ChangeTime.Controls.Add(this.lbl_T0Unit);
            this.gpb_ChangeTime.Controls.Add(this.label3);
            this.gpb_ChangeTime.Controls.Add(this.lbl_P0);
            this.gpb_ChangeTime.Controls.Add(this.lbl_T0);
            this.gpb_ChangeTime.ForeColor = SystemColors.ControlText;
            resources.ApplyResources(this.gpb_ChangeTime, "gpb_ChangeTime");
            this.gpb_ChangeTime.MaximumSize = new Size(320, 111);
            this.gpb_ChangeTime.MinimumSize = new Size(320, 111);
            this.gpb_ChangeTime.Name = "gpb_ChangeTime";
            this.gpb_ChangeTime.TabStop = false;
            // 
            // txt_P0
            // 
            this.txt_P0.AllowedType = default(GenericTextboxControl.AllowedText);
            amount1.DigitsAfterDecimal = 0;
            amount1.DigitsBeforeDecimal = 0;
            amount1.IsDollarSignAllowed = false;
            amount1.IsThousandSeparator = false;
            this.txt_P0.AmountDetails = amount1;
            this.txt_P0.AutoTab = false;
            civilianTimeSet1.CivilianTimeFormat = false;
            this.txt_P0.CivilianTime = civilianTimeSet1;
            this.txt_P0.DisableEnterOnTextArea = false;
            this.txt_P0.InformationText = "";
            this.txt_P0.InformationTextColor = Color.Empty;
            resources.ApplyResources(this.txt_P0, "txt_P0");
            this.txt_P0.MaximumSize = new Size(100, 23);
            this.txt_P0.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_P0.MinimumSize = new Size(100, 23);
            this.txt_P0.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_P0.Name = "txt_P0";
            this.txt_P0.TextChanged += new EventHandler(this.txt_TextChanged);
            // 
            // txt_T0
            // 
            this.txt_T0.AllowedType = default(GenericTextboxControl.AllowedText);
            amount2.DigitsAfterDecimal = 0;
            amount2.DigitsBeforeDecimal = 0;
            amount2.IsDollarSignAllowed = false;
            amount2.IsThousandSeparator = false;
            this.txt_T0.AmountDetails = amount2;
            this.txt_T0.AutoTab = false;
            civilianTimeSet2.CivilianTimeFormat = false;
            this.txt_T0.CivilianTime = civilianTimeSet2;
            this.txt_T0.DisableEnterOnTextArea = false;
            this.txt_T0.InformationText = "";
            this.txt_T0.InformationTextColor = Color.Empty;
            resources.ApplyResources(this.txt_T0, "txt_T0");
            this.txt_T0.MaximumSize = new Size(100, 23);
            this.txt_T0.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_T0.MinimumSize = new Size(100, 23);
            this.txt_T0.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_T0.Name = "txt_T0";
            this.txt_T0.TextChanged += new EventHandler(this.txt_TextChanged);
            // 
            // lbl_P0Unit
            // 
            resources.ApplyResources(this.lbl_P0Unit, "lbl_P0Unit");
            this.lbl_P0Unit.MaximumSize = new Size(66, 17);
            this.lbl_P0Unit.MinimumSize = new Size(66, 17);
            this.lbl_P0Unit.Name = "lbl_P0Unit";
            // 
            // lbl_T0Unit
            // 
            resources.ApplyResources(this.lbl_T0Unit, "lbl_T0Unit");
            this.lbl_T0Unit.MaximumSize = new Size(66, 17);
            this.lbl_T0Unit.MinimumSize = new Size(66, 17);
            this.lbl_T0Unit.Name = "lbl_T0Unit";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lbl_P0
            // 
            resources.ApplyResources(this.lbl_P0, "lbl_P0");
            this.lbl_P0.MaximumSize = new Size(60, 17);
            this.lbl_P0.MinimumSize = new Size(60, 17);
            this.lbl_P0.Name = "lbl_P0";
            // 
            // lbl_T0
            // 
            resources.ApplyResources(this.lbl_T0, "lbl_T0");
            this.lbl_T0.MaximumSize = new Size(60, 17);
            this.lbl_T0.MinimumSize = new Size(60, 17);
            this.lbl_T0.Name = "lbl_T0";
            // 
            // btn_Cancel
            // 
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.MaximumSize = new Size(87, 27);
            this.btn_Cancel.MinimumSize = new Size(87, 27);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            // 
            // btn_OK
            // 
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.MaximumSize = new Size(87, 27);
            this.btn_OK.MinimumSize = new Size(87, 27);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // CFrmChangeT0
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.gpb_ChangeTime);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmChangeT0";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new EventHandler(this.CFrmChangeT0_Load);
            this.gpb_ChangeTime.ResumeLayout(false);
            this.gpb_ChangeTime.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region Events
        /// <summary>
        /// Save the t0 and P0 in the structure on clicking the Okay button.
        /// @return none
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            Boolean boolResult = true;
            double fT0, fP0;
            // Both boxes must parse as doubles; if either fails, error 101 is shown and nothing in
            // the global data has been changed yet.
            if (!double.TryParse(this.txt_T0.Text, out fT0) || !double.TryParse(this.txt_P0.Text, out fP0))
            {
                this.objPanUtils.bHandleError(101, "ST_VALUE_ERROR1");
                return;
            }
            this.CobjPS.fgT0 = fT0;
            this.CobjPS.fgP0 = fP0;
            this.objPanUtils.bGetTitleData(25, this.UnitTitle);
            // P0 is entered in user units and converted to the internal unit with the unit title
            // of code 25 before it is written to the flow period.
            this.CobjPS.fgP0 = objPanUtils.fConvertUserToInternalUnit(this.UnitTitle, this.CobjPS.fgP0);
            this.iAnalysisTPR = this.CobjPS.Reservoir.lpWells[this.CobjPS.iCurrentWell].iAnalysisTPR;
            this.lpAnalysisTPR = this.CobjPS.Reservoir.lpWells[this.CobjPS.iCurrentWell].lpTPR[this.iAnalysisTPR];


            // Only the first selected analysis test period is edited, and its start flow period is
            // the one whose time and pressure change.
            this.iTestPeriod = this.CobjPS.iAnalysisTP[0];
            this.iFP = this.lpAnalysisTPR.tpTestPeriod[this.iTestPeriod].iStartFlowPeriod;

            // T0 must stay strictly between the times of the neighbouring flow periods so their
            // order is kept; for example, with times 0, 10, 20 and iFP 1, a T0 of 5 passes while 0
            // or 20 is rejected.
            if (this.iFP == 0)
            {
                // For the first period only the upper bound applies, and with a single flow period
                // there is no check at all.
                if (this.lpAnalysisTPR.iNoOfFlowPeriods > 1 && this.CobjPS.fgT0 >= this.lpAnalysisTPR.lpFlowPeriods[1].fTime)
                {
                    this.objPanUtils.bHandleError(101, "ST_MISC_ANALYSIS_ERROR2");
                    return;
                }
            }
            else if (this.iFP == this.lpAnalysisTPR.iNoOfFlowPeriods - 1)
            {
                // For the last period only the lower bound applies.
                if (this.CobjPS.fgT0 <= this.lpAnalysisTPR.lpFlowPeriods[this.iFP - 1].fTime)
                {
                    this.objPanUtils.bHandleError(101, "ST_MISC_ANALYSIS_ERROR2");
                    return;
                }
            }
            else if (this.CobjPS.fgT0 >= this.lpAnalysisTPR.lpFlowPeriods[this.iFP + 1].fTime ||
    this.CobjPS.fgT0 <= this.lpAnalysisTPR.lpFlowPeriods[this.iFP - 1].fTime)
            {
                this.objPanUtils.bHandleError(101, "ST_MISC_ANALYSIS_ERROR2");
                return;
            }



            this.lpAnalysisTPR.lpFlowPeriods[this.iFP].fTime = this.CobjPS.fgT0;
            this.lpAnalysisTPR.lpFlowPeriods[this.iFP].fPressure = this.CobjPS.fgP0;

            // The edited record is stored back into the well's TPR array at the analysis index.
            this.CobjPS.Reservoir.lpWells[this.CobjPS.iCurrentWell].lpTPR[this.iAnalysisTPR] = this.lpAnalysisTPR;


            if (this.bCompute == boolResult)
                this.DialogResult = DialogResult.OK;
            else
                this.DialogResult = DialogResult.Cancel;

        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Mark the values as changed when a text box is edited.
        /// @return none
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_TextChanged(object sender, System.EventArgs e)
        {
            this.bCompute = true;
        }

        #endregion
    }
}
