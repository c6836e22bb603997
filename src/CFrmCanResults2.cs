/*
 * Edits and recalculates five result pages held in a shared CPanSysGlobalData object. The
 * constructor reloads the working data and, when a start flag is set, resets every page to
 * defaults and resets its check flags. It then runs the skin, drainage area, Dietz and results
 * calculations for each page before showing the current page. Calculate, OK and the page buttons
 * write the text boxes back into the current page, chosen by the shared iCurrentIPRPage. The
 * radial skin and permeability labels follow the current layer's model type. The model parameters
 * button's enabled state also follows that model type, but only on pages whose skin check flag is
 * set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infosys.QReuse.Reuse.GenericTextboxWindows;


namespace PanSysData
{
    /// <summary>
    /// Every value shown or edited lives in CobjPS, so changes made here are visible to other code
    /// holding the same object even if the dialog is cancelled.
    /// </summary>
    public class CFrmCanResults2 : Form
    {
        /// <summary>
        /// Set from the constructor argument before InitializeDlg runs, because every handler and
        /// calculation goes through it.
        /// </summary>
        public CPanSysGlobalData CobjPS;
        private System.Windows.Forms.Label lbl_UseDefault;
        /// <summary>
        /// False while the constructor fills the controls and while ShowPage switches pages, true
        /// at all other times.
        /// </summary>
        public bool bManuallyChanged;
        private System.Windows.Forms.GroupBox gpb_1;
        private System.Windows.Forms.Label lbl_Skin_PressureLossUnit;
        private System.Windows.Forms.Label lbl_RadialSkinUnit;
        private System.Windows.Forms.Label lbl_PermeabilityUnit;
        private System.Windows.Forms.Label lbl_FlowCapacityUnit;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Skin_PressureLoss;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_RadialSkin;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_FlowCapacity;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Permeability;
        private System.Windows.Forms.Label lbl_Skin_PressureLoss;
        private System.Windows.Forms.Label lbl_RadialSkin;
        private System.Windows.Forms.Label lbl_Permeability;
        private System.Windows.Forms.Label lbl_FlowCapacity;
        /// <summary>
        /// Checked means the current page's skin flag is set and the radial skin text box is
        /// disabled.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_RadialSkin;
        private System.Windows.Forms.GroupBox gpb_2;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_DamageRatio;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_FlowEfficiency;
        private System.Windows.Forms.Label lbl_DamageRatioUnit;
        private System.Windows.Forms.Label lbl_DamageRatio;
        private System.Windows.Forms.Label lbl_FlowEfficiencyUnit;
        private System.Windows.Forms.Label lbl_FlowEfficiency;
        private System.Windows.Forms.GroupBox gpb_3;
        private System.Windows.Forms.Label lbl_FlowRate;
        private System.Windows.Forms.Label lbl_StabilisationRatio;
        private System.Windows.Forms.Label lbl_InvestigationRadius;
        private System.Windows.Forms.Label lbl_FlowRateUnit;
        private System.Windows.Forms.Label lbl_StabilisationRatioUnit;
        private System.Windows.Forms.Label lbl_InvestigationRadiusUnit;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_InvestigationRadius;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_StabilisationRatio;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_FlowRate;
        private System.Windows.Forms.Button btn_ModelParameters;
        private System.Windows.Forms.Button btn_PreviousPage;
        private System.Windows.Forms.Button btn_NextPage;
        private System.Windows.Forms.Button btn_Calculate;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_OK;

        /// <summary>
        /// InitializeComponent must run before InitializeDlg, since InitializeDlg writes into the
        /// controls it creates.
        /// </summary>
        public CFrmCanResults2(CPanSysGlobalData CobjPSTmp)
        {
            try
            {
                CobjPS = CobjPSTmp;
                InitializeComponent();
                bManuallyChanged = false;
                InitializeDlg();
                bManuallyChanged = true;
            }
            catch
            {
                // The caller never receives the half-built form, so its resources are released
                // here before the exception propagates.
                base.Dispose(true);
                throw;
            }
        }
        #region TearDown
        /// <summary>
        /// The designer container is disposed only on an explicit dispose; the base form is
        /// disposed in every case through the finally block.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                        components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmCanResults2));
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount Amount16 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet CivilianTimeSet2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount Amount18 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet CivilianTimeSet4 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount Amount11 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet CivilianTimeSet15 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount Amount14 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet CivilianTimeSet16 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount Amount12 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet CivilianTimeSet5 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount Amount15 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet CivilianTimeSet17 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount Amount20 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet CivilianTimeSet19 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount Amount13 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet CivilianTimeSet6 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount Amount17 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet CivilianTimeSet18 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            this.gpb_1 = new System.Windows.Forms.GroupBox();
            this.lbl_UseDefault = new System.Windows.Forms.Label();
            this.chk_RadialSkin = new System.Windows.Forms.CheckBox();
            this.lbl_Skin_PressureLossUnit = new System.Windows.Forms.Label();
            this.lbl_RadialSkinUnit = new System.Windows.Forms.Label();
            this.lbl_PermeabilityUnit = new System.Windows.Forms.Label();
            this.lbl_FlowCapacityUnit = new System.Windows.Forms.Label();
            this.txt_Skin_PressureLoss = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_RadialSkin = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_FlowCapacity = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Permeability = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.lbl_Skin_PressureLoss = new System.Windows.Forms.Label();
            this.lbl_RadialSkin = new System.Windows.Forms.Label();
            this.lbl_Permeability = new System.Windows.Forms.Label();
            this.lbl_FlowCapacity = new System.Windows.Forms.Label();
            this.gpb_2 = new System.Windows.Forms.GroupBox();
            this.txt_DamageRatio = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_FlowEfficiency = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.lbl_DamageRatioUnit = new System.Windows.Forms.Label();
            this.lbl_DamageRatio = new System.Windows.Forms.Label();
            this.lbl_FlowEfficiencyUnit = new System.Windows.Forms.Label();
            this.lbl_FlowEfficiency = new System.Windows.Forms.Label();
            this.gpb_3 = new System.Windows.Forms.GroupBox();
            this.lbl_FlowRateUnit = new System.Windows.Forms.Label();
            this.lbl_StabilisationRatioUnit = new System.Windows.Forms.Label();
            this.lbl_InvestigationRadiusUnit = new System.Windows.Forms.Label();
            this.txt_InvestigationRadius = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_StabilisationRatio = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_FlowRate = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.lbl_FlowRate = new System.Windows.Forms.Label();
            this.lbl_StabilisationRatio = new System.Windows.Forms.Label();
            this.lbl_InvestigationRadius = new System.Windows.Forms.Label();
            this.btn_ModelParameters = new System.Windows.Forms.Button();
            this.btn_PreviousPage = new System.Windows.Forms.Button();
            this.btn_NextPage = new System.Windows.Forms.Button();
            this.btn_Calculate = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.gpb_1.SuspendLayout();
            this.gpb_2.SuspendLayout();
            this.gpb_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpb_1
            // 
            this.gpb_1.Controls.Add(this.lbl_UseDefault);
            this.gpb_1.Controls.Add(this.chk_RadialSkin);
            this.gpb_1.Controls.Add(this.lbl_Skin_PressureLossUnit);
            this.gpb_1.Controls.Add(this.lbl_RadialSkinUnit);
            this.gpb_1.Controls.Add(this.lbl_PermeabilityUnit);
            this.gpb_1.Controls.Add(this.lbl_FlowCapacityUnit);
            this.gpb_1.Controls.Add(this.txt_Skin_PressureLoss);
            this.gpb_1.Controls.Add(this.txt_RadialSkin);
            this.gpb_1.Controls.Add(this.txt_FlowCapacity);
            this.gpb_1.Controls.Add(this.txt_Permeability);
            this.gpb_1.Controls.Add(this.lbl_Skin_PressureLoss);
            this.gpb_1.Controls.Add(this.lbl_RadialSkin);
            this.gpb_1.Controls.Add(this.lbl_Permeability);
            this.gpb_1.Controls.Add(this.lbl_FlowCapacity);
            resources.ApplyResources(this.gpb_1, "gpb_1");
            this.gpb_1.MaximumSize = new System.Drawing.Size(607, 123);
            this.gpb_1.MinimumSize = new System.Drawing.Size(607, 123);
            this.gpb_1.Name = "gpb_1";
            this.gpb_1.TabStop = false;
            // 
            // lbl_UseDefault
            // 
            resources.ApplyResources(this.lbl_UseDefault, "lbl_UseDefault");
            this.lbl_UseDefault.MaximumSize = new System.Drawing.Size(100, 17);
            this.lbl_UseDefault.MinimumSize = new System.Drawing.Size(100, 17);
            this.lbl_UseDefault.Name = "lbl_UseDefault";
            // 
            // chk_RadialSkin
            // 
            resources.ApplyResources(this.chk_RadialSkin, "chk_RadialSkin");
            this.chk_RadialSkin.MaximumSize = new System.Drawing.Size(15, 14);
            this.chk_RadialSkin.MinimumSize = new System.Drawing.Size(15, 14);
            this.chk_RadialSkin.Name = "chk_RadialSkin";
            this.chk_RadialSkin.UseVisualStyleBackColor = true;
            this.chk_RadialSkin.CheckedChanged += new System.EventHandler(this.chk_RadialSkin_CheckedChanged);
            // 
            // lbl_Skin_PressureLossUnit
            // 
            resources.ApplyResources(this.lbl_Skin_PressureLossUnit, "lbl_Skin_PressureLossUnit");
            this.lbl_Skin_PressureLossUnit.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_Skin_PressureLossUnit.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_Skin_PressureLossUnit.Name = "lbl_Skin_PressureLossUnit";
            // 
            // lbl_RadialSkinUnit
            // 
            resources.ApplyResources(this.lbl_RadialSkinUnit, "lbl_RadialSkinUnit");
            this.lbl_RadialSkinUnit.MaximumSize = new System.Drawing.Size(152, 17);
            this.lbl_RadialSkinUnit.MinimumSize = new System.Drawing.Size(152, 17);
            this.lbl_RadialSkinUnit.Name = "lbl_RadialSkinUnit";
            // 
            // lbl_PermeabilityUnit
            // 
            resources.ApplyResources(this.lbl_PermeabilityUnit, "lbl_PermeabilityUnit");
            this.lbl_PermeabilityUnit.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_PermeabilityUnit.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_PermeabilityUnit.Name = "lbl_PermeabilityUnit";
            // 
            // lbl_FlowCapacityUnit
            // 
            resources.ApplyResources(this.lbl_FlowCapacityUnit, "lbl_FlowCapacityUnit");
            this.lbl_FlowCapacityUnit.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_FlowCapacityUnit.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_FlowCapacityUnit.Name = "lbl_FlowCapacityUnit";
            // 
            // txt_Skin_PressureLoss
            // 
            this.txt_Skin_PressureLoss.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numeric;
            Amount16.DigitsAfterDecimal = 0;
            Amount16.DigitsBeforeDecimal = 0;
            Amount16.IsDollarSignAllowed = false;
            Amount16.IsThousandSeparator = false;
            this.txt_Skin_PressureLoss.AmountDetails = Amount16;
            this.txt_Skin_PressureLoss.AutoTab = false;
            CivilianTimeSet2.CivilianTimeFormat = false;
            this.txt_Skin_PressureLoss.CivilianTime = CivilianTimeSet2;
            this.txt_Skin_PressureLoss.DisableEnterOnTextArea = false;
            this.txt_Skin_PressureLoss.InformationText = "";
            this.txt_Skin_PressureLoss.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Skin_PressureLoss, "txt_Skin_PressureLoss");
            this.txt_Skin_PressureLoss.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Skin_PressureLoss.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Skin_PressureLoss.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Skin_PressureLoss.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Skin_PressureLoss.Name = "txt_Skin_PressureLoss";
            // 
            // txt_RadialSkin
            // 
            this.txt_RadialSkin.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numeric;
            Amount18.DigitsAfterDecimal = 0;
            Amount18.DigitsBeforeDecimal = 0;
            Amount18.IsDollarSignAllowed = false;
            Amount18.IsThousandSeparator = false;
            this.txt_RadialSkin.AmountDetails = Amount18;
            this.txt_RadialSkin.AutoTab = false;
            CivilianTimeSet4.CivilianTimeFormat = false;
            this.txt_RadialSkin.CivilianTime = CivilianTimeSet4;
            this.txt_RadialSkin.DisableEnterOnTextArea = false;
            this.txt_RadialSkin.InformationText = "";
            this.txt_RadialSkin.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_RadialSkin, "txt_RadialSkin");
            this.txt_RadialSkin.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_RadialSkin.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_RadialSkin.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_RadialSkin.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_RadialSkin.Name = "txt_RadialSkin";
            this.txt_RadialSkin.Leave += new System.EventHandler(this.txt_RadialSkin_Leave);
            // 
            // txt_FlowCapacity
            // 
            this.txt_FlowCapacity.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numeric;
            Amount11.DigitsAfterDecimal = 0;
            Amount11.DigitsBeforeDecimal = 0;
            Amount11.IsDollarSignAllowed = false;
            Amount11.IsThousandSeparator = false;
            this.txt_FlowCapacity.AmountDetails = Amount11;
            this.txt_FlowCapacity.AutoTab = false;
            CivilianTimeSet15.CivilianTimeFormat = false;
            this.txt_FlowCapacity.CivilianTime = CivilianTimeSet15;
            this.txt_FlowCapacity.DisableEnterOnTextArea = false;
            this.txt_FlowCapacity.InformationText = "";
            this.txt_FlowCapacity.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_FlowCapacity, "txt_FlowCapacity");
            this.txt_FlowCapacity.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_FlowCapacity.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FlowCapacity.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_FlowCapacity.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FlowCapacity.Name = "txt_FlowCapacity";
            // 
            // txt_Permeability
            // 
            this.txt_Permeability.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numeric;
            Amount14.DigitsAfterDecimal = 0;
            Amount14.DigitsBeforeDecimal = 0;
            Amount14.IsDollarSignAllowed = false;
            Amount14.IsThousandSeparator = false;
            this.txt_Permeability.AmountDetails = Amount14;
            this.txt_Permeability.AutoTab = false;
            CivilianTimeSet16.CivilianTimeFormat = false;
            this.txt_Permeability.CivilianTime = CivilianTimeSet16;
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
            this.txt_Permeability.Leave += new System.EventHandler(this.txt_Permeability_Leave);
            // 
            // lbl_Skin_PressureLoss
            // 
            resources.ApplyResources(this.lbl_Skin_PressureLoss, "lbl_Skin_PressureLoss");
            this.lbl_Skin_PressureLoss.MaximumSize = new System.Drawing.Size(260, 17);
            this.lbl_Skin_PressureLoss.MinimumSize = new System.Drawing.Size(260, 17);
            this.lbl_Skin_PressureLoss.Name = "lbl_Skin_PressureLoss";
            // 
            // lbl_RadialSkin
            // 
            resources.ApplyResources(this.lbl_RadialSkin, "lbl_RadialSkin");
            this.lbl_RadialSkin.MaximumSize = new System.Drawing.Size(300, 17);
            this.lbl_RadialSkin.MinimumSize = new System.Drawing.Size(300, 17);
            this.lbl_RadialSkin.Name = "lbl_RadialSkin";
            // 
            // lbl_Permeability
            // 
            resources.ApplyResources(this.lbl_Permeability, "lbl_Permeability");
            this.lbl_Permeability.MaximumSize = new System.Drawing.Size(210, 17);
            this.lbl_Permeability.MinimumSize = new System.Drawing.Size(210, 17);
            this.lbl_Permeability.Name = "lbl_Permeability";
            // 
            // lbl_FlowCapacity
            // 
            resources.ApplyResources(this.lbl_FlowCapacity, "lbl_FlowCapacity");
            this.lbl_FlowCapacity.MaximumSize = new System.Drawing.Size(240, 17);
            this.lbl_FlowCapacity.MinimumSize = new System.Drawing.Size(240, 17);
            this.lbl_FlowCapacity.Name = "lbl_FlowCapacity";
            // 
            // gpb_2
            // 
            this.gpb_2.Controls.Add(this.txt_DamageRatio);
            this.gpb_2.Controls.Add(this.txt_FlowEfficiency);
            this.gpb_2.Controls.Add(this.lbl_DamageRatioUnit);
            this.gpb_2.Controls.Add(this.lbl_DamageRatio);
            this.gpb_2.Controls.Add(this.lbl_FlowEfficiencyUnit);
            this.gpb_2.Controls.Add(this.lbl_FlowEfficiency);
            resources.ApplyResources(this.gpb_2, "gpb_2");
            this.gpb_2.MaximumSize = new System.Drawing.Size(607, 71);
            this.gpb_2.MinimumSize = new System.Drawing.Size(607, 71);
            this.gpb_2.Name = "gpb_2";
            this.gpb_2.TabStop = false;
            // 
            // txt_DamageRatio
            // 
            this.txt_DamageRatio.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numeric;
            Amount12.DigitsAfterDecimal = 0;
            Amount12.DigitsBeforeDecimal = 0;
            Amount12.IsDollarSignAllowed = false;
            Amount12.IsThousandSeparator = false;
            this.txt_DamageRatio.AmountDetails = Amount12;
            this.txt_DamageRatio.AutoTab = false;
            CivilianTimeSet5.CivilianTimeFormat = false;
            this.txt_DamageRatio.CivilianTime = CivilianTimeSet5;
            this.txt_DamageRatio.DisableEnterOnTextArea = false;
            this.txt_DamageRatio.InformationText = "";
            this.txt_DamageRatio.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_DamageRatio, "txt_DamageRatio");
            this.txt_DamageRatio.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_DamageRatio.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_DamageRatio.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_DamageRatio.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_DamageRatio.Name = "txt_DamageRatio";
            // 
            // txt_FlowEfficiency
            // 
            this.txt_FlowEfficiency.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numeric;
            Amount15.DigitsAfterDecimal = 0;
            Amount15.DigitsBeforeDecimal = 0;
            Amount15.IsDollarSignAllowed = false;
            Amount15.IsThousandSeparator = false;
            this.txt_FlowEfficiency.AmountDetails = Amount15;
            this.txt_FlowEfficiency.AutoTab = false;
            CivilianTimeSet17.CivilianTimeFormat = false;
            this.txt_FlowEfficiency.CivilianTime = CivilianTimeSet17;
            this.txt_FlowEfficiency.DisableEnterOnTextArea = false;
            this.txt_FlowEfficiency.InformationText = "";
            this.txt_FlowEfficiency.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_FlowEfficiency, "txt_FlowEfficiency");
            this.txt_FlowEfficiency.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_FlowEfficiency.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FlowEfficiency.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_FlowEfficiency.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FlowEfficiency.Name = "txt_FlowEfficiency";
            // 
            // lbl_DamageRatioUnit
            // 
            resources.ApplyResources(this.lbl_DamageRatioUnit, "lbl_DamageRatioUnit");
            this.lbl_DamageRatioUnit.MaximumSize = new System.Drawing.Size(120, 17);
            this.lbl_DamageRatioUnit.MinimumSize = new System.Drawing.Size(120, 17);
            this.lbl_DamageRatioUnit.Name = "lbl_DamageRatioUnit";
            // 
            // lbl_DamageRatio
            // 
            resources.ApplyResources(this.lbl_DamageRatio, "lbl_DamageRatio");
            this.lbl_DamageRatio.MaximumSize = new System.Drawing.Size(205, 17);
            this.lbl_DamageRatio.MinimumSize = new System.Drawing.Size(205, 17);
            this.lbl_DamageRatio.Name = "lbl_DamageRatio";
            // 
            // lbl_FlowEfficiencyUnit
            // 
            resources.ApplyResources(this.lbl_FlowEfficiencyUnit, "lbl_FlowEfficiencyUnit");
            this.lbl_FlowEfficiencyUnit.MaximumSize = new System.Drawing.Size(120, 17);
            this.lbl_FlowEfficiencyUnit.MinimumSize = new System.Drawing.Size(120, 17);
            this.lbl_FlowEfficiencyUnit.Name = "lbl_FlowEfficiencyUnit";
            // 
            // lbl_FlowEfficiency
            // 
            resources.ApplyResources(this.lbl_FlowEfficiency, "lbl_FlowEfficiency");
            this.lbl_FlowEfficiency.MaximumSize = new System.Drawing.Size(210, 17);
            this.lbl_FlowEfficiency.MinimumSize = new System.Drawing.Size(210, 17);
            this.lbl_FlowEfficiency.Name = "lbl_FlowEfficiency";
            // 
            // gpb_3
            // 
            this.gpb_3.Controls.Add(this.lbl_FlowRateUnit);
            this.gpb_3.Controls.Add(this.lbl_StabilisationRatioUnit);
            this.gpb_3.Controls.Add(this.lbl_InvestigationRadiusUnit);
            this.gpb_3.Controls.Add(this.txt_InvestigationRadius);
            this.gpb_3.Controls.Add(this.txt_StabilisationRatio);
            this.gpb_3.Controls.Add(this.txt_FlowRate);
            this.gpb_3.Controls.Add(this.lbl_FlowRate);
            this.gpb_3.Controls.Add(this.lbl_StabilisationRatio);
            this.gpb_3.Controls.Add(this.lbl_InvestigationRadius);
            resources.ApplyResources(this.gpb_3, "gpb_3");
            this.gpb_3.MaximumSize = new System.Drawing.Size(607, 100);
            this.gpb_3.MinimumSize = new System.Drawing.Size(607, 100);
            this.gpb_3.Name = "gpb_3";
            this.gpb_3.TabStop = false;
            // 
            // lbl_FlowRateUnit
            // 
            resources.ApplyResources(this.lbl_FlowRateUnit, "lbl_FlowRateUnit");
            this.lbl_FlowRateUnit.MaximumSize = new System.Drawing.Size(152, 17);
            this.lbl_FlowRateUnit.MinimumSize = new System.Drawing.Size(152, 17);
            this.lbl_FlowRateUnit.Name = "lbl_FlowRateUnit";
            // 
            // lbl_StabilisationRatioUnit
            // 
            resources.ApplyResources(this.lbl_StabilisationRatioUnit, "lbl_StabilisationRatioUnit");
            this.lbl_StabilisationRatioUnit.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_StabilisationRatioUnit.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_StabilisationRatioUnit.Name = "lbl_StabilisationRatioUnit";
            // 
            // lbl_InvestigationRadiusUnit
            // 
            resources.ApplyResources(this.lbl_InvestigationRadiusUnit, "lbl_InvestigationRadiusUnit");
            this.lbl_InvestigationRadiusUnit.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_InvestigationRadiusUnit.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_InvestigationRadiusUnit.Name = "lbl_InvestigationRadiusUnit";
            // 
            // txt_InvestigationRadius
            // 
            this.txt_InvestigationRadius.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numeric;
            Amount20.DigitsAfterDecimal = 0;
            Amount20.DigitsBeforeDecimal = 0;
            Amount20.IsDollarSignAllowed = false;
            Amount20.IsThousandSeparator = false;
            this.txt_InvestigationRadius.AmountDetails = Amount20;
            this.txt_InvestigationRadius.AutoTab = false;
            CivilianTimeSet19.CivilianTimeFormat = false;
            this.txt_InvestigationRadius.CivilianTime = CivilianTimeSet19;
            this.txt_InvestigationRadius.DisableEnterOnTextArea = false;
            this.txt_InvestigationRadius.InformationText = "";
            this.txt_InvestigationRadius.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_InvestigationRadius, "txt_InvestigationRadius");
            this.txt_InvestigationRadius.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_InvestigationRadius.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_InvestigationRadius.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_InvestigationRadius.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_InvestigationRadius.Name = "txt_InvestigationRadius";
            // 
            // txt_StabilisationRatio
            // 
            this.txt_StabilisationRatio.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numeric;
            Amount13.DigitsAfterDecimal = 0;
            Amount13.DigitsBeforeDecimal = 0;
            Amount13.IsDollarSignAllowed = false;
            Amount13.IsThousandSeparator = false;
            this.txt_StabilisationRatio.AmountDetails = Amount13;
            this.txt_StabilisationRatio.AutoTab = false;
            CivilianTimeSet6.CivilianTimeFormat = false;
            this.txt_StabilisationRatio.CivilianTime = CivilianTimeSet6;
            this.txt_StabilisationRatio.DisableEnterOnTextArea = false;
            this.txt_StabilisationRatio.InformationText = "";
            this.txt_StabilisationRatio.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_StabilisationRatio, "txt_StabilisationRatio");
            this.txt_StabilisationRatio.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_StabilisationRatio.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_StabilisationRatio.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_StabilisationRatio.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_StabilisationRatio.Name = "txt_StabilisationRatio";
            // 
            // txt_FlowRate
            // 
            this.txt_FlowRate.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numeric;
            Amount17.DigitsAfterDecimal = 0;
            Amount17.DigitsBeforeDecimal = 0;
            Amount17.IsDollarSignAllowed = false;
            Amount17.IsThousandSeparator = false;
            this.txt_FlowRate.AmountDetails = Amount17;
            this.txt_FlowRate.AutoTab = false;
            CivilianTimeSet18.CivilianTimeFormat = false;
            this.txt_FlowRate.CivilianTime = CivilianTimeSet18;
            this.txt_FlowRate.DisableEnterOnTextArea = false;
            this.txt_FlowRate.InformationText = "";
            this.txt_FlowRate.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_FlowRate, "txt_FlowRate");
            this.txt_FlowRate.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_FlowRate.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FlowRate.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_FlowRate.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FlowRate.Name = "txt_FlowRate";
            // 
            // lbl_FlowRate
            // 
            resources.ApplyResources(this.lbl_FlowRate, "lbl_FlowRate");
            this.lbl_FlowRate.MaximumSize = new System.Drawing.Size(270, 17);
            this.lbl_FlowRate.MinimumSize = new System.Drawing.Size(270, 17);
            this.lbl_FlowRate.Name = "lbl_FlowRate";
            // 
            // lbl_StabilisationRatio
            // 
            resources.ApplyResources(this.lbl_StabilisationRatio, "lbl_StabilisationRatio");
            this.lbl_StabilisationRatio.MaximumSize = new System.Drawing.Size(270, 17);
            this.lbl_StabilisationRatio.MinimumSize = new System.Drawing.Size(270, 17);
            this.lbl_StabilisationRatio.Name = "lbl_StabilisationRatio";
            // 
            // lbl_InvestigationRadius
            // 
            resources.ApplyResources(this.lbl_InvestigationRadius, "lbl_InvestigationRadius");
            this.lbl_InvestigationRadius.MaximumSize = new System.Drawing.Size(270, 17);
            this.lbl_InvestigationRadius.MinimumSize = new System.Drawing.Size(270, 17);
            this.lbl_InvestigationRadius.Name = "lbl_InvestigationRadius";
            // 
            // btn_ModelParameters
            // 
            resources.ApplyResources(this.btn_ModelParameters, "btn_ModelParameters");
            this.btn_ModelParameters.MaximumSize = new System.Drawing.Size(300, 27);
            this.btn_ModelParameters.MinimumSize = new System.Drawing.Size(300, 27);
            this.btn_ModelParameters.Name = "btn_ModelParameters";
            this.btn_ModelParameters.UseVisualStyleBackColor = true;
            this.btn_ModelParameters.Click += new System.EventHandler(this.btn_ModelParameters_Click);
            // 
            // btn_PreviousPage
            // 
            resources.ApplyResources(this.btn_PreviousPage, "btn_PreviousPage");
            this.btn_PreviousPage.MaximumSize = new System.Drawing.Size(50, 27);
            this.btn_PreviousPage.MinimumSize = new System.Drawing.Size(50, 27);
            this.btn_PreviousPage.Name = "btn_PreviousPage";
            this.btn_PreviousPage.UseVisualStyleBackColor = true;
            this.btn_PreviousPage.Click += new System.EventHandler(this.btn_PreviousPage_Click);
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
            this.btn_Calculate.MaximumSize = new System.Drawing.Size(170, 27);
            this.btn_Calculate.MinimumSize = new System.Drawing.Size(170, 27);
            this.btn_Calculate.Name = "btn_Calculate";
            this.btn_Calculate.UseVisualStyleBackColor = true;
            this.btn_Calculate.Click += new System.EventHandler(this.btn_Calculate_Click);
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
            // CFrmCanResults2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Calculate);
            this.Controls.Add(this.btn_NextPage);
            this.Controls.Add(this.btn_PreviousPage);
            this.Controls.Add(this.btn_ModelParameters);
            this.Controls.Add(this.gpb_3);
            this.Controls.Add(this.gpb_2);
            this.Controls.Add(this.gpb_1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmCanResults2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmCanResults2_Load);
            this.gpb_1.ResumeLayout(false);
            this.gpb_1.PerformLayout();
            this.gpb_2.ResumeLayout(false);
            this.gpb_2.PerformLayout();
            this.gpb_3.ResumeLayout(false);
            this.gpb_3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        //Load Resource file
        private void CFrmCanResults2_Load(object sender, System.EventArgs e)
        {

            // Only the form's direct children are visited, which are the three group boxes and six
            // buttons; the controls inside a group box are not passed here themselves.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.Font = new Font("Calibri", 11);
                CobjPS.objPanUtils.LoadResourceString(ctrl, "CFrmCanResults2", System.Reflection.Assembly.GetExecutingAssembly());
            }
            // Load runs after the constructor, so a non-empty resource string replaces the title
            // set in InitializeDlg; an empty or null lookup keeps that title.
            if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmCanResults2.Text", "CFrmCanResults2", System.Reflection.Assembly.GetExecutingAssembly())))
            {
                this.Text = CobjPS.objPanUtils.szLoadString("CFrmCanResults2.Text", "CFrmCanResults2", System.Reflection.Assembly.GetExecutingAssembly());

            }

            this.Font = new System.Drawing.Font("Calibri", 11);
            CobjPS.strHelpID = Convert.ToString(329);
        }

        private void InitializeDlg()
        {
            // Shared loop counter for the five pages, which are indexed 0 to 4.
            int iPage = 0;

            this.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_TITLE4", "TorraRo.PanSystem40", null);

            // The committed pages are reloaded, dropping what a cancelled opening left.
            CobjPS.GetWorkingData(0);

            //Copy from defaults to inprogress data structures.
            if (CobjPS.bStartDeliverabilityPlot)
            {
                // A fresh start copies the default data into the working pages and resets all five
                // check flags: all checks on, and only page 0 marked as the plot page.
                CobjPS.LoadDefaultIPRData();
          
      
                for (iPage = 0; iPage < 5; iPage++)
                {
                    CobjPS.IPRCheckBoxFlags[iPage].bIPRPlotPage = false;
                    CobjPS.IPRCheckBoxFlags[iPage].bIPRPermeabilityCheck = true;
                    CobjPS.IPRCheckBoxFlags[iPage].bIPRSkinCheck = true;
                    CobjPS.IPRCheckBoxFlags[iPage].bIPRDrainageCheck = true;
                    CobjPS.IPRCheckBoxFlags[iPage].bIPRDietzCheck = true;
                }
                CobjPS.IPRCheckBoxFlags[0].bIPRPlotPage = true;
                // Changing Checked raises CheckedChanged, which writes the flag of page
                // iCurrentIPRPage, not necessarily page 0.
                chk_RadialSkin.Checked = true;
            }
            else
            {
                // On a reopening the box takes page 0's skin flag; if this changes the value, the
                // handler copies it to the current page's flag.
                chk_RadialSkin.Checked = CobjPS.IPRCheckBoxFlags[0].bIPRSkinCheck;
            }
            // Cleared so that a later opening keeps the working pages instead of reloading
            // defaults.
            CobjPS.bStartDeliverabilityPlot = false;


            // Every page is computed, not just the current one, so OK and the page buttons find
            // results for all five.
            for (iPage = 0; iPage < 5; iPage++)
            {
                CobjPS.CalculateModelSkin(iPage);
                // The labels depend only on the model type, so each pass sets the same text. The
                // button is updated only on pages whose skin flag is set, which means its final
                // state comes from the last such page.
                SetPseudoRadialLabels(iPage);
                CobjPS.CalculateDrainageArea(iPage);
                CobjPS.CalculateDietz(iPage);
                // The results use the skin, area and shape factor set above. The return value is
                // ignored here. A failure at open shows no message; only Calculate and OK report one.
                CobjPS.CalculateCandnResults(iPage);
            }

            DisplayMoreCandnData();

            // The box can be typed in only when page 0's skin flag is off, matching the check box
            // set above.
            txt_RadialSkin.Enabled = (CobjPS.IPRCheckBoxFlags[0].bIPRSkinCheck == false);
        }

        /// <summary>
        /// Affects only the page currently shown; the other pages keep their own skin flags.
        /// </summary>
        private void chk_RadialSkin_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_RadialSkin.Checked)
            {
                CobjPS.IPRCheckBoxFlags[CobjPS.iCurrentIPRPage].bIPRSkinCheck = true;
                txt_RadialSkin.Enabled = false;
            }
            else
            {
                CobjPS.IPRCheckBoxFlags[CobjPS.iCurrentIPRPage].bIPRSkinCheck = false;
                txt_RadialSkin.Enabled = true;
            }
        }

        /// <summary>
        /// Only this one field is read and checked. Unlike ReadMoreCandnData, the value reaches the
        /// page only when bScreenValidate returns 0, and an invalid entry leaves the stored value
        /// unchanged.
        /// </summary>
        private void txt_Permeability_Leave(object sender, EventArgs e)
        {
            double val = 0;
            double[] dvalue = new double[25];
            int iFields = 0;
            int[] index = new int[25];

            CobjPS.objPanUtils.ReadParameterValues((int)PanDefine.enumPanSystemVars.S_PERMEABILITY, this.txt_Permeability, ref val);
            index[iFields] = ((int)PanDefine.enumPanSystemVars.S_PERMEABILITY);
            dvalue[iFields] = val;
            iFields = iFields + 1;

            if (CobjPS.objPanUtils.bScreenValidate(dvalue, index, iFields) == 0)
            {
                CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fPermeabilityPseudoRadial = val;
            }
        }

        /// <summary>
        /// A valid skin is stored in the page's IPRExData entry, and the model skin and labels are
        /// recomputed at once. The other text boxes are not redisplayed until Calculate or a page
        /// change.
        /// </summary>
        private void txt_RadialSkin_Leave(object sender, EventArgs e)
        {
            double val = 0;
            double[] dvalue = new double[25];
            int iFields = 0;
            int[] index = new int[25];

            CobjPS.objPanUtils.ReadParameterValues((int)PanDefine.enumPanSystemVars.S_RADIAL_SKIN, this.txt_RadialSkin, ref val);
            index[iFields] = ((int)PanDefine.enumPanSystemVars.S_RADIAL_SKIN);
            dvalue[iFields] = val;
            iFields = iFields + 1;

            if (CobjPS.objPanUtils.bScreenValidate(dvalue, index, iFields) == 0)
            {
                CobjPS.IPRExData[CobjPS.iCurrentIPRPage].fPseudoRadialSkin = val;
                CobjPS.CalculateModelSkin(CobjPS.iCurrentIPRPage);
                SetPseudoRadialLabels(CobjPS.iCurrentIPRPage);
            }
        }

        /// <summary>
        /// Hands off to the shared object; this form does not refresh its own fields afterwards.
        /// </summary>
        private void btn_ModelParameters_Click(object sender, System.EventArgs e)
        {
            CobjPS.DoIPRGenerate();
        }

        /// <summary>
        /// Recomputes only the current page, in the same order as construction: skin, labels,
        /// drainage area, Dietz, then results. A validation failure stops before any calculation.
        /// </summary>
        private void btn_Calculate_Click(object sender, System.EventArgs e)
        {
            if (!ReadMoreCandnData())
                return;
            CobjPS.CalculateModelSkin(CobjPS.iCurrentIPRPage);
            SetPseudoRadialLabels(CobjPS.iCurrentIPRPage);
            CobjPS.CalculateDrainageArea(CobjPS.iCurrentIPRPage);
            CobjPS.CalculateDietz(CobjPS.iCurrentIPRPage);
            // On failure an error is reported and the text boxes keep their old values, because
            // DisplayMoreCandnData is skipped.
            if (!CobjPS.CalculateCandnResults(CobjPS.iCurrentIPRPage))
            {
                CobjPS.objPanUtils.bHandleError(101, "ST_IPR_ERROR1");
                return;
            }
            DisplayMoreCandnData();
		
        }

        /// <summary>
        /// Reads and validates the current page, then reruns only the results step for all five
        /// pages; skin, drainage area and Dietz keep the values they already have.
        /// </summary>
        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            int iPage = 0;

            if (!ReadMoreCandnData())
                return;

            for (iPage = 0; iPage < 5; iPage++)
            {
                // The first page that fails reports an error and leaves the form open, and later
                // pages are not recalculated.
                if (CobjPS.CalculateCandnResults(iPage) == false)
                {
                    CobjPS.objPanUtils.bHandleError(101, "ST_IPR_ERROR1");
                    return;
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Previous page: the page left is read (its values stored even where they fail the
        /// check), then the page before it is shown, page 0 wrapping to the last.
        /// </summary>
        private void btn_PreviousPage_Click(object sender, System.EventArgs e)
        {
            ReadMoreCandnData();
            // Adding 4 instead of subtracting 1 keeps the operand non-negative: page 0 gives 4 % 5
            // = 4, and page 3 gives 7 % 5 = 2.
            CobjPS.iCurrentIPRPage = (CobjPS.iCurrentIPRPage + 4) % 5;
            ShowPage();
        }

        /// <summary>
        /// Next page: as Previous page, forwards, the last page wrapping to page 0.
        /// </summary>
        private void btn_NextPage_Click(object sender, System.EventArgs e)
        {
            ReadMoreCandnData();
            // Page 4 gives 5 % 5 = 0, and page 2 gives 3.
            CobjPS.iCurrentIPRPage = (CobjPS.iCurrentIPRPage + 1) % 5;
            ShowPage();
        }

        /// <summary>
        /// Shows the current page: its skin check box (its handler muted) and values.
        /// </summary>
        private void ShowPage()
        {
            bManuallyChanged = false;
            // If the value changes, this raises CheckedChanged, which writes the same value back
            // into the same page's flag.
            chk_RadialSkin.Checked = CobjPS.IPRCheckBoxFlags[CobjPS.iCurrentIPRPage].bIPRSkinCheck;
            // Set directly as well, because the handler does not run when Checked already holds
            // this value.
            txt_RadialSkin.Enabled = !chk_RadialSkin.Checked;
            SetPseudoRadialLabels(CobjPS.iCurrentIPRPage);
            DisplayMoreCandnData();
            bManuallyChanged = true;
        }

        /// <summary>
        /// Cancel only closes; the next opening reloads the committed pages. A skin stored by its
        /// Leave handler stays in the shared data.
        /// </summary>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows the nine values of the current page. The analysis type picks the data set; radial
        /// skin instead comes from the per-page IPRExData array.
        /// </summary>
        private void DisplayMoreCandnData()
        {

            CobjPS.objPanUtils.DisplayParameterValues((int)PanDefine.enumPanSystemVars.S_FLOW_CAPACITY, txt_FlowCapacity, lbl_FlowCapacityUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fFlowCapacity);
            CobjPS.objPanUtils.DisplayParameterValues((int)PanDefine.enumPanSystemVars.S_PERMEABILITY, txt_Permeability, lbl_PermeabilityUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fPermeabilityPseudoRadial);
            CobjPS.objPanUtils.DisplayParameterValues((int)PanDefine.enumPanSystemVars.S_RADIAL_SKIN, txt_RadialSkin, lbl_RadialSkinUnit, CobjPS.IPRExData[CobjPS.iCurrentIPRPage].fPseudoRadialSkin);
            CobjPS.objPanUtils.DisplayParameterValues((int)PanDefine.enumPanSystemVars.S_SKIN_PRES_LOSS, txt_Skin_PressureLoss, lbl_Skin_PressureLossUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fSkinPresLoss);
            CobjPS.objPanUtils.DisplayParameterValues((int)PanDefine.enumPanSystemVars.S_FLOW_EFFICIENCY, txt_FlowEfficiency, lbl_FlowEfficiencyUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fFlowEfficiency);
            CobjPS.objPanUtils.DisplayParameterValues((int)PanDefine.enumPanSystemVars.S_DAMAGE_RATIO, txt_DamageRatio, lbl_DamageRatioUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fDamageRatio);
            CobjPS.objPanUtils.DisplayParameterValues((int)PanDefine.enumPanSystemVars.S_INVESTIGATION_RADIUS, txt_InvestigationRadius, lbl_InvestigationRadiusUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fInvestigationRadius);
            CobjPS.objPanUtils.DisplayParameterValues((int)PanDefine.enumPanSystemVars.S_STABILISATION_TIME, txt_StabilisationRatio, lbl_StabilisationRatioUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fStabilisationTime);
            CobjPS.objPanUtils.DisplayParameterValues((int)PanDefine.enumPanSystemVars.S_FLOW_RATE, txt_FlowRate, lbl_FlowRateUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].Qstable);
        }

        /// <summary>
        /// Each field is read, then written into the current page immediately and queued for one
        /// combined check at the end. The result is true only when bScreenValidate returns 0. Nine
        /// of the 25 array slots are used.
        /// </summary>
        private bool ReadMoreCandnData()
        {
            double val = 0;
            double[] dvalue = new double[25];
            int iFields = 0;
            int[] index = new int[25];

            // ReadParameterValues ParameterId No, TextBox Handle and Out Value
            CobjPS.objPanUtils.ReadParameterValues((int)PanDefine.enumPanSystemVars.S_FLOW_CAPACITY, this.txt_FlowCapacity, ref val);
            index[iFields] = ((int)PanDefine.enumPanSystemVars.S_FLOW_CAPACITY);
            dvalue[iFields] = val;
            iFields = iFields + 1;
            // Stored before validation, so a failed check still leaves this value in the page
            // data.
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fFlowCapacity = val;

            CobjPS.objPanUtils.ReadParameterValues((int)PanDefine.enumPanSystemVars.S_PERMEABILITY, this.txt_Permeability, ref val);
            index[iFields] = ((int)PanDefine.enumPanSystemVars.S_PERMEABILITY);
            dvalue[iFields] = val;
            iFields = iFields + 1;
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fPermeabilityPseudoRadial = val;

            CobjPS.objPanUtils.ReadParameterValues((int)PanDefine.enumPanSystemVars.S_RADIAL_SKIN, this.txt_RadialSkin, ref val);
            index[iFields] = ((int)PanDefine.enumPanSystemVars.S_RADIAL_SKIN);
            dvalue[iFields] = val;
            iFields = iFields + 1;
            // Radial skin goes to IPRExData, unlike the other eight fields, which go to the
            // analysis-type page data.
            CobjPS.IPRExData[CobjPS.iCurrentIPRPage].fPseudoRadialSkin = val;

            CobjPS.objPanUtils.ReadParameterValues((int)PanDefine.enumPanSystemVars.S_SKIN_PRES_LOSS, this.txt_Skin_PressureLoss, ref val);
            index[iFields] = ((int)PanDefine.enumPanSystemVars.S_SKIN_PRES_LOSS);
            dvalue[iFields] = val;
            iFields = iFields + 1;
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fSkinPresLoss = val;

            CobjPS.objPanUtils.ReadParameterValues((int)PanDefine.enumPanSystemVars.S_FLOW_EFFICIENCY, this.txt_FlowEfficiency, ref val);
            index[iFields] = ((int)PanDefine.enumPanSystemVars.S_FLOW_EFFICIENCY);
            dvalue[iFields] = val;
            iFields = iFields + 1;
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fFlowEfficiency = val;

            CobjPS.objPanUtils.ReadParameterValues((int)PanDefine.enumPanSystemVars.S_DAMAGE_RATIO, this.txt_DamageRatio, ref val);
            index[iFields] = ((int)PanDefine.enumPanSystemVars.S_DAMAGE_RATIO);
            dvalue[iFields] = val;
            iFields = iFields + 1;
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fDamageRatio = val;

            CobjPS.objPanUtils.ReadParameterValues((int)PanDefine.enumPanSystemVars.S_INVESTIGATION_RADIUS, this.txt_InvestigationRadius, ref val);
            index[iFields] = ((int)PanDefine.enumPanSystemVars.S_INVESTIGATION_RADIUS);
            dvalue[iFields] = val;
            iFields = iFields + 1;
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fInvestigationRadius = val;

            CobjPS.objPanUtils.ReadParameterValues((int)PanDefine.enumPanSystemVars.S_STABILISATION_TIME, this.txt_StabilisationRatio, ref val);
            index[iFields] = ((int)PanDefine.enumPanSystemVars.S_STABILISATION_TIME);
            dvalue[iFields] = val;
            iFields = iFields + 1;
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fStabilisationTime = val;

            CobjPS.objPanUtils.ReadParameterValues((int)PanDefine.enumPanSystemVars.S_FLOW_RATE, this.txt_FlowRate, ref val);
            index[iFields] = ((int)PanDefine.enumPanSystemVars.S_FLOW_RATE);
            dvalue[iFields] = val;
            iFields = iFields + 1;
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].Qstable = val;

            if (CobjPS.objPanUtils.bScreenValidate(dvalue, index, iFields) == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The label text depends only on the current layer's model type; iPage is used only for
        /// the button update at the end.
        /// </summary>
        private void SetPseudoRadialLabels(int iPage)
        {
            int modelType = CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].ResModel.iModelType;
            switch (modelType)
            {
                // These types get the TITLE6 skin label and the STRING10 permeability label,
                // before the overrides below.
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
                    lbl_RadialSkin.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_TITLE6", "TorraRo.PanSystem40", null);
                    lbl_Permeability.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_STRING10", "TorraRo.PanSystem40", null);
                    break;
                // Every other type, including 1002 and 1004, gets the TITLE7 skin label and the
                // STRING9 permeability label.
                default:
                    lbl_RadialSkin.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_TITLE7", "TorraRo.PanSystem40", null);
                    lbl_Permeability.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_STRING9", "TorraRo.PanSystem40", null);
                    break;
            }
            // These overrides run after the switch. 1003 ends as TITLE7 with STRING9, the same as
            // the default. 1001 ends as TITLE6 with STRING9. 1002 ends as TITLE6 with STRING9.
            if (modelType == 1003)
            {
                lbl_RadialSkin.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_TITLE7", "TorraRo.PanSystem40", null);
                lbl_Permeability.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_STRING9", "TorraRo.PanSystem40", null);
            }
            else if (modelType == 1001)
            {
                lbl_Permeability.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_STRING9", "TorraRo.PanSystem40", null);

            }
            else if (modelType == 1002)
            {
                lbl_RadialSkin.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_TITLE6", "TorraRo.PanSystem40", null);

            }
            // Runs after the labels so the button follows the same model type for the page given.
            ModelParamCtrlChangeAfterModelSkinCalc(iPage);

        }

        /// <summary>
        /// Does nothing when the page's skin flag is off, so the button keeps whatever state it had
        /// before.
        /// </summary>
        private void ModelParamCtrlChangeAfterModelSkinCalc(int iPage)
        {
            if (CobjPS.IPRCheckBoxFlags[iPage].bIPRSkinCheck == true)
            {
                switch (CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].ResModel.iModelType)
                {
                    case 0:
                    case 1:
                    case 6:
                    case 7:
                        btn_ModelParameters.Enabled = false;
                        break;

                    // Only these model types leave the model parameters button usable when the
                    // skin flag is set.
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
                    case 1003:
                    case 1004:
                        btn_ModelParameters.Enabled = false;
                        break;
                    // Unlisted model types disable the button, the same as the explicit cases
                    // above.
                    default:
                        btn_ModelParameters.Enabled = false;
                        break;
                }
            }
        }
    }
}
