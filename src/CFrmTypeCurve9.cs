/*
 * A modal dialog for editing the extrapolated pressure of the current well's analysis test period.
 * On load it finds the well's analysis TPR and the first entry of iAnalysisTP in the shared global
 * data object, then shows the stored pressure through the utility object under parameter code
 * 0x62. OK reads the text box back, runs the value through screen validation, and only on success
 * stores it in that test period and closes with OK. Cancel closes without storing anything.
 */
namespace PanSysData
{
    using Infosys.QReuse.Reuse.GenericTextboxWindows;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    public class CFrmTypeCurve9 : Form
    {
        private Button btn_Cancel;
        private Button btn_OK;
        /// <summary>
        /// Paired with fCheckList by index: slot i holds a parameter code and fCheckList slot i its
        /// value. Each array has 0x19 (25) slots, filled from 0, and iNoOfCheckList counts the
        /// slots in use.
        /// </summary>
        private int[] iCheckList;
        private int iNoOfCheckList;
        private int iTP;
        private int iTPR;
        private double fExtrPressure;
        private double[] fCheckList;
        private GroupBox gpb_ExtrapolatedPressure;
        private Label lbl_ExtrapolatedPressure;
        private Label lbl_PressureUnit;
        private TPR_DATA lpTPR;
        private CPanSysGlobalData objPanSys;
        private GenericTextboxControl txt_ExtrapolateddPressure;
        private Container components;

        /// <summary>
        /// If InitializeComponent or an allocation throws, flag stays false and base.Dispose(true)
        /// releases the partly built controls before the exception leaves the constructor.
        /// </summary>
        public CFrmTypeCurve9(CPanSysGlobalData objPS)
        {
            bool flag = false;
            try
            {
                this.InitializeComponent();
                this.objPanSys = objPS;
                this.iCheckList = new int[0x19];
                this.fCheckList = new double[0x19];
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The count is reset on every click, so a second OK after a failed validation starts
            // again at slot 0. With a single entry it ends at 1.
            this.iNoOfCheckList = 0;
            this.objPanSys.objPanUtils.ReadParameterValues(0x62, this.txt_ExtrapolateddPressure, ref this.fExtrPressure);
            this.iCheckList[this.iNoOfCheckList] = 0x62;
            this.fCheckList[this.iNoOfCheckList] = this.fExtrPressure;
            this.iNoOfCheckList++;
            if (this.objPanSys.objPanUtils.bScreenValidateType(this.fCheckList, this.iCheckList, this.iNoOfCheckList))
            {
                // The well, TPR and test period indexes are read again here rather than reused
                // from Load, so the value goes to whatever selection is current when OK is
                // clicked.
                this.iTPR = this.objPanSys.Reservoir.lpWells[this.objPanSys.iCurrentWell].iAnalysisTPR;
                this.lpTPR = this.objPanSys.Reservoir.lpWells[this.objPanSys.iCurrentWell].lpTPR[this.iTPR];
                this.iTP = this.objPanSys.iAnalysisTP[0];
                this.lpTPR.tpTestPeriod[this.iTP].fExtrapolatedPressure = this.fExtrPressure;
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        private void CFrmTypeCurve9_Load(object sender, EventArgs e)
        {
            IEnumerator enumerator = null;
            Control current = null;
            // Only the form's direct children are visited, so the label, unit label and text box
            // inside the group box get neither this font nor a resource string here.
            enumerator = this.Controls.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    current = (Control)enumerator.Current;
                    current.Font = new Font("Calibri", 11f);
                    this.objPanSys.objPanUtils.LoadResourceString(current, "CFrmTypeCurve9", Assembly.GetExecutingAssembly());
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            this.Font = new Font("Calibri", 11f);
            this.Text = this.objPanSys.objPanUtils.szLoadString("ST_TC_TITLE10", "TorraRo.PanSystem40", null);
            // The help ID is stored as the decimal text of 0x137, which is "311".
            this.objPanSys.strHelpID = Convert.ToString((int)0x137);
            this.iTPR = this.objPanSys.Reservoir.lpWells[this.objPanSys.iCurrentWell].iAnalysisTPR;
            this.lpTPR = this.objPanSys.Reservoir.lpWells[this.objPanSys.iCurrentWell].lpTPR[this.iTPR];
            this.iTP = this.objPanSys.iAnalysisTP[0];
            this.fExtrPressure = this.lpTPR.tpTestPeriod[this.iTP].fExtrapolatedPressure;
            // Uses the same code 0x62 that btn_OK_Click passes to ReadParameterValues, so the
            // value is shown and read back under one parameter code.
            this.objPanSys.objPanUtils.DisplayParameterValues(0x62, this.txt_ExtrapolateddPressure, this.lbl_PressureUnit, this.fExtrPressure);
        }
        private void InitializeComponent()
        {
            ComponentResourceManager manager = null;
            manager = new ComponentResourceManager(typeof(CFrmTypeCurve9));
            this.gpb_ExtrapolatedPressure = new GroupBox();
            this.lbl_PressureUnit = new Label();
            this.txt_ExtrapolateddPressure = new GenericTextboxControl();
            this.lbl_ExtrapolatedPressure = new Label();
            this.btn_OK = new Button();
            this.btn_Cancel = new Button();
            this.gpb_ExtrapolatedPressure.SuspendLayout();
            base.SuspendLayout();
            this.gpb_ExtrapolatedPressure.Controls.Add(this.lbl_PressureUnit);
            this.gpb_ExtrapolatedPressure.Controls.Add(this.txt_ExtrapolateddPressure);
            this.gpb_ExtrapolatedPressure.Controls.Add(this.lbl_ExtrapolatedPressure);
            this.gpb_ExtrapolatedPressure.ForeColor = SystemColors.ControlText;
            manager.ApplyResources(this.gpb_ExtrapolatedPressure, "gpb_ExtrapolatedPressure");
            this.gpb_ExtrapolatedPressure.MaximumSize = new Size(0x13c, 0x41);
            this.gpb_ExtrapolatedPressure.MinimumSize = new Size(0x13c, 0x41);
            this.gpb_ExtrapolatedPressure.Name = "gpb_ExtrapolatedPressure";
            this.gpb_ExtrapolatedPressure.TabStop = false;
            manager.ApplyResources(this.lbl_PressureUnit, "lbl_PressureUnit");
            this.lbl_PressureUnit.MaximumSize = new Size(60, 0x11);
            this.lbl_PressureUnit.MinimumSize = new Size(60, 0x11);
            this.lbl_PressureUnit.Name = "lbl_PressureUnit";
            this.txt_ExtrapolateddPressure.AllowedType = GenericTextboxControl.AllowedText.NumbersWithDecimals;
            Amount amount = new Amount();
            amount.DigitsAfterDecimal = 0;
            amount.DigitsBeforeDecimal = 0;
            amount.IsDollarSignAllowed = false;
            amount.IsThousandSeparator = false;
            this.txt_ExtrapolateddPressure.AmountDetails = amount;
            this.txt_ExtrapolateddPressure.AutoTab = false;
            CivilianTimeSet set = new CivilianTimeSet();
            set.CivilianTimeFormat = false;
            this.txt_ExtrapolateddPressure.CivilianTime = set;
            this.txt_ExtrapolateddPressure.DisableEnterOnTextArea = false;
            this.txt_ExtrapolateddPressure.InformationText = "";
            this.txt_ExtrapolateddPressure.InformationTextColor = Color.Empty;
            manager.ApplyResources(this.txt_ExtrapolateddPressure, "txt_ExtrapolateddPressure");
            this.txt_ExtrapolateddPressure.MaximumSize = new Size(100, 0x17);
            int[] bitsMaxValue = new int[4];
            bitsMaxValue[0] = 0;
            bitsMaxValue[1] = 0;
            bitsMaxValue[2] = 0;
            bitsMaxValue[3] = 0;
            this.txt_ExtrapolateddPressure.MaxValue = new decimal(bitsMaxValue);
            this.txt_ExtrapolateddPressure.MinimumSize = new Size(100, 0x17);
            int[] bitsMinValue = new int[4];
            bitsMinValue[0] = 0;
            bitsMinValue[1] = 0;
            bitsMinValue[2] = 0;
            bitsMinValue[3] = 0;
            this.txt_ExtrapolateddPressure.MinValue = new decimal(bitsMinValue);
            this.txt_ExtrapolateddPressure.Name = "txt_ExtrapolateddPressure";
            manager.ApplyResources(this.lbl_ExtrapolatedPressure, "lbl_ExtrapolatedPressure");
            this.lbl_ExtrapolatedPressure.MaximumSize = new Size(300, 0x11);
            this.lbl_ExtrapolatedPressure.MinimumSize = new Size(300, 0x11);
            this.lbl_ExtrapolatedPressure.Name = "lbl_ExtrapolatedPressure";
            manager.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.MaximumSize = new Size(0x57, 0x1b);
            this.btn_OK.MinimumSize = new Size(0x57, 0x1b);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            manager.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.MaximumSize = new Size(0x57, 0x1b);
            this.btn_Cancel.MinimumSize = new Size(0x57, 0x1b);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            manager.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(this.btn_Cancel);
            base.Controls.Add(this.btn_OK);
            base.Controls.Add(this.gpb_ExtrapolatedPressure);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.HelpButton = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "CFrmTypeCurve9";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.TopMost = true;
            base.Load += new EventHandler(this.CFrmTypeCurve9_Load);
            this.gpb_ExtrapolatedPressure.ResumeLayout(false);
            this.gpb_ExtrapolatedPressure.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// When b is false, only the base class is told to release its resources, and the
        /// components container is left alone.
        /// </summary>
        protected override void Dispose(bool b)
        {
            if (b)
            {
                try
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
