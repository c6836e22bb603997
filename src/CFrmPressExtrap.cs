/*
 * A dialog for choosing a pressure extrapolation type and how it is used, seeded from and
 * reporting into a shared global data object. On load it sets fonts and localized text, sets the
 * help context, and maps the stored type code (0 to 4) and usage code (0 or 1) onto radio buttons.
 * Checking a button fires its handler, which records the choice in static fields and updates the
 * parameter inputs. Cancel closes the dialog with a Cancel result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infosys.QReuse.Reuse.GenericTextboxWindows;
using System.ComponentModel;
using System.Reflection;

namespace PanSysData
{
    public partial class CFrmPressExtrap : System.Windows.Forms.Form
    {

        #region  Constructor

        public CFrmPressExtrap(CPanSysGlobalData CobjPS)
		{
			// The Load handler reads this object for localization helpers, stored settings and
			// help IDs, so it must not be null.
			this.objCobjPS = CobjPS;
			InitializeComponent();
		}
		
		#endregion  Constructor
		
		#region  Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose, not when the finalizer
			// runs.
			if (disposing)
			{
				if (components != null)
					{
						components.Dispose();
					}
			}
			base.Dispose(disposing);
		}

		#endregion  Dispose
		
		#region  Windows Form Designer generated code

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmPressExtrap));
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount Amount2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet CivilianTimeSet2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount Amount1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet CivilianTimeSet1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            this.gpb_Type = new System.Windows.Forms.GroupBox();
            this.rdb_Bilinear_Flow = new System.Windows.Forms.RadioButton();
            this.rdb_Linear_Flow = new System.Windows.Forms.RadioButton();
            this.rdb_Radial_Flow = new System.Windows.Forms.RadioButton();
            this.rdb_Linear_Extrapolation = new System.Windows.Forms.RadioButton();
            this.rdb_None = new System.Windows.Forms.RadioButton();
            this.gpb_Parameters = new System.Windows.Forms.GroupBox();
            this.lbl_Negative = new System.Windows.Forms.Label();
            this.lbl_Positive = new System.Windows.Forms.Label();
            this.lbl_Time_Unit = new System.Windows.Forms.Label();
            this.txt_Time = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.lbl_Time = new System.Windows.Forms.Label();
            this.lbl_Pressure_Unit = new System.Windows.Forms.Label();
            this.txt_Pressure = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.lbl_Pressure = new System.Windows.Forms.Label();
            this.gpb_Use = new System.Windows.Forms.GroupBox();
            this.rdb_Interference_trend = new System.Windows.Forms.RadioButton();
            this.rdb_Mode_Rate_History = new System.Windows.Forms.RadioButton();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.gpb_Type.SuspendLayout();
            this.gpb_Parameters.SuspendLayout();
            this.gpb_Use.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpb_Type
            // 
            this.gpb_Type.Controls.Add(this.rdb_Bilinear_Flow);
            this.gpb_Type.Controls.Add(this.rdb_Linear_Flow);
            this.gpb_Type.Controls.Add(this.rdb_Radial_Flow);
            this.gpb_Type.Controls.Add(this.rdb_Linear_Extrapolation);
            this.gpb_Type.Controls.Add(this.rdb_None);
            this.gpb_Type.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gpb_Type, "gpb_Type");
            this.gpb_Type.MaximumSize = new System.Drawing.Size(317, 230);
            this.gpb_Type.MinimumSize = new System.Drawing.Size(317, 230);
            this.gpb_Type.Name = "gpb_Type";
            this.gpb_Type.TabStop = false;
            // 
            // rdb_Bilinear_Flow
            // 
            resources.ApplyResources(this.rdb_Bilinear_Flow, "rdb_Bilinear_Flow");
            this.rdb_Bilinear_Flow.MaximumSize = new System.Drawing.Size(301, 42);
            this.rdb_Bilinear_Flow.MinimumSize = new System.Drawing.Size(301, 42);
            this.rdb_Bilinear_Flow.Name = "rdb_Bilinear_Flow";
            this.rdb_Bilinear_Flow.TabStop = true;
            this.rdb_Bilinear_Flow.UseVisualStyleBackColor = true;
            this.rdb_Bilinear_Flow.CheckedChanged += new System.EventHandler(this.rdb_Bilinear_Flow_CheckedChanged);
            // 
            // rdb_Linear_Flow
            // 
            resources.ApplyResources(this.rdb_Linear_Flow, "rdb_Linear_Flow");
            this.rdb_Linear_Flow.MaximumSize = new System.Drawing.Size(301, 42);
            this.rdb_Linear_Flow.MinimumSize = new System.Drawing.Size(301, 42);
            this.rdb_Linear_Flow.Name = "rdb_Linear_Flow";
            this.rdb_Linear_Flow.TabStop = true;
            this.rdb_Linear_Flow.UseVisualStyleBackColor = true;
            this.rdb_Linear_Flow.CheckedChanged += new System.EventHandler(this.rdb_Linear_Flow_CheckedChanged);
            // 
            // rdb_Radial_Flow
            // 
            resources.ApplyResources(this.rdb_Radial_Flow, "rdb_Radial_Flow");
            this.rdb_Radial_Flow.MaximumSize = new System.Drawing.Size(301, 42);
            this.rdb_Radial_Flow.MinimumSize = new System.Drawing.Size(301, 42);
            this.rdb_Radial_Flow.Name = "rdb_Radial_Flow";
            this.rdb_Radial_Flow.TabStop = true;
            this.rdb_Radial_Flow.UseVisualStyleBackColor = true;
            this.rdb_Radial_Flow.CheckedChanged += new System.EventHandler(this.rdb_Radial_Flow_CheckedChanged);
            // 
            // rdb_Linear_Extrapolation
            // 
            resources.ApplyResources(this.rdb_Linear_Extrapolation, "rdb_Linear_Extrapolation");
            this.rdb_Linear_Extrapolation.MaximumSize = new System.Drawing.Size(301, 42);
            this.rdb_Linear_Extrapolation.MinimumSize = new System.Drawing.Size(301, 42);
            this.rdb_Linear_Extrapolation.Name = "rdb_Linear_Extrapolation";
            this.rdb_Linear_Extrapolation.TabStop = true;
            this.rdb_Linear_Extrapolation.UseVisualStyleBackColor = true;
            this.rdb_Linear_Extrapolation.CheckedChanged += new System.EventHandler(this.rdb_Linear_Extrapolation_CheckedChanged);
            // 
            // rdb_None
            // 
            resources.ApplyResources(this.rdb_None, "rdb_None");
            this.rdb_None.MaximumSize = new System.Drawing.Size(120, 21);
            this.rdb_None.MinimumSize = new System.Drawing.Size(120, 21);
            this.rdb_None.Name = "rdb_None";
            this.rdb_None.TabStop = true;
            this.rdb_None.UseVisualStyleBackColor = true;
            this.rdb_None.CheckedChanged += new System.EventHandler(this.rdb_None_CheckedChanged);
            // 
            // gpb_Parameters
            // 
            this.gpb_Parameters.Controls.Add(this.lbl_Negative);
            this.gpb_Parameters.Controls.Add(this.lbl_Positive);
            this.gpb_Parameters.Controls.Add(this.lbl_Time_Unit);
            this.gpb_Parameters.Controls.Add(this.txt_Time);
            this.gpb_Parameters.Controls.Add(this.lbl_Time);
            this.gpb_Parameters.Controls.Add(this.lbl_Pressure_Unit);
            this.gpb_Parameters.Controls.Add(this.txt_Pressure);
            this.gpb_Parameters.Controls.Add(this.lbl_Pressure);
            this.gpb_Parameters.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gpb_Parameters, "gpb_Parameters");
            this.gpb_Parameters.MaximumSize = new System.Drawing.Size(345, 230);
            this.gpb_Parameters.MinimumSize = new System.Drawing.Size(345, 230);
            this.gpb_Parameters.Name = "gpb_Parameters";
            this.gpb_Parameters.TabStop = false;
            // 
            // lbl_Negative
            // 
            resources.ApplyResources(this.lbl_Negative, "lbl_Negative");
            this.lbl_Negative.MaximumSize = new System.Drawing.Size(329, 34);
            this.lbl_Negative.MinimumSize = new System.Drawing.Size(329, 34);
            this.lbl_Negative.Name = "lbl_Negative";
            // 
            // lbl_Positive
            // 
            resources.ApplyResources(this.lbl_Positive, "lbl_Positive");
            this.lbl_Positive.MaximumSize = new System.Drawing.Size(313, 34);
            this.lbl_Positive.MinimumSize = new System.Drawing.Size(313, 34);
            this.lbl_Positive.Name = "lbl_Positive";
            // 
            // lbl_Time_Unit
            // 
            resources.ApplyResources(this.lbl_Time_Unit, "lbl_Time_Unit");
            this.lbl_Time_Unit.MaximumSize = new System.Drawing.Size(120, 17);
            this.lbl_Time_Unit.MinimumSize = new System.Drawing.Size(120, 17);
            this.lbl_Time_Unit.Name = "lbl_Time_Unit";
            // 
            // txt_Time
            // 
            this.txt_Time.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.NumbersWithDecimals;
            Amount1.DigitsAfterDecimal = 0;
            Amount1.DigitsBeforeDecimal = 0;
            Amount1.IsDollarSignAllowed = false;
            Amount1.IsThousandSeparator = false;
            this.txt_Time.AmountDetails = Amount1;
            this.txt_Time.AutoTab = false;
            CivilianTimeSet1.CivilianTimeFormat = false;
            this.txt_Time.CivilianTime = CivilianTimeSet1;
            this.txt_Time.DisableEnterOnTextArea = false;
            this.txt_Time.InformationText = "";
            this.txt_Time.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Time, "txt_Time");
            this.txt_Time.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Time.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Time.Name = "txt_Time";
            // 
            // lbl_Time
            // 
            resources.ApplyResources(this.lbl_Time, "lbl_Time");
            this.lbl_Time.MaximumSize = new System.Drawing.Size(248, 34);
            this.lbl_Time.MinimumSize = new System.Drawing.Size(248, 34);
            this.lbl_Time.Name = "lbl_Time";
            // 
            // lbl_Pressure_Unit
            // 
            resources.ApplyResources(this.lbl_Pressure_Unit, "lbl_Pressure_Unit");
            this.lbl_Pressure_Unit.MaximumSize = new System.Drawing.Size(120, 17);
            this.lbl_Pressure_Unit.MinimumSize = new System.Drawing.Size(120, 17);
            this.lbl_Pressure_Unit.Name = "lbl_Pressure_Unit";
            // 
            // txt_Pressure
            // 
            this.txt_Pressure.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.NumbersWithDecimals;
            Amount2.DigitsAfterDecimal = 0;
            Amount2.DigitsBeforeDecimal = 0;
            Amount2.IsDollarSignAllowed = false;
            Amount2.IsThousandSeparator = false;
            this.txt_Pressure.AmountDetails = Amount2;
            this.txt_Pressure.AutoTab = false;
            CivilianTimeSet2.CivilianTimeFormat = false;
            this.txt_Pressure.CivilianTime = CivilianTimeSet2;
            this.txt_Pressure.DisableEnterOnTextArea = false;
            this.txt_Pressure.InformationText = "";
            this.txt_Pressure.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Pressure, "txt_Pressure");
            this.txt_Pressure.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Pressure.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Pressure.Name = "txt_Pressure";
            // 
            // lbl_Pressure
            // 
            resources.ApplyResources(this.lbl_Pressure, "lbl_Pressure");
            this.lbl_Pressure.MaximumSize = new System.Drawing.Size(248, 34);
            this.lbl_Pressure.MinimumSize = new System.Drawing.Size(248, 34);
            this.lbl_Pressure.Name = "lbl_Pressure";
            // 
            // gpb_Use
            // 
            this.gpb_Use.Controls.Add(this.rdb_Interference_trend);
            this.gpb_Use.Controls.Add(this.rdb_Mode_Rate_History);
            this.gpb_Use.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gpb_Use, "gpb_Use");
            this.gpb_Use.MaximumSize = new System.Drawing.Size(668, 74);
            this.gpb_Use.MinimumSize = new System.Drawing.Size(668, 74);
            this.gpb_Use.Name = "gpb_Use";
            this.gpb_Use.TabStop = false;
            // 
            // rdb_Interference_trend
            // 
            resources.ApplyResources(this.rdb_Interference_trend, "rdb_Interference_trend");
            this.rdb_Interference_trend.MaximumSize = new System.Drawing.Size(600, 21);
            this.rdb_Interference_trend.MinimumSize = new System.Drawing.Size(600, 21);
            this.rdb_Interference_trend.Name = "rdb_Interference_trend";
            this.rdb_Interference_trend.TabStop = true;
            this.rdb_Interference_trend.UseVisualStyleBackColor = true;
            this.rdb_Interference_trend.CheckedChanged += new System.EventHandler(this.rdb_Interference_trend_CheckedChanged);
            // 
            // rdb_Mode_Rate_History
            // 
            resources.ApplyResources(this.rdb_Mode_Rate_History, "rdb_Mode_Rate_History");
            this.rdb_Mode_Rate_History.MaximumSize = new System.Drawing.Size(600, 21);
            this.rdb_Mode_Rate_History.MinimumSize = new System.Drawing.Size(600, 21);
            this.rdb_Mode_Rate_History.Name = "rdb_Mode_Rate_History";
            this.rdb_Mode_Rate_History.TabStop = true;
            this.rdb_Mode_Rate_History.UseVisualStyleBackColor = true;
            this.rdb_Mode_Rate_History.CheckedChanged += new System.EventHandler(this.rdb_Mode_Rate_History_CheckedChanged);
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
            // CFrmPressExtrap
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gpb_Use);
            this.Controls.Add(this.gpb_Parameters);
            this.Controls.Add(this.gpb_Type);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmPressExtrap";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmPressExtrap_Load);
            this.gpb_Type.ResumeLayout(false);
            this.gpb_Parameters.ResumeLayout(false);
            this.gpb_Parameters.PerformLayout();
            this.gpb_Use.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion  Windows Form Designer generated code
		
		#region  Variable Declaration
		
		// <summary>
		// Required designer variable.
		// </summary>
		private Container components = null;
		
		public CPanSysGlobalData objCobjPS = null;
		public TorraRo.IPanUtils objPanUtils = null;
		/// <summary>
		/// These codes are static, so every instance of the form shares them and they keep their
		/// values after the form closes.
		/// </summary>
		public static int iExtrap = 0;
		public static int iUse = 0;
		public static int iPlot = 0;
		public ValueType TitleData;
		public bool bErr = false;
		public string szErr;
		public double fVal = 0;

		#endregion  Variable Declaration
		
		#region  ControlEventsDeclaration
		
		private void CFrmPressExtrap_Load(System.Object sender, System.EventArgs e)
		{
			// Only the form's direct children are visited; controls inside the group boxes inherit
			// the new font because Font is an ambient property.
			foreach (System.Windows.Forms.Control oControl in this.Controls)
			{
				oControl.Font = new System.Drawing.Font("Calibri", float.Parse("11"));
				objCobjPS.objPanUtils.LoadResourceString(oControl, "CFrmPressExtrap", System.Reflection.Assembly.GetExecutingAssembly());
			}
			// The title is replaced only when a non-empty localized string is found; otherwise the
			// title from the resources stays.
			if (!string.IsNullOrEmpty(objCobjPS.objPanUtils.szLoadString("CFrmPressExtrap.Text", "CFrmPressExtrap", System.Reflection.Assembly.GetExecutingAssembly())))
				this.Text = objCobjPS.objPanUtils.szLoadString("CFrmPressExtrap.Text", "CFrmPressExtrap", System.Reflection.Assembly.GetExecutingAssembly());
			this.Font = new System.Drawing.Font("Calibri", 11f);
            // The same help context, 483, is set as both the previous and the current one, and
            // also stored in its string form.
            objCobjPS.lPrevHelp = 483;
            objCobjPS.lHelp = 483;
            objCobjPS.strHelpID = Convert.ToString(483);
            // Setting Checked fires that button's handler, so a stored 0 runs
            // rdb_None_CheckedChanged, which clears and disables the inputs; a code outside 0 to 4
            // leaves no type checked.
            if (objCobjPS.iPressureExtrap == 0)
			{
				this.rdb_None.Checked = true;
			}
			if (objCobjPS.iPressureExtrap == 1)
			{
				this.rdb_Linear_Extrapolation.Checked = true;
			}
			if (objCobjPS.iPressureExtrap == 2)
			{
				this.rdb_Radial_Flow.Checked = true;
			}
			if (objCobjPS.iPressureExtrap == 3)
			{
				this.rdb_Linear_Flow.Checked = true;
			}
			if (objCobjPS.iPressureExtrap == 4)
			{
				this.rdb_Bilinear_Flow.Checked = true;
			}
			// These run after the radio button is checked, so the stored pressure and time are
			// what stays in the boxes once that button's handler has run.
			if (objCobjPS.iPressureExtrap != 0)
			{
				this.txt_Pressure.Text = objCobjPS.fgExtrapPressure.ToString();
				this.txt_Time.Text = objCobjPS.fgExtrapTime.ToString();
			}
			// iUse takes the stored code even when it is neither 0 nor 1, in which case no usage
			// button is checked.
			iUse = objCobjPS.iPressureExtrapUsage;
			if (iUse == 0)
			{
				this.rdb_Mode_Rate_History.Checked = true;
			}
			else if (iUse == 1)
			{
				this.rdb_Interference_trend.Checked = true;
			}
		}
		
		private void rdb_None_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// CheckedChanged also fires when the button is unchecked; this guard acts only when it
			// becomes checked.
			if (rdb_None.Checked == true)
			{
				iExtrap = 0;
				this.lbl_Pressure.Text = this.objPanUtils.szLoadString("ST_REP_NOTUSED", "TorraRo.PanSystem40", null);
				this.txt_Pressure.Text = "";
				this.lbl_Pressure_Unit.Text = "";
				this.txt_Pressure.Enabled = false;
				this.lbl_Time.Text = this.objPanUtils.szLoadString("ST_REP_NOTUSED", "TorraRo.PanSystem40", null);
				this.txt_Time.Text = "";
				this.lbl_Time_Unit.Text = "";
				this.txt_Time.Enabled = false;
			}
		}
		
		private void rdb_Mode_Rate_History_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (rdb_Mode_Rate_History.Checked == true)
			{
				iUse = 0;
			}
		}
		
		private void rdb_Interference_trend_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (rdb_Interference_trend.Checked == true)
			{
				iUse = 1;
			}
		}
		
		private void btn_Cancel_Click(System.Object sender, System.EventArgs e)
		{
			// Setting DialogResult lets a caller of ShowDialog tell that the user cancelled.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		#endregion ControlEventsDeclaration

		private GroupBox gpb_Type;
		private RadioButton rdb_Bilinear_Flow;
		protected RadioButton rdb_Linear_Flow;
		protected RadioButton rdb_Radial_Flow;
		protected RadioButton rdb_Linear_Extrapolation;
		protected RadioButton rdb_None;
		private GroupBox gpb_Parameters;
		private Label lbl_Negative;
		private Label lbl_Positive;
		private Label lbl_Time_Unit;
		public GenericTextboxControl txt_Time;
		private Label lbl_Time;
		private Label lbl_Pressure_Unit;
		public GenericTextboxControl txt_Pressure;
		private Label lbl_Pressure;
		private GroupBox gpb_Use;
		protected RadioButton rdb_Interference_trend;
		protected RadioButton rdb_Mode_Rate_History;
		private Button btn_OK;
		private Button btn_Cancel;
	}
}
