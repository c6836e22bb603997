/*
 * Dialog that picks a generalized boundary model for the current layer from radio buttons named
 * rdb_0, rdb_29 and rdb_37, storing the number after the underscore in iGenBoundType on the shared
 * CPanSysGlobalData. Shown preselects the default from SetupDefaultGenModel while bManuallyChanged
 * is false, so only later checks change iBound. It also disables rdb_37 when bgFromAuto is set. OK
 * and the boundary-parameters button may both warn and clear bgUsePBar for multiphase
 * pseudo-pressure on boundary types 9 or 11, then store iBound and close with OK. Cancel restores
 * a backed-up plot for plot type 13.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Forms;

namespace PanSysData
{
    public class CFrmGenBound12 : System.Windows.Forms.Form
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

	public CFrmGenBound12 (CPanSysGlobalData objPanSys) : base ()
    {
		CobjPS = objPanSys;
		// Stored Selected Generalized Boundary Index
		iBound = 0;
		bManuallyChanged = true;

		// This call is required by the Windows.Form Designer.
        InitializeComponent();
        // End of designer code
    }



    #region Windows Form Designer generated code

	private System.Windows.Forms.GroupBox gpb_SelectRDB;
	private System.Windows.Forms.Button btn_Ok;
	public System.Windows.Forms.RadioButton rdb_29;
	public System.Windows.Forms.RadioButton rdb_37;
	private System.Windows.Forms.Label lbl_LL;
	public System.Windows.Forms.RadioButton rdb_0;
	private System.Windows.Forms.Button btn_Cancel;
	private System.Windows.Forms.Button btn_BoundParams;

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
		System.ComponentModel.ComponentResourceManager resources = null;
		resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmGenBound12));

		this.gpb_SelectRDB = new System.Windows.Forms.GroupBox();
		this.rdb_0 = new System.Windows.Forms.RadioButton();
		this.lbl_LL = new System.Windows.Forms.Label();
		this.rdb_37 = new System.Windows.Forms.RadioButton();
		this.rdb_29 = new System.Windows.Forms.RadioButton();
		this.btn_Ok = new System.Windows.Forms.Button();
		this.btn_Cancel = new System.Windows.Forms.Button();
		this.btn_BoundParams = new System.Windows.Forms.Button();
		this.gpb_SelectRDB.SuspendLayout();
		this.SuspendLayout();

		// 
		// gpb_SelectRDB
		// 
		this.gpb_SelectRDB.Controls.Add(this.rdb_0);
		this.gpb_SelectRDB.Controls.Add(this.lbl_LL);
		this.gpb_SelectRDB.Controls.Add(this.rdb_37);
		this.gpb_SelectRDB.Controls.Add(this.rdb_29);
		resources.ApplyResources(this.gpb_SelectRDB, "gpb_SelectRDB");
		this.gpb_SelectRDB.Name = "gpb_SelectRDB";
		this.gpb_SelectRDB.TabStop = false;

		// 
		// rdb_0
		// 
		resources.ApplyResources(this.rdb_0, "rdb_0");
		this.rdb_0.MaximumSize = new System.Drawing.Size(277, 21);
		this.rdb_0.MinimumSize = new System.Drawing.Size(277, 21);
		this.rdb_0.Name = "rdb_0";
		this.rdb_0.TabStop = true;
		this.rdb_0.UseVisualStyleBackColor = true;
		this.rdb_0.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);

		// 
		// lbl_LL
		// 
		resources.ApplyResources(this.lbl_LL, "lbl_LL");
		this.lbl_LL.MaximumSize = new System.Drawing.Size(36, 21);
		this.lbl_LL.MinimumSize = new System.Drawing.Size(36, 21);
		this.lbl_LL.Name = "lbl_LL";

		// 
		// rdb_37
		// 
		resources.ApplyResources(this.rdb_37, "rdb_37");
		this.rdb_37.MaximumSize = new System.Drawing.Size(277, 21);
		this.rdb_37.MinimumSize = new System.Drawing.Size(277, 21);
		this.rdb_37.Name = "rdb_37";
		this.rdb_37.TabStop = true;
		this.rdb_37.UseVisualStyleBackColor = true;
		this.rdb_37.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);

		// 
		// rdb_29
		// 
		resources.ApplyResources(this.rdb_29, "rdb_29");
		this.rdb_29.MaximumSize = new System.Drawing.Size(318, 21);
		this.rdb_29.MinimumSize = new System.Drawing.Size(318, 21);
		this.rdb_29.Name = "rdb_29";
		this.rdb_29.TabStop = true;
		this.rdb_29.UseVisualStyleBackColor = true;
		this.rdb_29.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);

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
		// btn_Cancel
		// 
		this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
		this.btn_Cancel.MaximumSize = new System.Drawing.Size(87, 27);
		this.btn_Cancel.MinimumSize = new System.Drawing.Size(87, 27);
		this.btn_Cancel.Name = "btn_Cancel";
		this.btn_Cancel.UseVisualStyleBackColor = true;
		this.btn_Cancel.Click += new System.EventHandler(this.btnCancel_Click);

		// 
		// btn_BoundParams
		// 
		resources.ApplyResources(this.btn_BoundParams, "btn_BoundParams");
		this.btn_BoundParams.MaximumSize = new System.Drawing.Size(271, 27);
		this.btn_BoundParams.MinimumSize = new System.Drawing.Size(271, 27);
		this.btn_BoundParams.Name = "btn_BoundParams";
		this.btn_BoundParams.UseVisualStyleBackColor = true;
		this.btn_BoundParams.Click += new System.EventHandler(this.btn_BoundParams_Click);

		// 
		// CFrmGenBound12
		// 
		this.AcceptButton = this.btn_Ok;
		resources.ApplyResources(this, "$this");
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		this.CancelButton = this.btn_Cancel;
		this.Controls.Add(this.btn_BoundParams);
		this.Controls.Add(this.btn_Cancel);
		this.Controls.Add(this.btn_Ok);
		this.Controls.Add(this.gpb_SelectRDB);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.HelpButton = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "CFrmGenBound12";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.Load += new System.EventHandler(this.CFrmGenBound12_Load);
		this.Shown += new System.EventHandler(this.CFrmGenBound12_Shown);
		this.gpb_SelectRDB.ResumeLayout(false);
		this.ResumeLayout(false);

    }
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
	if( disposing ) {
		if (components != null) {
				components.Dispose();
		}
	}
	base.Dispose( disposing );
    }


    #endregion

	# region "Utility Routines"

    private void CFrmGenBound12_Load(object sender, System.EventArgs e)
    {
	// The loop itself visits only the form's direct children: the group box and the three buttons.
	foreach (Control ctl in this.Controls) {
	    ctl.Font = new System.Drawing.Font("Calibri", 11.0f); // resets font
	    CobjPS.objPanUtils.LoadResourceString(ctl,"CFrmGenBound12", Assembly.GetExecutingAssembly());
	}
	if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmGenBound12.Text", "CFrmGenBound12", Assembly.GetExecutingAssembly()))) {
	    this.Text = CobjPS.objPanUtils.szLoadString("CFrmGenBound12.Text", "CFrmGenBound12", Assembly.GetExecutingAssembly());
	}
	this.Font = new System.Drawing.Font("Calibri", 11.0f); // resets font

	// hide dialog if requested
	if(CobjPS.bHideProdForeDlg) 
	{
		this.Visible = false;
		// Runs before Shown, so the default model is set here before it is stored.
		iBound = CobjPS.SetupDefaultGenModel(CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType);
		// The OK handler stores the default and closes the still-hidden form with DialogResult.OK.
		btn_Ok_Click(btn_Ok, new System.EventArgs());
	}
    }

    private void CFrmGenBound12_Shown(object sender, System.EventArgs e)
    {
	Control[] found = null;
	iBound = CobjPS.SetupDefaultGenModel(CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType);
	// With the flag cleared, the CheckedChanged fired by selecting the default does not overwrite
	// iBound. The default must be 0, 29 or 37, or indexing the empty Find result throws.
	bManuallyChanged = false;
	((RadioButton)this.Controls.Find("rdb_" + iBound, true)[0]).Checked = true;
	bManuallyChanged = true;

	// in automatic mode this option is not available
	if (CobjPS.bgFromAuto) {
	    // Found by name among nested controls and only disabled, so if it is the preselected
	    // default it stays checked.
	    found = this.Controls.Find("rdb_37", true);
	    if (found.Length > 0) {
		found[0].Enabled = false;
	    }
	}
    }

    private void btn_Ok_Click (System.Object sender, System.EventArgs e)
    {
	// Multi-Phase for PsPress Gridding. Case Study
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

    private void btnCancel_Click (System.Object sender, System.EventArgs e)
    {
	// Cancel leaves iGenBoundType unchanged; only plot type 13 is restored from its backup.
	if (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 13) {
	    CobjPS.RestorePFPlotFromBackup();
	}
	this.DialogResult = DialogResult.Cancel;
	this.Close();
    }

    private void btn_BoundParams_Click(object sender, System.EventArgs e)
    {
    	//Build up event parameters (prepare for firing event)
    	BoundaryParamEventArgs ea = new BoundaryParamEventArgs();
  		//Set parameters - BoundaryType to be changed
    	ea.iBound = CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType;
    	//Fire PanSysEvent
    	PanSystemEvent.RaiseBoundaryParamEvent(this, ea);

    	// Multi-phase for Pseudo Pressure Bound
    	if (CobjPS.iPseudoPressureType == 2){
    		// The boundary type is read again after the event is raised, so the check sees
    		// whatever value the layer holds once handlers return. Unlike OK, this path does not
    		// require iBound to be non-zero.
    		if(CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType == 9 || 
 		       CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType == 11) {
				if (CobjPS.bgUsePBar && CobjPS.bgMultiphasePseudo) {
					szTemp = CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRING1", "TorraRo.PanSystem40", null);
					MessageBox.Show(CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRINGMPCB", "TorraRo.PanSystem40", null), szTemp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					CobjPS.bgUsePBar = false;
				}
    		}
    	}
    	// Stores the current selection and closes with OK, so after the parameters event the
    	// dialog ends as if OK had been pressed.
    	CobjPS.iGenBoundType = iBound;
	this.DialogResult = DialogResult.OK;
	this.Close();
    }

    private void rdb_CheckedChanged (System.Object sender, System.EventArgs e)
    {
	bool bTrue = true;
	string szName = null;
	if (bManuallyChanged == bTrue) {
	    RadioButton rdo = ((RadioButton)sender);
        // Only the button becoming checked updates iBound, so the call for the button being
        // unchecked does not replace the value. For example, moving from rdb_29 to rdb_37 leaves
        // iBound at 37.
        if (rdo.Checked == true) {
	szName = ((RadioButton)sender).Name;
	    iBound = Convert.ToInt32(szName.Substring(szName.LastIndexOf("_") + 1));
    	}
	}
    }

	# endregion
    }
}
