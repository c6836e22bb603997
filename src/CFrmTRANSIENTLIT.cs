/*
 * Edits, recalculates and plots IPR data for five pages, indices 0 to 4, in either a transient
 * mode or a LIT mode; CobjPS.bgIPRShowLIT selects the mode. The form keeps no copy of the data:
 * everything lives in the shared CPanSysGlobalData object. The Display methods copy the current
 * page's row of IPRDataByAnalysisType and IPRExData into the controls. The Read methods copy the
 * controls back into that row and pass selected values to bScreenValidate. Page navigation,
 * Calculate and OK each read the current page first and stop if that validation fails; OK then
 * recalculates all pages, computes AOF and IPR for the pages flagged for plotting, stores the
 * working data and redraws the plot. Checkbox handlers keep per-page flags in IPRCheckBoxFlags and
 * switch their text box between a layer-derived value and manual entry, while bManuallyChanged
 * keeps them idle when code sets the boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WFTPlotComp;
using TorraRo;

using Infosys.QReuse.Reuse.GenericTextboxWindows;
using System.Reflection;

namespace PanSysData
{
	/// <summary>
	/// The caller passes in the shared data object. Results go back through that object and through
	/// DialogResult, which is set to OK only when OkButtonHandling succeeds.
	/// </summary>
	public class CFrmTRANSIENTLIT : System.Windows.Forms.Form 
	{
		#region " Generated Code "
        /// <summary>
        /// Re-entrancy guard for the checkbox handlers. While it is false, a handler that tests it
        /// returns at once, so code can set Checked without side effects. A handler that acts sets
        /// it false for its own work and true again at the end. The page-plot and injection-well
        /// handlers never test it.
        /// </summary>
        public bool bManuallyChanged = new bool();
        /// <summary>
        /// Shows the current page index, 0 to 4; only the previous and next page buttons write it.
        /// </summary>
        private Label lbl_PageNumber;
        private Label lbl_TransientDarcyUnit;
        /// <summary>
        /// Read-only value label that shows the stored fB multiplied by 1000; the Read methods
        /// parse its text back and divide it by 1000.
        /// </summary>
        private Label lbl_TransientDarcy1;
		private Label lbl_TransientDarcy;
		private Label lbl_LITSkinCoeffunit;
		/// <summary>
		/// Value label for LIT_fD; ReadLITData stores its text back into the page row but does not
		/// pass it to bScreenValidate.
		/// </summary>
		private Label lbl_LITSkinCoeff1;
        private Label lbl_LITSkinCoeff;
        /// <summary>
        /// Shared data for the whole program. The form writes values straight into its arrays, at
        /// the row picked by iCurrentIPRAnalysisType, iCurrentIPRPage and iCurrentLayer, instead of
        /// holding them in the form.
        /// </summary>
        public CPanSysGlobalData CobjPS;
		
		/// <summary>
		/// InitializeComponent has to run before InitializeDialog, because InitializeDialog reads
		/// and sets the controls. Keeping bManuallyChanged false around that call stops the guarded
		/// checkbox handlers from copying layer values while the starting states are applied.
		/// </summary>
		public CFrmTRANSIENTLIT(CPanSysGlobalData CobjPSTmp) : base()
		{
			//Receiving Global Data
			CobjPS = CobjPSTmp;
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			
			//Initialize Dialog
			bManuallyChanged = false;
			InitializeDialog();
			bManuallyChanged = true;
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        private void ReleaseComponents()
        {
            // InitializeComponent never assigns components, so it stays null unless set elsewhere,
            // and this check skips disposal in that case.
            if (components != null)
            {
                components.Dispose();
            }
        }

		//Required by the Windows Form Designer
		private System.ComponentModel.Container components = null;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
        private System.Windows.Forms.CheckBox chk_InjectionWell;
        private System.Windows.Forms.GroupBox gpb_Layer;
        private System.Windows.Forms.Label lbl_DrinageArea;
        private System.Windows.Forms.Label lbl_DietzShape;
        private System.Windows.Forms.GroupBox gpb_TransientData;
        private System.Windows.Forms.Label lbl_TransientAOF;
        private System.Windows.Forms.Label lbl_TransientSkinCoeff;
        private System.Windows.Forms.Label lbl_TransientNonDarcy;
        private System.Windows.Forms.Label lbl_PseudoRadial;
        private System.Windows.Forms.Label lbl_Permiability;
        private System.Windows.Forms.GroupBox gpb_LITAnalysis;
        private System.Windows.Forms.Label lbl_LITAOF;
        private System.Windows.Forms.Label lbl_LITDarcy;
        private System.Windows.Forms.Label lbl_LITNonDarcy;
        private System.Windows.Forms.CheckBox chk_IncludeLITData;
        /// <summary>
        /// When checked, the drainage area comes from the layer's boundary geometry and the box is
        /// disabled; when unchecked, the box takes manual entry.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_Drinage;
        private System.Windows.Forms.CheckBox chk_Dietz;
        private System.Windows.Forms.Label lbl_DrinageaAreaUnit;
        private System.Windows.Forms.Label lbl_LayerUnit;
        private System.Windows.Forms.CheckBox chk_TransientNonDarcy;
        private System.Windows.Forms.CheckBox chk_Pseudo;
        private System.Windows.Forms.CheckBox chk_Permaibility;
		private System.Windows.Forms.Label lbl_PermaibilityUnit;
        private System.Windows.Forms.Label lbl_RadialUnit;
        private System.Windows.Forms.Label lbl_NonDarcyFlowUnit;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Calculate;
        private System.Windows.Forms.Button btn_ModelParameters;
        private System.Windows.Forms.Button btn_PreviousPage;
        private System.Windows.Forms.Button btn_NextPage;
        /// <summary>
        /// Mirrors IPRCheckBoxFlags[page].bIPRPlotPage for the page shown; on OK, only pages with
        /// that flag get AOF and IPR results.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_PageNumber;
        private System.Windows.Forms.Label lbl_Plot;
        private System.Windows.Forms.Label lbl_Page;
        /// <summary>
        /// Shows LIT_fB multiplied by 1000; ReadLITData divides the entry by 1000 when it stores
        /// it.
        /// </summary>
        private GenericTextboxControl txt_LITDarcy;
        private GenericTextboxControl txt_LayerPressure;
        private GenericTextboxControl txt_DrinageArea;
        private GenericTextboxControl txt_Dietz;
        /// <summary>
        /// Shows fNonDarcySkinPseudoRadial, which every display recomputes from fF. The box is
        /// enabled only while chk_TransientNonDarcy is unchecked.
        /// </summary>
        private GenericTextboxControl txt_TransientSkinCoeff1;
        private GenericTextboxControl txt_PseudoRadial;
        private GenericTextboxControl txt_Permaibility;
        private GenericTextboxControl txt_LITNonDarcy;
        /// <summary>
        /// Initialization fills this box with "Using - " followed by the name of the current
        /// layer's selected interpretation.
        /// </summary>
        private GenericTextboxControl txt_Interpretation;
        private System.Windows.Forms.Label lbl_TransientAOFUnit;
        private System.Windows.Forms.Label lbl_TransientSkinCoeffUnit;
        private System.Windows.Forms.Label lbl_TransientAOF1;
        /// <summary>
        /// Value label holding fF; it is read back and screened with parameter code 87.
        /// </summary>
        private System.Windows.Forms.Label lbl_Value_TransientNonDarcy;
        private System.Windows.Forms.Label lbl_LITDarcyUnit;
        private System.Windows.Forms.Label lbl_LITNonDarcyunit;
        private System.Windows.Forms.Label lbl_LITAOFUnit;
        private System.Windows.Forms.Label lbl_LITAOF1;
        private System.Windows.Forms.Label lbl_LayerPressure;
        private System.Windows.Forms.Label lbl_DietzUnit;

        /// <summary>
        /// Designer-built layout. Each numeric box gets its own Amount and CivilianTimeSet settings
        /// object, each size is pinned by setting equal minimum and maximum sizes, and texts and
        /// positions come from the resource file. btn_OK is the AcceptButton, so Enter runs
        /// OkButtonHandling. Only the drainage-area, Dietz, pseudo-radial and permeability boxes
        /// get Leave handlers; the other boxes are read only when a page is saved, calculated or
        /// confirmed.
        /// </summary>
        private void InitializeComponent()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmTRANSIENTLIT));

            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount genericAmount = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount genericAmount1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount genericAmount2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount genericAmount3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount genericAmount4 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount genericAmount5 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount genericAmount6 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount genericAmount7 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount genericAmount8 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet4 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet5 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet6 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet7 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet8 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            this.chk_InjectionWell = new System.Windows.Forms.CheckBox();
            this.gpb_Layer = new System.Windows.Forms.GroupBox();
            this.lbl_DietzUnit = new System.Windows.Forms.Label();
            this.txt_LayerPressure = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_DrinageArea = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.chk_Drinage = new System.Windows.Forms.CheckBox();
            this.lbl_DrinageaAreaUnit = new System.Windows.Forms.Label();
            this.lbl_LayerUnit = new System.Windows.Forms.Label();
            this.chk_Dietz = new System.Windows.Forms.CheckBox();
            this.lbl_DrinageArea = new System.Windows.Forms.Label();
            this.lbl_LayerPressure = new System.Windows.Forms.Label();
            this.lbl_DietzShape = new System.Windows.Forms.Label();
            this.txt_Dietz = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.gpb_TransientData = new System.Windows.Forms.GroupBox();
            this.lbl_TransientDarcyUnit = new System.Windows.Forms.Label();
            this.lbl_TransientDarcy1 = new System.Windows.Forms.Label();
            this.lbl_TransientDarcy = new System.Windows.Forms.Label();
            this.lbl_TransientAOFUnit = new System.Windows.Forms.Label();
            this.lbl_TransientSkinCoeffUnit = new System.Windows.Forms.Label();
            this.lbl_Value_TransientNonDarcy = new System.Windows.Forms.Label();
            this.lbl_TransientAOF1 = new System.Windows.Forms.Label();
            this.txt_TransientSkinCoeff1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_PseudoRadial = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Permaibility = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.chk_TransientNonDarcy = new System.Windows.Forms.CheckBox();
            this.chk_Pseudo = new System.Windows.Forms.CheckBox();
            this.chk_Permaibility = new System.Windows.Forms.CheckBox();
            this.lbl_TransientSkinCoeff = new System.Windows.Forms.Label();
            this.lbl_PermaibilityUnit = new System.Windows.Forms.Label();
            this.lbl_RadialUnit = new System.Windows.Forms.Label();
            this.lbl_NonDarcyFlowUnit = new System.Windows.Forms.Label();
            this.lbl_TransientAOF = new System.Windows.Forms.Label();
            this.lbl_TransientNonDarcy = new System.Windows.Forms.Label();
            this.lbl_PseudoRadial = new System.Windows.Forms.Label();
            this.lbl_Permiability = new System.Windows.Forms.Label();
            this.gpb_LITAnalysis = new System.Windows.Forms.GroupBox();
            this.lbl_LITSkinCoeffunit = new System.Windows.Forms.Label();
            this.lbl_LITSkinCoeff1 = new System.Windows.Forms.Label();
            this.lbl_LITSkinCoeff = new System.Windows.Forms.Label();
            this.lbl_LITDarcyUnit = new System.Windows.Forms.Label();
            this.lbl_LITNonDarcyunit = new System.Windows.Forms.Label();
            this.lbl_LITAOFUnit = new System.Windows.Forms.Label();
            this.lbl_LITAOF1 = new System.Windows.Forms.Label();
            this.txt_LITNonDarcy = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_LITDarcy = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.lbl_LITAOF = new System.Windows.Forms.Label();
            this.lbl_LITDarcy = new System.Windows.Forms.Label();
            this.lbl_LITNonDarcy = new System.Windows.Forms.Label();
            this.chk_IncludeLITData = new System.Windows.Forms.CheckBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Calculate = new System.Windows.Forms.Button();
            this.btn_ModelParameters = new System.Windows.Forms.Button();
            this.btn_PreviousPage = new System.Windows.Forms.Button();
            this.btn_NextPage = new System.Windows.Forms.Button();
            this.chk_PageNumber = new System.Windows.Forms.CheckBox();
            this.lbl_Plot = new System.Windows.Forms.Label();
            this.lbl_Page = new System.Windows.Forms.Label();
            this.txt_Interpretation = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.lbl_PageNumber = new System.Windows.Forms.Label();
            this.gpb_Layer.SuspendLayout();
            this.gpb_TransientData.SuspendLayout();
            this.gpb_LITAnalysis.SuspendLayout();
            this.SuspendLayout();
            // 
            // chk_InjectionWell
            // 
            resources.ApplyResources(this.chk_InjectionWell, "chk_InjectionWell");
            this.chk_InjectionWell.MaximumSize = new System.Drawing.Size(200, 21);
            this.chk_InjectionWell.MinimumSize = new System.Drawing.Size(200, 21);
            this.chk_InjectionWell.Name = "chk_InjectionWell";
            this.chk_InjectionWell.UseVisualStyleBackColor = true;
            this.chk_InjectionWell.CheckedChanged += new System.EventHandler(this.chk_InjectionWell_CheckedChanged);
            // 
            // gpb_Layer
            // 
            this.gpb_Layer.Controls.Add(this.lbl_DietzUnit);
            this.gpb_Layer.Controls.Add(this.txt_LayerPressure);
            this.gpb_Layer.Controls.Add(this.txt_DrinageArea);
            this.gpb_Layer.Controls.Add(this.chk_Drinage);
            this.gpb_Layer.Controls.Add(this.lbl_DrinageaAreaUnit);
            this.gpb_Layer.Controls.Add(this.lbl_LayerUnit);
            this.gpb_Layer.Controls.Add(this.chk_Dietz);
            this.gpb_Layer.Controls.Add(this.lbl_DrinageArea);
            this.gpb_Layer.Controls.Add(this.lbl_LayerPressure);
            this.gpb_Layer.Controls.Add(this.lbl_DietzShape);
            this.gpb_Layer.Controls.Add(this.txt_Dietz);
            this.gpb_Layer.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gpb_Layer, "gpb_Layer");
            this.gpb_Layer.MaximumSize = new System.Drawing.Size(770, 104);
            this.gpb_Layer.MinimumSize = new System.Drawing.Size(770, 104);
            this.gpb_Layer.Name = "gpb_Layer";
            this.gpb_Layer.TabStop = false;
            // 
            // lbl_DietzUnit
            // 
            resources.ApplyResources(this.lbl_DietzUnit, "lbl_DietzUnit");
            this.lbl_DietzUnit.MaximumSize = new System.Drawing.Size(60, 17);
            this.lbl_DietzUnit.MinimumSize = new System.Drawing.Size(60, 17);
            this.lbl_DietzUnit.Name = "lbl_DietzUnit";
            // 
            // txt_LayerPressure
            // 
            this.txt_LayerPressure.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.FLOAT;
			genericAmount.DigitsAfterDecimal = 0;
			genericAmount.DigitsBeforeDecimal = 0;
			genericAmount.IsDollarSignAllowed = false;
            genericAmount.IsThousandSeparator = false;
            this.txt_LayerPressure.AmountDetails = genericAmount;
            this.txt_LayerPressure.AutoTab = true;
			civilianTimeSet.CivilianTimeFormat = false;
			this.txt_LayerPressure.CivilianTime = civilianTimeSet;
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
            // 
            // txt_DrinageArea
            // 
            this.txt_DrinageArea.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.FLOAT;
			genericAmount1.DigitsAfterDecimal = 0;
			genericAmount1.DigitsBeforeDecimal = 0;
			genericAmount1.IsDollarSignAllowed = false;
            genericAmount1.IsThousandSeparator = false;
            this.txt_DrinageArea.AmountDetails = genericAmount1;
            this.txt_DrinageArea.AutoTab = false;
			civilianTimeSet1.CivilianTimeFormat = false;
			this.txt_DrinageArea.CivilianTime = civilianTimeSet1;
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
            this.txt_DrinageArea.Leave += new System.EventHandler(this.txt_DrinageArea_Leave);
            // 
            // chk_Drinage
            // 
            resources.ApplyResources(this.chk_Drinage, "chk_Drinage");
            this.chk_Drinage.Name = "chk_Drinage";
            this.chk_Drinage.UseVisualStyleBackColor = true;
            this.chk_Drinage.CheckedChanged += new System.EventHandler(this.chk_Drinage_CheckedChanged);
            // 
            // lbl_DrinageaAreaUnit
            // 
            resources.ApplyResources(this.lbl_DrinageaAreaUnit, "lbl_DrinageaAreaUnit");
            this.lbl_DrinageaAreaUnit.MaximumSize = new System.Drawing.Size(60, 17);
            this.lbl_DrinageaAreaUnit.MinimumSize = new System.Drawing.Size(60, 17);
            this.lbl_DrinageaAreaUnit.Name = "lbl_DrinageaAreaUnit";
            // 
            // lbl_LayerUnit
            // 
            resources.ApplyResources(this.lbl_LayerUnit, "lbl_LayerUnit");
            this.lbl_LayerUnit.MaximumSize = new System.Drawing.Size(60, 17);
            this.lbl_LayerUnit.MinimumSize = new System.Drawing.Size(60, 17);
            this.lbl_LayerUnit.Name = "lbl_LayerUnit";
            // 
            // chk_Dietz
            // 
            resources.ApplyResources(this.chk_Dietz, "chk_Dietz");
            this.chk_Dietz.MaximumSize = new System.Drawing.Size(160, 21);
            this.chk_Dietz.MinimumSize = new System.Drawing.Size(160, 21);
            this.chk_Dietz.Name = "chk_Dietz";
            this.chk_Dietz.UseVisualStyleBackColor = true;
            this.chk_Dietz.CheckedChanged += new System.EventHandler(this.chk_Dietz_CheckedChanged);
            // 
            // lbl_DrinageArea
            // 
            resources.ApplyResources(this.lbl_DrinageArea, "lbl_DrinageArea");
            this.lbl_DrinageArea.MaximumSize = new System.Drawing.Size(180, 17);
            this.lbl_DrinageArea.MinimumSize = new System.Drawing.Size(180, 17);
            this.lbl_DrinageArea.Name = "lbl_DrinageArea";
            // 
            // lbl_LayerPressure
            // 
            resources.ApplyResources(this.lbl_LayerPressure, "lbl_LayerPressure");
            this.lbl_LayerPressure.MaximumSize = new System.Drawing.Size(180, 17);
            this.lbl_LayerPressure.MinimumSize = new System.Drawing.Size(180, 17);
            this.lbl_LayerPressure.Name = "lbl_LayerPressure";
            // 
            // lbl_DietzShape
            // 
            resources.ApplyResources(this.lbl_DietzShape, "lbl_DietzShape");
            this.lbl_DietzShape.MaximumSize = new System.Drawing.Size(240, 17);
            this.lbl_DietzShape.MinimumSize = new System.Drawing.Size(240, 17);
            this.lbl_DietzShape.Name = "lbl_DietzShape";
            // 
            // txt_Dietz
            // 
            this.txt_Dietz.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.FLOAT;
			genericAmount2.DigitsAfterDecimal = 0;
			genericAmount2.DigitsBeforeDecimal = 0;
			genericAmount2.IsDollarSignAllowed = false;
            genericAmount2.IsThousandSeparator = false;
            this.txt_Dietz.AmountDetails = genericAmount2;
            this.txt_Dietz.AutoTab = false;
			civilianTimeSet2.CivilianTimeFormat = false;
			this.txt_Dietz.CivilianTime = civilianTimeSet2;
			this.txt_Dietz.DisableEnterOnTextArea = false;
            this.txt_Dietz.InformationText = "";
            this.txt_Dietz.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Dietz, "txt_Dietz");
            this.txt_Dietz.MaximumSize = new System.Drawing.Size(100, 23);
			this.txt_Dietz.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Dietz.MinimumSize = new System.Drawing.Size(100, 23);
			this.txt_Dietz.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Dietz.Name = "txt_Dietz";
            this.txt_Dietz.Leave += new System.EventHandler(this.txt_Dietz_Leave);
            // 
            // gpb_TransientData
            // 
            this.gpb_TransientData.Controls.Add(this.lbl_TransientDarcyUnit);
            this.gpb_TransientData.Controls.Add(this.lbl_TransientDarcy1);
            this.gpb_TransientData.Controls.Add(this.lbl_TransientDarcy);
            this.gpb_TransientData.Controls.Add(this.lbl_TransientAOFUnit);
            this.gpb_TransientData.Controls.Add(this.lbl_TransientSkinCoeffUnit);
            this.gpb_TransientData.Controls.Add(this.lbl_Value_TransientNonDarcy);
            this.gpb_TransientData.Controls.Add(this.lbl_TransientAOF1);
            this.gpb_TransientData.Controls.Add(this.txt_TransientSkinCoeff1);
            this.gpb_TransientData.Controls.Add(this.txt_PseudoRadial);
            this.gpb_TransientData.Controls.Add(this.txt_Permaibility);
            this.gpb_TransientData.Controls.Add(this.chk_TransientNonDarcy);
            this.gpb_TransientData.Controls.Add(this.chk_Pseudo);
            this.gpb_TransientData.Controls.Add(this.chk_Permaibility);
            this.gpb_TransientData.Controls.Add(this.lbl_TransientSkinCoeff);
            this.gpb_TransientData.Controls.Add(this.lbl_PermaibilityUnit);
            this.gpb_TransientData.Controls.Add(this.lbl_RadialUnit);
            this.gpb_TransientData.Controls.Add(this.lbl_NonDarcyFlowUnit);
            this.gpb_TransientData.Controls.Add(this.lbl_TransientAOF);
            this.gpb_TransientData.Controls.Add(this.lbl_TransientNonDarcy);
            this.gpb_TransientData.Controls.Add(this.lbl_PseudoRadial);
            this.gpb_TransientData.Controls.Add(this.lbl_Permiability);
            this.gpb_TransientData.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gpb_TransientData, "gpb_TransientData");
            this.gpb_TransientData.MaximumSize = new System.Drawing.Size(770, 170);
            this.gpb_TransientData.MinimumSize = new System.Drawing.Size(770, 170);
            this.gpb_TransientData.Name = "gpb_TransientData";
            this.gpb_TransientData.TabStop = false;
            // 
            // lbl_TransientDarcyUnit
            // 
            resources.ApplyResources(this.lbl_TransientDarcyUnit, "lbl_TransientDarcyUnit");
            this.lbl_TransientDarcyUnit.MaximumSize = new System.Drawing.Size(170, 17);
            this.lbl_TransientDarcyUnit.MinimumSize = new System.Drawing.Size(170, 17);
            this.lbl_TransientDarcyUnit.Name = "lbl_TransientDarcyUnit";
            // 
            // lbl_TransientDarcy1
            // 
            resources.ApplyResources(this.lbl_TransientDarcy1, "lbl_TransientDarcy1");
            this.lbl_TransientDarcy1.MaximumSize = new System.Drawing.Size(100, 17);
            this.lbl_TransientDarcy1.MinimumSize = new System.Drawing.Size(100, 17);
            this.lbl_TransientDarcy1.Name = "lbl_TransientDarcy1";
            // 
            // lbl_TransientDarcy
            // 
            resources.ApplyResources(this.lbl_TransientDarcy, "lbl_TransientDarcy");
            this.lbl_TransientDarcy.MaximumSize = new System.Drawing.Size(230, 17);
            this.lbl_TransientDarcy.MinimumSize = new System.Drawing.Size(230, 17);
            this.lbl_TransientDarcy.Name = "lbl_TransientDarcy";
            // 
            // lbl_TransientAOFUnit
            // 
            resources.ApplyResources(this.lbl_TransientAOFUnit, "lbl_TransientAOFUnit");
            this.lbl_TransientAOFUnit.MaximumSize = new System.Drawing.Size(170, 17);
            this.lbl_TransientAOFUnit.MinimumSize = new System.Drawing.Size(170, 17);
            this.lbl_TransientAOFUnit.Name = "lbl_TransientAOFUnit";
            // 
            // lbl_TransientSkinCoeffUnit
            // 
            resources.ApplyResources(this.lbl_TransientSkinCoeffUnit, "lbl_TransientSkinCoeffUnit");
            this.lbl_TransientSkinCoeffUnit.MaximumSize = new System.Drawing.Size(170, 17);
            this.lbl_TransientSkinCoeffUnit.MinimumSize = new System.Drawing.Size(170, 17);
            this.lbl_TransientSkinCoeffUnit.Name = "lbl_TransientSkinCoeffUnit";
            // 
            // lbl_Value_TransientNonDarcy
            // 
            resources.ApplyResources(this.lbl_Value_TransientNonDarcy, "lbl_Value_TransientNonDarcy");
            this.lbl_Value_TransientNonDarcy.MaximumSize = new System.Drawing.Size(100, 17);
            this.lbl_Value_TransientNonDarcy.MinimumSize = new System.Drawing.Size(100, 17);
            this.lbl_Value_TransientNonDarcy.Name = "lbl_Value_TransientNonDarcy";
            // 
            // lbl_TransientAOF1
            // 
            resources.ApplyResources(this.lbl_TransientAOF1, "lbl_TransientAOF1");
            this.lbl_TransientAOF1.MaximumSize = new System.Drawing.Size(100, 17);
            this.lbl_TransientAOF1.MinimumSize = new System.Drawing.Size(100, 17);
            this.lbl_TransientAOF1.Name = "lbl_TransientAOF1";
            // 
            // txt_TransientSkinCoeff1
            // 
            this.txt_TransientSkinCoeff1.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.FLOAT;
			genericAmount3.DigitsAfterDecimal = 0;
			genericAmount3.DigitsBeforeDecimal = 0;
			genericAmount3.IsDollarSignAllowed = false;
            genericAmount3.IsThousandSeparator = false;
            this.txt_TransientSkinCoeff1.AmountDetails = genericAmount3;
            this.txt_TransientSkinCoeff1.AutoTab = false;
			civilianTimeSet3.CivilianTimeFormat = false;
			this.txt_TransientSkinCoeff1.CivilianTime = civilianTimeSet3;
			this.txt_TransientSkinCoeff1.DisableEnterOnTextArea = false;
            this.txt_TransientSkinCoeff1.InformationText = "";
            this.txt_TransientSkinCoeff1.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_TransientSkinCoeff1, "txt_TransientSkinCoeff1");
            this.txt_TransientSkinCoeff1.MaximumSize = new System.Drawing.Size(100, 23);
			this.txt_TransientSkinCoeff1.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_TransientSkinCoeff1.MinimumSize = new System.Drawing.Size(100, 23);
			this.txt_TransientSkinCoeff1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_TransientSkinCoeff1.Name = "txt_TransientSkinCoeff1";
            // 
            // txt_PseudoRadial
            // 
            this.txt_PseudoRadial.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.FLOAT;
			genericAmount4.DigitsAfterDecimal = 0;
			genericAmount4.DigitsBeforeDecimal = 0;
			genericAmount4.IsDollarSignAllowed = false;
            genericAmount4.IsThousandSeparator = false;
            this.txt_PseudoRadial.AmountDetails = genericAmount4;
            this.txt_PseudoRadial.AutoTab = false;
			civilianTimeSet4.CivilianTimeFormat = false;
			this.txt_PseudoRadial.CivilianTime = civilianTimeSet4;
			this.txt_PseudoRadial.DisableEnterOnTextArea = false;
            this.txt_PseudoRadial.InformationText = "";
            this.txt_PseudoRadial.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_PseudoRadial, "txt_PseudoRadial");
            this.txt_PseudoRadial.MaximumSize = new System.Drawing.Size(100, 23);
			this.txt_PseudoRadial.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_PseudoRadial.MinimumSize = new System.Drawing.Size(100, 23);
			this.txt_PseudoRadial.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_PseudoRadial.Name = "txt_PseudoRadial";
            this.txt_PseudoRadial.Leave += new System.EventHandler(this.txt_PseudoRadial_Leave);
            // 
            // txt_Permaibility
            // 
            this.txt_Permaibility.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.FLOAT;
			genericAmount5.DigitsAfterDecimal = 0;
			genericAmount5.DigitsBeforeDecimal = 0;
			genericAmount5.IsDollarSignAllowed = false;
            genericAmount5.IsThousandSeparator = false;
            this.txt_Permaibility.AmountDetails = genericAmount5;
            this.txt_Permaibility.AutoTab = false;
			civilianTimeSet5.CivilianTimeFormat = false;
			this.txt_Permaibility.CivilianTime = civilianTimeSet5;
			this.txt_Permaibility.DisableEnterOnTextArea = false;
            this.txt_Permaibility.InformationText = "";
            this.txt_Permaibility.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Permaibility, "txt_Permaibility");
            this.txt_Permaibility.MaximumSize = new System.Drawing.Size(100, 23);
			this.txt_Permaibility.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Permaibility.MinimumSize = new System.Drawing.Size(100, 23);
			this.txt_Permaibility.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Permaibility.Name = "txt_Permaibility";
            this.txt_Permaibility.Leave += new System.EventHandler(this.txt_PermaibilityLeaveFocus);
            // 
            // chk_TransientNonDarcy
            // 
            resources.ApplyResources(this.chk_TransientNonDarcy, "chk_TransientNonDarcy");
            this.chk_TransientNonDarcy.MaximumSize = new System.Drawing.Size(160, 21);
            this.chk_TransientNonDarcy.MinimumSize = new System.Drawing.Size(160, 21);
            this.chk_TransientNonDarcy.Name = "chk_TransientNonDarcy";
            this.chk_TransientNonDarcy.UseVisualStyleBackColor = true;
            this.chk_TransientNonDarcy.CheckedChanged += new System.EventHandler(this.chk_TransientNonDarcy_CheckedChanged);
            // 
            // chk_Pseudo
            // 
            resources.ApplyResources(this.chk_Pseudo, "chk_Pseudo");
            this.chk_Pseudo.MaximumSize = new System.Drawing.Size(160, 21);
			this.chk_Pseudo.MinimumSize = new System.Drawing.Size(160, 21);
			this.chk_Pseudo.Name = "chk_Pseudo";
            this.chk_Pseudo.UseVisualStyleBackColor = true;
            this.chk_Pseudo.CheckedChanged += new System.EventHandler(this.chk_Pseudo_CheckedChanged);
            // 
            // chk_Permaibility
            // 
            resources.ApplyResources(this.chk_Permaibility, "chk_Permaibility");
            this.chk_Permaibility.MaximumSize = new System.Drawing.Size(160, 21);
			this.chk_Permaibility.MinimumSize = new System.Drawing.Size(160, 21);
			this.chk_Permaibility.Name = "chk_Permaibility";
            this.chk_Permaibility.UseVisualStyleBackColor = true;
            this.chk_Permaibility.CheckedChanged += new System.EventHandler(this.chk_Permaibility_CheckedChanged);
            // 
            // lbl_TransientSkinCoeff
            // 
            resources.ApplyResources(this.lbl_TransientSkinCoeff, "lbl_TransientSkinCoeff");
            this.lbl_TransientSkinCoeff.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_TransientSkinCoeff.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_TransientSkinCoeff.Name = "lbl_TransientSkinCoeff";
            // 
            // lbl_PermaibilityUnit
            // 
            resources.ApplyResources(this.lbl_PermaibilityUnit, "lbl_PermaibilityUnit");
            this.lbl_PermaibilityUnit.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_PermaibilityUnit.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_PermaibilityUnit.Name = "lbl_PermaibilityUnit";
            // 
            // lbl_RadialUnit
            // 
            resources.ApplyResources(this.lbl_RadialUnit, "lbl_RadialUnit");
            this.lbl_RadialUnit.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_RadialUnit.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_RadialUnit.Name = "lbl_RadialUnit";
            // 
            // lbl_NonDarcyFlowUnit
            // 
            resources.ApplyResources(this.lbl_NonDarcyFlowUnit, "lbl_NonDarcyFlowUnit");
            this.lbl_NonDarcyFlowUnit.MaximumSize = new System.Drawing.Size(170, 17);
            this.lbl_NonDarcyFlowUnit.MinimumSize = new System.Drawing.Size(170, 17);
            this.lbl_NonDarcyFlowUnit.Name = "lbl_NonDarcyFlowUnit";
            // 
            // lbl_TransientAOF
            // 
            resources.ApplyResources(this.lbl_TransientAOF, "lbl_TransientAOF");
            this.lbl_TransientAOF.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_TransientAOF.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_TransientAOF.Name = "lbl_TransientAOF";
            // 
            // lbl_TransientNonDarcy
            // 
            resources.ApplyResources(this.lbl_TransientNonDarcy, "lbl_TransientNonDarcy");
            this.lbl_TransientNonDarcy.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_TransientNonDarcy.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_TransientNonDarcy.Name = "lbl_TransientNonDarcy";
            // 
            // lbl_PseudoRadial
            // 
            resources.ApplyResources(this.lbl_PseudoRadial, "lbl_PseudoRadial");
            this.lbl_PseudoRadial.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_PseudoRadial.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_PseudoRadial.Name = "lbl_PseudoRadial";
            // 
            // lbl_Permiability
            // 
            resources.ApplyResources(this.lbl_Permiability, "lbl_Permiability");
            this.lbl_Permiability.MaximumSize = new System.Drawing.Size(160, 17);
            this.lbl_Permiability.MinimumSize = new System.Drawing.Size(160, 17);
            this.lbl_Permiability.Name = "lbl_Permiability";
            // 
            // gpb_LITAnalysis
            // 
            this.gpb_LITAnalysis.Controls.Add(this.lbl_LITSkinCoeffunit);
            this.gpb_LITAnalysis.Controls.Add(this.lbl_LITSkinCoeff1);
            this.gpb_LITAnalysis.Controls.Add(this.lbl_LITSkinCoeff);
            this.gpb_LITAnalysis.Controls.Add(this.lbl_LITDarcyUnit);
            this.gpb_LITAnalysis.Controls.Add(this.lbl_LITNonDarcyunit);
            this.gpb_LITAnalysis.Controls.Add(this.lbl_LITAOFUnit);
            this.gpb_LITAnalysis.Controls.Add(this.lbl_LITAOF1);
            this.gpb_LITAnalysis.Controls.Add(this.txt_LITNonDarcy);
            this.gpb_LITAnalysis.Controls.Add(this.txt_LITDarcy);
            this.gpb_LITAnalysis.Controls.Add(this.lbl_LITAOF);
            this.gpb_LITAnalysis.Controls.Add(this.lbl_LITDarcy);
            this.gpb_LITAnalysis.Controls.Add(this.lbl_LITNonDarcy);
            this.gpb_LITAnalysis.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gpb_LITAnalysis, "gpb_LITAnalysis");
            this.gpb_LITAnalysis.MaximumSize = new System.Drawing.Size(770, 120);
            this.gpb_LITAnalysis.MinimumSize = new System.Drawing.Size(770, 120);
            this.gpb_LITAnalysis.Name = "gpb_LITAnalysis";
            this.gpb_LITAnalysis.TabStop = false;
            // 
            // lbl_LITSkinCoeffunit
            // 
            resources.ApplyResources(this.lbl_LITSkinCoeffunit, "lbl_LITSkinCoeffunit");
            this.lbl_LITSkinCoeffunit.MaximumSize = new System.Drawing.Size(170, 17);
            this.lbl_LITSkinCoeffunit.MinimumSize = new System.Drawing.Size(170, 17);
            this.lbl_LITSkinCoeffunit.Name = "lbl_LITSkinCoeffunit";
            // 
            // lbl_LITSkinCoeff1
            // 
            resources.ApplyResources(this.lbl_LITSkinCoeff1, "lbl_LITSkinCoeff1");
            this.lbl_LITSkinCoeff1.MaximumSize = new System.Drawing.Size(100, 17);
            this.lbl_LITSkinCoeff1.MinimumSize = new System.Drawing.Size(100, 17);
            this.lbl_LITSkinCoeff1.Name = "lbl_LITSkinCoeff1";
            // 
            // lbl_LITSkinCoeff
            // 
            resources.ApplyResources(this.lbl_LITSkinCoeff, "lbl_LITSkinCoeff");
            this.lbl_LITSkinCoeff.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_LITSkinCoeff.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_LITSkinCoeff.Name = "lbl_LITSkinCoeff";
            // 
            // lbl_LITDarcyUnit
            // 
            resources.ApplyResources(this.lbl_LITDarcyUnit, "lbl_LITDarcyUnit");
            this.lbl_LITDarcyUnit.MaximumSize = new System.Drawing.Size(170, 17);
            this.lbl_LITDarcyUnit.MinimumSize = new System.Drawing.Size(170, 17);
            this.lbl_LITDarcyUnit.Name = "lbl_LITDarcyUnit";
            // 
            // lbl_LITNonDarcyunit
            // 
            resources.ApplyResources(this.lbl_LITNonDarcyunit, "lbl_LITNonDarcyunit");
            this.lbl_LITNonDarcyunit.MaximumSize = new System.Drawing.Size(170, 17);
            this.lbl_LITNonDarcyunit.MinimumSize = new System.Drawing.Size(170, 17);
            this.lbl_LITNonDarcyunit.Name = "lbl_LITNonDarcyunit";
            // 
            // lbl_LITAOFUnit
            // 
            resources.ApplyResources(this.lbl_LITAOFUnit, "lbl_LITAOFUnit");
            this.lbl_LITAOFUnit.MaximumSize = new System.Drawing.Size(170, 17);
            this.lbl_LITAOFUnit.MinimumSize = new System.Drawing.Size(170, 17);
            this.lbl_LITAOFUnit.Name = "lbl_LITAOFUnit";
            // 
            // lbl_LITAOF1
            // 
            resources.ApplyResources(this.lbl_LITAOF1, "lbl_LITAOF1");
            this.lbl_LITAOF1.MaximumSize = new System.Drawing.Size(100, 17);
            this.lbl_LITAOF1.MinimumSize = new System.Drawing.Size(100, 17);
            this.lbl_LITAOF1.Name = "lbl_LITAOF1";
            // 
            // txt_LITNonDarcy
            // 
            this.txt_LITNonDarcy.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.FLOAT;
			genericAmount6.DigitsAfterDecimal = 0;
			genericAmount6.DigitsBeforeDecimal = 0;
			genericAmount6.IsDollarSignAllowed = false;
            genericAmount6.IsThousandSeparator = false;
            this.txt_LITNonDarcy.AmountDetails = genericAmount6;
            this.txt_LITNonDarcy.AutoTab = false;
			civilianTimeSet6.CivilianTimeFormat = false;
			this.txt_LITNonDarcy.CivilianTime = civilianTimeSet6;
			this.txt_LITNonDarcy.DisableEnterOnTextArea = false;
            this.txt_LITNonDarcy.InformationText = "";
            this.txt_LITNonDarcy.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_LITNonDarcy, "txt_LITNonDarcy");
            this.txt_LITNonDarcy.MaximumSize = new System.Drawing.Size(100, 23);
			this.txt_LITNonDarcy.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_LITNonDarcy.MinimumSize = new System.Drawing.Size(100, 23);
			this.txt_LITNonDarcy.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_LITNonDarcy.Name = "txt_LITNonDarcy";
            // 
            // txt_LITDarcy
            // 
            this.txt_LITDarcy.AcceptsReturn = true;
            this.txt_LITDarcy.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.FLOAT;
			genericAmount7.DigitsAfterDecimal = 0;
			genericAmount7.DigitsBeforeDecimal = 0;
			genericAmount7.IsDollarSignAllowed = false;
            genericAmount7.IsThousandSeparator = false;
            this.txt_LITDarcy.AmountDetails = genericAmount7;
            this.txt_LITDarcy.AutoTab = false;
			civilianTimeSet7.CivilianTimeFormat = false;
			this.txt_LITDarcy.CivilianTime = civilianTimeSet7;
			this.txt_LITDarcy.DisableEnterOnTextArea = false;
            this.txt_LITDarcy.InformationText = "";
            this.txt_LITDarcy.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_LITDarcy, "txt_LITDarcy");
            this.txt_LITDarcy.MaximumSize = new System.Drawing.Size(100, 23);
			this.txt_LITDarcy.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_LITDarcy.MinimumSize = new System.Drawing.Size(100, 23);
			this.txt_LITDarcy.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_LITDarcy.Name = "txt_LITDarcy";
            // 
            // lbl_LITAOF
            // 
            resources.ApplyResources(this.lbl_LITAOF, "lbl_LITAOF");
            this.lbl_LITAOF.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_LITAOF.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_LITAOF.Name = "lbl_LITAOF";
            // 
            // lbl_LITDarcy
            // 
            resources.ApplyResources(this.lbl_LITDarcy, "lbl_LITDarcy");
            this.lbl_LITDarcy.MaximumSize = new System.Drawing.Size(280, 17);
            this.lbl_LITDarcy.MinimumSize = new System.Drawing.Size(280, 17);
            this.lbl_LITDarcy.Name = "lbl_LITDarcy";
            // 
            // lbl_LITNonDarcy
            // 
            resources.ApplyResources(this.lbl_LITNonDarcy, "lbl_LITNonDarcy");
            this.lbl_LITNonDarcy.MaximumSize = new System.Drawing.Size(300, 17);
            this.lbl_LITNonDarcy.MinimumSize = new System.Drawing.Size(300, 17);
            this.lbl_LITNonDarcy.Name = "lbl_LITNonDarcy";
            // 
            // chk_IncludeLITData
            // 
            resources.ApplyResources(this.chk_IncludeLITData, "chk_IncludeLITData");
            this.chk_IncludeLITData.MaximumSize = new System.Drawing.Size(380, 21);
			this.chk_IncludeLITData.MinimumSize = new System.Drawing.Size(380, 21);
			this.chk_IncludeLITData.Name = "chk_IncludeLITData";
            this.chk_IncludeLITData.UseVisualStyleBackColor = true;
            this.chk_IncludeLITData.CheckedChanged += new System.EventHandler(this.chk_IncludeLITData_CheckedChanged);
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
            // btn_Calculate
            // 
            resources.ApplyResources(this.btn_Calculate, "btn_Calculate");
            this.btn_Calculate.MaximumSize = new System.Drawing.Size(207, 27);
			this.btn_Calculate.MinimumSize = new System.Drawing.Size(207, 27);
			this.btn_Calculate.Name = "btn_Calculate";
            this.btn_Calculate.UseVisualStyleBackColor = true;
            this.btn_Calculate.Click += new System.EventHandler(this.btn_Calculate_Click);
            // 
            // btn_ModelParameters
            // 
            resources.ApplyResources(this.btn_ModelParameters, "btn_ModelParameters");
            this.btn_ModelParameters.MaximumSize = new System.Drawing.Size(207, 27);
			this.btn_ModelParameters.MinimumSize = new System.Drawing.Size(207, 27);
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
            // chk_PageNumber
            // 
            resources.ApplyResources(this.chk_PageNumber, "chk_PageNumber");
            this.chk_PageNumber.MaximumSize = new System.Drawing.Size(35, 21);
			this.chk_PageNumber.MinimumSize = new System.Drawing.Size(35, 21);
			this.chk_PageNumber.Name = "chk_PageNumber";
            this.chk_PageNumber.UseVisualStyleBackColor = true;
            this.chk_PageNumber.CheckedChanged += new System.EventHandler(this.chk_PageNumber_CheckedChanged);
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
            // txt_Interpretation
            // 
            this.txt_Interpretation.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.FLOAT;
			genericAmount8.DigitsAfterDecimal = 0;
			genericAmount8.DigitsBeforeDecimal = 0;
			genericAmount8.IsDollarSignAllowed = false;
            genericAmount8.IsThousandSeparator = false;
            this.txt_Interpretation.AmountDetails = genericAmount8;
            this.txt_Interpretation.AutoTab = true;
			civilianTimeSet8.CivilianTimeFormat = false;
			this.txt_Interpretation.CivilianTime = civilianTimeSet8;
			this.txt_Interpretation.DisableEnterOnTextArea = false;
            this.txt_Interpretation.InformationText = "";
            this.txt_Interpretation.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Interpretation, "txt_Interpretation");
            this.txt_Interpretation.MaximumSize = new System.Drawing.Size(562, 23);
			this.txt_Interpretation.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_Interpretation.MinimumSize = new System.Drawing.Size(562, 23);
			this.txt_Interpretation.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Interpretation.Name = "txt_Interpretation";
            // 
            // lbl_PageNumber
            // 
            resources.ApplyResources(this.lbl_PageNumber, "lbl_PageNumber");
            this.lbl_PageNumber.MaximumSize = new System.Drawing.Size(30, 17);
			this.lbl_PageNumber.MinimumSize = new System.Drawing.Size(30, 17);
			this.lbl_PageNumber.Name = "lbl_PageNumber";
            // 
            // CFrmTRANSIENTLIT
            // 
            this.AcceptButton = this.btn_OK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lbl_PageNumber);
            this.Controls.Add(this.txt_Interpretation);
            this.Controls.Add(this.lbl_Page);
            this.Controls.Add(this.lbl_Plot);
            this.Controls.Add(this.chk_PageNumber);
            this.Controls.Add(this.btn_NextPage);
            this.Controls.Add(this.btn_PreviousPage);
            this.Controls.Add(this.chk_IncludeLITData);
            this.Controls.Add(this.btn_ModelParameters);
            this.Controls.Add(this.btn_Calculate);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gpb_LITAnalysis);
            this.Controls.Add(this.gpb_TransientData);
            this.Controls.Add(this.gpb_Layer);
            this.Controls.Add(this.chk_InjectionWell);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmTRANSIENTLIT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.gpb_Layer.ResumeLayout(false);
            this.gpb_Layer.PerformLayout();
            this.gpb_TransientData.ResumeLayout(false);
            this.gpb_TransientData.PerformLayout();
            this.gpb_LITAnalysis.ResumeLayout(false);
            this.gpb_LITAnalysis.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion
		#region Other Functions 
		/// <summary>
		/// Runs once, from the constructor, with bManuallyChanged false. The order matters: page 0
		/// becomes current before any checkbox or data is touched, default flags are applied only
		/// on the first opening, every page is then recalculated, and page 0 is displayed last so
		/// the display reflects those calculations.
		/// </summary>
		private void InitializeDialog()
		{
			//=============
			//Initialization 
			int iPage = 0;

			//=============
			//Code Start

            bool bCheck = true;
            
            // Visits only the form's direct children. For each one it sets the font and loads its
            // resource text under this form's type name.
            foreach (Control ctrTemp in this.Controls) 
            {
                ctrTemp.Font = new Font("Calibri",11); 
                CobjPS.objPanUtils.LoadResourceString(ctrTemp, GetType().Name, System.Reflection.Assembly.GetExecutingAssembly());
            }

            // Done to Handle Form Title - Dec 05, 2013
            if (!String.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString(GetType().Name + ".Text", GetType().Name, System.Reflection.Assembly.GetExecutingAssembly())))
            {
                // The localized title is applied only when a non-empty string exists for this
                // form's Text key; the lookup runs once to test and once to assign.
                this.Text = CobjPS.objPanUtils.szLoadString(GetType().Name + ".Text", GetType().Name, System.Reflection.Assembly.GetExecutingAssembly());
            }


            this.Font = new Font("Calibri", 11); 
			
			// Stores the help identifier on the shared object as the string "327".
			CobjPS.strHelpID = Convert.ToString(327);
			
			iPage = 0;
			
			// This assignment replaces any title set above, and HandleIPRLITInjectionWell sets the
			// same string again at the end of initialization.
			this.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_TITLE2", "TorraRo.PanSystem40", null);
			
            //Initialize The CheckBox To True; page 0 is made current first, since the check box's
            //handler writes the plot flag of the current page.
			CobjPS.iCurrentIPRPage = 0;
			chk_PageNumber.Checked =true;
			
			//Initializing the working variables.
			CobjPS.GetWorkingData(0);
			
			// Taken on the first opening after a deliverability plot starts. It loads default
			// data, clears the plot flag of all five pages, sets every per-page auto flag true,
			// and then flags only page 0 for plotting. The branch clears bStartDeliverabilityPlot
			// at its end, so later openings take the else branch and restore each page's saved
			// flags.
			if(CobjPS.bStartDeliverabilityPlot == true)
			{
				CobjPS.LoadDefaultIPRData();
				iPage =0;
				for(iPage=0;iPage<=4;iPage++)
				{
					CobjPS.IPRCheckBoxFlags[iPage].bIPRPlotPage = false;
                    CobjPS.IPRCheckBoxFlags[iPage].bIPRPermeabilityCheck = true;
                    CobjPS.IPRCheckBoxFlags[iPage].bIPRSkinCheck = true;
                    CobjPS.IPRCheckBoxFlags[iPage].bIPRDrainageCheck = true;
                    CobjPS.IPRCheckBoxFlags[iPage].bIPRDietzCheck = true;
                    CobjPS.IPRCheckBoxFlags[iPage].bIPRFCheck = true;
                }
                CobjPS.IPRCheckBoxFlags[0].bIPRPlotPage = true;
                // These assignments run with bManuallyChanged false, so the handlers return early.
                // They neither copy layer values nor disable the boxes; the Enabled lines below
                // disable the boxes by hand.
                chk_Permaibility.Checked =true;
                chk_Pseudo.Checked =true;
                chk_TransientNonDarcy.Checked =true;
                chk_Dietz.Checked =true;
                chk_Drinage.Checked =true;
                CobjPS.bStartDeliverabilityPlot = false;
				txt_Dietz.Enabled = !chk_Dietz.Checked;
                txt_DrinageArea.Enabled = !chk_Drinage.Checked;
                txt_Permaibility.Enabled = !chk_Permaibility.Checked;
                txt_PseudoRadial.Enabled = !chk_Pseudo.Checked;
                txt_TransientSkinCoeff1.Enabled = !chk_TransientNonDarcy.Checked;
            }
			else
			{
				// iPage is still 0 at this point, so page 0's saved flags are restored.
				SetCheckBoxStates(iPage);
			}
			
			string sTemp = "Using - ";
			// The name is looked up in two steps: first the current layer, then that layer's
			// selected interpretation index.
			sTemp = sTemp + CobjPS.gInterpretation[CobjPS.iCurrentLayer][CobjPS.igCurrentInterpretation[CobjPS.iCurrentLayer]].szName;
			txt_Interpretation.Text = sTemp;
			
			// Run skin, non-Darcy, drainage-area and Dietz calculations for all five pages in that
			// order. The first page whose skin or non-Darcy calculation fails ends the loop; the
			// later steps (current page reset, LIT display, injection-well state, auto-OK while
			// reading) still run.
			for(iPage=0;iPage<=4;iPage++)
			{
				//If for any page IPR calculations process encounter any error then IPR calculations would not be performed for any other page as well.
				if (CobjPS.CalculateModelSkin(iPage))
				{
					// The labels depend only on the layer's model type. Relabeling after each
					// successful skin calculation therefore keeps them matched to the model.
					SetPseudoRadialLabels(iPage);
					if (CobjPS.CalculateModelF(iPage))
					{
						// The drainage-area and Dietz results are not checked; only the skin and
						// non-Darcy steps can end the loop.
						CobjPS.CalculateDrainageArea(iPage);
						CobjPS.CalculateDietz(iPage);
					}
					else 
					{
						break; 
					}
				}
				else
				{
					break; 
				}
			}
			
			// Resets to page 0 before the display calls, which read the row at iCurrentIPRPage.
			CobjPS.iCurrentIPRPage = 0;
            // DisplayLITData fills the transient fields as well as the LIT ones, so this one call
            // covers both modes.
            DisplayLITData();
            // The injection-well handler does not test bManuallyChanged. If this assignment
            // changes the box, it runs HandleIPRLITInjectionWell and UpdateCalc for the current
            // page straight away.
            chk_InjectionWell.Checked = CobjPS.bgInjectionWell;
            // bManuallyChanged is still false here, so setting chk_IncludeLITData does not run its
            // handler's body; the helper sets the enabled states directly.
            HandleIPRLITCheckbox(CobjPS.bgIPRShowLIT);
            HandleIPRLITInjectionWell();
		
			if(CobjPS.bReading == bCheck)
			{
				// While the shared data is being read in, the dialog confirms itself: the OK path
				// recalculates, plots and closes with no user input.
				OkButtonHandling();
			}
		}

        /// <summary>
        /// Callers hold bManuallyChanged false, so the five option boxes take the page's flags
        /// without their handlers copying in layer values. The page-plot handler still runs and
        /// writes the same flag back to iCurrentIPRPage, which callers have already set to iPage.
        /// Each text box is enabled exactly when its option is unchecked, which is the manual-entry
        /// case.
        /// </summary>
        private void SetCheckBoxStates(int iPage)
        {
            chk_TransientNonDarcy.Checked = CobjPS.IPRCheckBoxFlags[iPage].bIPRFCheck;
            chk_Permaibility.Checked = CobjPS.IPRCheckBoxFlags[iPage].bIPRPermeabilityCheck;
            chk_Pseudo.Checked = CobjPS.IPRCheckBoxFlags[iPage].bIPRSkinCheck;
            chk_Drinage.Checked = CobjPS.IPRCheckBoxFlags[iPage].bIPRDrainageCheck;
            chk_Dietz.Checked = CobjPS.IPRCheckBoxFlags[iPage].bIPRDietzCheck;
			chk_PageNumber.Checked= CobjPS.IPRCheckBoxFlags[iPage].bIPRPlotPage;
            txt_Dietz.Enabled = !chk_Dietz.Checked;
            txt_DrinageArea.Enabled = !chk_Drinage.Checked;
            txt_Permaibility.Enabled = !chk_Permaibility.Checked;
            txt_PseudoRadial.Enabled = !chk_Pseudo.Checked;
            txt_TransientSkinCoeff1.Enabled = !chk_TransientNonDarcy.Checked;
        }

        private void DisplayLITData()
        {
            // Editable boxes use DisplayParameterValues and read-only values use
            // DisplayParameterValuesLbl. Each field uses the same parameter code as its Read
            // counterpart, and fB and LIT_fB are multiplied by 1000 for display.
            CobjPS.objPanUtils.DisplayParameterValues(39, txt_LayerPressure, lbl_LayerUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fLayerPressure);
            CobjPS.objPanUtils.DisplayParameterValues(91, txt_Dietz, lbl_DietzUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fShapeFactor);
            CobjPS.objPanUtils.DisplayParameterValues(92, txt_DrinageArea, lbl_DrinageaAreaUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fDrainageArea);
            CobjPS.objPanUtils.DisplayParameterValues(11, txt_Permaibility, lbl_PermaibilityUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fPermeabilityPseudoRadial);
            CobjPS.objPanUtils.DisplayParameterValues(13, txt_PseudoRadial, lbl_RadialUnit, CobjPS.IPRExData[CobjPS.iCurrentIPRPage].fPseudoRadialSkin);
            CobjPS.objPanUtils.DisplayParameterValuesLbl(111, lbl_TransientDarcy1, lbl_TransientDarcyUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fB * 1000);
            CobjPS.objPanUtils.DisplayParameterValuesLbl(87, lbl_Value_TransientNonDarcy, lbl_NonDarcyFlowUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fF);
            double fRTemp, fMu;
            // fRTemp is 1422 times (layer temperature + 459.67), and fMu is pseudo-radial
            // permeability times layer thickness, so fF·k·h/fRTemp is stored. Example: a
            // temperature of 200 gives fRTemp = 1422 × 659.67 = 938,050.74; k = 10 and h = 50 give
            // fMu = 500; with fF = 2 the result is 1000 / 938,050.74 ≈ 0.001066.
            fRTemp = 1422 * (CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].RockProp.fLayerTemperature + 459.67f);
			fMu = CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fPermeabilityPseudoRadial * CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].RockProp.fLayerThickness;
            // This derived value replaces whatever was last read from txt_TransientSkinCoeff1, so
            // each display recomputes the field from fF rather than from the box.
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fNonDarcySkinPseudoRadial = CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fF * fMu / fRTemp;
            CobjPS.objPanUtils.DisplayParameterValues(18, txt_TransientSkinCoeff1, lbl_TransientSkinCoeffUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fNonDarcySkinPseudoRadial);
            CobjPS.objPanUtils.DisplayParameterValuesLbl(114, lbl_TransientAOF1, lbl_TransientAOFUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fAOF);
            CobjPS.objPanUtils.DisplayParameterValuesLbl(18, lbl_LITSkinCoeff1, lbl_LITSkinCoeffunit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].LIT_fD);
            CobjPS.objPanUtils.DisplayParameterValues(111, txt_LITDarcy, lbl_LITDarcyUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].LIT_fB * 1000);
            CobjPS.objPanUtils.DisplayParameterValues(87, txt_LITNonDarcy, lbl_LITNonDarcyunit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].LIT_fF);
            CobjPS.objPanUtils.DisplayParameterValuesLbl(114, lbl_LITAOF1, lbl_LITAOFUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].LIT_fAOF);

        
        }

        /// <summary>
        /// Sets the include box, and enables or disables the two editable LIT boxes and two LIT
        /// value labels together. The mode flag itself lives in CobjPS.bgIPRShowLIT and is set by
        /// the caller or by the include box's handler.
        /// </summary>
        private void HandleIPRLITCheckbox(bool bShow)
        {
            chk_IncludeLITData.Checked = bShow;
			txt_LITNonDarcy.Enabled = bShow;
            txt_LITDarcy.Enabled = bShow;
            lbl_LITSkinCoeff1.Enabled = bShow;
            lbl_LITAOF1.Enabled = bShow;
        }

        private void HandleIPRLITInjectionWell()
        {
			bool bBoolTemp;

            // In injection mode, bBoolTemp is false and both AOF rows are hidden, each with its
            // caption, value and unit labels, in the transient group and the LIT group.
            if (chk_InjectionWell.Checked == true)
            {
				bBoolTemp= false;
            }
            else
            {
				bBoolTemp= true;
            }
            lbl_TransientAOF.Visible = bBoolTemp;
            lbl_TransientAOF1.Visible = bBoolTemp;
            lbl_TransientAOFUnit.Visible = bBoolTemp;
            lbl_LITAOF.Visible = bBoolTemp;
            lbl_LITAOF1.Visible = bBoolTemp;
            lbl_LITAOFUnit.Visible = bBoolTemp;
			this.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_TITLE2", "TorraRo.PanSystem40", null);
        }

        /// <summary>
        /// Commits the dialog. It reads and validates the current page, recalculates all five pages
        /// in the active mode, and computes AOF and IPR for the pages flagged for plotting. On
        /// success it stores the working data, redraws the plot, updates the Kbtn_ProdForecasting
        /// toolbar button and closes with DialogResult.OK. On any failure the dialog stays open.
        /// </summary>
        public void OkButtonHandling()
        {
            int iPage;
            bool bError = false;

            // The IPR curves follow the checkbox's injection state; a refused OK puts the old
            // state back.
            bool bInjectionTemp = CobjPS.bgInjectionWell;
            CobjPS.bgInjectionWell = chk_InjectionWell.Checked;
            if (CobjPS.bgIPRShowLIT == true)
            {
                if (ReadLITData() == false)
                {
                    bError = true;
                }
                else
                {
                    // Here the results of the skin and non-Darcy steps are not checked. Only the
                    // layer-pressure check and the AOF and IPR results can stop the loop, and each
                    // shows its error message first.
                    for (iPage = 0; iPage <= 4; iPage++)
                    {
                        CobjPS.CalculateModelSkin(iPage);
                        SetPseudoRadialLabels(iPage);
                        CobjPS.CalculateModelF(iPage);
                    
                        CobjPS.CalculateDrainageArea(iPage);
                        CobjPS.CalculateDietz(iPage);
                        // Pages whose plot flag is off are still recalculated but get no AOF or
                        // IPR.
                        if (CobjPS.IPRCheckBoxFlags[iPage].bIPRPlotPage)
                        {
                            //  'calc AOF
                            if (CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iPage].fLayerPressure <= 14.7)
                            {
                                CobjPS.objPanUtils.bHandleError(101, "ST_IPR_ERROR14");
                                bError = true;
                                break;
                            }
                            if (CobjPS.CalculateLITAOF(iPage) == false)
                            {
                                CobjPS.objPanUtils.bHandleError(101, "ST_IPR_ERROR1");
                                bError = true;
                                break;
                            }
                            else if (CobjPS.CalculateLITIPR(iPage) == false)
                            {
                                CobjPS.objPanUtils.bHandleError(101, "ST_IPR_ERROR2");
                                bError = true;
                                break;
                            }
                        }
                    }
                    // Reached only if every plotted page passed. bTransientOnly is cleared in this
                    // mode and set in the transient branch below.
                    if (bError == false)
                    {
                        CobjPS.PutWorkingData();
                        CobjPS.ShowDeliverabilityPlot(CobjPS.iCurrentIPRPlot, true);
                        CobjPS.ResizeDeliverabilityPlotAxes();
                        CobjPS.bTransientOnly = false;
                    }
                }
            }
            else
            {
               
                // Only the current page is read here. The other pages use the values stored for
                // them, which were saved when the user last left each page.
                if (ReadTransientData(CobjPS.iCurrentIPRPage) == false)
                {
                    bError = true;
                }
                else
                {
                    // The transient loop skips the drainage-area and Dietz steps, and an AOF or
                    // IPR failure stops it without a bHandleError message from this method.
                    for (iPage = 0; iPage <= 4; iPage++)
                    {
                       
                        CobjPS.CalculateModelSkin(iPage);
                        SetPseudoRadialLabels(iPage);
                        CobjPS.CalculateModelF(iPage);
                        if (CobjPS.IPRCheckBoxFlags[iPage].bIPRPlotPage)
                        {
                            if (CobjPS.CalculateGasAOF(iPage) == false)
                            {
                                bError = true;
                                break;
                            }
                            else if (CobjPS.CalculateGasIPR(iPage) == false)
                            {
                                bError = true;
                                break;
                            }
                        }
                    }
                    if (bError == false)
                    {
                        CobjPS.PutWorkingData();
                        // bResizeAxes is raised for this one ShowDeliverabilityPlot call and
                        // lowered right after; the LIT branch calls ResizeDeliverabilityPlotAxes
                        // instead.
                        CobjPS.bResizeAxes = true;
                        CobjPS.ShowDeliverabilityPlot(CobjPS.iCurrentIPRPlot, true);
                        CobjPS.bResizeAxes = false;
                        CobjPS.bTransientOnly = true;
                    
                    }
                }
            }
            // On failure, the else branch restores the injection flag saved on entry; values
            // already read into the page row are not rolled back.
            if (bError == false)
            {
                // Injection wells pass false, false for the button and other wells pass true,
                // true.
                if (CobjPS.bgInjectionWell == true)
                {
                    PanSystemEvent.RaiseUpdateToolbarRibbonButtonEvent(this, "Kbtn_ProdForecasting", "", false, false);
                }
                else
                {
                    PanSystemEvent.RaiseUpdateToolbarRibbonButtonEvent(this, "Kbtn_ProdForecasting", "", true, true);
                }
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
                CobjPS.bgInjectionWell = bInjectionTemp;
        }
       
        /// <summary>
        /// Copies every field of the current page from the controls into the shared data, then
        /// screens the values it collected. Each field is written before validation, so a failed
        /// screen still leaves the new values stored; callers only use the result to decide whether
        /// to go on. Eight values are screened: layer pressure, Dietz, drainage area, permeability,
        /// pseudo-radial skin, transient fF, LIT darcy and LIT non-Darcy. The skin-coefficient and
        /// AOF values are stored without screening.
        /// </summary>
        public bool ReadLITData()
        {
            bool ReadLITDataRet = default;
            int iCounter;
            double dTemp = default;
            double[] dVal = null;
            int[] iDis = null;
            // These are parallel arrays: iDis[i] holds the parameter code and dVal[i] the value
            // read with that code, while iCounter counts the slots in use.
            dVal = new double[25];
            iDis = new int[25];
 
            iCounter = 0;
			CobjPS.objPanUtils.ReadParameterValues(39, txt_LayerPressure, ref dTemp);
            iDis[iCounter] = 39;
            dVal[iCounter] = dTemp;
            iCounter = iCounter + 1;
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fLayerPressure = dTemp;
			CobjPS.objPanUtils.ReadParameterValues(91, txt_Dietz, ref dTemp);
            iDis[iCounter] = 91;
            dVal[iCounter] = dTemp;
            iCounter = iCounter + 1;
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fShapeFactor = dTemp;
			CobjPS.objPanUtils.ReadParameterValues(92, txt_DrinageArea, ref dTemp);
            iDis[iCounter] = 92;
            dVal[iCounter] = dTemp;
            iCounter = iCounter + 1;
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fDrainageArea = dTemp;
			CobjPS.objPanUtils.ReadParameterValues(11, txt_Permaibility, ref dTemp);
            iDis[iCounter] = 11;
            dVal[iCounter] = dTemp;
            iCounter = iCounter + 1;
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fPermeabilityPseudoRadial = dTemp;
			CobjPS.objPanUtils.ReadParameterValues(13, txt_PseudoRadial, ref dTemp);
            iDis[iCounter] = 13;
            dVal[iCounter] = dTemp;
            iCounter = iCounter + 1;
            CobjPS.IPRExData[CobjPS.iCurrentIPRPage].fPseudoRadialSkin = dTemp;
            CobjPS.objPanUtils.ReadParameterValues(18, txt_TransientSkinCoeff1, ref dTemp);
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fNonDarcySkinPseudoRadial = dTemp;
            CobjPS.objPanUtils.ReadParameterValues(111, lbl_TransientDarcy1, ref dTemp);
            //Divide treansient darcy by thousand for unit conversion;
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fB = dTemp / 1000;
			CobjPS.objPanUtils.ReadParameterValues(87, lbl_Value_TransientNonDarcy, ref dTemp);
            iDis[iCounter] = 87;
            dVal[iCounter] = dTemp;
            iCounter = iCounter + 1;
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fF = dTemp;
			CobjPS.objPanUtils.ReadParameterValues(114, lbl_TransientAOF1, ref dTemp);
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fAOF = dTemp;

            CobjPS.objPanUtils.ReadParameterValues(18, lbl_LITSkinCoeff1, ref dTemp);
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].LIT_fD = dTemp;
			CobjPS.objPanUtils.ReadParameterValues(111, txt_LITDarcy, ref dTemp);
            iDis[iCounter] = 111;
            dVal[iCounter] = dTemp;
            iCounter = iCounter + 1;
			// LIT_fB is stored as the shown value divided by 1000, the reverse of the display; for
			// example, a shown 2.5 becomes 0.0025. The undivided value is the one put into dVal
			// for screening.
			CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].LIT_fB = dTemp / 1000;
			CobjPS.objPanUtils.ReadParameterValues(87, txt_LITNonDarcy, ref dTemp);
            iDis[iCounter] = 87;
            dVal[iCounter] = dTemp;
            iCounter = iCounter + 1;
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].LIT_fF = dTemp;
            CobjPS.objPanUtils.ReadParameterValues(114, lbl_LITAOF1, ref dTemp);
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].LIT_fAOF = dTemp;
            // A return of 0 from bScreenValidate counts as all values valid; any other result
            // fails the read.
            if (CobjPS.objPanUtils.bScreenValidate(dVal, iDis, iCounter) == 0)
                ReadLITDataRet = true;
            else
                ReadLITDataRet = false;

            return ReadLITDataRet;
        }
       
        /// <summary>
        /// Follows the same pattern as ReadLITData, but for the page given and the transient fields
        /// only. Six values are screened, with codes 39, 91, 92, 11, 13 and 87, and the skin
        /// coefficient, fB and AOF are stored without screening.
        /// </summary>
        public bool ReadTransientData(int iIPRPage)
        {
            bool ReadTransientDataRet = default;     
            int iCounter;
            double dTemp = default;
            double[] dVal = null;
            int[] iDis = null;
            dVal = new double[25];
            iDis = new int[25];
           
            iCounter = 0;
            
			CobjPS.objPanUtils.ReadParameterValues(39, txt_LayerPressure, ref dTemp);
			iDis[iCounter] = 39;
            dVal[iCounter] = dTemp;
            iCounter = iCounter + 1;
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fLayerPressure = dTemp;
			bool bBoolTemp = chk_InjectionWell.Checked;
			if (bBoolTemp == true)
			{
				// When the injection box is checked, this page's fBubblePressure is set to 14.65;
				// when it is unchecked, the stored value stays.
				CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fBubblePressure= 14.65f;
			}

			CobjPS.objPanUtils.ReadParameterValues(91, txt_Dietz, ref dTemp);
            iDis[iCounter] = 91;
            dVal[iCounter] = dTemp;
            iCounter = iCounter + 1;
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fShapeFactor = dTemp;
			CobjPS.objPanUtils.ReadParameterValues(92, txt_DrinageArea, ref dTemp);
            iDis[iCounter] = 92;
            dVal[iCounter] = dTemp;
            iCounter = iCounter + 1;
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fDrainageArea = dTemp;
			CobjPS.objPanUtils.ReadParameterValues(11, txt_Permaibility, ref dTemp);
            iDis[iCounter] = 11;
            dVal[iCounter] = dTemp;
            iCounter = iCounter + 1;
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fPermeabilityPseudoRadial = dTemp;
			CobjPS.objPanUtils.ReadParameterValues(13, txt_PseudoRadial, ref dTemp);
            iDis[iCounter] = 13;
            dVal[iCounter] = dTemp;
            iCounter = iCounter + 1;
            CobjPS.IPRExData[iIPRPage].fPseudoRadialSkin = dTemp;
			CobjPS.objPanUtils.ReadParameterValues(87, lbl_Value_TransientNonDarcy, ref dTemp);
           
			iDis[iCounter] = 87;
            dVal[iCounter] = dTemp;
            iCounter = iCounter + 1;
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fF = dTemp;
			CobjPS.objPanUtils.ReadParameterValues(111, lbl_TransientDarcy1, ref dTemp);
            //Divide treansient darcy by thousand for unit conversion;
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fB = dTemp / 1000;
            // The next DisplayTransientData recomputes this field from fF, so what is stored here
            // lasts only until the page is displayed again.
            CobjPS.objPanUtils.ReadParameterValues(18, txt_TransientSkinCoeff1, ref dTemp);
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fNonDarcySkinPseudoRadial = dTemp;
			CobjPS.objPanUtils.ReadParameterValues(114, lbl_TransientAOF1, ref dTemp);
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[iIPRPage].fAOF = dTemp;

            if (CobjPS.objPanUtils.bScreenValidate(dVal, iDis, iCounter) == 0)
                ReadTransientDataRet = true;
            else
                ReadTransientDataRet = false;

            return ReadTransientDataRet;
        }
        #endregion
		
        private void btn_PreviousPage_Click(object sender, System.EventArgs e)
        {
            // Saves the page being left before the index changes; a failed read keeps the user on
            // the same page.
            if (CobjPS.bgIPRShowLIT == true)
            {
                // Save the page being left before the page index changes. A failed validation
                // keeps the page.
                if (ReadLITData() == false)
                    return;
            }
            else
            {
                if (ReadTransientData(CobjPS.iCurrentIPRPage) == false)
                    return;
            }
            // Stepping back from page 0 gives (0 − 1) % 4 = −1, because C# % keeps the sign of the
            // dividend, and the check below turns −1 into 4. Pages 1 to 4 give 0 to 3.
            CobjPS.iCurrentIPRPage= (CobjPS.iCurrentIPRPage - 1) % 4;
            if (CobjPS.iCurrentIPRPage < 0)
            {
                CobjPS.iCurrentIPRPage= CobjPS.iCurrentIPRPage + 5;
            }
            lbl_PageNumber.Text = Convert.ToString(CobjPS.iCurrentIPRPage);
            // Held false so SetCheckBoxStates can load the new page's flags without the checkbox
            // handlers replacing them with layer values.
            bManuallyChanged = false;
            SetCheckBoxStates(CobjPS.iCurrentIPRPage);
            if (CobjPS.bgIPRShowLIT == true)
            {
                DisplayLITData();
            }
            else
            {
                DisplayTransientData();
            }
            bManuallyChanged = true;
        }

        

        private void btn_NextPage_Click(object sender, System.EventArgs e)
        {
            if (CobjPS.bgIPRShowLIT == true)
            {
                if (ReadLITData() == false)
                    return;
            }
            else
            {
                if (ReadTransientData(CobjPS.iCurrentIPRPage) == false)
                    return;
            }
            // Wraps forward, so page 4 gives 5 % 5 = 0. The range check below only matters if the
            // index was already out of range; for example, −3 gives −2, which becomes 0.
            CobjPS.iCurrentIPRPage= (CobjPS.iCurrentIPRPage + 1)%5;
            if (CobjPS.iCurrentIPRPage < 0 || CobjPS.iCurrentIPRPage > 4)
            {
                CobjPS.iCurrentIPRPage= 0;
            }
            lbl_PageNumber.Text = Convert.ToString(CobjPS.iCurrentIPRPage);
            bManuallyChanged = false;
            SetCheckBoxStates(CobjPS.iCurrentIPRPage);
            if (CobjPS.bgIPRShowLIT == true)
            {
                DisplayLITData();
            }
            else
            {
                DisplayTransientData();
            }
            bManuallyChanged = true;

        }

        /// <summary>
        /// Recalculates and redisplays only the current page in the active mode, using the same
        /// step order as the OK loops.
        /// </summary>
        private void btn_Calculate_Click(object sender, System.EventArgs e)
        {
			// The global injection flag is switched to the checkbox state only for this
			// calculation and restored at the end, also on an early return on error. The dialog's
			// choice is committed only by OK.
			bool bInjectionTemp = CobjPS.bgInjectionWell;
            CobjPS.bgInjectionWell = chk_InjectionWell.Checked;
            if (CobjPS.bgIPRShowLIT == true)
            {
                if (ReadLITData() == false)
                {
                    { CobjPS.bgInjectionWell = bInjectionTemp; return; }
                }
                // The steps run in this order: skin, relabel, non-Darcy, drainage area, Dietz,
                // then AOF and IPR. Only the AOF and IPR results are checked.
                CobjPS.CalculateModelSkin(CobjPS.iCurrentIPRPage);
                SetPseudoRadialLabels(CobjPS.iCurrentIPRPage);
                CobjPS.CalculateModelF(CobjPS.iCurrentIPRPage);
                CobjPS.CalculateDrainageArea(CobjPS.iCurrentIPRPage);
                CobjPS.CalculateDietz(CobjPS.iCurrentIPRPage);
                if (CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fLayerPressure <= 14.7)
                {
                    CobjPS.objPanUtils.bHandleError(101, "ST_IPR_ERROR14");
                    { CobjPS.bgInjectionWell = bInjectionTemp; return; }
                }
                if (CobjPS.CalculateLITAOF(CobjPS.iCurrentIPRPage) == false)
                {
                    CobjPS.objPanUtils.bHandleError(101, "ST_IPR_ERROR1");
                    { CobjPS.bgInjectionWell = bInjectionTemp; return; }
                }
                else if (CobjPS.CalculateLITIPR(CobjPS.iCurrentIPRPage) == false)
                {
                    CobjPS.objPanUtils.bHandleError(101, "ST_IPR_ERROR2");
                    { CobjPS.bgInjectionWell = bInjectionTemp; return; }
                }
                DisplayLITData();
            }
            else
            {
                if (ReadTransientData(CobjPS.iCurrentIPRPage) == false)
                {
                    { CobjPS.bgInjectionWell = bInjectionTemp; return; }
                }
                else
                {
                    CobjPS.CalculateModelSkin(CobjPS.iCurrentIPRPage);
                    SetPseudoRadialLabels(CobjPS.iCurrentIPRPage);
                    CobjPS.CalculateModelF(CobjPS.iCurrentIPRPage);
                    CobjPS.CalculateDrainageArea(CobjPS.iCurrentIPRPage);
                    CobjPS.CalculateDietz(CobjPS.iCurrentIPRPage);
                    if (CobjPS.CalculateGasAOF(CobjPS.iCurrentIPRPage) == false)
                    {
                        { CobjPS.bgInjectionWell = bInjectionTemp; return; }
                    }
                    else if (CobjPS.CalculateGasIPR(CobjPS.iCurrentIPRPage) == false)
                    {
                        { CobjPS.bgInjectionWell = bInjectionTemp; return; }
                    }
                }
                DisplayTransientData();
            }
            

            CobjPS.bgInjectionWell = bInjectionTemp;  
            // Reached only when every step succeeded; an early return leaves bDoneIPRCalculation
            // as it was.
            CobjPS.bDoneIPRCalculation = true;
        }

        private void btn_ModelParameters_Click(object sender, System.EventArgs e)
        {
            // Regenerates the model through DoIPRGenerate, then recomputes non-Darcy and the gas
            // AOF for the current page without checking their results. It shows the page through
            // DisplayLITData whichever mode is active.
            CobjPS.DoIPRGenerate();
            CobjPS.CalculateModelF(CobjPS.iCurrentIPRPage);
            CobjPS.CalculateGasAOF(CobjPS.iCurrentIPRPage);
            DisplayLITData();
        }

        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            OkButtonHandling();         
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // Closes without reading the boxes. Values already written by Leave handlers, checkbox
            // handlers or page changes stay in the shared data.
            this.Close();
        }

        private void chk_Dietz_CheckedChanged(object sender, System.EventArgs e)
        {
            LAYER lpTempLayer;
            // Skips the handler body while code is setting the box. The flag is then cleared
            // during the body, so the display call below cannot start another handler.
            if (!bManuallyChanged)
                return;
            bManuallyChanged = false;
            // When checked, the layer's Dietz shape factor is copied into the page row, or 31.62
            // if the layer holds 0, and shown in the now-disabled box. Unchecking only flags the
            // page for manual entry and enables the box; the stored value stays until a Leave
            // handler or a read replaces it.
            if (chk_Dietz.Checked == true)
            {
                lpTempLayer = CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer];

                CobjPS.IPRCheckBoxFlags[CobjPS.iCurrentIPRPage].bIPRDietzCheck = true;
                txt_Dietz.Enabled = false;
                CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fShapeFactor = lpTempLayer.BoundGeom.fDietzShape;
                if (CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fShapeFactor == 0)
                {
                    CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fShapeFactor = 31.62f;
                }

                CobjPS.objPanUtils.DisplayParameterValues(91, txt_Dietz, lbl_DietzUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fShapeFactor);
            }
            else
            {
                CobjPS.IPRCheckBoxFlags[CobjPS.iCurrentIPRPage].bIPRDietzCheck = false;
                txt_Dietz.Enabled = true;
            }
            bManuallyChanged = true;
        }

        private void chk_Drinage_CheckedChanged(object sender, System.EventArgs e)
        {
            LAYER lpTempLayer;
            if (!bManuallyChanged)
                return;
            bManuallyChanged = false;
            // When checked, the layer's drainage area is copied into the page row, or 640 if the
            // layer holds 0, and shown in the disabled box. For example, a layer value of 0 shows
            // 640, and any other value is shown as it is.
            if (chk_Drinage.Checked == true)
            {
                lpTempLayer = CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer];

                CobjPS.IPRCheckBoxFlags[CobjPS.iCurrentIPRPage].bIPRDrainageCheck = true;
                txt_DrinageArea.Enabled = false;
                CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fDrainageArea = lpTempLayer.BoundGeom.fDrainageArea;
                if (CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fDrainageArea == 0)
                {
                    CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fDrainageArea = 640;
                }
                
                CobjPS.objPanUtils.DisplayParameterValues(92, txt_DrinageArea, lbl_DrinageaAreaUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fDrainageArea);
            }
            else
            {
                CobjPS.IPRCheckBoxFlags[CobjPS.iCurrentIPRPage].bIPRDrainageCheck = false;
                txt_DrinageArea.Enabled = true;
            }
            bManuallyChanged = true;
        }

        private void chk_Permaibility_CheckedChanged(object sender, System.EventArgs e)
        {
            LAYER lpTempLayer;
            
            if (!bManuallyChanged)
                return;
            bManuallyChanged = false;
            lpTempLayer = CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer];
            // When checked, the layer's radial and absolute permeability are copied into IPRExData
            // and the model skin is rerun for the current page. The row's
            // fPermeabilityPseudoRadial is displayed after that run.
            if (chk_Permaibility.Checked == true)
            {
                txt_Permaibility.Enabled = false;
                CobjPS.IPRCheckBoxFlags[CobjPS.iCurrentIPRPage].bIPRPermeabilityCheck = true;
                CobjPS.IPRExData[CobjPS.iCurrentIPRPage].fPermeability = lpTempLayer.RockProp.fRadialPerm;
                CobjPS.IPRExData[CobjPS.iCurrentIPRPage].fVerticalPermeability = lpTempLayer.RockProp.fAbsPerm;
                CobjPS.CalculateModelSkin(CobjPS.iCurrentIPRPage);
                SetPseudoRadialLabels(CobjPS.iCurrentIPRPage);
                CobjPS.objPanUtils.DisplayParameterValues(11, txt_Permaibility, lbl_PermaibilityUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fPermeabilityPseudoRadial);
            }
            else
            {
                txt_Permaibility.Enabled = true;
                CobjPS.IPRCheckBoxFlags[CobjPS.iCurrentIPRPage].bIPRPermeabilityCheck = false;
            }
            bManuallyChanged = true;
        }

        private void chk_Pseudo_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!bManuallyChanged)
                return;
            bManuallyChanged = false;
            // When checked, the model skin is rerun and the IPRExData pseudo-radial skin is shown.
            // When unchecked, the box opens for manual entry and the stored value is kept.
            if (chk_Pseudo.Checked == true)
            {
                txt_PseudoRadial.Enabled = false;
                CobjPS.IPRCheckBoxFlags[CobjPS.iCurrentIPRPage].bIPRSkinCheck = true;
                CobjPS.CalculateModelSkin(CobjPS.iCurrentIPRPage);
                SetPseudoRadialLabels(CobjPS.iCurrentIPRPage);
                CobjPS.objPanUtils.DisplayParameterValues(13, txt_PseudoRadial, lbl_RadialUnit, CobjPS.IPRExData[CobjPS.iCurrentIPRPage].fPseudoRadialSkin);
            }
            else
            {
                txt_PseudoRadial.Enabled = true;
                CobjPS.IPRCheckBoxFlags[CobjPS.iCurrentIPRPage].bIPRSkinCheck = false;
            }
            bManuallyChanged = true;
        }

        private void chk_TransientNonDarcy_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!bManuallyChanged)
                return;
            bManuallyChanged = false;
            // Only the page flag and the box's enabled state change here; nothing is recalculated
            // until Calculate, OK or an injection-box change runs a calculation.
            if (chk_TransientNonDarcy.Checked == true)
            {
                CobjPS.IPRCheckBoxFlags[CobjPS.iCurrentIPRPage].bIPRFCheck = true;
                txt_TransientSkinCoeff1.Enabled = false;
            }
            else
            {
                CobjPS.IPRCheckBoxFlags[CobjPS.iCurrentIPRPage].bIPRFCheck = false;
                txt_TransientSkinCoeff1.Enabled = true;
            }
            bManuallyChanged = true;
        }

        private void chk_InjectionWell_CheckedChanged(object sender, System.EventArgs e)
        {
            // This handler is not guarded by bManuallyChanged, so a change made by code also
            // updates visibility and recalculates the current page.
            HandleIPRLITInjectionWell();
            UpdateCalc();     
        }

        /// <summary>
        /// Runs the same sequence as btn_Calculate_Click. It switches bgInjectionWell to the box
        /// state for the calculation and restores it on every exit, but it leaves
        /// bDoneIPRCalculation unchanged. In LIT mode errors show messages; in transient mode
        /// failures return silently.
        /// </summary>
        private void UpdateCalc()
        {
            bool bInjectionTemp = CobjPS.bgInjectionWell;
            CobjPS.bgInjectionWell = chk_InjectionWell.Checked;
            if (CobjPS.bgIPRShowLIT == true)
            {
                if (ReadLITData() == false)
                {
                    { CobjPS.bgInjectionWell = bInjectionTemp; return; }
                }
                CobjPS.CalculateModelSkin(CobjPS.iCurrentIPRPage);
                SetPseudoRadialLabels(CobjPS.iCurrentIPRPage);
                CobjPS.CalculateModelF(CobjPS.iCurrentIPRPage);
                CobjPS.CalculateDrainageArea(CobjPS.iCurrentIPRPage);
                CobjPS.CalculateDietz(CobjPS.iCurrentIPRPage);
                if (CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fLayerPressure <= 14.7)
                {
                    CobjPS.objPanUtils.bHandleError(101, "ST_IPR_ERROR14");
                    { CobjPS.bgInjectionWell = bInjectionTemp; return; }
                }
                if (CobjPS.CalculateLITAOF(CobjPS.iCurrentIPRPage) == false)
                {
                    CobjPS.objPanUtils.bHandleError(101, "ST_IPR_ERROR1");
                    { CobjPS.bgInjectionWell = bInjectionTemp; return; }
                }
                else if (CobjPS.CalculateLITIPR(CobjPS.iCurrentIPRPage) == false)
                {
                    CobjPS.objPanUtils.bHandleError(101, "ST_IPR_ERROR2");
                    { CobjPS.bgInjectionWell = bInjectionTemp; return; }
                }
                DisplayLITData();
            }
            else
            {
                if (ReadTransientData(CobjPS.iCurrentIPRPage) == false)
                {
                    { CobjPS.bgInjectionWell = bInjectionTemp; return; }
                }
                else
                {
                    CobjPS.CalculateModelSkin(CobjPS.iCurrentIPRPage);
                    SetPseudoRadialLabels(CobjPS.iCurrentIPRPage);
                    CobjPS.CalculateModelF(CobjPS.iCurrentIPRPage);
                    CobjPS.CalculateDrainageArea(CobjPS.iCurrentIPRPage);
                    CobjPS.CalculateDietz(CobjPS.iCurrentIPRPage);
                    if (CobjPS.CalculateGasAOF(CobjPS.iCurrentIPRPage) == false)
                    {
                        { CobjPS.bgInjectionWell = bInjectionTemp; return; }
                    }
                    else if (CobjPS.CalculateGasIPR(CobjPS.iCurrentIPRPage) == false)
                    {
                        { CobjPS.bgInjectionWell = bInjectionTemp; return; }
                    }
                }
                DisplayTransientData();
            }


            CobjPS.bgInjectionWell = bInjectionTemp;
        }               

        private void chk_IncludeLITData_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!bManuallyChanged)
                return;
            bManuallyChanged = false;
            // Switches only the global mode flag and the LIT control states; the values shown are
            // not refreshed. The next page change, Calculate or OK reads and calculates in the new
            // mode.
            CobjPS.bgIPRShowLIT = chk_IncludeLITData.Checked;       
            HandleIPRLITCheckbox(CobjPS.bgIPRShowLIT);            
            bManuallyChanged = true;
            
        }

        /// <summary>
        /// Shows only the current page's transient fields; the LIT boxes keep whatever they last
        /// showed. Like DisplayLITData, it recomputes fNonDarcySkinPseudoRadial before showing it.
        /// </summary>
        private void DisplayTransientData()
        {
            double dmu = default;
            double fRTemp = default;
			CobjPS.objPanUtils.DisplayParameterValues(39, txt_LayerPressure, lbl_LayerUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fLayerPressure);
            CobjPS.objPanUtils.DisplayParameterValues(91, txt_Dietz, lbl_DietzUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fShapeFactor);
            CobjPS.objPanUtils.DisplayParameterValues(92, txt_DrinageArea, lbl_DrinageaAreaUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fDrainageArea);
            CobjPS.objPanUtils.DisplayParameterValues(11, txt_Permaibility, lbl_PermaibilityUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fPermeabilityPseudoRadial);
            CobjPS.objPanUtils.DisplayParameterValues(13, txt_PseudoRadial, lbl_RadialUnit, CobjPS.IPRExData[CobjPS.iCurrentIPRPage].fPseudoRadialSkin);
            CobjPS.objPanUtils.DisplayParameterValuesLbl(111, lbl_TransientDarcy1, lbl_TransientDarcyUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fB * 1000);
            CobjPS.objPanUtils.DisplayParameterValuesLbl(87, lbl_Value_TransientNonDarcy, lbl_NonDarcyFlowUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fF);
            // Same derivation as in DisplayLITData, split into two steps: (temperature + 459.67)
            // first, then times 1422. A temperature of 100, for example, gives 1422 × 559.67 =
            // 795,850.74.
            fRTemp = CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].RockProp.fLayerTemperature + 459.67f;
            fRTemp = 1422 * fRTemp;
            dmu = CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fPermeabilityPseudoRadial * CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].RockProp.fLayerThickness;
            CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fNonDarcySkinPseudoRadial = (CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fF * dmu)/fRTemp;
            CobjPS.objPanUtils.DisplayParameterValues(18, txt_TransientSkinCoeff1, lbl_TransientSkinCoeffUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fNonDarcySkinPseudoRadial);
            CobjPS.objPanUtils.DisplayParameterValuesLbl(114, lbl_TransientAOF1, lbl_TransientAOFUnit, CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fAOF);
        }

        /// <summary>
        /// Screens only this one value. On success it becomes the page's fPermeabilityPseudoRadial,
        /// and on failure the stored value stays. Unlike the other Leave handlers, this one does
        /// not rerun the model skin.
        /// </summary>
        private void txt_PermaibilityLeaveFocus(object sender, System.EventArgs e)
        {
            int iCounter;
            double[] dVal = null;
            int[] iDis = null;
            dVal = new double[25];
            iDis = new int[25];
 
            iCounter = 0;
            double dTemp = default;
			CobjPS.objPanUtils.ReadParameterValues(11, txt_Permaibility, ref dTemp);
            iDis[iCounter] = 11;
            dVal[iCounter] = dTemp;
            iCounter = iCounter + 1;
            if (CobjPS.objPanUtils.bScreenValidate(dVal, iDis, iCounter) == 0)
            {
                CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fPermeabilityPseudoRadial = dTemp;
            }
        }

        /// <summary>
        /// On a valid entry, the skin goes into IPRExData, and the model skin and labels are
        /// recalculated at once for the current page.
        /// </summary>
        private void txt_PseudoRadial_Leave(object sender, System.EventArgs e)
        {
            int iCounter;
            double[] dVal = null;
            int[] iDis = null;
            dVal = new double[25];
            iDis = new int[25];
 
            iCounter = 0;
            double dTemp = default;
			CobjPS.objPanUtils.ReadParameterValues(13, txt_PseudoRadial, ref dTemp);
            iDis[iCounter] = 13;
            dVal[iCounter] = dTemp;
            iCounter = iCounter + 1;
            if (CobjPS.objPanUtils.bScreenValidate(dVal, iDis, iCounter) == 0)
            {
                CobjPS.IPRExData[CobjPS.iCurrentIPRPage].fPseudoRadialSkin = dTemp;
                CobjPS.CalculateModelSkin(CobjPS.iCurrentIPRPage);
                SetPseudoRadialLabels(CobjPS.iCurrentIPRPage);
            }
					
        }

        /// <summary>
        /// On a valid entry, the page's drainage area is updated and the model skin is rerun; an
        /// invalid entry changes nothing.
        /// </summary>
        private void txt_DrinageArea_Leave(object sender, System.EventArgs e)
        {
            int iCounter;
            double[] dVal = null;
            int[] iDis = null;
            dVal = new double[25];
            iDis = new int[25];
 
            iCounter = 0;
            double dTemp = default;
			CobjPS.objPanUtils.ReadParameterValues(92, txt_DrinageArea, ref dTemp);
            iDis[iCounter] = 92;
            dVal[iCounter] = dTemp;
            iCounter = iCounter + 1;
            if (CobjPS.objPanUtils.bScreenValidate(dVal, iDis, iCounter) == 0)
            {
                CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fDrainageArea = dTemp;
                CobjPS.CalculateModelSkin(CobjPS.iCurrentIPRPage);
                SetPseudoRadialLabels(CobjPS.iCurrentIPRPage);
            }
        }

        /// <summary>
        /// On a valid entry, the page's shape factor is updated and the model skin is rerun; an
        /// invalid entry changes nothing.
        /// </summary>
        private void txt_Dietz_Leave(object sender, System.EventArgs e)
        {
            int iCounter;
            double[] dVal = null;
            int[] iDis = null;
            dVal = new double[25];
            iDis = new int[25];
 
            iCounter = 0;
            double dTemp = default;
			CobjPS.objPanUtils.ReadParameterValues(91, txt_Dietz, ref dTemp);
            iDis[iCounter] = 91;
            dVal[iCounter] = dTemp;
            iCounter = iCounter + 1;
            if (CobjPS.objPanUtils.bScreenValidate(dVal, iDis, iCounter) == 0)
            {
                CobjPS.IPRDataByAnalysisType[CobjPS.iCurrentIPRAnalysisType].lpIPRData[CobjPS.iCurrentIPRPage].fShapeFactor = dTemp;
                CobjPS.CalculateModelSkin(CobjPS.iCurrentIPRPage);
                SetPseudoRadialLabels(CobjPS.iCurrentIPRPage);
            }
        }

        private void chk_PageNumber_CheckedChanged(object sender, System.EventArgs e)
        {           
            // Writes the page flag on every change, including changes made by code while
            // bManuallyChanged is false.
            CobjPS.IPRCheckBoxFlags[CobjPS.iCurrentIPRPage].bIPRPlotPage = chk_PageNumber.Checked;
        }

        /// <summary>
        /// The three switches run in order, and a later one overrides an earlier one. For example,
        /// model 1003 gets ST_IPR_TITLE6 and ST_IPR_STRING10 from the first switch, then
        /// ST_IPR_TITLE7 and ST_IPR_STRING9 from the second. Model 2 gets ST_IPR_STRING10 first and
        /// ST_IPR_STRING9 from the third. Of the listed types, only 8 and 9 end with
        /// ST_IPR_STRING10 on lbl_Permiability.
        /// </summary>
        private void SetPseudoRadialLabels(int iPage)
        {
            int iModelType = CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].ResModel.iModelType;
			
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
                    lbl_PseudoRadial.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_TITLE6", "TorraRo.PanSystem40", null);
                    lbl_TransientNonDarcy.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_TITLE9", "TorraRo.PanSystem40", null);
                    lbl_TransientSkinCoeff.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_STRING6", "TorraRo.PanSystem40", null);
                    lbl_TransientDarcy.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_STRING8", "TorraRo.PanSystem40", null);
                    lbl_LITNonDarcy.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_TITLE9", "TorraRo.PanSystem40", null);
                    lbl_LITSkinCoeff.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_STRING6", "TorraRo.PanSystem40", null);
                    lbl_LITDarcy.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_STRING8", "TorraRo.PanSystem40", null);
                    lbl_Permiability.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_STRING10", "TorraRo.PanSystem40", null);
                    break;
                default:
                    lbl_PseudoRadial.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_TITLE7", "TorraRo.PanSystem40", null);
                    lbl_TransientNonDarcy.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_TITLE8", "TorraRo.PanSystem40", null);
                    lbl_TransientSkinCoeff.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_TITLE10", "TorraRo.PanSystem40", null);
                    lbl_TransientDarcy.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_STRING7", "TorraRo.PanSystem40", null);
                    lbl_LITNonDarcy.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_TITLE8", "TorraRo.PanSystem40", null);
                    lbl_LITSkinCoeff.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_TITLE10", "TorraRo.PanSystem40", null);
                    lbl_LITDarcy.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_STRING7", "TorraRo.PanSystem40", null);
                    lbl_Permiability.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_STRING9", "TorraRo.PanSystem40", null);
                    break;
            }
            
            // Adjusts the three 1000-series types after the first switch; 1002 falls to the
            // default above and gets its pseudo-radial title changed back here.
            switch (iModelType)
            {
                case 1003:
                    lbl_PseudoRadial.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_TITLE7", "TorraRo.PanSystem40", null);
                    lbl_Permiability.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_STRING9", "TorraRo.PanSystem40", null);
                    break;
                case 1001:
                    lbl_Permiability.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_STRING9", "TorraRo.PanSystem40", null);
                    break;
                case 1002:
                    lbl_PseudoRadial.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_TITLE6", "TorraRo.PanSystem40", null);
                    break;
            }

			switch (iModelType)
			{
                case 2:
                case 3:
                case 4:
                case 5:
                case 10:
                case 11:
                    lbl_Permiability.Text = CobjPS.objPanUtils.szLoadString("ST_IPR_STRING9", "TorraRo.PanSystem40", null);
                    break;
            }

            // iPage is used only here, to pick the page flag that controls the Model Parameters
            // button.
            ModelParamCtrlChangeAfterModelSkinCalc(iPage);
        }

        /// <summary>
        /// Changes the Model Parameters button only when the page's skin flag is set. The button is
        /// enabled for the listed model types, which include 1002 but not 1003, and disabled for
        /// all others. With the flag cleared, the button keeps its previous state.
        /// </summary>
        private void ModelParamCtrlChangeAfterModelSkinCalc(int iPage)
        {
            bool bCheck = true;
            if (CobjPS.IPRCheckBoxFlags[iPage].bIPRSkinCheck == bCheck)
            {
                switch (CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].ResModel.iModelType)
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
                    case 1002:
                        btn_ModelParameters.Enabled = true;
                        break;
                    default:
                        btn_ModelParameters.Enabled = false;
                        break;
                }
            }
        }

        #region Dispose
        /// <summary>
        /// Standard dispose pattern: on explicit disposal, the designer components are released
        /// first, and the base form is disposed even if that release throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseComponents();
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
        #endregion

    }
}
