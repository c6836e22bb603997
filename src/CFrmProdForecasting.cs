/********************************************************
						CFrmProdForecasting

Pseudo Code

1. Constructor

	a. Initialize Components

2. ld

	a. Dispose the Components

3. CFrmProdForecasting_Load

	a. Set the Resource Strings to Controls

	b. Set Formatted Value and Unit Labels

	c. Set Time Units

	d. Set VLP Method

	e. Set Analysis Type

	f. Set Prod Forecasting Settings

4. cmb_TimeUnits_SelectedIndexChanged

	a. Store the Selected Item Index

	b. Change the Unit Label

	c. Change the End Time to New Unit

	d. Change the Start Time to New Unit

5. cmb_THP_SelectedIndexChanged

	a. Change the VLP Option

6. rdb_ConstantBHP_CheckedChanged

	a. Set the VLP Method to Constant BHP

7. rdb_ConstantTHP_CheckedChanged

	a. Set the VLP Method to Constant THP

8. rdb_LinearStepping_CheckedChanged

	a. Set the Time Stepping Method to Linear

9. rdb_LogarithmicStepping_CheckedChanged

	a. Set the Time Stepping Method to Logarithmic

10. btn_VHPFileImport_Click

	a. Validate the VHP File

	b. Write the Error Message

11. rdb_FullAnalysis_CheckedChanged

	a. Set the Analysis Type as Full Analysis

12. rdb_LITData_CheckedChanged

	a. Set the Analysis Type as LIT Data

13. rdb_CandNData_CheckedChanged

	a. Set the Analysis Type as C and N Data

14. btn_OK_Click

	a. Copy Display Data to Prod Forecasting Structures

	b. Close the Form

15. btn_Cancel_Click

	a. Close the Form

********************************************************/
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using Infosys.QReuse.Reuse.GenericTextboxWindows;
using TorraRo;
namespace PanSysData
{
	public partial class CFrmProdForecasting : System.Windows.Forms.Form
    {
		/// <summary>
		/// Shows and edits the production-forecast settings held in the shared global data object:
		/// time stepping and units, the pressure profile (constant bottom-hole pressure, or
		/// tubing-head pressure from a VFP file), contract and minimum rates, and the analysis
		/// type. Load fills the controls from ProdForeData and the registry time unit while bLoad
		/// keeps the change handlers quiet. After that, the handlers keep the user's choices in
		/// temporary fields on the global object. OK reads the boxes back, validates them, writes
		/// ProdForeData and the registry unit, finds or creates the forecast graph and asks the
		/// global object to redisplay. A rejected OK restores the saved settings and leaves the
		/// dialog open.
		/// </summary>
		string szConf;
		string szLoad;
		string szTemp; 
		double fTemp; 

		// Time Stepping
		double dTimeEnd; 
		/// <summary>
		/// Scratch values in the current display time unit. Load, the unit change and OK all
		/// overwrite them, so they hold nothing between calls.
		/// </summary>
		double dTimeStart; 

		/// <summary>
		/// Static, so every instance shares these. They hold the internal start and end times seen
		/// at Load, and OK compares against them to decide whether the forecast axes must be reset.
		/// </summary>
		static double dOrgStart = 0; 
		static double dOrgEnd = 0; 
		/// <summary>
		/// Set only by a user change of time unit. OK reads it to reset the axis store even when
		/// the converted times compare equal.
		/// </summary>
		static bool bTimeUnitChange = false; 
		int i,j;
		/// <summary>
		/// Parameter ID for the rate boxes, chosen from the reservoir fluid type. The display and
		/// read helpers use it to format the value and pick the unit label.
		/// </summary>
		int iRateID;
		int iOldPFTimeUnit; // This gets used in cmb_TimeUnits_SelectedIndexChanged() for conversion to new time units
		/// <summary>
		/// True only while Load runs. The stepping, pressure-profile and time-unit handlers return
		/// early while it is set, so Load can set controls without those handlers overwriting
		/// state.
		/// </summary>
		bool bLoad;

		CPanSysGlobalData objPanSys;		//a reference to the global data container

		private System.ComponentModel.Container components;

		/// <summary>
		/// Disposes the designer component container when one exists. The Dispose override calls it
		/// only on the disposing path.
		/// </summary>
		private void ld()
		{
			if(components != null)
			{
				components.Dispose();
			}
		}

		/// <summary>
		/// On the disposing path, base.Dispose(true) sits in a finally block, so the form is still
		/// disposed if releasing the component container throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				try
				{
					ld();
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
		/// <summary>
		/// Constructor
		/// 1. Call initialize Components
		/// </summary>
		/// <param name="objPS">the global data container</param>
		public CFrmProdForecasting(CPanSysGlobalData objPS)
		{
			// The static start and end fields are reset here because earlier instances of the form
			// share them.
			try
			{
				InitializeComponent();
				this.objPanSys=objPS;
				dOrgStart = 0;
				dOrgEnd = 0;
				this.bLoad = false;
			}
			catch
			{
				// A failure in InitializeComponent disposes the half-built form before rethrowing,
				// so the caller gets the original exception and no live window handles.
				this.Dispose();
				throw;
			}
		}
		#region Windows Form Designer generated code
		private System.Windows.Forms.GroupBox gpb_1;
		private System.Windows.Forms.Label lbl_TimeUnits;
		private System.Windows.Forms.Label lbl_EndUnits;
		private System.Windows.Forms.Label lbl_StartUnit;
		private System.Windows.Forms.Label lbl_NoOfSteps;
		private System.Windows.Forms.Label lbl_End;
		private System.Windows.Forms.Label lbl_Start;
		private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_NoOfSteps;
		private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_End;
		private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Start;
		private System.Windows.Forms.RadioButton rdb_LogarithmicStepping;
		private System.Windows.Forms.RadioButton rdb_LinearStepping;
		private System.Windows.Forms.ComboBox cmb_TimeUnits;
		private System.Windows.Forms.GroupBox gpb_2;
		private System.Windows.Forms.Label lbl_ContractRate;
		private System.Windows.Forms.Label lbl_MinimumProductionRate;
		private System.Windows.Forms.Label lbl_MinimumProductionRateUnit;
		private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_MinimumProductionRate;
		private System.Windows.Forms.Label lbl_ContractRateUnit;
		private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_ContractRate;
		private System.Windows.Forms.RadioButton rdb_ConstantTHP;
		private System.Windows.Forms.Label lbl_ConstantBHP;
		private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_ConstantBHP;
		private System.Windows.Forms.RadioButton rdb_ConstantBHP;
		private System.Windows.Forms.Label lbl_CurrentFileLabel;
		private System.Windows.Forms.Label lbl_VFPFile;
		private System.Windows.Forms.Label lbl_THP;
		private System.Windows.Forms.Button btn_VHPFileImport;
		private System.Windows.Forms.Label lbl_THPUnit;
		private System.Windows.Forms.ComboBox cmb_THP;
		private System.Windows.Forms.GroupBox gpb_3;
		private System.Windows.Forms.RadioButton rdb_CandNData;
		private System.Windows.Forms.RadioButton rdb_LITData;
		private System.Windows.Forms.RadioButton rdb_FullAnalysis;
		private System.Windows.Forms.Button btn_FieldWideRange;
		private System.Windows.Forms.Button btn_OK;
		private System.Windows.Forms.Button btn_Cancel;

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmProdForecasting));
			this.gpb_1 = new System.Windows.Forms.GroupBox();
			this.rdb_LogarithmicStepping = new System.Windows.Forms.RadioButton();
			this.rdb_LinearStepping = new System.Windows.Forms.RadioButton();
			this.cmb_TimeUnits = new System.Windows.Forms.ComboBox();
			this.txt_NoOfSteps = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
			this.txt_End = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
			this.txt_Start = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
			this.lbl_TimeUnits = new System.Windows.Forms.Label();
			this.lbl_EndUnits = new System.Windows.Forms.Label();
			this.lbl_StartUnit = new System.Windows.Forms.Label();
			this.lbl_NoOfSteps = new System.Windows.Forms.Label();
			this.lbl_End = new System.Windows.Forms.Label();
			this.lbl_Start = new System.Windows.Forms.Label();
			this.gpb_2 = new System.Windows.Forms.GroupBox();
			this.btn_VHPFileImport = new System.Windows.Forms.Button();
			this.lbl_THPUnit = new System.Windows.Forms.Label();
			this.cmb_THP = new System.Windows.Forms.ComboBox();
			this.lbl_THP = new System.Windows.Forms.Label();
			this.lbl_VFPFile = new System.Windows.Forms.Label();
			this.lbl_CurrentFileLabel = new System.Windows.Forms.Label();
			this.rdb_ConstantTHP = new System.Windows.Forms.RadioButton();
			this.lbl_ConstantBHP = new System.Windows.Forms.Label();
			this.txt_ConstantBHP = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
			this.rdb_ConstantBHP = new System.Windows.Forms.RadioButton();
			this.lbl_MinimumProductionRateUnit = new System.Windows.Forms.Label();
			this.txt_MinimumProductionRate = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
			this.lbl_ContractRateUnit = new System.Windows.Forms.Label();
			this.txt_ContractRate = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
			this.lbl_ContractRate = new System.Windows.Forms.Label();
			this.lbl_MinimumProductionRate = new System.Windows.Forms.Label();
			this.gpb_3 = new System.Windows.Forms.GroupBox();
			this.rdb_CandNData = new System.Windows.Forms.RadioButton();
			this.rdb_LITData = new System.Windows.Forms.RadioButton();
			this.rdb_FullAnalysis = new System.Windows.Forms.RadioButton();
			this.btn_FieldWideRange = new System.Windows.Forms.Button();
			this.btn_OK = new System.Windows.Forms.Button();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.gpb_1.SuspendLayout();
			this.gpb_2.SuspendLayout();
			this.gpb_3.SuspendLayout();
			this.SuspendLayout();
			// 
			// gpb_1
			// 
			this.gpb_1.Controls.Add(this.rdb_LogarithmicStepping);
			this.gpb_1.Controls.Add(this.rdb_LinearStepping);
			this.gpb_1.Controls.Add(this.cmb_TimeUnits);
			this.gpb_1.Controls.Add(this.txt_NoOfSteps);
			this.gpb_1.Controls.Add(this.txt_End);
			this.gpb_1.Controls.Add(this.txt_Start);
			this.gpb_1.Controls.Add(this.lbl_TimeUnits);
			this.gpb_1.Controls.Add(this.lbl_EndUnits);
			this.gpb_1.Controls.Add(this.lbl_StartUnit);
			this.gpb_1.Controls.Add(this.lbl_NoOfSteps);
			this.gpb_1.Controls.Add(this.lbl_End);
			this.gpb_1.Controls.Add(this.lbl_Start);
			resources.ApplyResources(this.gpb_1, "gpb_1");
			this.gpb_1.MaximumSize = new System.Drawing.Size(457, 164);
			this.gpb_1.MinimumSize = new System.Drawing.Size(457, 164);
			this.gpb_1.Name = "gpb_1";
			this.gpb_1.TabStop = false;
			// 
			// rdb_LogarithmicStepping
			// 
			resources.ApplyResources(this.rdb_LogarithmicStepping, "rdb_LogarithmicStepping");
			this.rdb_LogarithmicStepping.MaximumSize = new System.Drawing.Size(250, 21);
			this.rdb_LogarithmicStepping.MinimumSize = new System.Drawing.Size(250, 21);
			this.rdb_LogarithmicStepping.Name = "rdb_LogarithmicStepping";
			this.rdb_LogarithmicStepping.TabStop = true;
			this.rdb_LogarithmicStepping.UseVisualStyleBackColor = true;
			this.rdb_LogarithmicStepping.CheckedChanged += new System.EventHandler(this.rdb_LogarithmicStepping_CheckedChanged);
			// 
			// rdb_LinearStepping
			// 
			resources.ApplyResources(this.rdb_LinearStepping, "rdb_LinearStepping");
			this.rdb_LinearStepping.MaximumSize = new System.Drawing.Size(210, 21);
			this.rdb_LinearStepping.MinimumSize = new System.Drawing.Size(210, 21);
			this.rdb_LinearStepping.Name = "rdb_LinearStepping";
			this.rdb_LinearStepping.TabStop = true;
			this.rdb_LinearStepping.UseVisualStyleBackColor = true;
			this.rdb_LinearStepping.CheckedChanged += new System.EventHandler(this.rdb_LinearStepping_CheckedChanged);
			// 
			// cmb_TimeUnits
			// 
			this.cmb_TimeUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_TimeUnits.FormattingEnabled = true;
			resources.ApplyResources(this.cmb_TimeUnits, "cmb_TimeUnits");
			this.cmb_TimeUnits.MaximumSize = new System.Drawing.Size(121, 0);
			this.cmb_TimeUnits.MinimumSize = new System.Drawing.Size(121, 0);
			this.cmb_TimeUnits.Name = "cmb_TimeUnits";
			this.cmb_TimeUnits.SelectedIndexChanged += new System.EventHandler(this.cmb_TimeUnits_SelectedIndexChanged);
			// 
			// txt_NoOfSteps
			// 
			this.txt_NoOfSteps.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Integer;
			Amount amount3 = new Amount();
			amount3.DigitsAfterDecimal = 0;
			amount3.DigitsBeforeDecimal = 0;
			amount3.IsDollarSignAllowed = false;
			amount3.IsThousandSeparator = false;
			this.txt_NoOfSteps.AmountDetails = amount3;
			this.txt_NoOfSteps.AutoTab = false;
			CivilianTimeSet civilianTimeSet7 = new CivilianTimeSet();
			civilianTimeSet7.CivilianTimeFormat = false;
			this.txt_NoOfSteps.CivilianTime = civilianTimeSet7;
			this.txt_NoOfSteps.DisableEnterOnTextArea = false;
			this.txt_NoOfSteps.InformationText = "";
			this.txt_NoOfSteps.InformationTextColor = System.Drawing.Color.Empty;
			resources.ApplyResources(this.txt_NoOfSteps, "txt_NoOfSteps");
			this.txt_NoOfSteps.MaximumSize = new System.Drawing.Size(100, 23);
			this.txt_NoOfSteps.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_NoOfSteps.MinimumSize = new System.Drawing.Size(100, 23);
			this.txt_NoOfSteps.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_NoOfSteps.Name = "txt_NoOfSteps";
			// 
			// txt_End
			// 
			this.txt_End.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DecimalValue;
			Amount amount4 = new Amount();
			amount4.DigitsAfterDecimal = 0;
			amount4.DigitsBeforeDecimal = 0;
			amount4.IsDollarSignAllowed = false;
			amount4.IsThousandSeparator = false;
			this.txt_End.AmountDetails = amount4;
			this.txt_End.AutoTab = false;
			CivilianTimeSet civilianTimeSet8 = new CivilianTimeSet();
			civilianTimeSet8.CivilianTimeFormat = false;
			this.txt_End.CivilianTime = civilianTimeSet8;
			this.txt_End.DisableEnterOnTextArea = false;
			this.txt_End.InformationText = "";
			this.txt_End.InformationTextColor = System.Drawing.Color.Empty;
			resources.ApplyResources(this.txt_End, "txt_End");
			this.txt_End.MaximumSize = new System.Drawing.Size(100, 23);
			this.txt_End.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_End.MinimumSize = new System.Drawing.Size(100, 23);
			this.txt_End.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_End.Name = "txt_End";
			// 
			// txt_Start
			// 
			this.txt_Start.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DecimalValue;
			Amount amount5 = new Amount();
			amount5.DigitsAfterDecimal = 0;
			amount5.DigitsBeforeDecimal = 0;
			amount5.IsDollarSignAllowed = false;
			amount5.IsThousandSeparator = false;
			this.txt_Start.AmountDetails = amount5;
			this.txt_Start.AutoTab = false;
			CivilianTimeSet civilianTimeSet9 = new CivilianTimeSet();
			civilianTimeSet9.CivilianTimeFormat = false;
			this.txt_Start.CivilianTime = civilianTimeSet9;
			this.txt_Start.DisableEnterOnTextArea = false;
			this.txt_Start.InformationText = "";
			this.txt_Start.InformationTextColor = System.Drawing.Color.Empty;
			resources.ApplyResources(this.txt_Start, "txt_Start");
			this.txt_Start.MaximumSize = new System.Drawing.Size(100, 23);
			this.txt_Start.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_Start.MinimumSize = new System.Drawing.Size(100, 23);
			this.txt_Start.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_Start.Name = "txt_Start";
			// 
			// lbl_TimeUnits
			// 
			resources.ApplyResources(this.lbl_TimeUnits, "lbl_TimeUnits");
			this.lbl_TimeUnits.MaximumSize = new System.Drawing.Size(150, 17);
			this.lbl_TimeUnits.MinimumSize = new System.Drawing.Size(150, 17);
			this.lbl_TimeUnits.Name = "lbl_TimeUnits";
			// 
			// lbl_EndUnits
			// 
			resources.ApplyResources(this.lbl_EndUnits, "lbl_EndUnits");
			this.lbl_EndUnits.MaximumSize = new System.Drawing.Size(100, 17);
			this.lbl_EndUnits.MinimumSize = new System.Drawing.Size(100, 17);
			this.lbl_EndUnits.Name = "lbl_EndUnits";
			// 
			// lbl_StartUnit
			// 
			resources.ApplyResources(this.lbl_StartUnit, "lbl_StartUnit");
			this.lbl_StartUnit.MaximumSize = new System.Drawing.Size(100, 17);
			this.lbl_StartUnit.MinimumSize = new System.Drawing.Size(100, 17);
			this.lbl_StartUnit.Name = "lbl_StartUnit";
			// 
			// lbl_NoOfSteps
			// 
			resources.ApplyResources(this.lbl_NoOfSteps, "lbl_NoOfSteps");
			this.lbl_NoOfSteps.MaximumSize = new System.Drawing.Size(160, 17);
			this.lbl_NoOfSteps.MinimumSize = new System.Drawing.Size(160, 17);
			this.lbl_NoOfSteps.Name = "lbl_NoOfSteps";
			// 
			// lbl_End
			// 
			resources.ApplyResources(this.lbl_End, "lbl_End");
			this.lbl_End.MaximumSize = new System.Drawing.Size(80, 17);
			this.lbl_End.MinimumSize = new System.Drawing.Size(80, 17);
			this.lbl_End.Name = "lbl_End";
			// 
			// lbl_Start
			// 
			resources.ApplyResources(this.lbl_Start, "lbl_Start");
			this.lbl_Start.MaximumSize = new System.Drawing.Size(80, 17);
			this.lbl_Start.MinimumSize = new System.Drawing.Size(80, 17);
			this.lbl_Start.Name = "lbl_Start";
			// 
			// gpb_2
			// 
			this.gpb_2.Controls.Add(this.btn_VHPFileImport);
			this.gpb_2.Controls.Add(this.lbl_THPUnit);
			this.gpb_2.Controls.Add(this.cmb_THP);
			this.gpb_2.Controls.Add(this.lbl_THP);
			this.gpb_2.Controls.Add(this.lbl_VFPFile);
			this.gpb_2.Controls.Add(this.lbl_CurrentFileLabel);
			this.gpb_2.Controls.Add(this.rdb_ConstantTHP);
			this.gpb_2.Controls.Add(this.lbl_ConstantBHP);
			this.gpb_2.Controls.Add(this.txt_ConstantBHP);
			this.gpb_2.Controls.Add(this.rdb_ConstantBHP);
			this.gpb_2.Controls.Add(this.lbl_MinimumProductionRateUnit);
			this.gpb_2.Controls.Add(this.txt_MinimumProductionRate);
			this.gpb_2.Controls.Add(this.lbl_ContractRateUnit);
			this.gpb_2.Controls.Add(this.txt_ContractRate);
			this.gpb_2.Controls.Add(this.lbl_ContractRate);
			this.gpb_2.Controls.Add(this.lbl_MinimumProductionRate);
			resources.ApplyResources(this.gpb_2, "gpb_2");
			this.gpb_2.MaximumSize = new System.Drawing.Size(457, 263);
			this.gpb_2.MinimumSize = new System.Drawing.Size(457, 263);
			this.gpb_2.Name = "gpb_2";
			this.gpb_2.TabStop = false;
			// 
			// btn_VHPFileImport
			// 
			resources.ApplyResources(this.btn_VHPFileImport, "btn_VHPFileImport");
			this.btn_VHPFileImport.MaximumSize = new System.Drawing.Size(220, 27);
			this.btn_VHPFileImport.MinimumSize = new System.Drawing.Size(220, 27);
			this.btn_VHPFileImport.Name = "btn_VHPFileImport";
			this.btn_VHPFileImport.UseVisualStyleBackColor = true;
			this.btn_VHPFileImport.Click += new System.EventHandler(this.btn_VHPFileImport_Click);
			// 
			// lbl_THPUnit
			// 
			resources.ApplyResources(this.lbl_THPUnit, "lbl_THPUnit");
			this.lbl_THPUnit.MaximumSize = new System.Drawing.Size(80, 17);
			this.lbl_THPUnit.MinimumSize = new System.Drawing.Size(80, 17);
			this.lbl_THPUnit.Name = "lbl_THPUnit";
			// 
			// cmb_THP
			// 
			this.cmb_THP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_THP.FormattingEnabled = true;
			resources.ApplyResources(this.cmb_THP, "cmb_THP");
			this.cmb_THP.Name = "cmb_THP";
			this.cmb_THP.SelectedIndexChanged += new System.EventHandler(this.cmb_THP_SelectedIndexChanged);
			// 
			// lbl_THP
			// 
			resources.ApplyResources(this.lbl_THP, "lbl_THP");
			this.lbl_THP.MaximumSize = new System.Drawing.Size(200, 17);
			this.lbl_THP.MinimumSize = new System.Drawing.Size(200, 17);
			this.lbl_THP.Name = "lbl_THP";
			// 
			// lbl_VFPFile
			// 
			resources.ApplyResources(this.lbl_VFPFile, "lbl_VFPFile");
			this.lbl_VFPFile.MaximumSize = new System.Drawing.Size(280, 17);
			this.lbl_VFPFile.MinimumSize = new System.Drawing.Size(280, 17);
			this.lbl_VFPFile.Name = "lbl_VFPFile";
			// 
			// lbl_CurrentFileLabel
			// 
			resources.ApplyResources(this.lbl_CurrentFileLabel, "lbl_CurrentFileLabel");
			this.lbl_CurrentFileLabel.MaximumSize = new System.Drawing.Size(150, 17);
			this.lbl_CurrentFileLabel.MinimumSize = new System.Drawing.Size(150, 17);
			this.lbl_CurrentFileLabel.Name = "lbl_CurrentFileLabel";
			// 
			// rdb_ConstantTHP
			// 
			resources.ApplyResources(this.rdb_ConstantTHP, "rdb_ConstantTHP");
			this.rdb_ConstantTHP.MaximumSize = new System.Drawing.Size(440, 21);
			this.rdb_ConstantTHP.MinimumSize = new System.Drawing.Size(440, 21);
			this.rdb_ConstantTHP.Name = "rdb_ConstantTHP";
			this.rdb_ConstantTHP.TabStop = true;
			this.rdb_ConstantTHP.UseVisualStyleBackColor = true;
			this.rdb_ConstantTHP.CheckedChanged += new System.EventHandler(this.rdb_ConstantTHP_CheckedChanged);
			// 
			// lbl_ConstantBHP
			// 
			resources.ApplyResources(this.lbl_ConstantBHP, "lbl_ConstantBHP");
			this.lbl_ConstantBHP.MaximumSize = new System.Drawing.Size(160, 17);
			this.lbl_ConstantBHP.MinimumSize = new System.Drawing.Size(160, 17);
			this.lbl_ConstantBHP.Name = "lbl_ConstantBHP";
			// 
			// txt_ConstantBHP
			// 
			this.txt_ConstantBHP.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DecimalValue;
			Amount amount6 = new Amount();
			amount6.DigitsAfterDecimal = 0;
			amount6.DigitsBeforeDecimal = 0;
			amount6.IsDollarSignAllowed = false;
			amount6.IsThousandSeparator = false;
			this.txt_ConstantBHP.AmountDetails = amount6;
			this.txt_ConstantBHP.AutoTab = false;
			CivilianTimeSet civilianTimeSet10 = new CivilianTimeSet();
			civilianTimeSet10.CivilianTimeFormat = false;
			this.txt_ConstantBHP.CivilianTime = civilianTimeSet10;
			this.txt_ConstantBHP.DisableEnterOnTextArea = false;
			this.txt_ConstantBHP.InformationText = "";
			this.txt_ConstantBHP.InformationTextColor = System.Drawing.Color.Empty;
			resources.ApplyResources(this.txt_ConstantBHP, "txt_ConstantBHP");
			this.txt_ConstantBHP.MaximumSize = new System.Drawing.Size(100, 23);
			this.txt_ConstantBHP.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_ConstantBHP.MinimumSize = new System.Drawing.Size(100, 23);
			this.txt_ConstantBHP.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_ConstantBHP.Name = "txt_ConstantBHP";
			// 
			// rdb_ConstantBHP
			// 
			resources.ApplyResources(this.rdb_ConstantBHP, "rdb_ConstantBHP");
			this.rdb_ConstantBHP.MaximumSize = new System.Drawing.Size(350, 21);
			this.rdb_ConstantBHP.MinimumSize = new System.Drawing.Size(350, 21);
			this.rdb_ConstantBHP.Name = "rdb_ConstantBHP";
			this.rdb_ConstantBHP.TabStop = true;
			this.rdb_ConstantBHP.UseVisualStyleBackColor = true;
			this.rdb_ConstantBHP.CheckedChanged += new System.EventHandler(this.rdb_ConstantBHP_CheckedChanged);
			// 
			// lbl_MinimumProductionRateUnit
			// 
			resources.ApplyResources(this.lbl_MinimumProductionRateUnit, "lbl_MinimumProductionRateUnit");
			this.lbl_MinimumProductionRateUnit.MaximumSize = new System.Drawing.Size(160, 17);
			this.lbl_MinimumProductionRateUnit.MinimumSize = new System.Drawing.Size(160, 17);
			this.lbl_MinimumProductionRateUnit.Name = "lbl_MinimumProductionRateUnit";
			// 
			// txt_MinimumProductionRate
			// 
			this.txt_MinimumProductionRate.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DecimalValue;
			Amount amount7 = new Amount();
			amount7.DigitsAfterDecimal = 0;
			amount7.DigitsBeforeDecimal = 0;
			amount7.IsDollarSignAllowed = false;
			amount7.IsThousandSeparator = false;
			this.txt_MinimumProductionRate.AmountDetails = amount7;
			this.txt_MinimumProductionRate.AutoTab = false;
			CivilianTimeSet civilianTimeSet11 = new CivilianTimeSet();
			civilianTimeSet11.CivilianTimeFormat = false;
			this.txt_MinimumProductionRate.CivilianTime = civilianTimeSet11;
			this.txt_MinimumProductionRate.DisableEnterOnTextArea = false;
			this.txt_MinimumProductionRate.InformationText = "";
			this.txt_MinimumProductionRate.InformationTextColor = System.Drawing.Color.Empty;
			resources.ApplyResources(this.txt_MinimumProductionRate, "txt_MinimumProductionRate");
			this.txt_MinimumProductionRate.MaximumSize = new System.Drawing.Size(100, 23);
			this.txt_MinimumProductionRate.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_MinimumProductionRate.MinimumSize = new System.Drawing.Size(100, 23);
			this.txt_MinimumProductionRate.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_MinimumProductionRate.Name = "txt_MinimumProductionRate";
			// 
			// lbl_ContractRateUnit
			// 
			resources.ApplyResources(this.lbl_ContractRateUnit, "lbl_ContractRateUnit");
			this.lbl_ContractRateUnit.MaximumSize = new System.Drawing.Size(160, 17);
			this.lbl_ContractRateUnit.MinimumSize = new System.Drawing.Size(160, 17);
			this.lbl_ContractRateUnit.Name = "lbl_ContractRateUnit";
			// 
			// txt_ContractRate
			// 
			this.txt_ContractRate.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DecimalValue;
			Amount amount8 = new Amount();
			amount8.DigitsAfterDecimal = 0;
			amount8.DigitsBeforeDecimal = 0;
			amount8.IsDollarSignAllowed = false;
			amount8.IsThousandSeparator = false;
			this.txt_ContractRate.AmountDetails = amount8;
			this.txt_ContractRate.AutoTab = false;
			CivilianTimeSet civilianTimeSet12 = new CivilianTimeSet();
			civilianTimeSet12.CivilianTimeFormat = false;
			this.txt_ContractRate.CivilianTime = civilianTimeSet12;
			this.txt_ContractRate.DisableEnterOnTextArea = false;
			this.txt_ContractRate.InformationText = "";
			this.txt_ContractRate.InformationTextColor = System.Drawing.Color.Empty;
			resources.ApplyResources(this.txt_ContractRate, "txt_ContractRate");
			this.txt_ContractRate.MaximumSize = new System.Drawing.Size(100, 23);
			this.txt_ContractRate.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_ContractRate.MinimumSize = new System.Drawing.Size(100, 23);
			this.txt_ContractRate.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_ContractRate.Name = "txt_ContractRate";
			// 
			// lbl_ContractRate
			// 
			resources.ApplyResources(this.lbl_ContractRate, "lbl_ContractRate");
			this.lbl_ContractRate.MaximumSize = new System.Drawing.Size(190, 17);
			this.lbl_ContractRate.MinimumSize = new System.Drawing.Size(190, 17);
			this.lbl_ContractRate.Name = "lbl_ContractRate";
			// 
			// lbl_MinimumProductionRate
			// 
			resources.ApplyResources(this.lbl_MinimumProductionRate, "lbl_MinimumProductionRate");
			this.lbl_MinimumProductionRate.MaximumSize = new System.Drawing.Size(280, 17);
			this.lbl_MinimumProductionRate.MinimumSize = new System.Drawing.Size(280, 17);
			this.lbl_MinimumProductionRate.Name = "lbl_MinimumProductionRate";
			// 
			// gpb_3
			// 
			this.gpb_3.Controls.Add(this.rdb_CandNData);
			this.gpb_3.Controls.Add(this.rdb_LITData);
			this.gpb_3.Controls.Add(this.rdb_FullAnalysis);
			resources.ApplyResources(this.gpb_3, "gpb_3");
			this.gpb_3.MaximumSize = new System.Drawing.Size(457, 91);
			this.gpb_3.MinimumSize = new System.Drawing.Size(457, 91);
			this.gpb_3.Name = "gpb_3";
			this.gpb_3.TabStop = false;
			// 
			// rdb_CandNData
			// 
			resources.ApplyResources(this.rdb_CandNData, "rdb_CandNData");
			this.rdb_CandNData.MaximumSize = new System.Drawing.Size(250, 21);
			this.rdb_CandNData.MinimumSize = new System.Drawing.Size(250, 21);
			this.rdb_CandNData.Name = "rdb_CandNData";
			this.rdb_CandNData.TabStop = true;
			this.rdb_CandNData.UseVisualStyleBackColor = true;
			this.rdb_CandNData.CheckedChanged += new System.EventHandler(this.rdb_CandNData_CheckedChanged);
			// 
			// rdb_LITData
			// 
			resources.ApplyResources(this.rdb_LITData, "rdb_LITData");
			this.rdb_LITData.MaximumSize = new System.Drawing.Size(250, 21);
			this.rdb_LITData.MinimumSize = new System.Drawing.Size(250, 21);
			this.rdb_LITData.Name = "rdb_LITData";
			this.rdb_LITData.TabStop = true;
			this.rdb_LITData.UseVisualStyleBackColor = true;
			this.rdb_LITData.CheckedChanged += new System.EventHandler(this.rdb_LITData_CheckedChanged);
			// 
			// rdb_FullAnalysis
			// 
			resources.ApplyResources(this.rdb_FullAnalysis, "rdb_FullAnalysis");
			this.rdb_FullAnalysis.MaximumSize = new System.Drawing.Size(250, 21);
			this.rdb_FullAnalysis.MinimumSize = new System.Drawing.Size(250, 21);
			this.rdb_FullAnalysis.Name = "rdb_FullAnalysis";
			this.rdb_FullAnalysis.TabStop = true;
			this.rdb_FullAnalysis.UseVisualStyleBackColor = true;
			this.rdb_FullAnalysis.CheckedChanged += new System.EventHandler(this.rdb_FullAnalysis_CheckedChanged);
			// 
			// btn_FieldWideRange
			// 
			resources.ApplyResources(this.btn_FieldWideRange, "btn_FieldWideRange");
			this.btn_FieldWideRange.MaximumSize = new System.Drawing.Size(220, 27);
			this.btn_FieldWideRange.MinimumSize = new System.Drawing.Size(220, 27);
			this.btn_FieldWideRange.Name = "btn_FieldWideRange";
			this.btn_FieldWideRange.UseVisualStyleBackColor = true;
			this.btn_FieldWideRange.Click += new System.EventHandler(this.btn_FieldWideRange_Click);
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
			// CFrmProdForecasting
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.btn_FieldWideRange);
			this.Controls.Add(this.btn_Cancel);
			this.Controls.Add(this.btn_OK);
			this.Controls.Add(this.gpb_3);
			this.Controls.Add(this.gpb_2);
			this.Controls.Add(this.gpb_1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CFrmProdForecasting";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.CFrmProdForecasting_Load);
			this.gpb_1.ResumeLayout(false);
			this.gpb_1.PerformLayout();
			this.gpb_2.ResumeLayout(false);
			this.gpb_2.PerformLayout();
			this.gpb_3.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private void CFrmProdForecasting_Load(object sender, System.EventArgs e)
		{
			//Set Form Resource
			bLoad = true;
			// Each direct child of the form gets a Calibri 11 font, and its text is reloaded from
			// the resources under this form's name.
			foreach(Control ctl in this.Controls)
			{
				ctl.Font = new Font("Calibri", 11);
				objPanSys.objPanUtils.LoadResourceString(ctl, "CFrmProdForecasting",System.Reflection.Assembly.GetExecutingAssembly());
			}

			// The title is replaced only when the resource lookup returns a non-empty string;
			// otherwise the designer text stays.
			if(!string.IsNullOrEmpty(objPanSys.objPanUtils.szLoadString("CFrmProdForecasting.Text", "CFrmProdForecasting",System.Reflection.Assembly.GetExecutingAssembly())))
				this.Text = objPanSys.objPanUtils.szLoadString("CFrmProdForecasting.Text", "CFrmProdForecasting",System.Reflection.Assembly.GetExecutingAssembly());

			this.Font = new Font("Calibri", 11);
			bTimeUnitChange = false;
			objPanSys.strHelpID = Convert.ToString(404);
			// Reset to 0 here. Checking an analysis radio button below fires its handler, which
			// has no bLoad guard, and overwrites this value.
			objPanSys.igTempAnalysisType = 0;

			// The four items added here must stay in this order. The combo index is stored as
			// siTimeUnit, and the switches and time conversions use that index directly.
			cmb_TimeUnits.Items.Add(objPanSys.objPanUtils.szLoadString("ST_FCASTING_TIME1","TorraRo.PanSystem40"));
			cmb_TimeUnits.Items.Add(objPanSys.objPanUtils.szLoadString("ST_FCASTING_TIME2","TorraRo.PanSystem40"));
			cmb_TimeUnits.Items.Add(objPanSys.objPanUtils.szLoadString("ST_FCASTING_TIME3","TorraRo.PanSystem40"));
			cmb_TimeUnits.Items.Add(objPanSys.objPanUtils.szLoadString("ST_FCASTING_TIME4","TorraRo.PanSystem40"));

			//Read the Time Unit from Registry
			szConf = objPanSys.objPanUtils.szLoadString("ST_GENERAL_STRING42","TorraRo.PanSystem40");
			szLoad = objPanSys.objPanUtils.szLoadString("ST_GENERAL_STRING183","TorraRo.PanSystem40");
			// Setting SelectedIndex raises SelectedIndexChanged, but the handler returns because
			// bLoad is set. A stored value outside -1..3 makes the SelectedIndex setter throw
			// ArgumentOutOfRangeException.
			objPanSys.ProdForeData.siTimeUnit = (System.Int16)(objPanSys.objPanUtils.Registry_GetInt(szConf, szLoad));
			cmb_TimeUnits.SelectedIndex = objPanSys.ProdForeData.siTimeUnit;

			// Any unit outside 0..3 leaves both unit labels with their resource text.
			switch(objPanSys.ProdForeData.siTimeUnit)
			{	
				case 0:
					this.lbl_StartUnit.Text = objPanSys.objPanUtils.szLoadString("ST_FCASTING_TIME1","TorraRo.PanSystem40");
					this.lbl_EndUnits.Text = objPanSys.objPanUtils.szLoadString("ST_FCASTING_TIME1","TorraRo.PanSystem40");
					break;
				case 1:
					this.lbl_StartUnit.Text = objPanSys.objPanUtils.szLoadString("ST_FCASTING_TIME2","TorraRo.PanSystem40");
					this.lbl_EndUnits.Text = objPanSys.objPanUtils.szLoadString("ST_FCASTING_TIME2","TorraRo.PanSystem40");
					break;
				case 2:
					this.lbl_StartUnit.Text = objPanSys.objPanUtils.szLoadString("ST_FCASTING_TIME3","TorraRo.PanSystem40");
					this.lbl_EndUnits.Text = objPanSys.objPanUtils.szLoadString("ST_FCASTING_TIME3","TorraRo.PanSystem40");
					break;
				case 3:
					this.lbl_StartUnit.Text = objPanSys.objPanUtils.szLoadString("ST_FCASTING_TIME4","TorraRo.PanSystem40");
					this.lbl_EndUnits.Text = objPanSys.objPanUtils.szLoadString("ST_FCASTING_TIME4","TorraRo.PanSystem40");
					break;
			}

			// Fluid types 0, 3 and 4 use rate parameter 26 and all others use 27. btn_OK_Click
			// repeats this choice so that reading the boxes matches how they were displayed.
			if((objPanSys.Reservoir.iFluidType== 0) || (objPanSys.Reservoir.iFluidType == 3) || (objPanSys.Reservoir.iFluidType == 4))
			{
				iRateID = 26;
			}
			else
			{
				iRateID = 27;
			}

			// Runs while bLoad is true, so it also sets the radio buttons to match the stored
			// profile.
			HandleVertLiftSelection(objPanSys.ProdForeData.siPressureProfile);

			// Fluid type 0 forces analysis type 216 into the stored data and disables the other
			// two choices, so the switch below always checks Full Analysis for that fluid.
			if(objPanSys.Reservoir.iFluidType == 0)
			{
				objPanSys.ProdForeData.siAnalysisType = 216;
				this.rdb_LITData.Enabled = false;
				this.rdb_CandNData.Enabled = false;
			}
			else
			{
				this.rdb_LITData.Enabled = true;
				this.rdb_CandNData.Enabled = true;
			}

			// Any value other than 216, 217 or 218 leaves all three buttons unchecked, and
			// igTempAnalysisType then stays 0.
			switch(objPanSys.ProdForeData.siAnalysisType)
			{
				case 216:
					this.rdb_FullAnalysis.Checked = true;
					this.rdb_LITData.Checked = false;
					this.rdb_CandNData.Checked = false;
					break;
				case 217:
					this.rdb_FullAnalysis.Checked = false;
					this.rdb_LITData.Checked = true;
					this.rdb_CandNData.Checked = false;
					break;
				case 218:
					this.rdb_FullAnalysis.Checked = false;
					this.rdb_LITData.Checked = false;
					this.rdb_CandNData.Checked = true;
					break;
			}

			szTemp = string.Format("{0}",objPanSys.ProdForeData.siNumSteps);
			this.txt_NoOfSteps.Text = szTemp;
			
			// The helper writes each value into its text box and the matching unit into the label
			// beside it, using the parameter ID to pick the units.
			objPanSys.objPanUtils.DisplayParameterValues(iRateID, txt_ContractRate, lbl_ContractRateUnit, objPanSys.ProdForeData.dContractRate);
			objPanSys.objPanUtils.DisplayParameterValues(iRateID, txt_MinimumProductionRate, lbl_MinimumProductionRateUnit, objPanSys.ProdForeData.dMinRate);
			objPanSys.objPanUtils.DisplayParameterValues((int)ParamID.BottomHolePressure, txt_ConstantBHP, lbl_ConstantBHP, objPanSys.ProdForeData.dBotHolePressure);
			
			//Display End Time
			dTimeEnd = objPanSys.dInternalTimeToDisplay(objPanSys.ProdForeData.dTimeEnd, objPanSys.ProdForeData.siTimeUnit);

			// The custom format keeps six decimals and prints no leading zero. For example, 12.5
			// becomes "12.500000" and 0.5 becomes ".500000".
			szTemp = string.Format("{0:######.000000}",dTimeEnd);
			// Captured from the stored internal values before the user can edit anything, for the
			// comparison in btn_OK_Click.
			dOrgStart = objPanSys.ProdForeData.dTimeStart;
			dOrgEnd = objPanSys.ProdForeData.dTimeEnd;

			objPanSys.StripZeros(ref szTemp);
			this.txt_End.Text = szTemp;

			// Load shows the stored stepping. Logarithmic stepping enables and fills the start
			// box; linear stepping forces the start to 0 and disables it.
			HandleTimeStepping(objPanSys.ProdForeData.siTimeStepping);
			UpdateVFPFileDisplay();
			this.bLoad = false;
            // With this flag set, the form hides itself and runs the OK path with the values just
            // loaded, without user input.
            if (objPanSys.bHideProdForeDlg)
            {
                this.Visible = false;
                btn_OK_Click(this.btn_OK, new System.EventArgs());
            }
		}
		/// <summary>
		/// Applies a pressure-profile choice. Any ID other than CONSTANT_BHP is handled as constant
		/// THP. Only during Load does it set the radio buttons, because after Load the user's click
		/// has already set them.
		/// </summary>
		private void HandleVertLiftSelection(int iButtonID)
		{
			if(bLoad == true)
			{
				if(iButtonID == (int) PFPressureProfile.CONSTANT_BHP)
				{
					rdb_ConstantBHP.Checked = true;
					rdb_ConstantTHP.Checked = false;
				}
				else
				{
					rdb_ConstantTHP.Checked = true;
					rdb_ConstantBHP.Checked = false;
				}
			}

			UpdateVFPFileDisplay();

			// Constant BHP enables only the BHP box. Constant THP enables the VFP import, the file
			// label and the THP choice combo.
			if(iButtonID == (int) PFPressureProfile.CONSTANT_BHP)
			{
				btn_VHPFileImport.Enabled = false;
				lbl_VFPFile.Enabled = false;
				cmb_THP.Enabled = false;
				txt_ConstantBHP.Enabled = true;
			}
			else
			{
				btn_VHPFileImport.Enabled = true;
				lbl_VFPFile.Enabled = true;
				cmb_THP.Enabled = true;
				txt_ConstantBHP.Enabled = false;
			}
			// Held in a temporary field and copied to ProdForeData.siPressureProfile only when OK
			// passes its first check.
			objPanSys.igPFPressureProfileTemp = (short)iButtonID;
		}
		/// <summary>
		/// Applies a time-stepping choice. During Load it also sets the radio buttons. Any ID other
		/// than LINEAR takes the logarithmic branch.
		/// </summary>
		private void HandleTimeStepping(short iButtonID)
		{  
			if(bLoad == true)
			{

				switch(iButtonID)
				{
					case (short)PFTimeStepping.LINEAR:
						this.rdb_LinearStepping.Checked = true;
						this.rdb_LogarithmicStepping.Checked = false;
						break;

					case (short)PFTimeStepping.LOGARITHM:
						this.rdb_LinearStepping.Checked = false;
						this.rdb_LogarithmicStepping.Checked = true;
						break;
				}
			}

			// Linear stepping shows a start of 0 and locks the box. OK does not read the start box
			// in this mode, so the stored start stays as it was.
			if(iButtonID == (short)PFTimeStepping.LINEAR)
			{
				szTemp = string.Format("{0}", 0);
				this.txt_Start.Text = szTemp;
				this.txt_Start.Enabled = false;
			}
			else
			{
				this.txt_Start.Enabled = true;

				// The start box is refilled from the stored internal start, converted with the
				// stored time unit. A value typed before switching to linear is not brought back.
				dTimeStart = objPanSys.dInternalTimeToDisplay(objPanSys.ProdForeData.dTimeStart, objPanSys.ProdForeData.siTimeUnit);
				szTemp = string.Format("{0:F6}",dTimeStart);
				objPanSys.StripZeros(ref szTemp);

				this.txt_Start.Text = szTemp;
			}

			objPanSys.igPFTimeSteppingTemp = iButtonID;
		}
		/// <summary>
		/// Converts the end and start boxes from the previous unit to the newly chosen one, going
		/// through the internal unit. The new unit is written to ProdForeData at once, so Cancel
		/// does not undo it.
		/// </summary>
		private void cmb_TimeUnits_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(bLoad == true)
			{
				return;
			}

			// The old unit must be read before siTimeUnit is overwritten, because both conversions
			// below need it.
			iOldPFTimeUnit = objPanSys.ProdForeData.siTimeUnit;
			objPanSys.ProdForeData.siTimeUnit = (short)cmb_TimeUnits.SelectedIndex;

			switch(objPanSys.ProdForeData.siTimeUnit)
			{	
				case 0:
					this.lbl_StartUnit.Text = objPanSys.objPanUtils.szLoadString("ST_FCASTING_TIME1","TorraRo.PanSystem40");
					this.lbl_EndUnits.Text = objPanSys.objPanUtils.szLoadString("ST_FCASTING_TIME1","TorraRo.PanSystem40");
					break;
				case 1:
					this.lbl_StartUnit.Text = objPanSys.objPanUtils.szLoadString("ST_FCASTING_TIME2","TorraRo.PanSystem40");
					this.lbl_EndUnits.Text = objPanSys.objPanUtils.szLoadString("ST_FCASTING_TIME2","TorraRo.PanSystem40");
					break;
				case 2:
					this.lbl_StartUnit.Text = objPanSys.objPanUtils.szLoadString("ST_FCASTING_TIME3","TorraRo.PanSystem40");
					this.lbl_EndUnits.Text = objPanSys.objPanUtils.szLoadString("ST_FCASTING_TIME3","TorraRo.PanSystem40");
					break;
				case 3:
					this.lbl_StartUnit.Text = objPanSys.objPanUtils.szLoadString("ST_FCASTING_TIME4","TorraRo.PanSystem40");
					this.lbl_EndUnits.Text = objPanSys.objPanUtils.szLoadString("ST_FCASTING_TIME4","TorraRo.PanSystem40");
					break;
			}

			// Text that fails to parse gives 0, which then goes through both conversions.
			szTemp = this.txt_End.Text;
			double.TryParse(szTemp, out dTimeEnd);
			dTimeEnd = objPanSys.dDisplayTimeToInternal(dTimeEnd, iOldPFTimeUnit);
			dTimeEnd = objPanSys.dInternalTimeToDisplay(dTimeEnd, objPanSys.ProdForeData.siTimeUnit);
			szTemp = string.Format("{0:######.000000}", dTimeEnd);
			objPanSys.StripZeros(ref szTemp);
			this.txt_End.Text = szTemp;

			// The start box is converted even when linear stepping has disabled it.
			szTemp = this.txt_Start.Text;
			double.TryParse(szTemp, out dTimeStart);
			dTimeStart = objPanSys.dDisplayTimeToInternal(dTimeStart, iOldPFTimeUnit);
			dTimeStart = objPanSys.dInternalTimeToDisplay(dTimeStart, objPanSys.ProdForeData.siTimeUnit);
			szTemp = string.Format("{0:######.000000}",dTimeStart);
			objPanSys.StripZeros(ref szTemp);
			this.txt_Start.Text = szTemp;

			bTimeUnitChange = true;
		}
		/// <summary>
		/// Writes the THP choice straight into the stored VFP data with no bLoad guard, so it takes
		/// effect even if the dialog is cancelled.
		/// </summary>
		private void cmb_THP_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			objPanSys.ProdForeData.VFPData.siSepPressureChoice = (short)cmb_THP.SelectedIndex;
		}
		/// <summary>
		/// Both profile handlers are guarded by bLoad, so radio changes made by
		/// HandleVertLiftSelection during Load do not run it again.
		/// </summary>
		private void rdb_ConstantBHP_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!bLoad)
			{
				HandleVertLiftSelection((int)(PFPressureProfile.CONSTANT_BHP));
			}
		}
		private void rdb_ConstantTHP_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!bLoad)
			{
				HandleVertLiftSelection((int)(PFPressureProfile.CONSTANT_THP));
			}
		}

		private void rdb_LinearStepping_CheckedChanged(object sender, System.EventArgs e)
		{
			if(bLoad == false)
			{
				HandleTimeStepping((short)PFTimeStepping.LINEAR);
			}
		}

		private void rdb_LogarithmicStepping_CheckedChanged(object sender, System.EventArgs e)
		{
			if(bLoad == false)
			{
				HandleTimeStepping((short)PFTimeStepping.LOGARITHM);
			}
		}

		/// <summary>
		/// Lets the user pick a .vfp file, starting in the directory stored in the registry. A
		/// failed read shows an information message, and a successful read refreshes the VFP file
		/// display.
		/// </summary>
		private void btn_VHPFileImport_Click(object sender, System.EventArgs e)
		{			
			OpenFileDialog input = null;
					
			input = new OpenFileDialog();
			input.Filter = "VFP Files(*.vfp)|*.vfp";
			input.FileName = "*.vfp";
			input.Title = "Open";
			input.InitialDirectory = objPanSys.objPanUtils.Registry_GetString("Configuration", "PanSys-data");
	
			if(input.ShowDialog() == DialogResult.OK)
			{
				if(objPanSys.bReadVFPFile(input.FileName) == false)
				{															
					objPanSys.objPanUtils.bHandleError((int)(ErrorTypes.INFORMATION_MSG), "ST_GENERAL_STRING192");
				}
				else
				{					
					UpdateVFPFileDisplay();
				}								
			}
		}

		/// <summary>
		/// Opens the field-wide dialog modally on the same global data object. Its result is not
		/// used here.
		/// </summary>
		private void btn_FieldWideRange_Click(object sender, System.EventArgs e)
		{
			CFrmFieldWide FieldDlg = null;

			FieldDlg = new CFrmFieldWide(objPanSys);
			FieldDlg.ShowDialog();
		}

		/// <summary>
		/// The three analysis handlers only set the temporary type. It is copied to
		/// ProdForeData.siAnalysisType in btn_OK_Click, and only when it differs from
		/// PFA_POSITION_ERROR.
		/// </summary>
		private void rdb_FullAnalysis_CheckedChanged(object sender, System.EventArgs e)
		{
			objPanSys.igTempAnalysisType = (short)PFAnalysisType.TYPES_ALL;
		}

		private void rdb_LITData_CheckedChanged(object sender, System.EventArgs e)
		{
			objPanSys.igTempAnalysisType = (short)PFAnalysisType.LIT_DATA;		
		}

		private void rdb_CandNData_CheckedChanged(object sender, System.EventArgs e)
		{
			objPanSys.igTempAnalysisType = (short)PFAnalysisType.C_N_DATA;		
		}

		/// <summary>
		/// The checks run in a fixed order. Constant THP needs VFP rates before anything is
		/// written. Then the BHP must be below layer pressure, the logarithmic start must be
		/// positive, and bValidatePFParams must pass. Only after all of them does it write the
		/// registry, touch the graphs and close the dialog.
		/// </summary>
		private void btn_OK_Click(object sender, System.EventArgs e)
		{
			// Validate Pressure Profile and Show Messages
			GRAPH ProdForePlot = null;	// Pointer to the Production Forecast
			int igTPRIndex;	// Production Forecast Analysis Index
			TPR_DATA lpTPR = null;
			ProdForePlot = null;	// Just to suppress the Unassigned warning

			// A refused OK puts back the settings it has written, so it leaves them as it found them.
			PRODFOREDATA SavedData = objPanSys.ProdForeData;
		// This check runs before any field of ProdForeData is written, so returning here needs no
		// restore.
		if((objPanSys.igPFPressureProfileTemp == (int)PFPressureProfile.CONSTANT_THP) && (objPanSys.ProdForeData.VFPData.iNumRates == 0))
		{
			objPanSys.objPanUtils.bHandleError((int)(ErrorTypes.INFORMATION_MSG), "ST_GENERAL_STRING196");
			return;
		}
		szTemp = this.txt_NoOfSteps.Text;
		int siTemp = 0;
		int.TryParse(szTemp, out siTemp);
		// Text that fails to parse stores 0 steps. The cast to short wraps values over 32767, so
		// 40000 becomes -25536.
		objPanSys.ProdForeData.siNumSteps = (short)siTemp;

		if((objPanSys.Reservoir.iFluidType == 0) || (objPanSys.Reservoir.iFluidType == 3) || (objPanSys.Reservoir.iFluidType == 4))
		{
			iRateID = 26;
		}
		else
		{
			iRateID = 27;
		}

		//ReadParameterValues is an overloaded function...	
		//Parameter Units are got from Resource file and then display is formatted accordingly
		objPanSys.objPanUtils.ReadParameterValues(iRateID, txt_ContractRate, ref fTemp);
		objPanSys.ProdForeData.dContractRate = fTemp;
		objPanSys.objPanUtils.ReadParameterValues(iRateID, txt_MinimumProductionRate, ref fTemp);
		objPanSys.ProdForeData.dMinRate = fTemp;
		// fTemp is shared by all three reads, so each stored value must be copied out before the
		// next read overwrites it.
		objPanSys.objPanUtils.ReadParameterValues((int)ParamID.BottomHolePressure, txt_ConstantBHP,ref fTemp);
		// The constant bottom-hole pressure must stay below the current layer's pressure. At or
		// above it, a message is shown and the dialog stays open with nothing saved.
		if (fTemp >= objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].RockProp.fLayerPressure)
		{
			objPanSys.objPanUtils.bHandleError((int)(ErrorTypes.INFORMATION_MSG), "ST_TMARK_TYPE8");
			objPanSys.ProdForeData = SavedData;
			return;
		}
		objPanSys.ProdForeData.dBotHolePressure = fTemp;
		// The time unit is taken from the combo again, so the conversions below use the unit the
		// boxes are shown in.
		objPanSys.ProdForeData.siTimeUnit = (System.Int16)(cmb_TimeUnits.SelectedIndex);

		//Time Information
		szTemp = this.txt_End.Text;
		double.TryParse(szTemp, out dTimeEnd);
		objPanSys.ProdForeData.dTimeEnd = objPanSys.dDisplayTimeToInternal(dTimeEnd,objPanSys.ProdForeData.siTimeUnit);

		// The stepping choice is written before the start check, and a rejected start puts it back
		// through SavedData.
		objPanSys.ProdForeData.siTimeStepping = objPanSys.igPFTimeSteppingTemp;
		if(objPanSys.igPFTimeSteppingTemp == (short)PFTimeStepping.LOGARITHM)
		{
			szTemp = this.txt_Start.Text;
			double.TryParse(szTemp, out dTimeStart);
			objPanSys.ProdForeData.dTimeStart = objPanSys.dDisplayTimeToInternal(dTimeStart,objPanSys.ProdForeData.siTimeUnit);
			// dTimeStart still holds the display value. A start of zero or less is rejected only
			// for logarithmic stepping.
			if(dTimeStart <=0 )
			{
				objPanSys.objPanUtils.bHandleError((int)(ErrorTypes.INFORMATION_MSG), "ST_MISC_ERROR11");
				objPanSys.ProdForeData = SavedData;
				return;
			}
		}

		// The pressure profile chosen in the dialog becomes permanent here, before the final
		// validation, which can still restore it.
		objPanSys.ProdForeData.siPressureProfile = objPanSys.igPFPressureProfileTemp;

		//Validate Parameters and give messages
		if(objPanSys.bValidatePFParams(objPanSys.ProdForeData.dTimeEnd, objPanSys.ProdForeData.siNumSteps) == false)
		{
			// bValidatePFParams checks the end time and step count. This branch shows no message
			// of its own, it only restores and returns.
			objPanSys.ProdForeData = SavedData;
			return;
		}
		// The time unit is saved to the registry as its index in text, under the same keys Load
		// reads.
		szTemp = string.Format("{0}",objPanSys.ProdForeData.siTimeUnit);
		//Write the Time Unit to registry
		szConf = objPanSys.objPanUtils.szLoadString("ST_GENERAL_STRING42","TorraRo.PanSystem40");
		szLoad = objPanSys.objPanUtils.szLoadString("ST_GENERAL_STRING183","TorraRo.PanSystem40");
		objPanSys.objPanUtils.Registry_WriteString(szConf, szLoad, szTemp);
		// Looks for an existing forecast graph for the current well's analysis TPR. When the TPR
		// is unused or no graph is found, it adds a new graph, sets the graph's analysis type and
		// marks it as new.
		if(objPanSys.igTempAnalysisType != (short)PFAnalysisType.PFA_POSITION_ERROR)
		{
			objPanSys.ProdForeData.siAnalysisType = objPanSys.igTempAnalysisType;
			igTPRIndex = objPanSys.Reservoir.lpWells[objPanSys.iCurrentWell].iAnalysisTPR;
			
			if(igTPRIndex != (int)PFEnumeration.TPR_NOT_USED)
			{
				lpTPR = objPanSys.Reservoir.lpWells[objPanSys.iCurrentWell].lpTPR[igTPRIndex];
				ProdForePlot = objPanSys.GetGraphByType((short)(PlotTypes.GRAPH_PROD_FORECAST), objPanSys.iCurrentWell, igTPRIndex, lpTPR.iPressureColumn, objPanSys.iAnalysisTP);
				if(ProdForePlot != null)
				{
					objPanSys.iCurrentPlot = objPanSys.GetGraphIndexByType((int) PlotTypes.GRAPH_PROD_FORECAST, objPanSys.iCurrentWell, igTPRIndex, lpTPR.iPressureColumn, objPanSys.iAnalysisTP[0]);
				}
			}
			if(ProdForePlot == null)
			{
				objPanSys.iCurrentPlot = objPanSys.AddNewGraph((int) PlotTypes.GRAPH_PROD_FORECAST, objPanSys.iCurrentWell);
				ProdForePlot = objPanSys.lpAnalysisPlots.Graphs[(objPanSys.iCurrentPlot)];
				ProdForePlot.iProdGraphAnalysisType = objPanSys.ProdForeData.siAnalysisType; 
				objPanSys.bNewPlot = true;
			}
		}

		// The axis store is reset when the unit changed or either stored time differs from its
		// value at Load. For example, only moving the end from 100 to 120 internal units resets
		// it.
		if(bTimeUnitChange == true || dOrgStart != objPanSys.ProdForeData.dTimeStart || dOrgEnd != objPanSys.ProdForeData.dTimeEnd)
		{
			objPanSys.InitialisePFAxisStore();
		}

		// The current forecast plot index and the VFP warning flag are reset before the redisplay.
		objPanSys.sgCurrentProdForePlot = 0;
		objPanSys.bgVFPWarningShown = false;
		objPanSys.DisplayProdForeData();

		this.DialogResult = DialogResult.OK;
		this.Close();
}

		/// <summary>
		/// Writes no dialog values back. Settings already stored by the combo handlers, and the
		/// temporary fields on the global object, keep what was chosen.
		/// </summary>
		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
	}
}
