/*
 * Runs a modal dialog for editing and calculating deliverability (IPR) data, one page at a time,
 * over a shared CPanSysGlobalData object. The constructor builds the controls, then InitializeDlg
 * loads the working data, sets default or saved per-page checkbox flags, recalculates each page
 * and shows page 0. Each action first writes the visible fields back into the current page through
 * ReadTransientData, and stops if validation fails. The actions are Calculate, page navigation,
 * the injection toggle and OK. The form and its CheckedChanged handlers share bManuallyChanged,
 * which is cleared around programmatic control updates so the handlers do not react to them.
 * OkButtonHandling recalculates every page marked for plotting, commits the working data, shows
 * the plot and closes with DialogResult.OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using Infosys.QReuse.Reuse.GenericTextboxWindows;
using System.Runtime.InteropServices;


namespace PanSysData
{
    /// <summary>
    /// Fixed-size dialog whose page data lives in CobjPS, indexed by CobjPS.iCurrentIPRPage and
    /// CobjPS.iCurrentIPRAnalysisType; the form itself keeps only the re-entry flag and its
    /// controls.
    /// </summary>
    public class CFrmTRANSIENT : Form
    {
        /// <summary>
        /// Shared data object passed to the constructor; every read, calculation and display goes
        /// through it, so it must be set before InitializeComponent's handlers or InitializeDlg
        /// run.
        /// </summary>
        public CPanSysGlobalData CobjPS = null;
        private System.Windows.Forms.Label lbl_PageNumber;
        /// <summary>
        /// Re-entry guard: the checkbox handlers return at once while this is false. Code that sets
        /// controls programmatically clears it first, so those changes do not write flags or values
        /// back into CobjPS.
        /// </summary>
        public bool bManuallyChanged;
        private System.Windows.Forms.CheckBox chk_InjectionWell;
        /// <summary>
        /// Shows "Using - " plus the current interpretation's name; ReadTransientData never reads
        /// it back.
        /// </summary>
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Interpretation;
        private System.Windows.Forms.GroupBox gpb_LayerParameters;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_DrinageArea;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_DietzShape;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_BubblePoint;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_LayerPressure;
        private System.Windows.Forms.Label lbl_DrinageAreaUnit;
        private System.Windows.Forms.Label lbl_DietzShapeUnit;
        private System.Windows.Forms.Label lbl_DrinageArea;
        private System.Windows.Forms.Label lbl_DietzShape;
        private System.Windows.Forms.Label lbl_BubblePointUnit;
        private System.Windows.Forms.Label lbl_PressurreUnit;
        private System.Windows.Forms.Label lbl_BubblePoint;
        private System.Windows.Forms.Label lbl_LayerPressure;
        private System.Windows.Forms.CheckBox chk_DrinageArea;
        private System.Windows.Forms.CheckBox chk_DietzShape;
        private System.Windows.Forms.GroupBox gpb_TransientTestData;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Permeability;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Skin;
        private System.Windows.Forms.CheckBox chk_Permeability;
        private System.Windows.Forms.CheckBox chk_Skin;
        private System.Windows.Forms.Label lbl_SkinUnit;
        private System.Windows.Forms.Label lbl_Skin;
        private System.Windows.Forms.Label lbl_AOFUnit;
        private System.Windows.Forms.Label lbl_AOFValue;
        private System.Windows.Forms.Label lbl_ProductiveIndexUnit;
        private System.Windows.Forms.Label lbl_PermeabilityUnit;
        private System.Windows.Forms.Label lbl_Permeability;
        private System.Windows.Forms.Label lbl_AOF;
        private System.Windows.Forms.Label lbl_ProductiveIndexValue;
        private System.Windows.Forms.Label lbl_ProductiveIndex;
        private System.Windows.Forms.GroupBox gpb_ProductionTestData;
        /// <summary>
        /// The three flowing-pressure and three flow-rate boxes map to indexes 0, 1 and 2 of the
        /// page's fTestPres and fTestRate arrays.
        /// </summary>
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_FlowingPressure2;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_FlowRate3;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_FlowRate1;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_FlowingPressure3;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_FlowingPressure1;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_FlowRate2;
        /// <summary>
        /// Read-only value labels are filled by DisplayTransientData and read back by
        /// ReadTransientData, so a value shown here is stored into the page again on every read.
        /// </summary>
        private System.Windows.Forms.Label lbl_ProductivityIndexValue;
        private System.Windows.Forms.Label lbl_ShutinPressureValue;
        private System.Windows.Forms.Label lbl_ShutinPressure;
        private System.Windows.Forms.Label lbl_ShutinPressureUnit;
        private System.Windows.Forms.Label lbl_FlowRateUnit;
        private System.Windows.Forms.Label lbl_FlowRate;
        private System.Windows.Forms.Label lbl_ProductionAOFUnit;
        private System.Windows.Forms.Label lbl_ProductivityIndexUnit;
        private System.Windows.Forms.Label lbl_ProductivityIndex;
        private System.Windows.Forms.Label lbl_ProductionAOFValue;
        private System.Windows.Forms.Label lbl_ProductionAOF;
        private System.Windows.Forms.Label lbl_FlowingPressureUnit;
        private System.Windows.Forms.Label lbl_FlowingPressure;
        private System.Windows.Forms.Label lbl_TestPoint3;
        private System.Windows.Forms.Label lbl_TestPoint2;
        private System.Windows.Forms.Label lbl_TestPoint1;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_PrevPage;
        private System.Windows.Forms.Button btn_NextPage;
        private System.Windows.Forms.Button btn_Calculate;
        private System.Windows.Forms.Button btn_ModelParameters;
        /// <summary>
        /// Marks whether the current page is plotted; its handler writes straight into
        /// IPRCheckBoxFlags for the current page, with no re-entry guard.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_Page;
        private System.Windows.Forms.Label lbl_Plot;
        /// <summary>
        /// Label for the page number; lbl_PageNumber holds the index, which the navigation buttons
        /// set.
        /// </summary>
        private System.Windows.Forms.Label lbl_Page;
        /// <summary>
        /// Designer component container; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="CobjPSTmp"></param>
        public CFrmTRANSIENT(CPanSysGlobalData CobjPSTmp)
        {
            // If anything in construction throws, the partly built form is disposed and the
            // exception passed on, so the caller never gets a half-initialised dialog.
            try
            {
                CobjPS = CobjPSTmp;
                InitializeComponent();
                // Cleared while InitializeDlg sets checkboxes, so their CheckedChanged handlers do
                // not copy layer defaults or overwrite flags during setup.
                bManuallyChanged = false;
                InitializeDlg();
                // From here on, user clicks on the checkboxes are handled.
                bManuallyChanged = true;
            }
            catch
            {
                // Releases controls already created before the failure.
                Dispose();
                // Rethrows with the original stack trace.
                throw;
            }

        }

        /// <summary>
        /// dispose event for cleanup
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is true (explicit Dispose), the managed container is released as
            // well; in both branches base.Dispose runs.
            if (disposing)
            {
                // dispose managed resources
                try
                {
                    // components may be null when the designer added no components, hence the
                    // check.
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    // In finally so the base form is disposed even if releasing components throws.
                    base.Dispose(disposing);
                }
            }
            else
            {
                // dispose unmanaged resources
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Initializes the control elements and load resource strings.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmTRANSIENT));
            this.chk_InjectionWell = new System.Windows.Forms.CheckBox();
            this.txt_Interpretation = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.gpb_LayerParameters = new System.Windows.Forms.GroupBox();
            this.chk_DrinageArea = new System.Windows.Forms.CheckBox();
            this.chk_DietzShape = new System.Windows.Forms.CheckBox();
            this.txt_DrinageArea = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_DietzShape = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_BubblePoint = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_LayerPressure = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.lbl_DrinageAreaUnit = new System.Windows.Forms.Label();
            this.lbl_DietzShapeUnit = new System.Windows.Forms.Label();
            this.lbl_DrinageArea = new System.Windows.Forms.Label();
            this.lbl_DietzShape = new System.Windows.Forms.Label();
            this.lbl_BubblePointUnit = new System.Windows.Forms.Label();
            this.lbl_PressurreUnit = new System.Windows.Forms.Label();
            this.lbl_BubblePoint = new System.Windows.Forms.Label();
            this.lbl_LayerPressure = new System.Windows.Forms.Label();
            this.gpb_TransientTestData = new System.Windows.Forms.GroupBox();
            this.txt_Permeability = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Skin = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.chk_Permeability = new System.Windows.Forms.CheckBox();
            this.chk_Skin = new System.Windows.Forms.CheckBox();
            this.lbl_SkinUnit = new System.Windows.Forms.Label();
            this.lbl_Skin = new System.Windows.Forms.Label();
            this.lbl_AOFUnit = new System.Windows.Forms.Label();
            this.lbl_AOFValue = new System.Windows.Forms.Label();
            this.lbl_ProductiveIndexUnit = new System.Windows.Forms.Label();
            this.lbl_PermeabilityUnit = new System.Windows.Forms.Label();
            this.lbl_Permeability = new System.Windows.Forms.Label();
            this.lbl_AOF = new System.Windows.Forms.Label();
            this.lbl_ProductiveIndexValue = new System.Windows.Forms.Label();
            this.lbl_ProductiveIndex = new System.Windows.Forms.Label();
            this.gpb_ProductionTestData = new System.Windows.Forms.GroupBox();
            this.txt_FlowingPressure2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_FlowRate3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_FlowRate1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_FlowingPressure3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_FlowingPressure1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_FlowRate2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.lbl_ProductivityIndexValue = new System.Windows.Forms.Label();
            this.lbl_ShutinPressureValue = new System.Windows.Forms.Label();
            this.lbl_ShutinPressure = new System.Windows.Forms.Label();
            this.lbl_ShutinPressureUnit = new System.Windows.Forms.Label();
            this.lbl_FlowRateUnit = new System.Windows.Forms.Label();
            this.lbl_FlowRate = new System.Windows.Forms.Label();
            this.lbl_ProductionAOFUnit = new System.Windows.Forms.Label();
            this.lbl_ProductivityIndexUnit = new System.Windows.Forms.Label();
            this.lbl_ProductivityIndex = new System.Windows.Forms.Label();
            this.lbl_ProductionAOFValue = new System.Windows.Forms.Label();
            this.lbl_ProductionAOF = new System.Windows.Forms.Label();
            this.lbl_FlowingPressureUnit = new System.Windows.Forms.Label();
            this.lbl_FlowingPressure = new System.Windows.Forms.Label();
            this.lbl_TestPoint3 = new System.Windows.Forms.Label();
            this.lbl_TestPoint2 = new System.Windows.Forms.Label();
            this.lbl_TestPoint1 = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_PrevPage = new System.Windows.Forms.Button();
            this.btn_NextPage = new System.Windows.Forms.Button();
            this.btn_Calculate = new System.Windows.Forms.Button();
            this.btn_ModelParameters = new System.Windows.Forms.Button();
            this.chk_Page = new System.Windows.Forms.CheckBox();
            this.lbl_Plot = new System.Windows.Forms.Label();
            this.lbl_Page = new System.Windows.Forms.Label();
            this.lbl_PageNumber = new System.Windows.Forms.Label();
            this.gpb_LayerParameters.SuspendLayout();
            this.gpb_TransientTestData.SuspendLayout();
            this.gpb_ProductionTestData.SuspendLayout();
            this.SuspendLayout();
            // 
            // chk_InjectionWell
            // 
            resources.ApplyResources(this.chk_InjectionWell, "chk_InjectionWell");
            this.chk_InjectionWell.MaximumSize = new System.Drawing.Size(200, 21);
            this.chk_InjectionWell.MinimumSize = new System.Drawing.Size(200, 21);
            this.chk_InjectionWell.Name = "chk_InjectionWell";
            this.chk_InjectionWell.Tag = "1";
            this.chk_InjectionWell.UseVisualStyleBackColor = true;
            this.chk_InjectionWell.CheckedChanged += new System.EventHandler(this.chk_InjectionWell_CheckedChanged);
            // 
            // txt_Interpretation
            // 
            this.txt_Interpretation.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Text;
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            amount1.DigitsAfterDecimal = 0;
            amount1.DigitsBeforeDecimal = 0;
            amount1.IsDollarSignAllowed = false;
            amount1.IsThousandSeparator = false;
            this.txt_Interpretation.AmountDetails = amount1;
            this.txt_Interpretation.AutoTab = false;
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            civilianTimeSet1.CivilianTimeFormat = false;
            this.txt_Interpretation.CivilianTime = civilianTimeSet1;
            this.txt_Interpretation.DisableEnterOnTextArea = false;
            this.txt_Interpretation.InformationText = "";
            this.txt_Interpretation.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Interpretation, "txt_Interpretation");
            this.txt_Interpretation.MaximumSize = new System.Drawing.Size(480, 23);
            this.txt_Interpretation.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Interpretation.MinimumSize = new System.Drawing.Size(480, 23);
            this.txt_Interpretation.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Interpretation.Name = "txt_Interpretation";
            this.txt_Interpretation.Tag = "2";
            // 
            // gpb_LayerParameters
            // 
            this.gpb_LayerParameters.Controls.Add(this.chk_DrinageArea);
            this.gpb_LayerParameters.Controls.Add(this.chk_DietzShape);
            this.gpb_LayerParameters.Controls.Add(this.txt_DrinageArea);
            this.gpb_LayerParameters.Controls.Add(this.txt_DietzShape);
            this.gpb_LayerParameters.Controls.Add(this.txt_BubblePoint);
            this.gpb_LayerParameters.Controls.Add(this.txt_LayerPressure);
            this.gpb_LayerParameters.Controls.Add(this.lbl_DrinageAreaUnit);
            this.gpb_LayerParameters.Controls.Add(this.lbl_DietzShapeUnit);
            this.gpb_LayerParameters.Controls.Add(this.lbl_DrinageArea);
            this.gpb_LayerParameters.Controls.Add(this.lbl_DietzShape);
            this.gpb_LayerParameters.Controls.Add(this.lbl_BubblePointUnit);
            this.gpb_LayerParameters.Controls.Add(this.lbl_PressurreUnit);
            this.gpb_LayerParameters.Controls.Add(this.lbl_BubblePoint);
            this.gpb_LayerParameters.Controls.Add(this.lbl_LayerPressure);
            this.gpb_LayerParameters.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gpb_LayerParameters, "gpb_LayerParameters");
            this.gpb_LayerParameters.Name = "gpb_LayerParameters";
            this.gpb_LayerParameters.TabStop = false;
            this.gpb_LayerParameters.Tag = "3";
            // 
            // chk_DrinageArea
            // 
            resources.ApplyResources(this.chk_DrinageArea, "chk_DrinageArea");
            this.chk_DrinageArea.MaximumSize = new System.Drawing.Size(160, 21);
            this.chk_DrinageArea.MinimumSize = new System.Drawing.Size(160, 21);
            this.chk_DrinageArea.Name = "chk_DrinageArea";
            this.chk_DrinageArea.Tag = "17";
            this.chk_DrinageArea.UseVisualStyleBackColor = true;
            this.chk_DrinageArea.CheckedChanged += new System.EventHandler(this.chk_DrinageArea_CheckedChanged);
            // 
            // chk_DietzShape
            // 
            resources.ApplyResources(this.chk_DietzShape, "chk_DietzShape");
            this.chk_DietzShape.MaximumSize = new System.Drawing.Size(160, 21);
            this.chk_DietzShape.MinimumSize = new System.Drawing.Size(160, 21);
            this.chk_DietzShape.Name = "chk_DietzShape";
            this.chk_DietzShape.Tag = "10";
            this.chk_DietzShape.UseVisualStyleBackColor = true;
            this.chk_DietzShape.CheckedChanged += new System.EventHandler(this.chk_DietzShape_CheckedChanged);
            // 
            // txt_DrinageArea
            // 
            this.txt_DrinageArea.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Text;
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            amount2.DigitsAfterDecimal = 0;
            amount2.DigitsBeforeDecimal = 0;
            amount2.IsDollarSignAllowed = false;
            amount2.IsThousandSeparator = false;
            this.txt_DrinageArea.AmountDetails = amount2;
            this.txt_DrinageArea.AutoTab = false;
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            civilianTimeSet2.CivilianTimeFormat = false;
            this.txt_DrinageArea.CivilianTime = civilianTimeSet2;
            this.txt_DrinageArea.DisableEnterOnTextArea = false;
            this.txt_DrinageArea.InformationText = "";
            this.txt_DrinageArea.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_DrinageArea, "txt_DrinageArea");
            this.txt_DrinageArea.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_DrinageArea.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_DrinageArea.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_DrinageArea.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_DrinageArea.Name = "txt_DrinageArea";
            this.txt_DrinageArea.Tag = "15";
            this.txt_DrinageArea.TextChanged += new System.EventHandler(this.txt_DrinageArea_TextChanged);
            // 
            // txt_DietzShape
            // 
            this.txt_DietzShape.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Text;
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            amount3.DigitsAfterDecimal = 0;
            amount3.DigitsBeforeDecimal = 0;
            amount3.IsDollarSignAllowed = false;
            amount3.IsThousandSeparator = false;
            this.txt_DietzShape.AmountDetails = amount3;
            this.txt_DietzShape.AutoTab = false;
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            civilianTimeSet3.CivilianTimeFormat = false;
            this.txt_DietzShape.CivilianTime = civilianTimeSet3;
            this.txt_DietzShape.DisableEnterOnTextArea = false;
            this.txt_DietzShape.InformationText = "";
            this.txt_DietzShape.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_DietzShape, "txt_DietzShape");
            this.txt_DietzShape.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_DietzShape.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_DietzShape.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_DietzShape.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_DietzShape.Name = "txt_DietzShape";
            this.txt_DietzShape.Tag = "8";
            // 
            // txt_BubblePoint
            // 
            this.txt_BubblePoint.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Text;
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount4 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            amount4.DigitsAfterDecimal = 0;
            amount4.DigitsBeforeDecimal = 0;
            amount4.IsDollarSignAllowed = false;
            amount4.IsThousandSeparator = false;
            this.txt_BubblePoint.AmountDetails = amount4;
            this.txt_BubblePoint.AutoTab = false;
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet4 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            civilianTimeSet4.CivilianTimeFormat = false;
            this.txt_BubblePoint.CivilianTime = civilianTimeSet4;
            this.txt_BubblePoint.DisableEnterOnTextArea = false;
            this.txt_BubblePoint.InformationText = "";
            this.txt_BubblePoint.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_BubblePoint, "txt_BubblePoint");
            this.txt_BubblePoint.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_BubblePoint.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_BubblePoint.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_BubblePoint.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_BubblePoint.Name = "txt_BubblePoint";
            this.txt_BubblePoint.Tag = "12";
            // 
            // txt_LayerPressure
            // 
            this.txt_LayerPressure.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Text;
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount5 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            amount5.DigitsAfterDecimal = 0;
            amount5.DigitsBeforeDecimal = 0;
            amount5.IsDollarSignAllowed = false;
            amount5.IsThousandSeparator = false;
            this.txt_LayerPressure.AmountDetails = amount5;
            this.txt_LayerPressure.AutoTab = false;
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet5 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            civilianTimeSet5.CivilianTimeFormat = false;
            this.txt_LayerPressure.CivilianTime = civilianTimeSet5;
            this.txt_LayerPressure.DisableEnterOnTextArea = false;
            this.txt_LayerPressure.InformationText = "";
            this.txt_LayerPressure.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_LayerPressure, "txt_LayerPressure");
            this.txt_LayerPressure.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_LayerPressure.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_LayerPressure.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_LayerPressure.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_LayerPressure.Name = "txt_LayerPressure";
            this.txt_LayerPressure.Tag = "5";
            // 
            // lbl_DrinageAreaUnit
            // 
            resources.ApplyResources(this.lbl_DrinageAreaUnit, "lbl_DrinageAreaUnit");
            this.lbl_DrinageAreaUnit.MaximumSize = new System.Drawing.Size(60, 17);
            this.lbl_DrinageAreaUnit.MinimumSize = new System.Drawing.Size(60, 17);
            this.lbl_DrinageAreaUnit.Name = "lbl_DrinageAreaUnit";
            this.lbl_DrinageAreaUnit.Tag = "16";
            // 
            // lbl_DietzShapeUnit
            // 
            resources.ApplyResources(this.lbl_DietzShapeUnit, "lbl_DietzShapeUnit");
            this.lbl_DietzShapeUnit.MaximumSize = new System.Drawing.Size(60, 17);
            this.lbl_DietzShapeUnit.MinimumSize = new System.Drawing.Size(60, 17);
            this.lbl_DietzShapeUnit.Name = "lbl_DietzShapeUnit";
            this.lbl_DietzShapeUnit.Tag = "9";
            // 
            // lbl_DrinageArea
            // 
            resources.ApplyResources(this.lbl_DrinageArea, "lbl_DrinageArea");
            this.lbl_DrinageArea.MaximumSize = new System.Drawing.Size(200, 17);
            this.lbl_DrinageArea.MinimumSize = new System.Drawing.Size(200, 17);
            this.lbl_DrinageArea.Name = "lbl_DrinageArea";
            this.lbl_DrinageArea.Tag = "14";
            // 
            // lbl_DietzShape
            // 
            resources.ApplyResources(this.lbl_DietzShape, "lbl_DietzShape");
            this.lbl_DietzShape.MaximumSize = new System.Drawing.Size(260, 17);
            this.lbl_DietzShape.MinimumSize = new System.Drawing.Size(260, 17);
            this.lbl_DietzShape.Name = "lbl_DietzShape";
            this.lbl_DietzShape.Tag = "7";
            // 
            // lbl_BubblePointUnit
            // 
            resources.ApplyResources(this.lbl_BubblePointUnit, "lbl_BubblePointUnit");
            this.lbl_BubblePointUnit.MaximumSize = new System.Drawing.Size(60, 17);
            this.lbl_BubblePointUnit.MinimumSize = new System.Drawing.Size(60, 17);
            this.lbl_BubblePointUnit.Name = "lbl_BubblePointUnit";
            this.lbl_BubblePointUnit.Tag = "13";
            // 
            // lbl_PressurreUnit
            // 
            resources.ApplyResources(this.lbl_PressurreUnit, "lbl_PressurreUnit");
            this.lbl_PressurreUnit.MaximumSize = new System.Drawing.Size(60, 17);
            this.lbl_PressurreUnit.MinimumSize = new System.Drawing.Size(60, 17);
            this.lbl_PressurreUnit.Name = "lbl_PressurreUnit";
            this.lbl_PressurreUnit.Tag = "6";
            // 
            // lbl_BubblePoint
            // 
            resources.ApplyResources(this.lbl_BubblePoint, "lbl_BubblePoint");
            this.lbl_BubblePoint.MaximumSize = new System.Drawing.Size(210, 17);
            this.lbl_BubblePoint.MinimumSize = new System.Drawing.Size(210, 17);
            this.lbl_BubblePoint.Name = "lbl_BubblePoint";
            this.lbl_BubblePoint.Tag = "11";
            // 
            // lbl_LayerPressure
            // 
            resources.ApplyResources(this.lbl_LayerPressure, "lbl_LayerPressure");
            this.lbl_LayerPressure.MaximumSize = new System.Drawing.Size(210, 17);
            this.lbl_LayerPressure.MinimumSize = new System.Drawing.Size(210, 17);
            this.lbl_LayerPressure.Name = "lbl_LayerPressure";
            this.lbl_LayerPressure.Tag = "4";
            // 
            // gpb_TransientTestData
            // 
            this.gpb_TransientTestData.Controls.Add(this.txt_Permeability);
            this.gpb_TransientTestData.Controls.Add(this.txt_Skin);
            this.gpb_TransientTestData.Controls.Add(this.chk_Permeability);
            this.gpb_TransientTestData.Controls.Add(this.chk_Skin);
            this.gpb_TransientTestData.Controls.Add(this.lbl_SkinUnit);
            this.gpb_TransientTestData.Controls.Add(this.lbl_Skin);
            this.gpb_TransientTestData.Controls.Add(this.lbl_AOFUnit);
            this.gpb_TransientTestData.Controls.Add(this.lbl_AOFValue);
            this.gpb_TransientTestData.Controls.Add(this.lbl_ProductiveIndexUnit);
            this.gpb_TransientTestData.Controls.Add(this.lbl_PermeabilityUnit);
            this.gpb_TransientTestData.Controls.Add(this.lbl_Permeability);
            this.gpb_TransientTestData.Controls.Add(this.lbl_AOF);
            this.gpb_TransientTestData.Controls.Add(this.lbl_ProductiveIndexValue);
            this.gpb_TransientTestData.Controls.Add(this.lbl_ProductiveIndex);
            this.gpb_TransientTestData.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gpb_TransientTestData, "gpb_TransientTestData");
            this.gpb_TransientTestData.MaximumSize = new System.Drawing.Size(688, 120);
            this.gpb_TransientTestData.MinimumSize = new System.Drawing.Size(688, 120);
            this.gpb_TransientTestData.Name = "gpb_TransientTestData";
            this.gpb_TransientTestData.TabStop = false;
            // 
            // txt_Permeability
            // 
            this.txt_Permeability.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Text;
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount6 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            amount6.DigitsAfterDecimal = 0;
            amount6.DigitsBeforeDecimal = 0;
            amount6.IsDollarSignAllowed = false;
            amount6.IsThousandSeparator = false;
            this.txt_Permeability.AmountDetails = amount6;
            this.txt_Permeability.AutoTab = false;
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet6 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            civilianTimeSet6.CivilianTimeFormat = false;
            this.txt_Permeability.CivilianTime = civilianTimeSet6;
            this.txt_Permeability.DisableEnterOnTextArea = false;
            this.txt_Permeability.InformationText = "";
            this.txt_Permeability.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Permeability, "txt_Permeability");
            this.txt_Permeability.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Permeability.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Permeability.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Permeability.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Permeability.Name = "txt_Permeability";
            // 
            // txt_Skin
            // 
            this.txt_Skin.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Text;
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount7 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            amount7.DigitsAfterDecimal = 0;
            amount7.DigitsBeforeDecimal = 0;
            amount7.IsDollarSignAllowed = false;
            amount7.IsThousandSeparator = false;
            this.txt_Skin.AmountDetails = amount7;
            this.txt_Skin.AutoTab = false;
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet7 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            civilianTimeSet7.CivilianTimeFormat = false;
            this.txt_Skin.CivilianTime = civilianTimeSet7;
            this.txt_Skin.DisableEnterOnTextArea = false;
            this.txt_Skin.InformationText = "";
            this.txt_Skin.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Skin, "txt_Skin");
            this.txt_Skin.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Skin.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Skin.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Skin.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Skin.Name = "txt_Skin";
            // 
            // chk_Permeability
            // 
            resources.ApplyResources(this.chk_Permeability, "chk_Permeability");
            this.chk_Permeability.MaximumSize = new System.Drawing.Size(160, 21);
            this.chk_Permeability.MinimumSize = new System.Drawing.Size(160, 21);
            this.chk_Permeability.Name = "chk_Permeability";
            this.chk_Permeability.UseVisualStyleBackColor = true;
            this.chk_Permeability.CheckedChanged += new System.EventHandler(this.chk_Permeability_CheckedChanged);
            // 
            // chk_Skin
            // 
            resources.ApplyResources(this.chk_Skin, "chk_Skin");
            this.chk_Skin.MaximumSize = new System.Drawing.Size(160, 21);
            this.chk_Skin.MinimumSize = new System.Drawing.Size(160, 21);
            this.chk_Skin.Name = "chk_Skin";
            this.chk_Skin.UseVisualStyleBackColor = true;
            this.chk_Skin.CheckedChanged += new System.EventHandler(this.chk_Skin_CheckedChanged);
            // 
            // lbl_SkinUnit
            // 
            resources.ApplyResources(this.lbl_SkinUnit, "lbl_SkinUnit");
            this.lbl_SkinUnit.MaximumSize = new System.Drawing.Size(60, 17);
            this.lbl_SkinUnit.MinimumSize = new System.Drawing.Size(60, 17);
            this.lbl_SkinUnit.Name = "lbl_SkinUnit";
            // 
            // lbl_Skin
            // 
            resources.ApplyResources(this.lbl_Skin, "lbl_Skin");
            this.lbl_Skin.MaximumSize = new System.Drawing.Size(250, 17);
            this.lbl_Skin.MinimumSize = new System.Drawing.Size(250, 17);
            this.lbl_Skin.Name = "lbl_Skin";
            // 
            // lbl_AOFUnit
            // 
            resources.ApplyResources(this.lbl_AOFUnit, "lbl_AOFUnit");
            this.lbl_AOFUnit.MaximumSize = new System.Drawing.Size(120, 17);
            this.lbl_AOFUnit.MinimumSize = new System.Drawing.Size(120, 17);
            this.lbl_AOFUnit.Name = "lbl_AOFUnit";
            // 
            // lbl_AOFValue
            // 
            resources.ApplyResources(this.lbl_AOFValue, "lbl_AOFValue");
            this.lbl_AOFValue.MaximumSize = new System.Drawing.Size(100, 17);
            this.lbl_AOFValue.MinimumSize = new System.Drawing.Size(100, 17);
            this.lbl_AOFValue.Name = "lbl_AOFValue";
            // 
            // lbl_ProductiveIndexUnit
            // 
            resources.ApplyResources(this.lbl_ProductiveIndexUnit, "lbl_ProductiveIndexUnit");
            this.lbl_ProductiveIndexUnit.MaximumSize = new System.Drawing.Size(120, 17);
            this.lbl_ProductiveIndexUnit.MinimumSize = new System.Drawing.Size(120, 17);
            this.lbl_ProductiveIndexUnit.Name = "lbl_ProductiveIndexUnit";
            // 
            // lbl_PermeabilityUnit
            // 
            resources.ApplyResources(this.lbl_PermeabilityUnit, "lbl_PermeabilityUnit");
            this.lbl_PermeabilityUnit.MaximumSize = new System.Drawing.Size(60, 17);
            this.lbl_PermeabilityUnit.MinimumSize = new System.Drawing.Size(60, 17);
            this.lbl_PermeabilityUnit.Name = "lbl_PermeabilityUnit";
            // 
            // lbl_Permeability
            // 
            resources.ApplyResources(this.lbl_Permeability, "lbl_Permeability");
            this.lbl_Permeability.MaximumSize = new System.Drawing.Size(230, 17);
            this.lbl_Permeability.MinimumSize = new System.Drawing.Size(230, 17);
            this.lbl_Permeability.Name = "lbl_Permeability";
            // 
            // lbl_AOF
            // 
            resources.ApplyResources(this.lbl_AOF, "lbl_AOF");
            this.lbl_AOF.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_AOF.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_AOF.Name = "lbl_AOF";
            // 
            // lbl_ProductiveIndexValue
            // 
            resources.ApplyResources(this.lbl_ProductiveIndexValue, "lbl_ProductiveIndexValue");
            this.lbl_ProductiveIndexValue.MaximumSize = new System.Drawing.Size(100, 17);
            this.lbl_ProductiveIndexValue.MinimumSize = new System.Drawing.Size(100, 17);
            this.lbl_ProductiveIndexValue.Name = "lbl_ProductiveIndexValue";
            // 
            // lbl_ProductiveIndex
            // 
            resources.ApplyResources(this.lbl_ProductiveIndex, "lbl_ProductiveIndex");
            this.lbl_ProductiveIndex.MaximumSize = new System.Drawing.Size(260, 17);
            this.lbl_ProductiveIndex.MinimumSize = new System.Drawing.Size(260, 17);
            this.lbl_ProductiveIndex.Name = "lbl_ProductiveIndex";
            // 
            // gpb_ProductionTestData
            // 
            this.gpb_ProductionTestData.Controls.Add(this.txt_FlowingPressure2);
            this.gpb_ProductionTestData.Controls.Add(this.txt_FlowRate3);
            this.gpb_ProductionTestData.Controls.Add(this.txt_FlowRate1);
            this.gpb_ProductionTestData.Controls.Add(this.txt_FlowingPressure3);
            this.gpb_ProductionTestData.Controls.Add(this.txt_FlowingPressure1);
            this.gpb_ProductionTestData.Controls.Add(this.txt_FlowRate2);
            this.gpb_ProductionTestData.Controls.Add(this.lbl_ProductivityIndexValue);
            this.gpb_ProductionTestData.Controls.Add(this.lbl_ShutinPressureValue);
            this.gpb_ProductionTestData.Controls.Add(this.lbl_ShutinPressure);
            this.gpb_ProductionTestData.Controls.Add(this.lbl_ShutinPressureUnit);
            this.gpb_ProductionTestData.Controls.Add(this.lbl_FlowRateUnit);
            this.gpb_ProductionTestData.Controls.Add(this.lbl_FlowRate);
            this.gpb_ProductionTestData.Controls.Add(this.lbl_ProductionAOFUnit);
            this.gpb_ProductionTestData.Controls.Add(this.lbl_ProductivityIndexUnit);
            this.gpb_ProductionTestData.Controls.Add(this.lbl_ProductivityIndex);
            this.gpb_ProductionTestData.Controls.Add(this.lbl_ProductionAOFValue);
            this.gpb_ProductionTestData.Controls.Add(this.lbl_ProductionAOF);
            this.gpb_ProductionTestData.Controls.Add(this.lbl_FlowingPressureUnit);
            this.gpb_ProductionTestData.Controls.Add(this.lbl_FlowingPressure);
            this.gpb_ProductionTestData.Controls.Add(this.lbl_TestPoint3);
            this.gpb_ProductionTestData.Controls.Add(this.lbl_TestPoint2);
            this.gpb_ProductionTestData.Controls.Add(this.lbl_TestPoint1);
            this.gpb_ProductionTestData.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gpb_ProductionTestData, "gpb_ProductionTestData");
            this.gpb_ProductionTestData.Name = "gpb_ProductionTestData";
            this.gpb_ProductionTestData.TabStop = false;
            this.gpb_ProductionTestData.Enter += new System.EventHandler(this.gpb_ProductionTestData_Enter);
            // 
            // txt_FlowingPressure2
            // 
            this.txt_FlowingPressure2.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Text;
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount8 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            amount8.DigitsAfterDecimal = 0;
            amount8.DigitsBeforeDecimal = 0;
            amount8.IsDollarSignAllowed = false;
            amount8.IsThousandSeparator = false;
            this.txt_FlowingPressure2.AmountDetails = amount8;
            this.txt_FlowingPressure2.AutoTab = false;
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet8 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            civilianTimeSet8.CivilianTimeFormat = false;
            this.txt_FlowingPressure2.CivilianTime = civilianTimeSet8;
            this.txt_FlowingPressure2.DisableEnterOnTextArea = false;
            this.txt_FlowingPressure2.InformationText = "";
            this.txt_FlowingPressure2.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_FlowingPressure2, "txt_FlowingPressure2");
            this.txt_FlowingPressure2.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_FlowingPressure2.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FlowingPressure2.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_FlowingPressure2.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FlowingPressure2.Name = "txt_FlowingPressure2";
            // 
            // txt_FlowRate3
            // 
            this.txt_FlowRate3.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Text;
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount9 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            amount9.DigitsAfterDecimal = 0;
            amount9.DigitsBeforeDecimal = 0;
            amount9.IsDollarSignAllowed = false;
            amount9.IsThousandSeparator = false;
            this.txt_FlowRate3.AmountDetails = amount9;
            this.txt_FlowRate3.AutoTab = false;
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet9 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            civilianTimeSet9.CivilianTimeFormat = false;
            this.txt_FlowRate3.CivilianTime = civilianTimeSet9;
            this.txt_FlowRate3.DisableEnterOnTextArea = false;
            this.txt_FlowRate3.InformationText = "";
            this.txt_FlowRate3.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_FlowRate3, "txt_FlowRate3");
            this.txt_FlowRate3.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_FlowRate3.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FlowRate3.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_FlowRate3.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FlowRate3.Name = "txt_FlowRate3";
            // 
            // txt_FlowRate1
            // 
            this.txt_FlowRate1.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Text;
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount10 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            amount10.DigitsAfterDecimal = 0;
            amount10.DigitsBeforeDecimal = 0;
            amount10.IsDollarSignAllowed = false;
            amount10.IsThousandSeparator = false;
            this.txt_FlowRate1.AmountDetails = amount10;
            this.txt_FlowRate1.AutoTab = false;
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet10 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            civilianTimeSet10.CivilianTimeFormat = false;
            this.txt_FlowRate1.CivilianTime = civilianTimeSet10;
            this.txt_FlowRate1.DisableEnterOnTextArea = false;
            this.txt_FlowRate1.InformationText = "";
            this.txt_FlowRate1.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_FlowRate1, "txt_FlowRate1");
            this.txt_FlowRate1.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_FlowRate1.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FlowRate1.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_FlowRate1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FlowRate1.Name = "txt_FlowRate1";
            // 
            // txt_FlowingPressure3
            // 
            this.txt_FlowingPressure3.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Text;
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount11 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            amount11.DigitsAfterDecimal = 0;
            amount11.DigitsBeforeDecimal = 0;
            amount11.IsDollarSignAllowed = false;
            amount11.IsThousandSeparator = false;
            this.txt_FlowingPressure3.AmountDetails = amount11;
            this.txt_FlowingPressure3.AutoTab = false;
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet11 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            civilianTimeSet11.CivilianTimeFormat = false;
            this.txt_FlowingPressure3.CivilianTime = civilianTimeSet11;
            this.txt_FlowingPressure3.DisableEnterOnTextArea = false;
            this.txt_FlowingPressure3.InformationText = "";
            this.txt_FlowingPressure3.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_FlowingPressure3, "txt_FlowingPressure3");
            this.txt_FlowingPressure3.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_FlowingPressure3.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FlowingPressure3.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_FlowingPressure3.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FlowingPressure3.Name = "txt_FlowingPressure3";
            // 
            // txt_FlowingPressure1
            // 
            this.txt_FlowingPressure1.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Text;
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount12 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            amount12.DigitsAfterDecimal = 0;
            amount12.DigitsBeforeDecimal = 0;
            amount12.IsDollarSignAllowed = false;
            amount12.IsThousandSeparator = false;
            this.txt_FlowingPressure1.AmountDetails = amount12;
            this.txt_FlowingPressure1.AutoTab = false;
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet12 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            civilianTimeSet12.CivilianTimeFormat = false;
            this.txt_FlowingPressure1.CivilianTime = civilianTimeSet12;
            this.txt_FlowingPressure1.DisableEnterOnTextArea = false;
            this.txt_FlowingPressure1.InformationText = "";
            this.txt_FlowingPressure1.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_FlowingPressure1, "txt_FlowingPressure1");
            this.txt_FlowingPressure1.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_FlowingPressure1.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FlowingPressure1.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_FlowingPressure1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FlowingPressure1.Name = "txt_FlowingPressure1";
            this.txt_FlowingPressure1.TextChanged += new System.EventHandler(this.txt_FlowingPressure1_TextChanged);
            // 
            // txt_FlowRate2
            // 
            this.txt_FlowRate2.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Text;
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount13 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            amount13.DigitsAfterDecimal = 0;
            amount13.DigitsBeforeDecimal = 0;
            amount13.IsDollarSignAllowed = false;
            amount13.IsThousandSeparator = false;
            this.txt_FlowRate2.AmountDetails = amount13;
            this.txt_FlowRate2.AutoTab = false;
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet13 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            civilianTimeSet13.CivilianTimeFormat = false;
            this.txt_FlowRate2.CivilianTime = civilianTimeSet13;
            this.txt_FlowRate2.DisableEnterOnTextArea = false;
            this.txt_FlowRate2.InformationText = "";
            this.txt_FlowRate2.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_FlowRate2, "txt_FlowRate2");
            this.txt_FlowRate2.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_FlowRate2.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FlowRate2.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_FlowRate2.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FlowRate2.Name = "txt_FlowRate2";
            // 
            // lbl_ProductivityIndexValue
            // 
            resources.ApplyResources(this.lbl_ProductivityIndexValue, "lbl_ProductivityIndexValue");
            this.lbl_ProductivityIndexValue.MaximumSize = new System.Drawing.Size(100, 17);
            this.lbl_ProductivityIndexValue.MinimumSize = new System.Drawing.Size(100, 17);
            this.lbl_ProductivityIndexValue.Name = "lbl_ProductivityIndexValue";
            // 
            // lbl_ShutinPressureValue
            // 
            resources.ApplyResources(this.lbl_ShutinPressureValue, "lbl_ShutinPressureValue");
            this.lbl_ShutinPressureValue.MaximumSize = new System.Drawing.Size(100, 17);
            this.lbl_ShutinPressureValue.MinimumSize = new System.Drawing.Size(100, 17);
            this.lbl_ShutinPressureValue.Name = "lbl_ShutinPressureValue";
            // 
            // lbl_ShutinPressure
            // 
            resources.ApplyResources(this.lbl_ShutinPressure, "lbl_ShutinPressure");
            this.lbl_ShutinPressure.MaximumSize = new System.Drawing.Size(250, 17);
            this.lbl_ShutinPressure.MinimumSize = new System.Drawing.Size(250, 17);
            this.lbl_ShutinPressure.Name = "lbl_ShutinPressure";
            // 
            // lbl_ShutinPressureUnit
            // 
            resources.ApplyResources(this.lbl_ShutinPressureUnit, "lbl_ShutinPressureUnit");
            this.lbl_ShutinPressureUnit.MaximumSize = new System.Drawing.Size(120, 17);
            this.lbl_ShutinPressureUnit.MinimumSize = new System.Drawing.Size(120, 17);
            this.lbl_ShutinPressureUnit.Name = "lbl_ShutinPressureUnit";
            // 
            // lbl_FlowRateUnit
            // 
            resources.ApplyResources(this.lbl_FlowRateUnit, "lbl_FlowRateUnit");
            this.lbl_FlowRateUnit.MaximumSize = new System.Drawing.Size(67, 17);
            this.lbl_FlowRateUnit.MinimumSize = new System.Drawing.Size(67, 17);
            this.lbl_FlowRateUnit.Name = "lbl_FlowRateUnit";
            // 
            // lbl_FlowRate
            // 
            resources.ApplyResources(this.lbl_FlowRate, "lbl_FlowRate");
            this.lbl_FlowRate.MaximumSize = new System.Drawing.Size(150, 17);
            this.lbl_FlowRate.MinimumSize = new System.Drawing.Size(150, 17);
            this.lbl_FlowRate.Name = "lbl_FlowRate";
            this.lbl_FlowRate.Click += new System.EventHandler(this.lbl_FlowRate_Click);
            // 
            // lbl_ProductionAOFUnit
            // 
            resources.ApplyResources(this.lbl_ProductionAOFUnit, "lbl_ProductionAOFUnit");
            this.lbl_ProductionAOFUnit.MaximumSize = new System.Drawing.Size(120, 17);
            this.lbl_ProductionAOFUnit.MinimumSize = new System.Drawing.Size(120, 17);
            this.lbl_ProductionAOFUnit.Name = "lbl_ProductionAOFUnit";
            // 
            // lbl_ProductivityIndexUnit
            // 
            resources.ApplyResources(this.lbl_ProductivityIndexUnit, "lbl_ProductivityIndexUnit");
            this.lbl_ProductivityIndexUnit.MaximumSize = new System.Drawing.Size(120, 17);
            this.lbl_ProductivityIndexUnit.MinimumSize = new System.Drawing.Size(120, 17);
            this.lbl_ProductivityIndexUnit.Name = "lbl_ProductivityIndexUnit";
            // 
            // lbl_ProductivityIndex
            // 
            resources.ApplyResources(this.lbl_ProductivityIndex, "lbl_ProductivityIndex");
            this.lbl_ProductivityIndex.MaximumSize = new System.Drawing.Size(260, 17);
            this.lbl_ProductivityIndex.MinimumSize = new System.Drawing.Size(260, 17);
            this.lbl_ProductivityIndex.Name = "lbl_ProductivityIndex";
            // 
            // lbl_ProductionAOFValue
            // 
            resources.ApplyResources(this.lbl_ProductionAOFValue, "lbl_ProductionAOFValue");
            this.lbl_ProductionAOFValue.MaximumSize = new System.Drawing.Size(100, 17);
            this.lbl_ProductionAOFValue.MinimumSize = new System.Drawing.Size(100, 17);
            this.lbl_ProductionAOFValue.Name = "lbl_ProductionAOFValue";
            // 
            // lbl_ProductionAOF
            // 
            resources.ApplyResources(this.lbl_ProductionAOF, "lbl_ProductionAOF");
            this.lbl_ProductionAOF.MaximumSize = new System.Drawing.Size(70, 17);
            this.lbl_ProductionAOF.MinimumSize = new System.Drawing.Size(70, 17);
            this.lbl_ProductionAOF.Name = "lbl_ProductionAOF";
            // 
            // lbl_FlowingPressureUnit
            // 
            resources.ApplyResources(this.lbl_FlowingPressureUnit, "lbl_FlowingPressureUnit");
            this.lbl_FlowingPressureUnit.MaximumSize = new System.Drawing.Size(67, 17);
            this.lbl_FlowingPressureUnit.MinimumSize = new System.Drawing.Size(67, 17);
            this.lbl_FlowingPressureUnit.Name = "lbl_FlowingPressureUnit";
            // 
            // lbl_FlowingPressure
            // 
            resources.ApplyResources(this.lbl_FlowingPressure, "lbl_FlowingPressure");
            this.lbl_FlowingPressure.MaximumSize = new System.Drawing.Size(200, 17);
            this.lbl_FlowingPressure.MinimumSize = new System.Drawing.Size(200, 17);
            this.lbl_FlowingPressure.Name = "lbl_FlowingPressure";
            // 
            // lbl_TestPoint3
            // 
            resources.ApplyResources(this.lbl_TestPoint3, "lbl_TestPoint3");
            this.lbl_TestPoint3.MaximumSize = new System.Drawing.Size(135, 17);
            this.lbl_TestPoint3.MinimumSize = new System.Drawing.Size(135, 17);
            this.lbl_TestPoint3.Name = "lbl_TestPoint3";
            // 
            // lbl_TestPoint2
            // 
            resources.ApplyResources(this.lbl_TestPoint2, "lbl_TestPoint2");
            this.lbl_TestPoint2.MaximumSize = new System.Drawing.Size(135, 17);
            this.lbl_TestPoint2.MinimumSize = new System.Drawing.Size(135, 17);
            this.lbl_TestPoint2.Name = "lbl_TestPoint2";
            // 
            // lbl_TestPoint1
            // 
            resources.ApplyResources(this.lbl_TestPoint1, "lbl_TestPoint1");
            this.lbl_TestPoint1.MaximumSize = new System.Drawing.Size(135, 17);
            this.lbl_TestPoint1.MinimumSize = new System.Drawing.Size(135, 17);
            this.lbl_TestPoint1.Name = "lbl_TestPoint1";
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
            // btn_PrevPage
            // 
            resources.ApplyResources(this.btn_PrevPage, "btn_PrevPage");
            this.btn_PrevPage.MaximumSize = new System.Drawing.Size(50, 27);
            this.btn_PrevPage.MinimumSize = new System.Drawing.Size(50, 27);
            this.btn_PrevPage.Name = "btn_PrevPage";
            this.btn_PrevPage.UseVisualStyleBackColor = true;
            this.btn_PrevPage.Click += new System.EventHandler(this.btn_PrevPage_Click);
            // 
            // btn_NextPage
            // 
            resources.ApplyResources(this.btn_NextPage, "btn_NextPage");
            this.btn_NextPage.MaximumSize = new System.Drawing.Size(50, 27);
            this.btn_NextPage.MinimumSize = new System.Drawing.Size(50, 27);
            this.btn_NextPage.Name = "btn_NextPage";
            this.btn_NextPage.UseVisualStyleBackColor = true;
            this.btn_NextPage.Click += new System.EventHandler(this.btn_NextPage_Click);
            // 
            // btn_Calculate
            // 
            resources.ApplyResources(this.btn_Calculate, "btn_Calculate");
            this.btn_Calculate.MaximumSize = new System.Drawing.Size(200, 27);
            this.btn_Calculate.MinimumSize = new System.Drawing.Size(200, 27);
            this.btn_Calculate.Name = "btn_Calculate";
            this.btn_Calculate.UseVisualStyleBackColor = true;
            this.btn_Calculate.Click += new System.EventHandler(this.btn_Calculate_Click);
            // 
            // btn_ModelParameters
            // 
            resources.ApplyResources(this.btn_ModelParameters, "btn_ModelParameters");
            this.btn_ModelParameters.MaximumSize = new System.Drawing.Size(200, 27);
            this.btn_ModelParameters.MinimumSize = new System.Drawing.Size(200, 27);
            this.btn_ModelParameters.Name = "btn_ModelParameters";
            this.btn_ModelParameters.UseVisualStyleBackColor = true;
            this.btn_ModelParameters.Click += new System.EventHandler(this.btn_ModelParameters_Click);
            // 
            // chk_Page
            // 
            resources.ApplyResources(this.chk_Page, "chk_Page");
            this.chk_Page.MaximumSize = new System.Drawing.Size(35, 21);
            this.chk_Page.MinimumSize = new System.Drawing.Size(35, 21);
            this.chk_Page.Name = "chk_Page";
            this.chk_Page.UseVisualStyleBackColor = true;
            this.chk_Page.CheckedChanged += new System.EventHandler(this.chk_Page_CheckedChanged);
            // 
            // lbl_Plot
            // 
            resources.ApplyResources(this.lbl_Plot, "lbl_Plot");
            this.lbl_Plot.MaximumSize = new System.Drawing.Size(70, 17);
            this.lbl_Plot.MinimumSize = new System.Drawing.Size(70, 17);
            this.lbl_Plot.Name = "lbl_Plot";
            // 
            // lbl_Page
            // 
            resources.ApplyResources(this.lbl_Page, "lbl_Page");
            this.lbl_Page.MaximumSize = new System.Drawing.Size(70, 17);
            this.lbl_Page.MinimumSize = new System.Drawing.Size(70, 17);
            this.lbl_Page.Name = "lbl_Page";
            // 
            // lbl_PageNumber
            // 
            resources.ApplyResources(this.lbl_PageNumber, "lbl_PageNumber");
            this.lbl_PageNumber.MaximumSize = new System.Drawing.Size(30, 17);
            this.lbl_PageNumber.MinimumSize = new System.Drawing.Size(30, 17);
            this.lbl_PageNumber.Name = "lbl_PageNumber";
            // 
            // CFrmTRANSIENT
            // 
            this.AcceptButton = this.btn_OK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lbl_PageNumber);
            this.Controls.Add(this.lbl_Page);
            this.Controls.Add(this.lbl_Plot);
            this.Controls.Add(this.chk_Page);
            this.Controls.Add(this.btn_ModelParameters);
            this.Controls.Add(this.btn_Calculate);
            this.Controls.Add(this.btn_NextPage);
            this.Controls.Add(this.btn_PrevPage);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gpb_ProductionTestData);
            this.Controls.Add(this.gpb_TransientTestData);
            this.Controls.Add(this.gpb_LayerParameters);
            this.Controls.Add(this.txt_Interpretation);
            this.Controls.Add(this.chk_InjectionWell);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmTRANSIENT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.gpb_LayerParameters.ResumeLayout(false);
            this.gpb_LayerParameters.PerformLayout();
            this.gpb_TransientTestData.ResumeLayout(false);
            this.gpb_TransientTestData.PerformLayout();
            this.gpb_ProductionTestData.ResumeLayout(false);
            this.gpb_ProductionTestData.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        /// <summary>
        /// btn_Calculate Click event 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Calculate_Click(object sender, EventArgs e)
        {
            // check for valid data
            if (ReadTransientData(CobjPS.iCurrentIPRPage) == false)
                return;

            // The first calculation that can fail; on false the method returns before anything is
            // redisplayed, so the fields keep what was typed although the values were already
            // stored by ReadTransientData.
            if (CobjPS.CalculateModelSkin(CobjPS.iCurrentIPRPage) == false)
                return;
            // Refreshes the skin and permeability captions and the Model Parameters button for the
            // current page after the model skin is recalculated.
            SetPseudoRadialLabels(CobjPS.iCurrentIPRPage);
            // Drainage area and Dietz calculations come after the model skin step and before
            // AOF/IPR, so the AOF and IPR steps run on the updated page data.
            CobjPS.CalculateDrainageArea(CobjPS.iCurrentIPRPage);
            CobjPS.CalculateDietz(CobjPS.iCurrentIPRPage);
            // The global injection flag is switched to the checkbox state only for the AOF and IPR
            // calculation and the display. It is restored afterwards, also when a step fails, so
            // the checkbox choice is committed only by OK.
            bool bOldInjectionStatus = CobjPS.bgInjectionWell;
            // The calculation follows the checkbox, not the last committed state.
            CobjPS.bgInjectionWell = chk_InjectionWell.Checked;
            if (CobjPS.CalculateOilAOF(CobjPS.iCurrentIPRPage) == false)
            { CobjPS.bgInjectionWell = bOldInjectionStatus; return; }
            if (CobjPS.CalculateOilIPR(CobjPS.iCurrentIPRPage) == false)
            { CobjPS.bgInjectionWell = bOldInjectionStatus; return; }

            // Display happens while the flag is still switched, so DisplayTransientData picks the
            // productivity-index tag that matches the checkbox.
            DisplayTransientData();
            CobjPS.bgInjectionWell = bOldInjectionStatus;

        }
        /// <summary>
        /// Initialize all the Transient dialog 
        /// Plots the Page details on transient
        /// </summary>
        private void InitializeDlg()
        {

            // Compared against CobjPS.bReading below.
            const bool bIsChecked = true;
            int i = 0;
            string szTemp;

            // Gives every top-level control the dialog font and its localized text from this
            // assembly's resources. Controls inside the group boxes are not reached by this loop,
            // only their group boxes.
            foreach (Control mytext in this.Controls)
            {
                mytext.Font = new System.Drawing.Font("Calibri", 11);
                CobjPS.objPanUtils.LoadResourceString(mytext, "CFrmTRANSIENT", Assembly.GetExecutingAssembly());
            }

            // The title is replaced only when the resource lookup returns a non-empty string;
            // otherwise the designer text stays.
            if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmTRANSIENT.Text", "CFrmTRANSIENT", Assembly.GetExecutingAssembly())))
            {
                this.Text = CobjPS.objPanUtils.szLoadString("CFrmTRANSIENT.Text", "CFrmTRANSIENT", Assembly.GetExecutingAssembly());
            }
            this.Font = new System.Drawing.Font("Calibri", 11);
            // Points the shared help context at this dialog's help topic.
            CobjPS.strHelpID = Convert.ToString((int)CobjPanSysHelp.enDLM_IPR);

            i = 0;
            // The handler returns at once here because bManuallyChanged is false, which is why
            // HandleInjectionWellTick is called explicitly near the end.
            chk_InjectionWell.Checked = CobjPS.bgInjectionWell;
            // Loads working data for index 0 before any page data is read or calculated.
            CobjPS.GetWorkingData(0);

            // First opening after a deliverability plot is started: defaults are loaded and all
            // per-page flags reset; later openings restore the saved flags instead.
            if (CobjPS.bStartDeliverabilityPlot == true)
            {
                // Default page values are loaded before the flags are reset and the pages
                // recalculated below.
                CobjPS.LoadDefaultIPRData();

                i = 0;
                // Each page starts unplotted, with all four "use default" flags set, so its text
                // boxes start disabled.
                while (i < CPanSysGlobalData.N_NUM_DELIVERABILITY_PLOT_PAGES)
                {
                    CobjPS.IPRCheckBoxFlags[i].bIPRPlotPage = false;
                    CobjPS.IPRCheckBoxFlags[i].bIPRPermeabilityCheck = true;
                    CobjPS.IPRCheckBoxFlags[i].bIPRSkinCheck = true;
                    CobjPS.IPRCheckBoxFlags[i].bIPRDrainageCheck = true;
                    CobjPS.IPRCheckBoxFlags[i].bIPRDietzCheck = true;
                    i++;
                }
                // Only page 0 is marked for plotting initially.
                CobjPS.IPRCheckBoxFlags[0].bIPRPlotPage = true;

                // These checkbox handlers return early (bManuallyChanged is false), so they set
                // the visible state only and copy no layer defaults.
                chk_Permeability.Checked = true;
                chk_Skin.Checked = true;
                chk_DrinageArea.Checked = true;
                chk_DietzShape.Checked = true;
                chk_Page.Checked = true;
                // The text boxes are disabled explicitly, since the handlers that would do so are
                // suppressed.
                txt_DrinageArea.Enabled = false;
                txt_Skin.Enabled = false;
                txt_Permeability.Enabled = false;
                txt_DietzShape.Enabled = false;
                // Cleared so that the next time the dialog opens it takes the else branch and
                // restores the saved flags.
                CobjPS.bStartDeliverabilityPlot = false;
            }
            else
            {
                // This restores the per-page checkbox flags saved for page 0. Page 0 is made
                // current first, since chk_Page's handler writes the plot flag of the current page.
                CobjPS.iCurrentIPRPage = 0;
                SetCheckBoxStates(0);
            }
            // Builds the caption from the current layer's selected interpretation;
            // igCurrentInterpretation holds one selected index per layer.
            szTemp = "Using - ";
            szTemp += CobjPS.gInterpretation[CobjPS.iCurrentLayer][CobjPS.igCurrentInterpretation[CobjPS.iCurrentLayer]].szName;
            txt_Interpretation.Text = szTemp;

            // Recalculates every page so each has current skin, drainage area and Dietz values
            // before display. The loop stops at the first page whose model-skin calculation fails,
            // leaving later pages uncalculated.
            i = 0;
            while (i < CPanSysGlobalData.N_NUM_DELIVERABILITY_PLOT_PAGES)
            {
                // The return value alone decides whether to continue; no message is shown from
                // here.
                if (CobjPS.CalculateModelSkin(i) == false)
                    break;
                // The captions depend only on the layer's model type. The Model Parameters button
                // state comes from this page's skin flag, so the last page processed decides it.
                SetPseudoRadialLabels(i);
                CobjPS.CalculateDrainageArea(i);
                CobjPS.CalculateDietz(i);

                i++;
            }

            // Display always starts on page 0, whatever the loop left behind.
            CobjPS.iCurrentIPRPage = 0;
            // The values shown come from the page data just calculated.
            DisplayTransientData();

            // Applies the injection-dependent captions and hidden AOF labels for the checkbox
            // state set above.
            HandleInjectionWellTick();
            // When the shared data is being read rather than edited interactively, OK processing
            // runs straight from the constructor, committing and closing the dialog without user
            // input.
            if (CobjPS.bReading == bIsChecked)
            {
                this.OkButtonHandling();
            }
        }
        /// <summary>
        /// Handling of Ok button and plotting the graph
        /// Saves the page wise deliverability plot and graph is displayed 
        /// </summary>
        public void OkButtonHandling()
        {
            // Passed as both flags to the toolbar event to enable the forecasting button.
            const bool bEnableNode = true;

            // Only the visible page is read from the controls; the other pages use what was stored
            // when the user left them.
            if (ReadTransientData(CobjPS.iCurrentIPRPage) == false)
                return;

            // The IPR curves follow the checkbox's injection state; a failing page puts the old
            // state back.
            bool bOldInjectionStatus = CobjPS.bgInjectionWell;
            CobjPS.bgInjectionWell = chk_InjectionWell.Checked;
            int i = 0;

            // Pages not marked for plotting are skipped, so i still reaches
            // N_NUM_DELIVERABILITY_PLOT_PAGES when every marked page succeeds.
            while (i < CPanSysGlobalData.N_NUM_DELIVERABILITY_PLOT_PAGES)
            {
                // Skipped pages are neither recalculated nor checked.
                if (CobjPS.IPRCheckBoxFlags[i].bIPRPlotPage == false)
                {
                    i++;
                    continue;
                }
                // Each break leaves i below the page count, which the check after the loop treats
                // as failure.
                if (CobjPS.CalculateModelSkin(i) == false)
                    break;

                SetPseudoRadialLabels(i);
                CobjPS.CalculateDrainageArea(i);
                CobjPS.CalculateDietz(i);
                // AOF before IPR, the same order as btn_Calculate_Click, with the injection flag
                // already set from the checkbox.
                if (CobjPS.CalculateOilAOF(i) == false)
                    break;
                if (CobjPS.CalculateOilIPR(i) == false)
                    break;
                i++;
            }
            // A page that fails keeps the dialog open with a message, and nothing is committed.
            if (i < CPanSysGlobalData.N_NUM_DELIVERABILITY_PLOT_PAGES)
            {
                // Restored before the message so the dialog stays open with the committed state
                // unchanged.
                CobjPS.bgInjectionWell = bOldInjectionStatus;
                // Reports the failed page through the shared error handler; the dialog remains
                // open.
                CobjPS.objPanUtils.bHandleError(101, "ST_IPR_ERROR1");
                return;
            }
            // On success the flag keeps the checkbox value, which commits the injection choice;
            // for an injection well the forecasting ribbon button is disabled, otherwise enabled.
            if (CobjPS.bgInjectionWell)
            {
                PanSysData.PanSystemEvent.RaiseUpdateToolbarRibbonButtonEvent(this, "Kbtn_ProdForecasting", "", false, false);
            }
            else
            {
                PanSysData.PanSystemEvent.RaiseUpdateToolbarRibbonButtonEvent(this, "Kbtn_ProdForecasting", "", bEnableNode, bEnableNode);
            }

            // Commits the working data only after every marked page has calculated successfully.
            CobjPS.PutWorkingData();

            // Axis resizing is on only for this first display of plot 0, then switched off again.
            CobjPS.bResizeAxes = true;
            CobjPS.iCurrentIPRPlot = 0;
            // The plot is shown before the dialog closes.
            CobjPS.ShowDeliverabilityPlot(CobjPS.iCurrentIPRPlot, true);
            CobjPS.bResizeAxes = false;

            // Lets a ShowDialog caller see the dialog was accepted; btn_Cancel only closes,
            // leaving the default result.
            this.DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// Sets the checkbox states based on current page number
        /// </summary>
        /// <param name="iPage">Page number</param>
        private void SetCheckBoxStates(int iPage)
        {
            // Copies the page's saved flags into the checkboxes; callers clear bManuallyChanged
            // first so the guarded handlers do not react.
            chk_Permeability.Checked = CobjPS.IPRCheckBoxFlags[iPage].bIPRPermeabilityCheck;
            chk_Skin.Checked = CobjPS.IPRCheckBoxFlags[iPage].bIPRSkinCheck;

            chk_DrinageArea.Checked = CobjPS.IPRCheckBoxFlags[iPage].bIPRDrainageCheck;
            chk_DietzShape.Checked = CobjPS.IPRCheckBoxFlags[iPage].bIPRDietzCheck;

            // chk_Page's handler is unguarded and fires here. Callers set iCurrentIPRPage to iPage
            // first, so it writes the same value back to this page.
            chk_Page.Checked = CobjPS.IPRCheckBoxFlags[iPage].bIPRPlotPage;

            // A checked "use default" box means the value is supplied by the program, so its text
            // box is disabled; unchecked enables manual entry. The other three pairs follow the
            // same rule.
            if (chk_Permeability.Checked)
                txt_Permeability.Enabled = false;
            else
                txt_Permeability.Enabled = true;

            if (chk_Skin.Checked)
                txt_Skin.Enabled = false;
            else
                txt_Skin.Enabled = true;

            if (chk_DrinageArea.Checked)
                txt_DrinageArea.Enabled = false;
            else
                txt_DrinageArea.Enabled = true;

            if (chk_DietzShape.Checked)
                txt_DietzShape.Enabled = false;
            else
                txt_DietzShape.Enabled = true;
        }
        /// <summary>
        /// To Display transient data for transient analysis
        /// </summary>
        private void DisplayTransientData()
        {
            // Tag for both productivity-index labels, chosen from the global injection flag; the
            // callers that swap that flag call this while it matches the checkbox.
            int ProductiveIndex = 0;

            // Injection wells use the scaled-J tag, producers the pseudo-productivity tag, which
            // affects how the value and unit are shown.
            if (CobjPS.bgInjectionWell)
            {
                ProductiveIndex = (int)(Tags.enm_SCALEDJ);
            }
            else
            {
                ProductiveIndex = (int)(Tags.enm_PSEUDOPROD);
            }
            //Display  Layer Pressure
            CobjPS.objPanUtils.DisplayParameterValues((int)(Tags.enm_PSEUDOPRES), txt_LayerPressure,
                                    lbl_PressurreUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fLayerPressure);
            //Display Bubble Point
            CobjPS.objPanUtils.DisplayParameterValues((int)(Tags.enm_PSEUDOBUBPT), txt_BubblePoint,
                                    lbl_BubblePointUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fBubblePressure);
            //Display Dietz Shape Factor
            CobjPS.objPanUtils.DisplayParameterValues((int)(Tags.enm_DIETZSHAPE), txt_DietzShape,
                                                                lbl_DietzShapeUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fShapeFactor);
            //Display Drainage Area
            CobjPS.objPanUtils.DisplayParameterValues((int)(Tags.enm_DRAINAGE), txt_DrinageArea,
                                                lbl_DrinageAreaUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fDrainageArea);
            //Display Permeability
            CobjPS.objPanUtils.DisplayParameterValues((int)(Tags.enm_PSEUDOPERM), txt_Permeability,
                                                lbl_PermeabilityUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fPermeabilityPseudoRadial);
            //Display Skin Factor
            CobjPS.objPanUtils.DisplayParameterValues((int)(Tags.enm_SKINFACTOR), txt_Skin,
                                                                lbl_SkinUnit, CobjPS.IPRExData[CobjPS.iCurrentIPRPage].fPseudoRadialSkin);
            //Display Productive Index
            CobjPS.objPanUtils.DisplayParameterValuesLbl((int)ProductiveIndex, lbl_ProductiveIndexValue,
                                    lbl_ProductiveIndexUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fJ);
            //Display Absolute Open Flow
            CobjPS.objPanUtils.DisplayParameterValuesLbl((int)(Tags.enm_AOFREADONLY), lbl_AOFValue,
                                                                lbl_AOFUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fAOF);
            //Display Flow Flowing Pressure
            CobjPS.objPanUtils.DisplayParameterValues((int)(Tags.enm_PSEUDOPRES), txt_FlowingPressure1, lbl_FlowingPressureUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fTestPres[0]);
            // All three pressures share one unit label, so the last call sets what it shows.
            CobjPS.objPanUtils.DisplayParameterValues((int)(Tags.enm_PSEUDOPRES), txt_FlowingPressure2, lbl_FlowingPressureUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fTestPres[1]);
            // Index 2 is the third test point.
            CobjPS.objPanUtils.DisplayParameterValues((int)(Tags.enm_PSEUDOPRES), txt_FlowingPressure3, lbl_FlowingPressureUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fTestPres[2]);
            //Display Flow Rate
            CobjPS.objPanUtils.DisplayParameterValues((int)(Tags.enm_FLOWRATE), txt_FlowRate1, lbl_FlowRateUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fTestRate[0]);
            // As with pressure, the three flow rates share lbl_FlowRateUnit.
            CobjPS.objPanUtils.DisplayParameterValues((int)(Tags.enm_FLOWRATE), txt_FlowRate2, lbl_FlowRateUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fTestRate[1]);
            CobjPS.objPanUtils.DisplayParameterValues((int)(Tags.enm_FLOWRATE), txt_FlowRate3, lbl_FlowRateUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fTestRate[2]);
            //Display Shut in Pressure
            CobjPS.objPanUtils.DisplayParameterValuesLbl((int)(Tags.enm_TESTSTATICPRES), lbl_ShutinPressureValue,
                                                lbl_ShutinPressureUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fTestLayerPressure);
            //Display Productive Index Value
            CobjPS.objPanUtils.DisplayParameterValuesLbl((int)ProductiveIndex, lbl_ProductivityIndexValue,
                                                lbl_ProductivityIndexUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fTestJ);
            //Display Production Absolute Open Flow
            CobjPS.objPanUtils.DisplayParameterValuesLbl((int)(Tags.enm_AOFREADONLY), lbl_ProductionAOFValue,
                                                                lbl_ProductionAOFUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fTestAOF);
        }
        /// <summary>
        /// To Handle injection well if it is ticked or not
        /// </summary>
        private void HandleInjectionWellTick()
        {
            // handle the injection well interface
            bool bChecked = chk_InjectionWell.Checked;
            // Both branches set the same controls, so toggling back and forth returns the dialog
            // to the same look each time.
            if (bChecked)
            {
                gpb_ProductionTestData.Text = CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRING281", "TorraRo.PanSystem40", null);
                lbl_ProductiveIndex.Text = CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRING280", "TorraRo.PanSystem40", null);
                lbl_ProductivityIndex.Text = CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRING280", "TorraRo.PanSystem40", null);
                lbl_FlowRate.Text = CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRING283", "TorraRo.PanSystem40", null);
                lbl_FlowingPressure.Text = CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRING282", "TorraRo.PanSystem40", null);
                // The transient and production AOF groups are hidden for injection wells, though
                // their values are still read and stored by ReadTransientData.
                lbl_ProductionAOF.Hide();
                lbl_ProductionAOFValue.Hide();
                lbl_ProductionAOFUnit.Hide();
                lbl_AOF.Hide();
                lbl_AOFValue.Hide();
                lbl_AOFUnit.Hide();
                // Bubble point cannot be edited for injection wells; ReadTransientData also skips
                // it and stores a fixed value instead.
                txt_BubblePoint.Enabled = false;
                // The window title follows the injection state as well, replacing the title set in
                // InitializeDlg.
                this.Text = CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRING288", "TorraRo.PanSystem40", null);
            }
            else
            {
                gpb_ProductionTestData.Text = CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRING286", "TorraRo.PanSystem40", null);
                lbl_ProductiveIndex.Text = CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRING287", "TorraRo.PanSystem40", null);
                lbl_ProductivityIndex.Text = CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRING287", "TorraRo.PanSystem40", null);
                lbl_FlowRate.Text = CobjPS.objPanUtils.szLoadString("ST_LIT_XLABEL1", "TorraRo.PanSystem40", null);
                lbl_FlowingPressure.Text = CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRING289", "TorraRo.PanSystem40", null);
                lbl_ProductionAOF.Show();
                lbl_ProductionAOFValue.Show();
                lbl_ProductionAOFUnit.Show();
                lbl_AOF.Show();
                lbl_AOFValue.Show();
                lbl_AOFUnit.Show();
                txt_BubblePoint.Enabled = true;
                this.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_TITLE1", "TorraRo.PanSystem40", null);
            }
        }

        /// <summary>
        /// To read Transient related data after validation
        /// </summary>
        /// <param name="iIPRPage">IPR page Number</param>
        /// <returns>calls the ScreenValidate in utility and if it is returns false then it returns false or else it returns true</returns>
        private bool ReadTransientData(int iIPRPage)
        {
            // Reused for every field; each read result is copied into the page data and, for
            // validated fields, into the arrays before the next read.
            double fTemp = 0;
            double[] lpfTemp;
            int[] lpTag = null;

            lpfTemp = null;
            // Room for 25 tag/value pairs; at most six are filled, and n counts them for
            // bScreenValidate.
            lpTag = new int[25];
            lpfTemp = new double[25];
            // General parameters
            int n = 0;
            //Read Layer Pressure to the Local variable
            CobjPS.objPanUtils.ReadParameterValues((int)(Tags.enm_PSEUDOPRES), txt_LayerPressure, ref fTemp);
            // Only the general parameters are added to the arrays; test-point and read-only values
            // are stored but not passed to validation.
            lpTag[n] = (int)Tags.enm_PSEUDOPRES;
            lpfTemp[n] = fTemp;
            n++;
            //Assign Layer Pressure to the structure
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fLayerPressure = fTemp;
            int iProductivityIndex;
            bool bInjectionWell = chk_InjectionWell.Checked;
            // Uses the checkbox, not the global flag, so reading follows what the user currently
            // sees.
            iProductivityIndex = (bInjectionWell) ? (int)Tags.enm_SCALEDJ : (int)Tags.enm_PSEUDOPROD;
            // Bubble point is read and validated only when all four conditions hold: fluid type 0,
            // pseudo-pressure type 0, no water, not an injection well. Otherwise n stays one lower
            // and the page keeps its previous bubble pressure, unless the next branch overwrites
            // it.
            if (CobjPS.Reservoir.iFluidType == 0 &&
                CobjPS.iPseudoPressureType == 0 &&
                CobjPS.Reservoir.bWater == false && !bInjectionWell)
            {
                //Read Bubble Pressure and assign it to Local variable
                CobjPS.objPanUtils.ReadParameterValues((int)(Tags.enm_PSEUDOBUBPT), txt_BubblePoint, ref fTemp);
                lpTag[n] = (int)Tags.enm_PSEUDOBUBPT;
                lpfTemp[n] = fTemp;
                n++;
                //Assign Bubble Pressure from Local variable to structure
                CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fBubblePressure = fTemp;
            }
            if (bInjectionWell)
            {
                // Injection wells always get this fixed bubble pressure, whatever the disabled box
                // shows.
                CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fBubblePressure = 14.65f;
            }
            //Read Dietz Shape from Transient Test Data and assign it to Local variable
            CobjPS.objPanUtils.ReadParameterValues((int)(Tags.enm_DIETZSHAPE), txt_DietzShape, ref fTemp);
            // Layer pressure, optional bubble point, Dietz shape, drainage area, permeability and
            // skin are the values in the arrays, in that order: five or six entries.
            lpTag[n] = (int)Tags.enm_DIETZSHAPE;
            lpfTemp[n] = fTemp;
            n++;
            //Assign Dietz Shape from Transient Test Data from Local variable to structure
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fShapeFactor = fTemp;
            //Read Draninage Area from Transient Test Data and assign it to Local variable
            CobjPS.objPanUtils.ReadParameterValues((int)(Tags.enm_DRAINAGE), txt_DrinageArea, ref fTemp);
            lpTag[n] = (int)Tags.enm_DRAINAGE;
            lpfTemp[n] = fTemp;
            n++;
            //Assign Drainage Area from Transient Test Data from Local variable to structure
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fDrainageArea = fTemp;
            //Read Permeability from Transient Test Data and assign it to Local variable
            CobjPS.objPanUtils.ReadParameterValues((int)(Tags.enm_PSEUDOPERM), txt_Permeability, ref fTemp);
            lpTag[n] = (int)Tags.enm_PSEUDOPERM;
            lpfTemp[n] = fTemp;
            n++;
            //Assign Permeability from Transient Test Data from Local variable to structure
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fPermeabilityPseudoRadial = fTemp;
            //Read Skin factor from Transient Test Data and assign it to Local variable
            CobjPS.objPanUtils.ReadParameterValues((int)(Tags.enm_SKINFACTOR), txt_Skin, ref fTemp);
            lpTag[n] = (int)Tags.enm_SKINFACTOR;
            lpfTemp[n] = fTemp;
            n++;
            ////Assign Skin factor from Transient Test Data from Local variable to structure
            CobjPS.IPRExData[iIPRPage].fPseudoRadialSkin = fTemp;

            //// The readonly AOF and Productivity Index are updated from the struct
            //Productive Index
            CobjPS.objPanUtils.ReadParameterValues(iProductivityIndex, lbl_ProductiveIndexValue, ref fTemp);
            // Values are written into the page before validation runs, so a failed validation
            // still leaves them stored.
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fJ = fTemp;
            //Absolute Open Flow
            CobjPS.objPanUtils.ReadParameterValues((int)(Tags.enm_AOFREADONLY), lbl_AOFValue, ref fTemp);
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fAOF = fTemp;

            //Read Flowing Pressure 1 from Transient Test Data and assign it to Local variable
            CobjPS.objPanUtils.ReadParameterValues((int)(Tags.enm_PSEUDOPRES), txt_FlowingPressure1, ref fTemp);
            // Flowing pressure uses the same tag as layer pressure.
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fTestPres[0] = fTemp;
            //Read Flowing Pressure 2 from Transient Test Data and assign it to Local variable
            CobjPS.objPanUtils.ReadParameterValues((int)(Tags.enm_PSEUDOPRES), txt_FlowingPressure2, ref fTemp);
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fTestPres[1] = fTemp;
            //Read Flowing Pressure 3 from Transient Test Data and assign it to Local variable
            CobjPS.objPanUtils.ReadParameterValues((int)(Tags.enm_PSEUDOPRES), txt_FlowingPressure3, ref fTemp);
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fTestPres[2] = fTemp;

            //Read Flow Rate 1 from Transient Test Data and assign it to Local variable
            CobjPS.objPanUtils.ReadParameterValues((int)(Tags.enm_FLOWRATE), txt_FlowRate1, ref fTemp);
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fTestRate[0] = fTemp;
            //Read Flow Rate 2 from Transient Test Data and assign it to Local variable
            CobjPS.objPanUtils.ReadParameterValues((int)(Tags.enm_FLOWRATE), txt_FlowRate2, ref fTemp);
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fTestRate[1] = fTemp;
            //Read Flow Rate 3 from Transient Test Data and assign it to Local variable
            CobjPS.objPanUtils.ReadParameterValues((int)(Tags.enm_FLOWRATE), txt_FlowRate3, ref fTemp);
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fTestRate[2] = fTemp;

            //// The readonly productive Index and AOF are updated from the Structure
            // Shut-In Pressure
            CobjPS.objPanUtils.ReadParameterValues((int)(Tags.enm_TESTSTATICPRES), lbl_ShutinPressureValue, ref fTemp);
            // The shut-in pressure label is read back with the static-pressure tag and stored for
            // the page.
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fTestLayerPressure = fTemp;
            // Productivity Index
            CobjPS.objPanUtils.ReadParameterValues(iProductivityIndex, lbl_ProductivityIndexValue, ref fTemp);
            // The same tag as the transient productivity index, chosen from the checkbox.
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fTestJ = fTemp;
            // AOF
            CobjPS.objPanUtils.ReadParameterValues((int)(Tags.enm_AOFREADONLY), lbl_ProductionAOFValue, ref fTemp);
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fTestAOF = fTemp;
            //Check whether data is valid or not by calling ScreenValidate and returns false or true
            return (CobjPS.objPanUtils.bScreenValidate(lpfTemp, lpTag, n) == 0);
        }
        /// <summary>
        /// When Prev Page button is clicked Transient related data and Parameters for selected page is validated and moves to previous page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_PrevPage_Click(object sender, EventArgs e)
        {
            // The current page's edits are written back to the data before the page index changes.
            // A failed validation keeps the page.
            if (ReadTransientData(CobjPS.iCurrentIPRPage) == false)
                return;
            // Steps back one page. From page 0 the C# remainder of -1 is -1, and the correction
            // below adds the page count: with 5 pages, 0 goes to 4. For pages 1 and up the result
            // is just one less.
            CobjPS.iCurrentIPRPage = (CobjPS.iCurrentIPRPage - 1) % (CPanSysGlobalData.N_NUM_DELIVERABILITY_PLOT_PAGES - 1);
            // Brings a negative index back into range by adding the page count.
            if (CobjPS.iCurrentIPRPage < 0)
                CobjPS.iCurrentIPRPage = CobjPS.iCurrentIPRPage + CPanSysGlobalData.N_NUM_DELIVERABILITY_PLOT_PAGES;
            // Shows the zero-based index.
            lbl_PageNumber.Text = Convert.ToString(CobjPS.iCurrentIPRPage);
            // Suppresses the guarded checkbox handlers while the new page's flags and values are
            // loaded.
            bManuallyChanged = false;
            // The page index is already updated, so chk_Page's unguarded handler writes the new
            // page's own flag back to it.
            SetCheckBoxStates(CobjPS.iCurrentIPRPage);
            DisplayTransientData();
            bManuallyChanged = true;
        }
        /// <summary>
        /// When Next Page button is clicked Transient related data and Parameters for selected page is validated and moves to next page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_NextPage_Click(object sender, EventArgs e)
        {
            // The current page's edits are stored before moving on; a failed validation keeps
            // the page.
            if (ReadTransientData(CobjPS.iCurrentIPRPage) == false)
                return;
            // Steps forward with wrap-around: with 5 pages, page 4 goes to 0.
            CobjPS.iCurrentIPRPage = (CobjPS.iCurrentIPRPage + 1) % CPanSysGlobalData.N_NUM_DELIVERABILITY_PLOT_PAGES;
            // Resets any index outside 0 to N-1 to page 0.
            if (CobjPS.iCurrentIPRPage < 0 || CobjPS.iCurrentIPRPage > CPanSysGlobalData.N_NUM_DELIVERABILITY_PLOT_PAGES - 1)
            {
                CobjPS.iCurrentIPRPage = 0;
            }
            lbl_PageNumber.Text = Convert.ToString(CobjPS.iCurrentIPRPage);
            // Guards the page load the same way as btn_PrevPage_Click.
            bManuallyChanged = false;
            SetCheckBoxStates(CobjPS.iCurrentIPRPage);
            DisplayTransientData();
            bManuallyChanged = true;
        }

        /// <summary>
        /// Sets the Dietz shape checkbox value to default
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_DietzShape_CheckedChanged(object sender, EventArgs e)
        {
            // Ignores changes made while controls are being set programmatically.
            if (bManuallyChanged == false)
                return;
            // Cleared while the handler updates controls, so other guarded handlers do not react.
            bManuallyChanged = false;
            if (chk_DietzShape.Checked)
            {
                // Saves the choice for the current page only.
                CobjPS.IPRCheckBoxFlags[CobjPS.iCurrentIPRPage].bIPRDietzCheck = true;
                txt_DietzShape.Enabled = false;
                // Takes the Dietz shape from the current layer's boundary geometry.
                CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fShapeFactor =
                    CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.fDietzShape;
                // A zero layer value falls back to 31.62, so the page never gets a zero shape
                // factor from this path.
                if (CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fShapeFactor == 0)
                {
                    CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fShapeFactor = 31.62f;
                }
                CobjPS.objPanUtils.DisplayParameterValues((int)(Tags.enm_DIETZSHAPE), txt_DietzShape,
                                                    lbl_DietzShapeUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fShapeFactor);
            }
            else
            {
                // Unchecking keeps the current value and only lets the user edit it.
                CobjPS.IPRCheckBoxFlags[CobjPS.iCurrentIPRPage].bIPRDietzCheck = false;
                txt_DietzShape.Enabled = true;
            }
            // Handling of user changes is re-enabled on both branches.
            bManuallyChanged = true;
        }
        /// <summary>
        /// Sets the Drinage Area of Dietz Shape checkbox value to default
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_DrinageArea_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard and flag handling as chk_DietzShape_CheckedChanged.
            if (bManuallyChanged == false)
                return;

            bManuallyChanged = false;
            if (chk_DrinageArea.Checked)
            {
                CobjPS.IPRCheckBoxFlags[CobjPS.iCurrentIPRPage].bIPRDrainageCheck = true;
                txt_DrinageArea.Enabled = false;
                // Drainage area comes from the current layer's boundary geometry.
                CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fDrainageArea =
                    CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.fDrainageArea;
                // A zero layer value falls back to 640.
                if (CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fDrainageArea == 0)
                {
                    CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fDrainageArea = 640;
                }
                CobjPS.objPanUtils.DisplayParameterValues((int)(Tags.enm_DRAINAGE), txt_DrinageArea,
                                                    lbl_DrinageAreaUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fDrainageArea);
            }
            else
            {
                // The last value stays in the box for manual editing.
                CobjPS.IPRCheckBoxFlags[CobjPS.iCurrentIPRPage].bIPRDrainageCheck = false;
                txt_DrinageArea.Enabled = true;
            }
            bManuallyChanged = true;
        }
        /// <summary>
        /// Sets the permeability checkbox value to default
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_Permeability_CheckedChanged(object sender, EventArgs e)
        {
            // Guarded like the other "use default" checkboxes.
            if (bManuallyChanged == false)
                return;
            bManuallyChanged = false;
            if (chk_Permeability.Checked)
            {
                CobjPS.IPRCheckBoxFlags[CobjPS.iCurrentIPRPage].bIPRPermeabilityCheck = true;
                txt_Permeability.Enabled = false;
                // Copies the layer's radial and absolute permeability into the page's extra data,
                // the inputs for the model-skin step.
                CobjPS.IPRExData[CobjPS.iCurrentIPRPage].fPermeability = CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].RockProp.fRadialPerm;
                CobjPS.IPRExData[CobjPS.iCurrentIPRPage].fVerticalPermeability = CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].RockProp.fAbsPerm;
                // The return value is ignored; captions are refreshed and the pseudo-radial
                // permeability shown whether or not the calculation succeeded.
                CobjPS.CalculateModelSkin(CobjPS.iCurrentIPRPage);
                SetPseudoRadialLabels(CobjPS.iCurrentIPRPage);
                //Display Permeability
                CobjPS.objPanUtils.DisplayParameterValues((int)(Tags.enm_PSEUDOPERM), txt_Permeability,
                                                    lbl_PermeabilityUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fPermeabilityPseudoRadial);
            }
            else
            {
                // Unchecking keeps the current permeability and enables the box for manual entry.
                CobjPS.IPRCheckBoxFlags[CobjPS.iCurrentIPRPage].bIPRPermeabilityCheck = false;
                txt_Permeability.Enabled = true;
            }
            bManuallyChanged = true;
        }
        /// <summary>
        /// Sets the Drinage Skin checkbox value to default
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_Skin_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == false)
                return;
            bManuallyChanged = false;
            // Unlike the other defaults, checking skin copies no layer value; it recalculates the
            // model skin for the page.
            if (chk_Skin.Checked)
            {
                CobjPS.IPRCheckBoxFlags[CobjPS.iCurrentIPRPage].bIPRSkinCheck = true;
                txt_Skin.Enabled = false;

                // Result ignored, as in chk_Permeability_CheckedChanged.
                CobjPS.CalculateModelSkin(CobjPS.iCurrentIPRPage);
                SetPseudoRadialLabels(CobjPS.iCurrentIPRPage);

                // Shows the page's pseudo-radial skin after the recalculation.
                CobjPS.objPanUtils.DisplayParameterValues((int)(Tags.enm_SKINFACTOR), txt_Skin,
                                                    lbl_SkinUnit, CobjPS.IPRExData[CobjPS.iCurrentIPRPage].fPseudoRadialSkin);
            }
            else
            {
                CobjPS.IPRCheckBoxFlags[CobjPS.iCurrentIPRPage].bIPRSkinCheck = false;
                txt_Skin.Enabled = true;
            }
            bManuallyChanged = true;
        }

        /// <summary>
        /// Model Parameters Click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ModelParameters_Click(object sender, EventArgs e)
        {
            const bool bTrue = true;

            // The four calculated fields are refreshed only when DoIPRGenerate returns true; on
            // false the dialog stays unchanged.
            if (CobjPS.DoIPRGenerate() == bTrue)
            {
                // Refreshes only Dietz shape, drainage area, skin and permeability, not the AOF or
                // productivity values.
                DisplayCalculatedData();
            }
        }

        /// <summary>
        /// Injection well checkbox event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_InjectionWell_CheckedChanged(object sender, EventArgs e)
        {
            // Ignored during setup and page loads, so only a user click switches the interface and
            // recalculates.
            if(bManuallyChanged == false)
                return;
            bManuallyChanged = false;
            // handle the injection well interface
            HandleInjectionWellTick();
            // Recalculates the current page in preview; the global injection state changes only
            // through OK.
            UpdateCalculation();
            bManuallyChanged = true;
        }
        /// <summary>
        /// Ok button event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The same path InitializeDlg takes when CobjPS.bReading is set.
            this.OkButtonHandling();
        }
        /// <summary>
        /// To perform calculation while clicking the inject well field
        /// </summary>
        private void UpdateCalculation()
        {
            //Return if validation is not done correctly
            if (ReadTransientData(CobjPS.iCurrentIPRPage) == false)
                return;

            // The sequence matches btn_Calculate_Click: read, model skin, captions, drainage,
            // Dietz, then AOF and IPR.
            if (CobjPS.CalculateModelSkin(CobjPS.iCurrentIPRPage) == false)
                return;

            SetPseudoRadialLabels(CobjPS.iCurrentIPRPage);
            CobjPS.CalculateDrainageArea(CobjPS.iCurrentIPRPage);
            CobjPS.CalculateDietz(CobjPS.iCurrentIPRPage);
            // This uses the same temporary swap of the global injection flag as
            // btn_Calculate_Click, so the toggle previews the result without committing it; it is
            // restored on every way out.
            bool bOldInjectionStatus = CobjPS.bgInjectionWell;
            // Switching the flag before AOF and IPR lets the preview use the new injection state.
            CobjPS.bgInjectionWell = chk_InjectionWell.Checked;
            if (CobjPS.CalculateOilAOF(CobjPS.iCurrentIPRPage) == false)
            { CobjPS.bgInjectionWell = bOldInjectionStatus; return; }
            if (CobjPS.CalculateOilIPR(CobjPS.iCurrentIPRPage) == false)
            { CobjPS.bgInjectionWell = bOldInjectionStatus; return; }

            // Displayed while the flag matches the checkbox, so the productivity-index tag agrees
            // with the captions set by HandleInjectionWellTick.
            DisplayTransientData();
            CobjPS.bgInjectionWell = bOldInjectionStatus;
        }
        /// <summary>
        /// Cancel button event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without committing: no PutWorkingData call and no change to the global
            // injection flag. Page values already stored by ReadTransientData during navigation or
            // calculation stay in CobjPS.
            Close();
        }
        /// <summary>
        /// Sets the label text for skin and permeability
        /// </summary>
        /// <param name="iPage">page no. of the ModelSkin</param>
        private void SetPseudoRadialLabels(int iPage)
        {
            // Captions depend on the current layer's model type only; iPage is passed on for the
            // button state.
            int iModelType = CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].ResModel.iModelType;
            // First pass: these ten types get TITLE6 and STRING10, all others TITLE7 and STRING9.
            switch (iModelType)
            {
                case 2:
                case 3:
                case 4:
                case 5:
                case 8:
                case 9:
                case 10:
                case 11:
                case 1001:
                case 1003:
                    lbl_Skin.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_TITLE6", "TorraRo.PanSystem40", null);
                    lbl_Permeability.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_STRING10", "TorraRo.PanSystem40", null);
                    break;
                default:
                    lbl_Skin.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_TITLE7", "TorraRo.PanSystem40", null);
                    lbl_Permeability.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_STRING9", "TorraRo.PanSystem40", null);
                    break;
            }

            // Second pass refines the first. Net results: types 2, 3, 4, 5, 10, 11 and 1001 get
            // TITLE6 and STRING9; types 8 and 9 keep TITLE6 and STRING10. Type 1003 ends with
            // TITLE7 and STRING9, and 1002 with TITLE6 and STRING9.
            if (iModelType == 1003)
            {
                lbl_Skin.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_TITLE7", "TorraRo.PanSystem40", null);
                lbl_Permeability.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_STRING9", "TorraRo.PanSystem40", null);
            }
            else
            {
                // Overrides only the permeability caption for these types; their skin caption from
                // the first pass stays.
                switch (iModelType)
                {
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 10:
                    case 11:
                    case 1001:
                        lbl_Permeability.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_STRING9", "TorraRo.PanSystem40", null);
                        break;
                    default:
                        // Type 1002 fell to the default of the first switch (TITLE7); here only
                        // its skin caption is changed to TITLE6.
                        if (iModelType == 1002)
                        {
                            lbl_Skin.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_TITLE6", "TorraRo.PanSystem40", null);
                        }
                        break;
                }
            }
            // Run after the captions so the Model Parameters button matches this page's skin flag.
            ModelParamCtrlChangeAfterModelSkinCalc(iPage);
        }
        /// <summary>
        /// To Enable the Model Parameter
        /// </summary>
        /// <param name="iPage">page no. of the ModelSkin</param>
        private void ModelParamCtrlChangeAfterModelSkinCalc(int iPage)
        {
            const bool WO_CHECKED = true;

            // The button changes only when the page uses the default skin; with the skin box
            // unchecked, its current state is kept.
            if (CobjPS.IPRCheckBoxFlags[iPage].bIPRSkinCheck == WO_CHECKED)
            {
                // Enabled for 2, 3, 4, 5, 8, 9, 10, 11, 1001 and 1002; disabled for every other
                // type.
                switch (CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].ResModel.iModelType)
                {
                    case 0:
                    case 1:
                    case 6:
                    case 7:
                    case 1003:
                    case 1004:
                        btn_ModelParameters.Enabled = false;
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 1001:
                    case 1002:
                        btn_ModelParameters.Enabled = true;
                        break;
                    // Unlisted model types disable the button, like the explicit cases above.
                    default:
                        btn_ModelParameters.Enabled = false;
                        break;
                }
            }
        }
        /// <summary>
        /// Sets the text for skin and permeability and for Drinage Area and Dietz Shape factor Display Parameter values
        /// </summary>
        private void DisplayCalculatedData()
        {
            // Reads from the current page, so it shows what DoIPRGenerate left there for that
            // page.
            CobjPS.objPanUtils.DisplayParameterValues((int)(Tags.enm_DIETZSHAPE), txt_DietzShape,
                                                lbl_DietzShapeUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fShapeFactor);

            CobjPS.objPanUtils.DisplayParameterValues((int)(Tags.enm_DRAINAGE), txt_DrinageArea,
                                                lbl_DrinageAreaUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fDrainageArea);

            CobjPS.objPanUtils.DisplayParameterValues((int)(Tags.enm_SKINFACTOR), txt_Skin,
                                                                lbl_SkinUnit, CobjPS.IPRExData[CobjPS.iCurrentIPRPage].fPseudoRadialSkin);

            CobjPS.objPanUtils.DisplayParameterValues((int)(Tags.enm_PSEUDOPERM), txt_Permeability,
                                                lbl_PermeabilityUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fPermeabilityPseudoRadial);
        }
        /// <summary>
        /// set the bIPRPlotPage based on the check Status for the IPR Check Box Flags
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_Page_CheckedChanged(object sender, EventArgs e)
        {
            // Not guarded by bManuallyChanged, so programmatic changes also write here, always to
            // the page that is current at that moment.
            CobjPS.IPRCheckBoxFlags[CobjPS.iCurrentIPRPage].bIPRPlotPage = chk_Page.Checked;
        }

        private void gpb_ProductionTestData_Enter(object sender, EventArgs e)
        {

        }

        private void txt_FlowingPressure1_TextChanged(object sender, EventArgs e)
        {

        }

        private void lbl_FlowRate_Click(object sender, EventArgs e)
        {

        }

        private void txt_DrinageArea_TextChanged(object sender, EventArgs e)
        {

        }
    } // end class
}
