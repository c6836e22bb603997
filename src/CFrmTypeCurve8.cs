/*
 * Edits one smoothing constant and, for some plot types, the elapsed-time derivative flag, both
 * held in the shared CPanSysGlobalData object. The constructor sets bShowElapsedTime to true.
 * InitializeComponent clears it unless at least one of three plot flags is set, and creates the
 * check box only when it stays true. The Load handler localizes the top-level controls, fills the
 * text box from fSmoothingConsts[1] and sets up the check box. The OK handler parses the text and
 * writes both values back, and stores nothing unless the text parses as a number.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TorraRo;
using Infosys.QReuse.Reuse.GenericTextboxWindows;

namespace PanSysData
{
public class CFrmTypeCurve8 : Form
    {
	private CPanSysGlobalData CobjPS;
	private IPanUtils objPanUtils;
	private GroupBox gpb_Smoothing;
	/// <summary>
	/// Stays null when the elapsed-time option is hidden, so every access to it is guarded by
	/// bShowElapsedTime.
	/// </summary>
	private CheckBox chk_ElapsedTime = null;
	private Label lbl_SmoothingConstant_Unit;
	private GenericTextboxControl txt_SmoothingConstant_Value;
	private Label lbl_SmoothingConstant;
	private Button btn_OK;
	private Button btn_Cancel;
	/// <summary>
	/// Decided once inside InitializeComponent and read again by Load and OK. It must agree with
	/// whether chk_ElapsedTime was created.
	/// </summary>
	private bool bShowElapsedTime;
	private System.ComponentModel.Container components = null;

	/// <summary>
	/// objPanUtils comes in as its own argument, while Load also reaches CobjPS.objPanUtils for
	/// resource strings.
	/// </summary>
	public CFrmTypeCurve8 (CPanSysGlobalData objPanSys, IPanUtils CobjPanUtils)
		{
		CobjPS = objPanSys;
		objPanUtils = CobjPanUtils;
		// Must be set before InitializeComponent, which reads it and may change it to false.
		bShowElapsedTime = true;
		InitializeComponent();
		}

	private void InitializeComponent ()
		{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmTypeCurve8));
		Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
		Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
		this.gpb_Smoothing = new System.Windows.Forms.GroupBox();
		this.lbl_SmoothingConstant_Unit = new System.Windows.Forms.Label();
		this.txt_SmoothingConstant_Value = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
		this.lbl_SmoothingConstant = new System.Windows.Forms.Label();
		this.btn_OK = new System.Windows.Forms.Button();
		this.btn_Cancel = new System.Windows.Forms.Button();
		this.gpb_Smoothing.SuspendLayout();
		this.SuspendLayout();
		// 
		// gpb_Smoothing
		// 
		this.gpb_Smoothing.Controls.Add(this.lbl_SmoothingConstant_Unit);
		this.gpb_Smoothing.Controls.Add(this.txt_SmoothingConstant_Value);
		this.gpb_Smoothing.Controls.Add(this.lbl_SmoothingConstant);
		this.gpb_Smoothing.ForeColor = System.Drawing.SystemColors.ControlText;
		resources.ApplyResources(this.gpb_Smoothing, "gpb_Smoothing");
		this.gpb_Smoothing.MaximumSize = new System.Drawing.Size(359, 94);
		this.gpb_Smoothing.MinimumSize = new System.Drawing.Size(359, 94);
		this.gpb_Smoothing.Name = "gpb_Smoothing";
		this.gpb_Smoothing.TabStop = false;
		// 
		// chk_ElapsedTime
		if (!CobjPS.bPDA_AGRC_TC_Plot && !CobjPS.bPDA_AGRT_TC_Plot && !CobjPS.bPDAAGRCPlot)
			{
			// This test reads CobjPS, so the constructor must assign that field before calling
			// InitializeComponent.
			bShowElapsedTime = false;
			}
		if (bShowElapsedTime)
			{
			// The check box is added to the group box, not to the form, so it is not one of the
			// this.Controls that Load walks.
			this.chk_ElapsedTime = new System.Windows.Forms.CheckBox();
			this.gpb_Smoothing.Controls.Add(this.chk_ElapsedTime);
			resources.ApplyResources(this.chk_ElapsedTime, "chk_ElapsedTime");
			this.chk_ElapsedTime.MaximumSize = new System.Drawing.Size(340, 21);
			this.chk_ElapsedTime.MinimumSize = new System.Drawing.Size(340, 21);
			this.chk_ElapsedTime.Name = "chk_ElapsedTime";
			this.chk_ElapsedTime.UseVisualStyleBackColor = true;
			}
		// 
		// lbl_SmoothingConstant_Unit
		// 
		resources.ApplyResources(this.lbl_SmoothingConstant_Unit, "lbl_SmoothingConstant_Unit");
		this.lbl_SmoothingConstant_Unit.MaximumSize = new System.Drawing.Size(60, 17);
		this.lbl_SmoothingConstant_Unit.MinimumSize = new System.Drawing.Size(60, 17);
		this.lbl_SmoothingConstant_Unit.Name = "lbl_SmoothingConstant_Unit";
		// 
		// txt_SmoothingConstant_Value
		// 
		this.txt_SmoothingConstant_Value.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Number;
		amount1.DigitsAfterDecimal = 0;
		amount1.DigitsBeforeDecimal = 0;
		amount1.IsDollarSignAllowed = false;
		amount1.IsThousandSeparator = false;
		this.txt_SmoothingConstant_Value.AmountDetails = amount1;
		this.txt_SmoothingConstant_Value.AutoTab = false;
		civilianTimeSet1.CivilianTimeFormat = false;
		this.txt_SmoothingConstant_Value.CivilianTime = civilianTimeSet1;
		this.txt_SmoothingConstant_Value.DisableEnterOnTextArea = false;
		this.txt_SmoothingConstant_Value.InformationText = "";
		this.txt_SmoothingConstant_Value.InformationTextColor = System.Drawing.Color.Empty;
		resources.ApplyResources(this.txt_SmoothingConstant_Value, "txt_SmoothingConstant_Value");
		this.txt_SmoothingConstant_Value.MaximumSize = new System.Drawing.Size(100, 23);
		this.txt_SmoothingConstant_Value.MaxValue = new decimal(new int[] {
                 0,
                 0,
                 0,
                 0});
		this.txt_SmoothingConstant_Value.MinimumSize = new System.Drawing.Size(100, 23);
		this.txt_SmoothingConstant_Value.MinValue = new decimal(new int[]
			{
			0,
			0,
			0,
			0});
		this.txt_SmoothingConstant_Value.Name = "txt_SmoothingConstant_Value";
		// 
		// lbl_SmoothingConstant
		// 
		resources.ApplyResources(this.lbl_SmoothingConstant, "lbl_SmoothingConstant");
		this.lbl_SmoothingConstant.MaximumSize = new System.Drawing.Size(280, 17);
		this.lbl_SmoothingConstant.MinimumSize = new System.Drawing.Size(280, 17);
		this.lbl_SmoothingConstant.Name = "lbl_SmoothingConstant";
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
		// CFrmTypeCurve8
		// 
		resources.ApplyResources(this, "$this");
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		this.Controls.Add(this.btn_Cancel);
		this.Controls.Add(this.btn_OK);
		this.Controls.Add(this.gpb_Smoothing);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.HelpButton = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "CFrmTypeCurve8";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		// TopMost keeps the dialog above other windows, including the application's own forms,
		// while it is open.
		this.TopMost = true;
		this.Load += new System.EventHandler(this.CFrmTypeCurve8_Load);
		this.gpb_Smoothing.ResumeLayout(false);
		this.gpb_Smoothing.PerformLayout();
		this.ResumeLayout(false);

		}

	private void CFrmTypeCurve8_Load (object sender, EventArgs e)
		{
		// Only direct children of the form are visited here: the two buttons and the group box.
		// Controls inside the group box get no LoadResourceString call of their own.
		foreach (Control ctrl in this.Controls)
			{
			ctrl.Font = new Font("Calibri", 11);
			CobjPS.objPanUtils.LoadResourceString(ctrl, "CFrmTypeCurve8", Assembly.GetExecutingAssembly());
			}

		// Written into the shared object each time the form loads, replacing any help identifier
		// stored there before.
		CobjPS.strHelpID = Convert.ToString(311);
		this.Font = new System.Drawing.Font("Calibri", 11F);
		this.Text = objPanUtils.szLoadString("ST_TC_TITLE5", "TorraRo.PanSystem40", null);
		// Only element 1 of fSmoothingConsts is shown and edited by this form. The other elements
		// are left as they are.
		double dValue = CobjPS.fSmoothingConsts[1];
		txt_SmoothingConstant_Value.Text = dValue.ToString();
			// With more than one analysis time period the check box stays visible but cannot be
			// changed. OK then writes back the value it was loaded with, leaving the flag as it
			// was.
			if (CobjPS.iNoAnalysisTP > 1 && bShowElapsedTime)
			{
				chk_ElapsedTime.Enabled = false;
			}

			if (bShowElapsedTime)
			{
				chk_ElapsedTime.Checked = CobjPS.bgDeltaTimeDerivative;
			}
		}

		/// <summary>
		/// Text that double.TryParse rejects under the current culture, such as an empty box, puts
		/// focus back in the text box. The form stays open and nothing is written.
		/// </summary>
		private void btn_OK_Click (object sender, EventArgs e)
			{
			double dValue;
			if (!double.TryParse(txt_SmoothingConstant_Value.Text, out dValue))
			{
				txt_SmoothingConstant_Value.Focus();
				return;
			}
			// The constant is stored before the flag, and both are stored only after parsing
			// succeeds.
			CobjPS.fSmoothingConsts[1] = dValue;
			if (bShowElapsedTime)
			{
				CobjPS.bgDeltaTimeDerivative = chk_ElapsedTime.Checked;
			}
			// Setting DialogResult closes a form shown with ShowDialog, so no explicit Close call
			// is made here.
			DialogResult = DialogResult.OK;
			}

		/// <summary>
		/// The form has no CancelButton assigned, so pressing Escape does not run this handler.
		/// Nothing in the shared object is changed on this path.
		/// </summary>
		private void btn_Cancel_Click (object sender, EventArgs e)
			{
			DialogResult = DialogResult.Cancel;
			}

		protected override void Dispose (bool disposing)
			{
			if (disposing && components != null)
				{
				components.Dispose();
				}
			base.Dispose(disposing);
			}
		}
	}
