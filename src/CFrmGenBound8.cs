/*
 * A dialog lets the user pick a general boundary model by radio button and hands the choice back
 * through the shared CPanSysGlobalData object. On Shown it asks SetupDefaultGenModel for the
 * default model of the current layer's boundary type and checks the matching button. Each button's
 * name ends in a model number, which the shared CheckedChanged handler parses into iBound. OK
 * stores iBound in iGenBoundType, and Cancel may restore a backed-up plot.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using ePLibrary;
namespace PanSysData;

public class CFrmGenBound8 : Form
{
	public CPanSysGlobalData CobjPS;

	private int iBound;

	private LAYER lpLayer;

	private string szTemp;

	/// <summary>
	/// While false, rdb_CheckedChanged ignores events, so that Shown can check a button from code
	/// without the handler changing iBound.
	/// </summary>
	private bool bManuallyChanged;

	private Button btn_Cancel;

	private Button btn_Ok;

	private Label lbl_Msg2;

	private Label lbl_Msg1;

	private GroupBox groupBox1;

	public RadioButton rdb_0;

	private Label lbl_L10LL;

	public RadioButton rdb_22;

	private Label lbl_LL2L;

	public RadioButton rdb_21;

	private Label lbl_LLL;

	public RadioButton rdb_4;

	public RadioButton rdb_29;

	private Container components;

	/// <summary>
	/// If building the controls throws, the partly built form is disposed before the exception is
	/// rethrown.
	/// </summary>
	public CFrmGenBound8(CPanSysGlobalData objPanSys)
	{
		try
		{
			CobjPS = objPanSys;
			bManuallyChanged = true;
			InitializeComponent();
		}
		catch
		{
			base.Dispose(true);
			throw;
		}
	}

	private void DisposeComponents()
	{
		if (components != null)
		{
			components.Dispose();
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			try
			{
				DisposeComponents();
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
	/// All five radio buttons share one CheckedChanged handler. Load runs before Shown, which sets
	/// the default choice.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(PanSysData.CFrmGenBound8));
		btn_Cancel = new Button();
		btn_Ok = new Button();
		lbl_Msg2 = new Label();
		lbl_Msg1 = new Label();
		groupBox1 = new GroupBox();
		rdb_0 = new RadioButton();
		lbl_L10LL = new Label();
		rdb_22 = new RadioButton();
		lbl_LL2L = new Label();
		rdb_21 = new RadioButton();
		lbl_LLL = new Label();
		rdb_4 = new RadioButton();
		rdb_29 = new RadioButton();
		groupBox1.SuspendLayout();
		SuspendLayout();
		btn_Cancel.DialogResult = DialogResult.Cancel;
		componentResourceManager.ApplyResources(btn_Cancel, "btn_Cancel");
		btn_Cancel.MaximumSize = new Size(87, 27);
		btn_Cancel.MinimumSize = new Size(87, 27);
		btn_Cancel.Name = "btn_Cancel";
		btn_Cancel.UseVisualStyleBackColor = true;
		btn_Cancel.Click += btn_Cancel_Click;
		componentResourceManager.ApplyResources(btn_Ok, "btn_Ok");
		btn_Ok.MaximumSize = new Size(87, 27);
		btn_Ok.MinimumSize = new Size(87, 27);
		btn_Ok.Name = "btn_Ok";
		btn_Ok.UseVisualStyleBackColor = true;
		btn_Ok.Click += btn_Ok_Click;
		componentResourceManager.ApplyResources(lbl_Msg2, "lbl_Msg2");
		lbl_Msg2.MaximumSize = new Size(530, 48);
		lbl_Msg2.MinimumSize = new Size(530, 48);
		lbl_Msg2.Name = "lbl_Msg2";
		componentResourceManager.ApplyResources(lbl_Msg1, "lbl_Msg1");
		lbl_Msg1.MaximumSize = new Size(527, 51);
		lbl_Msg1.MinimumSize = new Size(527, 51);
		lbl_Msg1.Name = "lbl_Msg1";
		groupBox1.Controls.Add(rdb_0);
		groupBox1.Controls.Add(lbl_L10LL);
		groupBox1.Controls.Add(rdb_22);
		groupBox1.Controls.Add(lbl_LL2L);
		groupBox1.Controls.Add(rdb_21);
		groupBox1.Controls.Add(lbl_LLL);
		groupBox1.Controls.Add(rdb_4);
		groupBox1.Controls.Add(rdb_29);
		componentResourceManager.ApplyResources(groupBox1, "groupBox1");
		groupBox1.Name = "groupBox1";
		groupBox1.TabStop = false;
		componentResourceManager.ApplyResources(rdb_0, "rdb_0");
		rdb_0.MaximumSize = new Size(311, 21);
		rdb_0.MinimumSize = new Size(311, 21);
		rdb_0.Name = "rdb_0";
		rdb_0.TabStop = true;
		rdb_0.UseVisualStyleBackColor = true;
		rdb_0.CheckedChanged += rdb_CheckedChanged;
		componentResourceManager.ApplyResources(lbl_L10LL, "lbl_L10LL");
		lbl_L10LL.Name = "lbl_L10LL";
		componentResourceManager.ApplyResources(rdb_22, "rdb_22");
		rdb_22.MaximumSize = new Size(311, 21);
		rdb_22.MinimumSize = new Size(311, 21);
		rdb_22.Name = "rdb_22";
		rdb_22.TabStop = true;
		rdb_22.UseVisualStyleBackColor = true;
		rdb_22.CheckedChanged += rdb_CheckedChanged;
		componentResourceManager.ApplyResources(lbl_LL2L, "lbl_LL2L");
		lbl_LL2L.Name = "lbl_LL2L";
		componentResourceManager.ApplyResources(rdb_21, "rdb_21");
		rdb_21.MaximumSize = new Size(311, 21);
		rdb_21.MinimumSize = new Size(311, 21);
		rdb_21.Name = "rdb_21";
		rdb_21.TabStop = true;
		rdb_21.UseVisualStyleBackColor = true;
		rdb_21.CheckedChanged += rdb_CheckedChanged;
		componentResourceManager.ApplyResources(lbl_LLL, "lbl_LLL");
		lbl_LLL.MaximumSize = new Size(155, 17);
		lbl_LLL.MinimumSize = new Size(155, 17);
		lbl_LLL.Name = "lbl_LLL";
		componentResourceManager.ApplyResources(rdb_4, "rdb_4");
		rdb_4.MaximumSize = new Size(311, 21);
		rdb_4.MinimumSize = new Size(311, 21);
		rdb_4.Name = "rdb_4";
		rdb_4.TabStop = true;
		rdb_4.UseVisualStyleBackColor = true;
		rdb_4.CheckedChanged += rdb_CheckedChanged;
		componentResourceManager.ApplyResources(rdb_29, "rdb_29");
		rdb_29.MaximumSize = new Size(311, 21);
		rdb_29.MinimumSize = new Size(311, 21);
		rdb_29.Name = "rdb_29";
		rdb_29.TabStop = true;
		rdb_29.UseVisualStyleBackColor = true;
		rdb_29.CheckedChanged += rdb_CheckedChanged;
		base.AcceptButton = btn_Ok;
		componentResourceManager.ApplyResources(this, "$this");
		base.AutoScaleMode = AutoScaleMode.Dpi;
		base.CancelButton = btn_Cancel;
		base.Controls.Add(btn_Cancel);
		base.Controls.Add(btn_Ok);
		base.Controls.Add(lbl_Msg2);
		base.Controls.Add(lbl_Msg1);
		base.Controls.Add(groupBox1);
		FormBorderStyle = FormBorderStyle.FixedSingle;
		HelpButton = true;
		MaximizeBox = false;
		MinimizeBox = false;
		base.Name = "CFrmGenBound8";
		ShowIcon = false;
		ShowInTaskbar = false;
		base.Load += CFrmGenBound8_Load;
		base.Shown += CFrmGenBound8_Shown;
		groupBox1.ResumeLayout(false);
		ResumeLayout(false);
	}

	private void CFrmGenBound8_Load(object sender, EventArgs e)
	{
		// Only the form's top-level controls are visited, so the radio buttons inside groupBox1
		// are not reached directly here.
		foreach (Control control in Controls)
		{
			control.Font = new Font("Calibri", 11f);
			CobjPS.objPanUtils.LoadResourceString(control, "CFrmGenBound8", Assembly.GetExecutingAssembly());
		}
		if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmGenBound8.Text", "CFrmGenBound8", Assembly.GetExecutingAssembly())))
		{
			Text = CobjPS.objPanUtils.szLoadString("CFrmGenBound8.Text", "CFrmGenBound8", Assembly.GetExecutingAssembly());
		}
		Font = new Font("Calibri", 11f);
		if (CobjPS.bHideProdForeDlg)
		{
			// Silent mode: the dialog hides itself and confirms with the default model for the
			// current layer's boundary type, computed here because Shown has not run yet.
			iBound = CobjPS.SetupDefaultGenModel(CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType);
			Visible = false;
			btn_Ok_Click(btn_Ok, new EventArgs());
		}
	}

	private void btn_Ok_Click(object sender, EventArgs e)
	{
		// Choosing rdb_0 makes iBound 0, which skips this check.
		if (CobjPS.iPseudoPressureType == 2 && iBound > 0)
		{
			lpLayer = CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer];
			if (lpLayer.BoundGeom.iBoundaryType == 9 || lpLayer.BoundGeom.iBoundaryType == 11)
			{
				if (CobjPS.bgUsePBar && CobjPS.bgMultiphasePseudo)
				{
					szTemp = CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRING1", "TorraRo.PanSystem40", null);
					MessageBox.Show(CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRINGMPCB", "TorraRo.PanSystem40", null), szTemp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					CobjPS.bgUsePBar = false;
				}
			}
		}
		// The chosen model is returned through iGenBoundType rather than through a property of the
		// form.
		CobjPS.iGenBoundType = iBound;
		base.DialogResult = DialogResult.OK;
		Close();
	}

	private void btn_Cancel_Click(object sender, EventArgs e)
	{
		if (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 13)
		{
			CobjPS.RestorePFPlotFromBackup();
		}
		base.DialogResult = DialogResult.Cancel;
		Close();
	}

	private void rdb_CheckedChanged(object sender, EventArgs e)
	{
		if (bManuallyChanged)
		{
			string text = ((RadioButton)sender).Name;
			// Example: for "rdb_22" the last underscore is at index 3, so Substring(4) gives "22"
			// and iBound becomes 22. Only the sender's name is read, not its Checked state.
			iBound = Convert.ToInt32(text.Substring(text.LastIndexOf("_") + 1));
		}
	}

	private void CFrmGenBound8_Shown(object sender, EventArgs e)
	{
		Control[] array = null;
		iBound = CobjPS.SetupDefaultGenModel(CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType);
		bManuallyChanged = false;
		((RadioButton)base.Controls.Find("rdb_" + iBound, true)[0]).Checked = true;
		bManuallyChanged = true;
		if (CobjPS.bgFromAuto)
		{
			array = base.Controls.Find("rdb_37", true);
			if (array.Length > 0)
			{
				array[0].Enabled = false;
			}
		}
	}
}
