/*
 * Runs a modal dialog for a multi-well run: one row per well (data file, output column, names
 * button), solution-model combos, a speed option, a layer choice, and buttons that open further
 * dialogs. The constructor builds the controls, then hides rows beyond the reservoir's well count
 * and shrinks the form to match. On Load it applies fonts and resource strings. On Shown it hands
 * the form to CobjPS.bInitialiseComplexDialog; in some modes it then presses OK itself. OK stores
 * the speed choice in CobjPS.lpComplex and closes only when CobjPS.bValidateComplexDialog accepts
 * the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;


namespace PanSysData
{
    public class CFrmComplex : System.Windows.Forms.Form
    {
        /// <summary>
        /// Global data passed in by the caller; every handler reads or writes it.
        /// </summary>
        public CPanSysGlobalData CobjPS;
        /// <summary>
        /// Scratch fields shared by several handlers rather than locals, so a value such as i is
        /// overwritten by whichever handler ran last.
        /// </summary>
        string szTemp;
        int i, iRateID, j, iSel, k, iCol;
        ValueType lpWell;
        /// <summary>
        /// Stays false until the end of CFrmComplex_Shown, so the first data-file combo's handler
        /// ignores selection changes made while the dialog is being initialised.
        /// </summary>
        bool bIsManuallyChanged;
        int iNumOfWells;
        private System.Windows.Forms.GroupBox gpb_WellTest;
        private System.Windows.Forms.Label lbl_InputDatafileColumnName;
        private System.Windows.Forms.Label lbl_DataFileName;
        private System.Windows.Forms.Label lbl_OutputColumnName;
        private System.Windows.Forms.Label lbl_WellTest204;
        private System.Windows.Forms.Label lbl_WellTest203;
        private System.Windows.Forms.Label lbl_WellTest202;
        private System.Windows.Forms.Label lbl_WellTest201;
        private System.Windows.Forms.Label lbl_WellTest200;
        private System.Windows.Forms.Button btn_Names5;
        private System.Windows.Forms.Button btn_Names4;
        private System.Windows.Forms.Button btn_Names3;
        private System.Windows.Forms.Button btn_Names2;
        private System.Windows.Forms.Button btn_Names1;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_WellTestOutputColumnName_5;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_WellTestOutputColumnName_4;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_WellTestOutputColumnName_3;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_WellTestOutputColumnName_2;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_WellTestOutputColumnName_1;
        private System.Windows.Forms.ComboBox cmb_WellTestDatafileName_5;
        private System.Windows.Forms.ComboBox cmb_WellTestDatafileName_4;
        private System.Windows.Forms.ComboBox cmb_WellTestDatafileName_3;
        private System.Windows.Forms.ComboBox cmb_WellTestDatafileName_2;
        private System.Windows.Forms.ComboBox cmb_WellTestDatafileName_1;
        private System.Windows.Forms.GroupBox gpb_Layer;
        private System.Windows.Forms.ComboBox cmb_SolutionModel5;
        private System.Windows.Forms.ComboBox cmb_SolutionModel4;
        private System.Windows.Forms.ComboBox cmb_SolutionModel3;
        private System.Windows.Forms.ComboBox cmb_SolutionModel2;
        private System.Windows.Forms.ComboBox cmb_SolutionModel1;
        private System.Windows.Forms.Label lbl_SolutionModel;
        private System.Windows.Forms.Label lbl_Layer4;
        private System.Windows.Forms.Label lbl_Layer3;
        private System.Windows.Forms.Label lbl_Layer2;
        private System.Windows.Forms.Label lbl_Layer1;
        private System.Windows.Forms.Label lbl_Layer0;
        private System.Windows.Forms.GroupBox gpb_SpeedOption;
        private System.Windows.Forms.RadioButton rdb_Speed1;
        private System.Windows.Forms.RadioButton rdb_Speed2;
        private System.Windows.Forms.RadioButton rdb_Speed3;
        private System.Windows.Forms.RadioButton rdb_Speed4;
        private System.Windows.Forms.GroupBox gpb_AdditionalInformation;
        private System.Windows.Forms.Button btn_GuageDetails;
        private System.Windows.Forms.ComboBox cmb_BLayer;
        private System.Windows.Forms.Label lbl_Layer;
        private System.Windows.Forms.Button btn_StartPressure;
        private System.Windows.Forms.Button btn_ObservationPoints;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private System.ComponentModel.Container components;

		/// <summary>
		/// InitializeComponent must run before HideUnUsedWells, which finds controls by name. If
		/// either throws, the form is disposed and the exception rethrown.
		/// </summary>
		public CFrmComplex(CPanSysGlobalData objPanSys, int iNum)
        {
            try
            {
                CobjPS = objPanSys;
                bIsManuallyChanged = false;
                iNumOfWells = iNum;

                //
                // Required for Windows Form Designer support
                //
                InitializeComponent();
                HideUnUsedWells();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// On the managed path Dismiss releases the designer container, and base.Dispose still runs
        /// in the finally block if that throws.
        /// </summary>
        protected override void Dispose(bool bIsManaged)
        {
            if (bIsManaged)
            {
                try { Dismiss(); }
                finally { base.Dispose(true); }
            }
            else
            {
                base.Dispose(false);
            }
        }
        private void Dismiss()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        /// <summary>
        /// All five names buttons share btn_Names_Click. Only the first data-file combo gets a
        /// SelectedIndexChanged handler. Text and positions come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmComplex));
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount15 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount14 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount13 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount12 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet4 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            this.gpb_WellTest = new System.Windows.Forms.GroupBox();
            this.btn_Names5 = new System.Windows.Forms.Button();
            this.btn_Names4 = new System.Windows.Forms.Button();
            this.btn_Names3 = new System.Windows.Forms.Button();
            this.btn_Names2 = new System.Windows.Forms.Button();
            this.btn_Names1 = new System.Windows.Forms.Button();
            this.txt_WellTestOutputColumnName_5 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_WellTestOutputColumnName_4 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_WellTestOutputColumnName_3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_WellTestOutputColumnName_2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_WellTestOutputColumnName_1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.cmb_WellTestDatafileName_5 = new System.Windows.Forms.ComboBox();
            this.cmb_WellTestDatafileName_4 = new System.Windows.Forms.ComboBox();
            this.cmb_WellTestDatafileName_3 = new System.Windows.Forms.ComboBox();
            this.cmb_WellTestDatafileName_2 = new System.Windows.Forms.ComboBox();
            this.cmb_WellTestDatafileName_1 = new System.Windows.Forms.ComboBox();
            this.lbl_WellTest204 = new System.Windows.Forms.Label();
            this.lbl_WellTest203 = new System.Windows.Forms.Label();
            this.lbl_WellTest202 = new System.Windows.Forms.Label();
            this.lbl_WellTest201 = new System.Windows.Forms.Label();
            this.lbl_WellTest200 = new System.Windows.Forms.Label();
            this.lbl_InputDatafileColumnName = new System.Windows.Forms.Label();
            this.lbl_DataFileName = new System.Windows.Forms.Label();
            this.lbl_OutputColumnName = new System.Windows.Forms.Label();
            this.gpb_Layer = new System.Windows.Forms.GroupBox();
            this.cmb_SolutionModel5 = new System.Windows.Forms.ComboBox();
            this.cmb_SolutionModel4 = new System.Windows.Forms.ComboBox();
            this.cmb_SolutionModel3 = new System.Windows.Forms.ComboBox();
            this.cmb_SolutionModel2 = new System.Windows.Forms.ComboBox();
            this.cmb_SolutionModel1 = new System.Windows.Forms.ComboBox();
            this.lbl_SolutionModel = new System.Windows.Forms.Label();
            this.lbl_Layer4 = new System.Windows.Forms.Label();
            this.lbl_Layer3 = new System.Windows.Forms.Label();
            this.lbl_Layer2 = new System.Windows.Forms.Label();
            this.lbl_Layer1 = new System.Windows.Forms.Label();
            this.lbl_Layer0 = new System.Windows.Forms.Label();
            this.gpb_SpeedOption = new System.Windows.Forms.GroupBox();
            this.rdb_Speed1 = new System.Windows.Forms.RadioButton();
            this.rdb_Speed2 = new System.Windows.Forms.RadioButton();
            this.rdb_Speed3 = new System.Windows.Forms.RadioButton();
            this.rdb_Speed4 = new System.Windows.Forms.RadioButton();
            this.gpb_AdditionalInformation = new System.Windows.Forms.GroupBox();
            this.btn_GuageDetails = new System.Windows.Forms.Button();
            this.cmb_BLayer = new System.Windows.Forms.ComboBox();
            this.lbl_Layer = new System.Windows.Forms.Label();
            this.btn_StartPressure = new System.Windows.Forms.Button();
            this.btn_ObservationPoints = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.gpb_WellTest.SuspendLayout();
            this.gpb_Layer.SuspendLayout();
            this.gpb_SpeedOption.SuspendLayout();
            this.gpb_AdditionalInformation.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpb_WellTest
            // 
            this.gpb_WellTest.Controls.Add(this.btn_Names5);
            this.gpb_WellTest.Controls.Add(this.btn_Names4);
            this.gpb_WellTest.Controls.Add(this.btn_Names3);
            this.gpb_WellTest.Controls.Add(this.btn_Names2);
            this.gpb_WellTest.Controls.Add(this.btn_Names1);
            this.gpb_WellTest.Controls.Add(this.txt_WellTestOutputColumnName_5);
            this.gpb_WellTest.Controls.Add(this.txt_WellTestOutputColumnName_4);
            this.gpb_WellTest.Controls.Add(this.txt_WellTestOutputColumnName_3);
            this.gpb_WellTest.Controls.Add(this.txt_WellTestOutputColumnName_2);
            this.gpb_WellTest.Controls.Add(this.txt_WellTestOutputColumnName_1);
            this.gpb_WellTest.Controls.Add(this.cmb_WellTestDatafileName_5);
            this.gpb_WellTest.Controls.Add(this.cmb_WellTestDatafileName_4);
            this.gpb_WellTest.Controls.Add(this.cmb_WellTestDatafileName_3);
            this.gpb_WellTest.Controls.Add(this.cmb_WellTestDatafileName_2);
            this.gpb_WellTest.Controls.Add(this.cmb_WellTestDatafileName_1);
            this.gpb_WellTest.Controls.Add(this.lbl_WellTest204);
            this.gpb_WellTest.Controls.Add(this.lbl_WellTest203);
            this.gpb_WellTest.Controls.Add(this.lbl_WellTest202);
            this.gpb_WellTest.Controls.Add(this.lbl_WellTest201);
            this.gpb_WellTest.Controls.Add(this.lbl_WellTest200);
            this.gpb_WellTest.Controls.Add(this.lbl_InputDatafileColumnName);
            this.gpb_WellTest.Controls.Add(this.lbl_DataFileName);
            this.gpb_WellTest.Controls.Add(this.lbl_OutputColumnName);
            resources.ApplyResources(this.gpb_WellTest, "gpb_WellTest");
            this.gpb_WellTest.MaximumSize = new System.Drawing.Size(668, 204);
            this.gpb_WellTest.Name = "gpb_WellTest";
            this.gpb_WellTest.TabStop = false;
            // 
            // btn_Names5
            // 
            resources.ApplyResources(this.btn_Names5, "btn_Names5");
            this.btn_Names5.MaximumSize = new System.Drawing.Size(130, 27);
            this.btn_Names5.MinimumSize = new System.Drawing.Size(130, 27);
            this.btn_Names5.Name = "btn_Names5";
            this.btn_Names5.UseVisualStyleBackColor = true;
            this.btn_Names5.Click += new System.EventHandler(this.btn_Names_Click);
            // 
            // btn_Names4
            // 
            resources.ApplyResources(this.btn_Names4, "btn_Names4");
            this.btn_Names4.MaximumSize = new System.Drawing.Size(130, 27);
            this.btn_Names4.MinimumSize = new System.Drawing.Size(130, 27);
            this.btn_Names4.Name = "btn_Names4";
            this.btn_Names4.UseVisualStyleBackColor = true;
            this.btn_Names4.Click += new System.EventHandler(this.btn_Names_Click);
            // 
            // btn_Names3
            // 
            resources.ApplyResources(this.btn_Names3, "btn_Names3");
            this.btn_Names3.MaximumSize = new System.Drawing.Size(130, 27);
            this.btn_Names3.MinimumSize = new System.Drawing.Size(130, 27);
            this.btn_Names3.Name = "btn_Names3";
            this.btn_Names3.UseVisualStyleBackColor = true;
            this.btn_Names3.Click += new System.EventHandler(this.btn_Names_Click);
            // 
            // btn_Names2
            // 
            resources.ApplyResources(this.btn_Names2, "btn_Names2");
            this.btn_Names2.MaximumSize = new System.Drawing.Size(130, 27);
            this.btn_Names2.MinimumSize = new System.Drawing.Size(130, 27);
            this.btn_Names2.Name = "btn_Names2";
            this.btn_Names2.UseVisualStyleBackColor = true;
            this.btn_Names2.Click += new System.EventHandler(this.btn_Names_Click);
            // 
            // btn_Names1
            // 
            resources.ApplyResources(this.btn_Names1, "btn_Names1");
            this.btn_Names1.MaximumSize = new System.Drawing.Size(130, 27);
            this.btn_Names1.MinimumSize = new System.Drawing.Size(130, 27);
            this.btn_Names1.Name = "btn_Names1";
            this.btn_Names1.UseVisualStyleBackColor = true;
            this.btn_Names1.Click += new System.EventHandler(this.btn_Names_Click);
            // 
            // txt_WellTestOutputColumnName_5
            // 
            this.txt_WellTestOutputColumnName_5.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.characters;
            amount15.DigitsAfterDecimal = ((short)(0));
            amount15.DigitsBeforeDecimal = ((short)(0));
            amount15.IsDollarSignAllowed = false;
            amount15.IsThousandSeparator = false;
            this.txt_WellTestOutputColumnName_5.AmountDetails = amount15;
            this.txt_WellTestOutputColumnName_5.AutoTab = false;
            this.txt_WellTestOutputColumnName_5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            civilianTimeSet3.CivilianTimeFormat = false;
            this.txt_WellTestOutputColumnName_5.CivilianTime = civilianTimeSet3;
            this.txt_WellTestOutputColumnName_5.DisableEnterOnTextArea = false;
            this.txt_WellTestOutputColumnName_5.InformationText = "";
            this.txt_WellTestOutputColumnName_5.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_WellTestOutputColumnName_5, "txt_WellTestOutputColumnName_5");
            this.txt_WellTestOutputColumnName_5.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_WellTestOutputColumnName_5.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_WellTestOutputColumnName_5.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_WellTestOutputColumnName_5.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_WellTestOutputColumnName_5.Name = "txt_WellTestOutputColumnName_5";
            // 
            // txt_WellTestOutputColumnName_4
            // 
            this.txt_WellTestOutputColumnName_4.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.characters;
            amount14.DigitsAfterDecimal = ((short)(0));
            amount14.DigitsBeforeDecimal = ((short)(0));
            amount14.IsDollarSignAllowed = false;
            amount14.IsThousandSeparator = false;
            this.txt_WellTestOutputColumnName_4.AmountDetails = amount14;
            this.txt_WellTestOutputColumnName_4.AutoTab = false;
            this.txt_WellTestOutputColumnName_4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            civilianTimeSet2.CivilianTimeFormat = false;
            this.txt_WellTestOutputColumnName_4.CivilianTime = civilianTimeSet2;
            this.txt_WellTestOutputColumnName_4.DisableEnterOnTextArea = false;
            this.txt_WellTestOutputColumnName_4.InformationText = "";
            this.txt_WellTestOutputColumnName_4.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_WellTestOutputColumnName_4, "txt_WellTestOutputColumnName_4");
            this.txt_WellTestOutputColumnName_4.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_WellTestOutputColumnName_4.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_WellTestOutputColumnName_4.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_WellTestOutputColumnName_4.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_WellTestOutputColumnName_4.Name = "txt_WellTestOutputColumnName_4";
            // 
            // txt_WellTestOutputColumnName_3
            // 
            this.txt_WellTestOutputColumnName_3.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.characters;
            amount13.DigitsAfterDecimal = ((short)(0));
            amount13.DigitsBeforeDecimal = ((short)(0));
            amount13.IsDollarSignAllowed = false;
            amount13.IsThousandSeparator = false;
            this.txt_WellTestOutputColumnName_3.AmountDetails = amount13;
            this.txt_WellTestOutputColumnName_3.AutoTab = false;
            this.txt_WellTestOutputColumnName_3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            civilianTimeSet1.CivilianTimeFormat = false;
            this.txt_WellTestOutputColumnName_3.CivilianTime = civilianTimeSet1;
            this.txt_WellTestOutputColumnName_3.DisableEnterOnTextArea = false;
            this.txt_WellTestOutputColumnName_3.InformationText = "";
            this.txt_WellTestOutputColumnName_3.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_WellTestOutputColumnName_3, "txt_WellTestOutputColumnName_3");
            this.txt_WellTestOutputColumnName_3.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_WellTestOutputColumnName_3.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_WellTestOutputColumnName_3.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_WellTestOutputColumnName_3.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_WellTestOutputColumnName_3.Name = "txt_WellTestOutputColumnName_3";
            // 
            // txt_WellTestOutputColumnName_2
            // 
            this.txt_WellTestOutputColumnName_2.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.characters;
            amount12.DigitsAfterDecimal = ((short)(0));
            amount12.DigitsBeforeDecimal = ((short)(0));
            amount12.IsDollarSignAllowed = false;
            amount12.IsThousandSeparator = false;
            this.txt_WellTestOutputColumnName_2.AmountDetails = amount12;
            this.txt_WellTestOutputColumnName_2.AutoTab = false;
            this.txt_WellTestOutputColumnName_2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            civilianTimeSet.CivilianTimeFormat = false;
            this.txt_WellTestOutputColumnName_2.CivilianTime = civilianTimeSet;
            this.txt_WellTestOutputColumnName_2.DisableEnterOnTextArea = false;
            this.txt_WellTestOutputColumnName_2.InformationText = "";
            this.txt_WellTestOutputColumnName_2.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_WellTestOutputColumnName_2, "txt_WellTestOutputColumnName_2");
            this.txt_WellTestOutputColumnName_2.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_WellTestOutputColumnName_2.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_WellTestOutputColumnName_2.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_WellTestOutputColumnName_2.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_WellTestOutputColumnName_2.Name = "txt_WellTestOutputColumnName_2";
            // 
            // txt_WellTestOutputColumnName_1
            // 
            this.txt_WellTestOutputColumnName_1.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.characters;
            amount.DigitsAfterDecimal = ((short)(0));
            amount.DigitsBeforeDecimal = ((short)(0));
            amount.IsDollarSignAllowed = false;
            amount.IsThousandSeparator = false;
            this.txt_WellTestOutputColumnName_1.AmountDetails = amount;
            this.txt_WellTestOutputColumnName_1.AutoTab = false;
            this.txt_WellTestOutputColumnName_1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            civilianTimeSet4.CivilianTimeFormat = false;
            this.txt_WellTestOutputColumnName_1.CivilianTime = civilianTimeSet4;
            this.txt_WellTestOutputColumnName_1.DisableEnterOnTextArea = false;
            resources.ApplyResources(this.txt_WellTestOutputColumnName_1, "txt_WellTestOutputColumnName_1");
            this.txt_WellTestOutputColumnName_1.InformationText = "";
            this.txt_WellTestOutputColumnName_1.InformationTextColor = System.Drawing.Color.Empty;
            this.txt_WellTestOutputColumnName_1.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_WellTestOutputColumnName_1.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_WellTestOutputColumnName_1.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_WellTestOutputColumnName_1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_WellTestOutputColumnName_1.Name = "txt_WellTestOutputColumnName_1";
            // 
            // cmb_WellTestDatafileName_5
            // 
            this.cmb_WellTestDatafileName_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_WellTestDatafileName_5.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_WellTestDatafileName_5, "cmb_WellTestDatafileName_5");
            this.cmb_WellTestDatafileName_5.MaximumSize = new System.Drawing.Size(167, 0);
            this.cmb_WellTestDatafileName_5.MinimumSize = new System.Drawing.Size(167, 0);
            this.cmb_WellTestDatafileName_5.Name = "cmb_WellTestDatafileName_5";
            // 
            // cmb_WellTestDatafileName_4
            // 
            this.cmb_WellTestDatafileName_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_WellTestDatafileName_4.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_WellTestDatafileName_4, "cmb_WellTestDatafileName_4");
            this.cmb_WellTestDatafileName_4.MaximumSize = new System.Drawing.Size(167, 0);
            this.cmb_WellTestDatafileName_4.MinimumSize = new System.Drawing.Size(167, 0);
            this.cmb_WellTestDatafileName_4.Name = "cmb_WellTestDatafileName_4";
            // 
            // cmb_WellTestDatafileName_3
            // 
            this.cmb_WellTestDatafileName_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_WellTestDatafileName_3.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_WellTestDatafileName_3, "cmb_WellTestDatafileName_3");
            this.cmb_WellTestDatafileName_3.MaximumSize = new System.Drawing.Size(167, 0);
            this.cmb_WellTestDatafileName_3.MinimumSize = new System.Drawing.Size(167, 0);
            this.cmb_WellTestDatafileName_3.Name = "cmb_WellTestDatafileName_3";
            // 
            // cmb_WellTestDatafileName_2
            // 
            this.cmb_WellTestDatafileName_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_WellTestDatafileName_2.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_WellTestDatafileName_2, "cmb_WellTestDatafileName_2");
            this.cmb_WellTestDatafileName_2.MaximumSize = new System.Drawing.Size(167, 0);
            this.cmb_WellTestDatafileName_2.MinimumSize = new System.Drawing.Size(167, 0);
            this.cmb_WellTestDatafileName_2.Name = "cmb_WellTestDatafileName_2";
            // 
            // cmb_WellTestDatafileName_1
            // 
            this.cmb_WellTestDatafileName_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_WellTestDatafileName_1.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_WellTestDatafileName_1, "cmb_WellTestDatafileName_1");
            this.cmb_WellTestDatafileName_1.MaximumSize = new System.Drawing.Size(167, 0);
            this.cmb_WellTestDatafileName_1.MinimumSize = new System.Drawing.Size(167, 0);
            this.cmb_WellTestDatafileName_1.Name = "cmb_WellTestDatafileName_1";
            this.cmb_WellTestDatafileName_1.SelectedIndexChanged += new System.EventHandler(this.cmb_WellTestDatafileName_1_SelectedIndexChanged);
            // 
            // lbl_WellTest204
            // 
            resources.ApplyResources(this.lbl_WellTest204, "lbl_WellTest204");
            this.lbl_WellTest204.MaximumSize = new System.Drawing.Size(170, 17);
            this.lbl_WellTest204.MinimumSize = new System.Drawing.Size(170, 17);
            this.lbl_WellTest204.Name = "lbl_WellTest204";
            // 
            // lbl_WellTest203
            // 
            resources.ApplyResources(this.lbl_WellTest203, "lbl_WellTest203");
            this.lbl_WellTest203.MaximumSize = new System.Drawing.Size(170, 17);
            this.lbl_WellTest203.MinimumSize = new System.Drawing.Size(170, 17);
            this.lbl_WellTest203.Name = "lbl_WellTest203";
            // 
            // lbl_WellTest202
            // 
            resources.ApplyResources(this.lbl_WellTest202, "lbl_WellTest202");
            this.lbl_WellTest202.MaximumSize = new System.Drawing.Size(170, 17);
            this.lbl_WellTest202.MinimumSize = new System.Drawing.Size(170, 17);
            this.lbl_WellTest202.Name = "lbl_WellTest202";
            // 
            // lbl_WellTest201
            // 
            resources.ApplyResources(this.lbl_WellTest201, "lbl_WellTest201");
            this.lbl_WellTest201.MaximumSize = new System.Drawing.Size(170, 17);
            this.lbl_WellTest201.MinimumSize = new System.Drawing.Size(170, 17);
            this.lbl_WellTest201.Name = "lbl_WellTest201";
            // 
            // lbl_WellTest200
            // 
            resources.ApplyResources(this.lbl_WellTest200, "lbl_WellTest200");
            this.lbl_WellTest200.MaximumSize = new System.Drawing.Size(170, 17);
            this.lbl_WellTest200.MinimumSize = new System.Drawing.Size(170, 17);
            this.lbl_WellTest200.Name = "lbl_WellTest200";
            // 
            // lbl_InputDatafileColumnName
            // 
            resources.ApplyResources(this.lbl_InputDatafileColumnName, "lbl_InputDatafileColumnName");
            this.lbl_InputDatafileColumnName.MaximumSize = new System.Drawing.Size(141, 34);
            this.lbl_InputDatafileColumnName.MinimumSize = new System.Drawing.Size(141, 34);
            this.lbl_InputDatafileColumnName.Name = "lbl_InputDatafileColumnName";
            // 
            // lbl_DataFileName
            // 
            resources.ApplyResources(this.lbl_DataFileName, "lbl_DataFileName");
            this.lbl_DataFileName.MaximumSize = new System.Drawing.Size(144, 34);
            this.lbl_DataFileName.MinimumSize = new System.Drawing.Size(144, 34);
            this.lbl_DataFileName.Name = "lbl_DataFileName";
            // 
            // lbl_OutputColumnName
            // 
            resources.ApplyResources(this.lbl_OutputColumnName, "lbl_OutputColumnName");
            this.lbl_OutputColumnName.MaximumSize = new System.Drawing.Size(150, 34);
            this.lbl_OutputColumnName.MinimumSize = new System.Drawing.Size(150, 34);
            this.lbl_OutputColumnName.Name = "lbl_OutputColumnName";
            // 
            // gpb_Layer
            // 
            this.gpb_Layer.Controls.Add(this.cmb_SolutionModel5);
            this.gpb_Layer.Controls.Add(this.cmb_SolutionModel4);
            this.gpb_Layer.Controls.Add(this.cmb_SolutionModel3);
            this.gpb_Layer.Controls.Add(this.cmb_SolutionModel2);
            this.gpb_Layer.Controls.Add(this.cmb_SolutionModel1);
            this.gpb_Layer.Controls.Add(this.lbl_SolutionModel);
            this.gpb_Layer.Controls.Add(this.lbl_Layer4);
            this.gpb_Layer.Controls.Add(this.lbl_Layer3);
            this.gpb_Layer.Controls.Add(this.lbl_Layer2);
            this.gpb_Layer.Controls.Add(this.lbl_Layer1);
            this.gpb_Layer.Controls.Add(this.lbl_Layer0);
            resources.ApplyResources(this.gpb_Layer, "gpb_Layer");
            this.gpb_Layer.MaximumSize = new System.Drawing.Size(380, 189);
            this.gpb_Layer.MinimumSize = new System.Drawing.Size(380, 189);
            this.gpb_Layer.Name = "gpb_Layer";
            this.gpb_Layer.TabStop = false;
            // 
            // cmb_SolutionModel5
            // 
            this.cmb_SolutionModel5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SolutionModel5.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_SolutionModel5, "cmb_SolutionModel5");
            this.cmb_SolutionModel5.MaximumSize = new System.Drawing.Size(167, 0);
            this.cmb_SolutionModel5.MinimumSize = new System.Drawing.Size(167, 0);
            this.cmb_SolutionModel5.Name = "cmb_SolutionModel5";
            // 
            // cmb_SolutionModel4
            // 
            this.cmb_SolutionModel4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SolutionModel4.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_SolutionModel4, "cmb_SolutionModel4");
            this.cmb_SolutionModel4.MaximumSize = new System.Drawing.Size(167, 0);
            this.cmb_SolutionModel4.MinimumSize = new System.Drawing.Size(167, 0);
            this.cmb_SolutionModel4.Name = "cmb_SolutionModel4";
            // 
            // cmb_SolutionModel3
            // 
            this.cmb_SolutionModel3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SolutionModel3.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_SolutionModel3, "cmb_SolutionModel3");
            this.cmb_SolutionModel3.MaximumSize = new System.Drawing.Size(167, 0);
            this.cmb_SolutionModel3.MinimumSize = new System.Drawing.Size(167, 0);
            this.cmb_SolutionModel3.Name = "cmb_SolutionModel3";
            // 
            // cmb_SolutionModel2
            // 
            this.cmb_SolutionModel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SolutionModel2.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_SolutionModel2, "cmb_SolutionModel2");
            this.cmb_SolutionModel2.MaximumSize = new System.Drawing.Size(167, 0);
            this.cmb_SolutionModel2.MinimumSize = new System.Drawing.Size(167, 0);
            this.cmb_SolutionModel2.Name = "cmb_SolutionModel2";
            // 
            // cmb_SolutionModel1
            // 
            this.cmb_SolutionModel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SolutionModel1.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_SolutionModel1, "cmb_SolutionModel1");
            this.cmb_SolutionModel1.MaximumSize = new System.Drawing.Size(167, 0);
            this.cmb_SolutionModel1.MinimumSize = new System.Drawing.Size(167, 0);
            this.cmb_SolutionModel1.Name = "cmb_SolutionModel1";
            // 
            // lbl_SolutionModel
            // 
            resources.ApplyResources(this.lbl_SolutionModel, "lbl_SolutionModel");
            this.lbl_SolutionModel.MaximumSize = new System.Drawing.Size(185, 17);
            this.lbl_SolutionModel.MinimumSize = new System.Drawing.Size(185, 17);
            this.lbl_SolutionModel.Name = "lbl_SolutionModel";
            // 
            // lbl_Layer4
            // 
            resources.ApplyResources(this.lbl_Layer4, "lbl_Layer4");
            this.lbl_Layer4.MaximumSize = new System.Drawing.Size(170, 17);
            this.lbl_Layer4.MinimumSize = new System.Drawing.Size(170, 17);
            this.lbl_Layer4.Name = "lbl_Layer4";
            // 
            // lbl_Layer3
            // 
            resources.ApplyResources(this.lbl_Layer3, "lbl_Layer3");
            this.lbl_Layer3.MaximumSize = new System.Drawing.Size(170, 17);
            this.lbl_Layer3.MinimumSize = new System.Drawing.Size(170, 17);
            this.lbl_Layer3.Name = "lbl_Layer3";
            // 
            // lbl_Layer2
            // 
            resources.ApplyResources(this.lbl_Layer2, "lbl_Layer2");
            this.lbl_Layer2.MaximumSize = new System.Drawing.Size(170, 17);
            this.lbl_Layer2.MinimumSize = new System.Drawing.Size(170, 17);
            this.lbl_Layer2.Name = "lbl_Layer2";
            // 
            // lbl_Layer1
            // 
            resources.ApplyResources(this.lbl_Layer1, "lbl_Layer1");
            this.lbl_Layer1.MaximumSize = new System.Drawing.Size(170, 17);
            this.lbl_Layer1.MinimumSize = new System.Drawing.Size(170, 17);
            this.lbl_Layer1.Name = "lbl_Layer1";
            // 
            // lbl_Layer0
            // 
            resources.ApplyResources(this.lbl_Layer0, "lbl_Layer0");
            this.lbl_Layer0.MaximumSize = new System.Drawing.Size(170, 17);
            this.lbl_Layer0.MinimumSize = new System.Drawing.Size(170, 17);
            this.lbl_Layer0.Name = "lbl_Layer0";
            // 
            // gpb_SpeedOption
            // 
            this.gpb_SpeedOption.Controls.Add(this.rdb_Speed1);
            this.gpb_SpeedOption.Controls.Add(this.rdb_Speed2);
            this.gpb_SpeedOption.Controls.Add(this.rdb_Speed3);
            this.gpb_SpeedOption.Controls.Add(this.rdb_Speed4);
            resources.ApplyResources(this.gpb_SpeedOption, "gpb_SpeedOption");
            this.gpb_SpeedOption.MaximumSize = new System.Drawing.Size(284, 74);
            this.gpb_SpeedOption.MinimumSize = new System.Drawing.Size(284, 74);
            this.gpb_SpeedOption.Name = "gpb_SpeedOption";
            this.gpb_SpeedOption.TabStop = false;
            // 
            // rdb_Speed1
            // 
            resources.ApplyResources(this.rdb_Speed1, "rdb_Speed1");
            this.rdb_Speed1.MaximumSize = new System.Drawing.Size(130, 21);
            this.rdb_Speed1.MinimumSize = new System.Drawing.Size(130, 21);
            this.rdb_Speed1.Name = "rdb_Speed1";
            this.rdb_Speed1.TabStop = true;
            this.rdb_Speed1.UseVisualStyleBackColor = true;
            // 
            // rdb_Speed2
            // 
            resources.ApplyResources(this.rdb_Speed2, "rdb_Speed2");
            this.rdb_Speed2.MaximumSize = new System.Drawing.Size(130, 21);
            this.rdb_Speed2.MinimumSize = new System.Drawing.Size(130, 21);
            this.rdb_Speed2.Name = "rdb_Speed2";
            this.rdb_Speed2.TabStop = true;
            this.rdb_Speed2.UseVisualStyleBackColor = true;
            // 
            // rdb_Speed3
            // 
            resources.ApplyResources(this.rdb_Speed3, "rdb_Speed3");
            this.rdb_Speed3.MaximumSize = new System.Drawing.Size(130, 21);
            this.rdb_Speed3.MinimumSize = new System.Drawing.Size(130, 21);
            this.rdb_Speed3.Name = "rdb_Speed3";
            this.rdb_Speed3.TabStop = true;
            this.rdb_Speed3.UseVisualStyleBackColor = true;
            // 
            // rdb_Speed4
            // 
            resources.ApplyResources(this.rdb_Speed4, "rdb_Speed4");
            this.rdb_Speed4.MaximumSize = new System.Drawing.Size(130, 21);
            this.rdb_Speed4.MinimumSize = new System.Drawing.Size(130, 21);
            this.rdb_Speed4.Name = "rdb_Speed4";
            this.rdb_Speed4.TabStop = true;
            this.rdb_Speed4.UseVisualStyleBackColor = true;
            // 
            // gpb_AdditionalInformation
            // 
            this.gpb_AdditionalInformation.Controls.Add(this.btn_GuageDetails);
            this.gpb_AdditionalInformation.Controls.Add(this.cmb_BLayer);
            this.gpb_AdditionalInformation.Controls.Add(this.lbl_Layer);
            resources.ApplyResources(this.gpb_AdditionalInformation, "gpb_AdditionalInformation");
            this.gpb_AdditionalInformation.MaximumSize = new System.Drawing.Size(284, 109);
            this.gpb_AdditionalInformation.MinimumSize = new System.Drawing.Size(284, 109);
            this.gpb_AdditionalInformation.Name = "gpb_AdditionalInformation";
            this.gpb_AdditionalInformation.TabStop = false;
            // 
            // btn_GuageDetails
            // 
            resources.ApplyResources(this.btn_GuageDetails, "btn_GuageDetails");
            this.btn_GuageDetails.MaximumSize = new System.Drawing.Size(230, 27);
            this.btn_GuageDetails.MinimumSize = new System.Drawing.Size(230, 27);
            this.btn_GuageDetails.Name = "btn_GuageDetails";
            this.btn_GuageDetails.UseVisualStyleBackColor = true;
            this.btn_GuageDetails.Click += new System.EventHandler(this.btn_GuageDetails_Click);
            // 
            // cmb_BLayer
            // 
            this.cmb_BLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_BLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_BLayer, "cmb_BLayer");
            this.cmb_BLayer.MaximumSize = new System.Drawing.Size(153, 0);
            this.cmb_BLayer.MinimumSize = new System.Drawing.Size(153, 0);
            this.cmb_BLayer.Name = "cmb_BLayer";
            // 
            // lbl_Layer
            // 
            resources.ApplyResources(this.lbl_Layer, "lbl_Layer");
            this.lbl_Layer.MaximumSize = new System.Drawing.Size(200, 17);
            this.lbl_Layer.MinimumSize = new System.Drawing.Size(200, 17);
            this.lbl_Layer.Name = "lbl_Layer";
            // 
            // btn_StartPressure
            // 
            resources.ApplyResources(this.btn_StartPressure, "btn_StartPressure");
            this.btn_StartPressure.MaximumSize = new System.Drawing.Size(228, 27);
            this.btn_StartPressure.MinimumSize = new System.Drawing.Size(228, 27);
            this.btn_StartPressure.Name = "btn_StartPressure";
            this.btn_StartPressure.UseVisualStyleBackColor = true;
            this.btn_StartPressure.Click += new System.EventHandler(this.btn_StartPressure_Click);
            // 
            // btn_ObservationPoints
            // 
            resources.ApplyResources(this.btn_ObservationPoints, "btn_ObservationPoints");
            this.btn_ObservationPoints.MaximumSize = new System.Drawing.Size(240, 27);
            this.btn_ObservationPoints.MinimumSize = new System.Drawing.Size(240, 27);
            this.btn_ObservationPoints.Name = "btn_ObservationPoints";
            this.btn_ObservationPoints.UseVisualStyleBackColor = true;
            this.btn_ObservationPoints.Click += new System.EventHandler(this.btn_ObservationPoints_Click);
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
            // CFrmComplex
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_ObservationPoints);
            this.Controls.Add(this.btn_StartPressure);
            this.Controls.Add(this.gpb_AdditionalInformation);
            this.Controls.Add(this.gpb_SpeedOption);
            this.Controls.Add(this.gpb_Layer);
            this.Controls.Add(this.gpb_WellTest);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmComplex";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmComplex_Load);
            this.Shown += new System.EventHandler(this.CFrmComplex_Shown);
            this.gpb_WellTest.ResumeLayout(false);
            this.gpb_WellTest.PerformLayout();
            this.gpb_Layer.ResumeLayout(false);
            this.gpb_SpeedOption.ResumeLayout(false);
            this.gpb_AdditionalInformation.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void CFrmComplex_Load(object sender, System.EventArgs e)
        {
            // Only the form's direct children are visited here, that is the group boxes and the
            // bottom buttons.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.Font = (new System.Drawing.Font("Calibri", 11.0f));
                CobjPS.objPanUtils.LoadResourceString(ctrl, "CFrmComplex", System.Reflection.Assembly.GetExecutingAssembly());
            }
            // The title is replaced only when the lookup returns a non-empty string; otherwise the
            // resource title stays.
            if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmComplex.Text", "CFrmComplex", System.Reflection.Assembly.GetExecutingAssembly())))
            {
                this.Text = CobjPS.objPanUtils.szLoadString("CFrmComplex.Text", "CFrmComplex", System.Reflection.Assembly.GetExecutingAssembly());
            }
            this.Font = (new System.Drawing.Font("Calibri", 11.0f));
            CobjPS.strHelpID = Convert.ToString(162);
        }

        private void CFrmComplex_Shown(object sender, System.EventArgs e)
        {
            // If initialisation fails, the dialog closes as Cancel and nothing more is done.
            if (!CobjPS.bInitialiseComplexDialog(this))
            {
                this.Close();
                DialogResult = DialogResult.Cancel;
                return;
            }
            if (CobjPS.bgPanFlow)
            {
                this.Text = CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRING247", "TorraRo.PanSystem40", null);
                btn_GuageDetails.Enabled = false;
                btn_ObservationPoints.Enabled = false;
            }
            // In these modes the form is hidden and OK is pressed in code, so whatever
            // initialisation set is validated without the user seeing the dialog.
            if (CobjPS.bDoingPanMesh || CobjPS.bgDoingPDAConvolution || CobjPS.bgImpulseTest)
            {
                btn_ObservationPoints.Enabled = false;
                this.Visible = false;
                btn_OK_Click(btn_OK, new EventArgs());
            }
            if (CobjPS.bDoingPanMeshTCX)
            {
                btn_ObservationPoints.Enabled = false;
            }

            // Set last so that changes made during initialisation do not overwrite the output
            // column text.
            bIsManuallyChanged = true;
        }

        public void btn_Names_Click(object sender, System.EventArgs e)
        {
            string strButtonName = null;
            string strVariable = null;
            CFrmSimChannels frmSimChannel = null;
            // The button name's digits pick the well row, and the value is made zero-based. For
            // example, btn_Names3 gives iCWell 2. A failed parse leaves 0, giving -1.
            strButtonName = ((System.Windows.Forms.Button)sender).Name;
            strVariable = strButtonName.Replace("btn_Names", "");
            int.TryParse(strVariable, out CPanSysGlobalData.iCWell);
            CPanSysGlobalData.iCWell = CPanSysGlobalData.iCWell - 1;
            frmSimChannel = new CFrmSimChannels(this.CobjPS);
            frmSimChannel.ShowDialog();
            // In PanMesh mode Shown hid this form, so it is shown again after the child dialog
            // closes.
            if (CobjPS.bDoingPanMesh)
            {
                this.Visible = true;
            }
        }

        private void btn_GuageDetails_Click(object sender, System.EventArgs e)
        {
            PanSystemEvent.RaiseDoGaugeDetailsEvent(sender, e);
        }

        private void btn_StartPressure_Click(object sender, System.EventArgs e)
        {
            // The data type searched for depends on the fluid type: 26 for oil, 27 otherwise.
            if (CobjPS.Reservoir.iFluidType == (int)GENERIC_FLUID_TYPE.OIL)
            {
                iRateID = 26;
            }
            else
            {
                iRateID = 27;
            }
            for (j = 0; j < CobjPS.Reservoir.iNoOfWells; j++)
            {
                // Row j maps to a reservoir well through CPanSysGlobalData.iComplexWells. Inactive
                // wells keep their earlier lpComplex entries.
                lpWell = (WELL)CobjPS.Reservoir.lpWells[CPanSysGlobalData.iComplexWells[j]];
                i = 0;
                if (((WELL)lpWell).bWellActive)
                {
                    // The selected index counts only the columns of the matching type, taken in
                    // TPR order and then column order. Example: iSel 2, TPR 0 with one match, TPR
                    // 1 with matches at columns 1 and 4. This gives k = 1 and iCol = 4.
                    iSel = ((ComboBox)this.Controls.Find("cmb_WellTestDatafileName_" + (j + 1), true)[0]).SelectedIndex;
                    bool bFound = false;
                    for (k = 0; k < ((WELL)lpWell).iNoOfTPR; k++)
                    {
                        for (iCol = 0; iCol < ((WELL)lpWell).lpTPR[k].iNoOfDataColumns; iCol++)
                        {
                            if (((WELL)lpWell).lpTPR[k].lpColData[iCol].iDataType == iRateID)
                            {
                                if (i == iSel)
                                {
                                    CobjPS.lpComplex.iInputTPR[j] = k;
                                    CobjPS.lpComplex.iInputColumns[j] = iCol;
                                    bFound = true;
                                    // This break leaves only the column loop; bFound then stops
                                    // the TPR loop. With no match (iSel -1 or too large),
                                    // lpComplex is left unchanged.
                                    break;
                                }
                                i++;
                            }
                        }
                        if (bFound)
                        {
                            break;
                        }
                    }
                }
            }
            // Runs after every active well's input column has been recorded.
            CobjPS.bDoStartPressuresDlg(true);
        }

        private void btn_ObservationPoints_Click(object sender, System.EventArgs e)
        {
            CFrmObsWells frmObsWell = null;
            frmObsWell = new CFrmObsWells(CobjPS);
            frmObsWell.ShowDialog();
        }

        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            bool bIsActive = true;

            // The first checked radio button from 1 to 4 sets iSpeed. If none is checked, iSpeed
            // keeps its previous value.
            for (i = 1; i <= 4; i++)
            {
                if (((RadioButton)this.Controls.Find("rdb_Speed" + i, true)[0]).Checked == bIsActive)
                {
                    CobjPS.lpComplex.iSpeed = i;
                    break;
                }
            }
            // If validation fails the form stays open and DialogResult is not set.
            if (CobjPS.bValidateComplexDialog(this))
            {
                this.Close();
                DialogResult = DialogResult.OK;
            }
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
            DialogResult = DialogResult.Cancel;
        }

        private void cmb_WellTestDatafileName_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool bIsIFT = true;
            // Only reacts after Shown has finished initialising.
            if (bIsIFT == bIsManuallyChanged)
            {
                i = cmb_WellTestDatafileName_1.SelectedIndex;
                szTemp = cmb_WellTestDatafileName_1.SelectedItem.ToString();
                // The output column name is the item text before the first colon, so "PRESS:A"
                // gives "PRESS". An item with no colon makes Substring throw
                // ArgumentOutOfRangeException.
                szTemp = szTemp.Substring(0, szTemp.IndexOf(":"));
                txt_WellTestOutputColumnName_1.Text = szTemp;
            }
        }

        private void HideUnUsedWells()
        {
            int iHeight = 0;
            // Hides rows from 5 down to one past the well count. The label for row x is
            // lbl_WellTest(199 + x), so row 5 uses lbl_WellTest204.
            for (int x = 5; x > CobjPS.Reservoir.iNoOfWells; x--)
            {
                ((Button)this.Controls.Find("btn_Names" + x, true)[0]).Visible = false;
                ((ComboBox)this.Controls.Find("cmb_WellTestDatafileName_" + x, true)[0]).Visible = false;
                ((Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl)this.Controls.Find("txt_WellTestOutputColumnName_" + x, true)[0]).Visible = false;
                ((Label)this.Controls.Find("lbl_WellTest" + (x - 1 + 200), true)[0]).Visible = false;
            }
            Size sz = gpb_WellTest.Size;
            Size btnSz = btn_Names5.Size;
            iHeight += btnSz.Height;
            // Height removed = hidden rows × (button height + gap between btn_Names4's bottom and
            // btn_Names5's top). For example, with 3 wells, 27-pixel buttons and an 8-pixel gap:
            // 2×27 + 2×8 = 70.
            iHeight = iHeight * (5 - CobjPS.Reservoir.iNoOfWells);
            Point pt2 = btn_Names5.Location;
            Point loLoc = btn_Names4.Location;
            Size loSize = btn_Names4.Size;
            int iDist = pt2.Y - (loLoc.Y + loSize.Height);
            iHeight = iHeight + ((5 - CobjPS.Reservoir.iNoOfWells) * iDist);
            // The same height comes off both the group box and the form, so controls below the
            // group box must be laid out to move with the form.
            gpb_WellTest.Size = new Size(sz.Width, sz.Height - iHeight);
            Size sz1 = Size;
            Size = new Size(sz1.Width, sz1.Height - iHeight);
            // Set before the form is first shown so that the reduced size is centred.
            StartPosition = FormStartPosition.CenterScreen;

        }
    }
}
