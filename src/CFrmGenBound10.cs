/*
 * Dialog that lets the user pick a generalized boundary model for the current layer from radio
 * buttons whose names end in the model number. On OK it writes the choice to the shared
 * CPanSysGlobalData. Shown asks SetupDefaultGenModel for the default matching the layer's boundary
 * type and checks that button with bManuallyChanged cleared, so rdb_CheckedChanged leaves iBound
 * alone during that step. OK may warn and clear bgUsePBar for multiphase pseudo-pressure cases
 * before storing iBound in iGenBoundType. Cancel restores a backed-up plot for plot type 13, and
 * with bHideProdForeDlg set, Load accepts the default without user input.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace PanSysData
{
    public class CFrmGenBound10 : System.Windows.Forms.Form
    {

	# region "Defines"

	public CPanSysGlobalData CobjPS = null;

	// Selected Boundary Index
	private int iBound;

	// Accesses Active Layer
	private LAYER lpLayer;

	// Temporary Return String
	private string szTemp;

	// Indicates that Radio Buttons are not being changed by code.
	private bool bManuallyChanged;

	#endregion

	public CFrmGenBound10 (CPanSysGlobalData objPanSys) : base ()
        {
		CobjPS = objPanSys;
		bManuallyChanged = true;

		//This call is required by the Windows.Form Designer.
        InitializeComponent();
        // End of designer code
    }


    #region Windows Form Designer generated code

	private System.Windows.Forms.Button btn_Cancel;
	private System.Windows.Forms.Button btn_Ok;
	private System.Windows.Forms.Label lbl_Msg1;
	private System.Windows.Forms.GroupBox groupBox1;
	private System.Windows.Forms.Label lbl_LLL9L;
	private System.Windows.Forms.Label lbl_L5LL5L;
	public System.Windows.Forms.RadioButton rdb_17;
	public System.Windows.Forms.RadioButton rdb_8;
	public System.Windows.Forms.RadioButton rdb_0;
	private System.Windows.Forms.Label lbl_LLLL;
	public System.Windows.Forms.RadioButton rdb_7;
	private System.Windows.Forms.Label lbl_L5L9L5L;
	public System.Windows.Forms.RadioButton rdb_19;
	private System.Windows.Forms.Label lbl_LL9L9L;
	public System.Windows.Forms.RadioButton rdb_18;
	public System.Windows.Forms.RadioButton rdb_29;

        /// <summary>
        /// Required by the Windows.Form Designer
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
	    // Resources must be loaded first.
	    System.ComponentModel.ComponentResourceManager resources = null;
	    resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmGenBound10));
	
	    this.btn_Cancel = new System.Windows.Forms.Button();
	    this.btn_Ok = new System.Windows.Forms.Button();
	    this.lbl_Msg1 = new System.Windows.Forms.Label();
	    this.groupBox1 = new System.Windows.Forms.GroupBox();
	    this.lbl_LLL9L = new System.Windows.Forms.Label();
	    this.lbl_L5LL5L = new System.Windows.Forms.Label();
	    this.rdb_17 = new System.Windows.Forms.RadioButton();
	    this.rdb_8 = new System.Windows.Forms.RadioButton();
	    this.rdb_0 = new System.Windows.Forms.RadioButton();
	    this.lbl_LLLL = new System.Windows.Forms.Label();
	    this.rdb_7 = new System.Windows.Forms.RadioButton();
	    this.lbl_L5L9L5L = new System.Windows.Forms.Label();
	    this.rdb_19 = new System.Windows.Forms.RadioButton();
	    this.lbl_LL9L9L = new System.Windows.Forms.Label();
	    this.rdb_18 = new System.Windows.Forms.RadioButton();
	    this.rdb_29 = new System.Windows.Forms.RadioButton();
	    this.groupBox1.SuspendLayout();
	    this.SuspendLayout();
	    // 
	    // btn_Cancel
	    // 
	    resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
	    this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
	    this.btn_Cancel.MaximumSize = new System.Drawing.Size(87, 27);
	    this.btn_Cancel.MinimumSize = new System.Drawing.Size(87, 27);
	    this.btn_Cancel.Name = "btn_Cancel";
	    this.btn_Cancel.UseVisualStyleBackColor = true;
	    this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
	    // 
	    // btn_Ok
	    // 
	    resources.ApplyResources(this.btn_Ok, "btn_Ok");
	    this.btn_Ok.MaximumSize = new System.Drawing.Size(87, 27);
	    this.btn_Ok.MinimumSize = new System.Drawing.Size(87, 27);
	    this.btn_Ok.Name = "btn_Ok";
	    this.btn_Ok.UseVisualStyleBackColor = true;
	    this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
	    // 
	    // lbl_Msg1
	    // 
	    resources.ApplyResources(this.lbl_Msg1, "lbl_Msg1");
	    this.lbl_Msg1.MaximumSize = new System.Drawing.Size(706, 81);
	    this.lbl_Msg1.MinimumSize = new System.Drawing.Size(706, 81);
	    this.lbl_Msg1.Name = "lbl_Msg1";
	    // 
	    // groupBox1
	    // 
	    this.groupBox1.Controls.Add(this.lbl_LLL9L);
	    this.groupBox1.Controls.Add(this.lbl_L5LL5L);
	    this.groupBox1.Controls.Add(this.rdb_17);
	    this.groupBox1.Controls.Add(this.rdb_8);
	    this.groupBox1.Controls.Add(this.rdb_0);
	    this.groupBox1.Controls.Add(this.lbl_LLLL);
	    this.groupBox1.Controls.Add(this.rdb_7);
	    this.groupBox1.Controls.Add(this.lbl_L5L9L5L);
	    this.groupBox1.Controls.Add(this.rdb_19);
	    this.groupBox1.Controls.Add(this.lbl_LL9L9L);
	    this.groupBox1.Controls.Add(this.rdb_18);
	    this.groupBox1.Controls.Add(this.rdb_29);
	    resources.ApplyResources(this.groupBox1, "groupBox1");
	    this.groupBox1.Name = "groupBox1";
	    this.groupBox1.TabStop = false;
	    // 
	    // lbl_LLL9L
	    // 
	    resources.ApplyResources(this.lbl_LLL9L, "lbl_LLL9L");
	    this.lbl_LLL9L.MaximumSize = new System.Drawing.Size(155, 17);
	    this.lbl_LLL9L.MinimumSize = new System.Drawing.Size(155, 17);
	    this.lbl_LLL9L.Name = "lbl_LLL9L";
	    // 
	    // lbl_L5LL5L
	    // 
	    resources.ApplyResources(this.lbl_L5LL5L, "lbl_L5LL5L");
	    this.lbl_L5LL5L.MaximumSize = new System.Drawing.Size(155, 17);
	    this.lbl_L5LL5L.MinimumSize = new System.Drawing.Size(155, 17);
	    this.lbl_L5LL5L.Name = "lbl_L5LL5L";
	    // 
	    // rdb_17
	    // 
	    resources.ApplyResources(this.rdb_17, "rdb_17");
	    this.rdb_17.MaximumSize = new System.Drawing.Size(504, 21);
	    this.rdb_17.MinimumSize = new System.Drawing.Size(504, 21);
	    this.rdb_17.Name = "rdb_17";
	    this.rdb_17.TabStop = true;
	    this.rdb_17.UseVisualStyleBackColor = true;
	    this.rdb_17.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
	    // 
	    // rdb_8
	    // 
	    resources.ApplyResources(this.rdb_8, "rdb_8");
	    this.rdb_8.MaximumSize = new System.Drawing.Size(504, 21);
	    this.rdb_8.MinimumSize = new System.Drawing.Size(504, 21);
	    this.rdb_8.Name = "rdb_8";
	    this.rdb_8.TabStop = true;
	    this.rdb_8.UseVisualStyleBackColor = true;
	    this.rdb_8.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
	    // 
	    // rdb_0
	    // 
	    resources.ApplyResources(this.rdb_0, "rdb_0");
	    this.rdb_0.MaximumSize = new System.Drawing.Size(504, 21);
	    this.rdb_0.MinimumSize = new System.Drawing.Size(504, 21);
	    this.rdb_0.Name = "rdb_0";
	    this.rdb_0.TabStop = true;
	    this.rdb_0.UseVisualStyleBackColor = true;
	    this.rdb_0.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
	    // 
	    // lbl_LLLL
	    // 
	    resources.ApplyResources(this.lbl_LLLL, "lbl_LLLL");
	    this.lbl_LLLL.MaximumSize = new System.Drawing.Size(155, 17);
	    this.lbl_LLLL.MinimumSize = new System.Drawing.Size(155, 17);
	    this.lbl_LLLL.Name = "lbl_LLLL";
	    // 
	    // rdb_7
	    // 
	    resources.ApplyResources(this.rdb_7, "rdb_7");
	    this.rdb_7.MaximumSize = new System.Drawing.Size(504, 21);
	    this.rdb_7.MinimumSize = new System.Drawing.Size(504, 21);
	    this.rdb_7.Name = "rdb_7";
	    this.rdb_7.TabStop = true;
	    this.rdb_7.UseVisualStyleBackColor = true;
	    this.rdb_7.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
	    // 
	    // lbl_L5L9L5L
	    // 
	    resources.ApplyResources(this.lbl_L5L9L5L, "lbl_L5L9L5L");
	    this.lbl_L5L9L5L.MaximumSize = new System.Drawing.Size(155, 17);
	    this.lbl_L5L9L5L.MinimumSize = new System.Drawing.Size(155, 17);
	    this.lbl_L5L9L5L.Name = "lbl_L5L9L5L";
	    // 
	    // rdb_19
	    // 
	    resources.ApplyResources(this.rdb_19, "rdb_19");
	    this.rdb_19.MaximumSize = new System.Drawing.Size(504, 21);
	    this.rdb_19.MinimumSize = new System.Drawing.Size(504, 21);
	    this.rdb_19.Name = "rdb_19";
	    this.rdb_19.TabStop = true;
	    this.rdb_19.UseVisualStyleBackColor = true;
	    this.rdb_19.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
	    // 
	    // lbl_LL9L9L
	    // 
	    resources.ApplyResources(this.lbl_LL9L9L, "lbl_LL9L9L");
	    this.lbl_LL9L9L.MaximumSize = new System.Drawing.Size(155, 17);
	    this.lbl_LL9L9L.MinimumSize = new System.Drawing.Size(155, 17);
	    this.lbl_LL9L9L.Name = "lbl_LL9L9L";
	    // 
	    // rdb_18
	    // 
	    resources.ApplyResources(this.rdb_18, "rdb_18");
	    this.rdb_18.MaximumSize = new System.Drawing.Size(504, 21);
	    this.rdb_18.MinimumSize = new System.Drawing.Size(504, 21);
	    this.rdb_18.Name = "rdb_18";
	    this.rdb_18.TabStop = true;
	    this.rdb_18.UseVisualStyleBackColor = true;
	    this.rdb_18.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
	    // 
	    // rdb_29
	    // 
	    resources.ApplyResources(this.rdb_29, "rdb_29");
	    this.rdb_29.MaximumSize = new System.Drawing.Size(504, 21);
	    this.rdb_29.MinimumSize = new System.Drawing.Size(504, 21);
	    this.rdb_29.Name = "rdb_29";
	    this.rdb_29.TabStop = true;
	    this.rdb_29.UseVisualStyleBackColor = true;
	    this.rdb_29.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
	    // 
	    // CFrmGenBound10
	    // 
	    this.AcceptButton = this.btn_Ok;
	    resources.ApplyResources(this, "$this");
	    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
	    this.CancelButton = this.btn_Cancel;
	    this.Controls.Add(this.btn_Cancel);
	    this.Controls.Add(this.btn_Ok);
	    this.Controls.Add(this.lbl_Msg1);
	    this.Controls.Add(this.groupBox1);
	    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
	    this.HelpButton = true;
	    this.MaximizeBox = false;
	    this.MinimizeBox = false;
	    this.Name = "CFrmGenBound10";
	    this.ShowIcon = false;
	    this.ShowInTaskbar = false;
	    this.Load += new System.EventHandler(this.CFrmGenBound10_Load);
	    this.Shown += new System.EventHandler(this.CFrmGenBound10_Shown);
	    this.groupBox1.ResumeLayout(false);
	    this.ResumeLayout(false);

        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (disposing) {
		if (components != null) {
		    components.Dispose();
		}
	    }
	    base.Dispose(disposing);
	}

#endregion

# region "Utility Routines"

	private void CFrmGenBound10_Load (object sender, System.EventArgs e)
	{
	    // The loop itself visits only the form's direct children, so controls inside groupBox1 are
	    // not enumerated here.
	    foreach ( Control ctl in this.Controls ) {
		ctl.Font = new System.Drawing.Font("Calibri", 11.0f);
		CobjPS.objPanUtils.LoadResourceString(ctl, "CFrmGenBound10", Assembly.GetExecutingAssembly());
	    }	
	    if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmGenBound10.Text", "CFrmGenBound10", Assembly.GetExecutingAssembly()))) {
		this.Text = CobjPS.objPanUtils.szLoadString("CFrmGenBound10.Text", "CFrmGenBound10", Assembly.GetExecutingAssembly());
	    }
	    this.Font = new System.Drawing.Font("Calibri", 11.0f);

	    CobjPS.strHelpID = Convert.ToString(80);

	    // hide dialog if requested
	    if(CobjPS.bHideProdForeDlg) 
	    {
		this.Visible = false;
		// Runs from Load, before Shown has picked the default model, so the default model is
		// picked here before it is stored.
		iBound = CobjPS.SetupDefaultGenModel(CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType);
		// Calls the OK handler directly, which stores the default and closes the hidden form with
		// DialogResult.OK without user input.
		btn_Ok_Click(btn_Ok, new System.EventArgs());
	    }
	}

	private void btn_Ok_Click (System.Object sender, System.EventArgs e)
	{
	    // Multi-phase for Pseudo Pressure Bound. Case Study
	    if ((CobjPS.iPseudoPressureType == 2) && (iBound > 0)) {
		lpLayer = CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer];
		if (lpLayer.BoundGeom.iBoundaryType == 9 || lpLayer.BoundGeom.iBoundaryType == 11) {
		    if (CobjPS.bgUsePBar && CobjPS.bgMultiphasePseudo) {
			szTemp = CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRING1", "TorraRo.PanSystem40", null);
			MessageBox.Show(CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRINGMPCB", "TorraRo.PanSystem40", null), szTemp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			CobjPS.bgUsePBar = false;
		    }
		}
	    }
	    CobjPS.iGenBoundType = iBound;

	    this.DialogResult = DialogResult.OK;
	    this.Close();
	}

	private void btn_Cancel_Click (System.Object sender, System.EventArgs e)
	{
	    // Plot type 13 gets its backed-up state restored on Cancel; other plot types and
	    // iGenBoundType are left as they are.
	    if (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 13) {
		CobjPS.RestorePFPlotFromBackup();
	    }
	    this.DialogResult = DialogResult.Cancel;
	    this.Close();
	}

	private void rdb_CheckedChanged (System.Object sender, System.EventArgs e)
	{
	    bool bTrue = true;
	    string szName = null;
	    if (bManuallyChanged == bTrue) {
		szName = ((RadioButton)sender).Name;
		// The model number is the text after the last underscore in the sender's name, e.g. rdb_19
		// gives 19.
		iBound = Convert.ToInt32(szName.Substring(szName.LastIndexOf("_") + 1));
	    }
	}

	private void CFrmGenBound10_Shown (System.Object sender, System.EventArgs e)
	{
	    iBound = CobjPS.SetupDefaultGenModel(CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType);
	    bManuallyChanged = false;
	    ((RadioButton)this.Controls.Find("rdb_" + iBound, true)[0]).Checked = true;
	    bManuallyChanged = true;
	}

# endregion

    }
}
