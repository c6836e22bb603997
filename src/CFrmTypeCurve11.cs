/*
 * A dialog for choosing which type curves to draw, with up to three filter rows (From, To and a
 * skip mode), one for each entry in CPanSysGlobalData.iNumLabelNames. On Load it reads the row
 * labels, the combo lists and the saved selections from the shared objPanSys, and hides the rows
 * that have no label. Apply and OK copy the selected indices back into objPanSys, rebuild the type
 * curves on the current plot while keeping rcTCRect, and then search for the closest curve. Apply
 * also refreshes the plot, while OK closes with DialogResult.OK. Close writes nothing back, and
 * the checkbox writes its own setting straight away.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorraRo;
using System.Reflection;

namespace PanSysData
{
	/// <summary>
	/// Summary description for CFrmTypeCurve11.
	/// </summary>
	public class CFrmTypeCurve11 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Working references to the From, To and Skip combos of the row being handled; each loop
		/// in Load, Apply and OK points them at a different row on every pass.
		/// </summary>
		private System.Windows.Forms.ComboBox hCbo;
		private System.Windows.Forms.ComboBox hCbo2;
		private System.Windows.Forms.ComboBox hCbo3;
		/// <summary>
		/// Shared state that this form reads from and writes to; it must be set by the constructor
		/// before Load or any handler runs.
		/// </summary>
		private CPanSysGlobalData    objPanSys;
		/// <summary>
		/// Loop counters kept as fields: iNdx2 is the filter row (0 to iNumLabelNames-1) and iNdx
		/// is the entry within that row's list.
		/// </summary>
		private int					iNdx;
		private int					iNdx2;
		/// <summary>
		/// Found in Load as the data column count minus one, halved when iDeriv is 2; for example
		/// 11 columns gives 10, then 5.
		/// </summary>
		private int					iNumCurves;
        private string              szText;
		/// <summary>
		/// Number of list entries that TCSetFilterComboLists reports for the current row.
		/// </summary>
		private int					iNumComboEntries;
		/// <summary>
		/// Current graph, fetched only so the checkbox handler can change its flags.
		/// </summary>
		private GRAPH				lpGraph;

		private System.Windows.Forms.Button btn_Apply;
		private System.Windows.Forms.GroupBox gpb_CurveFilters;
		private System.Windows.Forms.Label lbl_Label3;
		private System.Windows.Forms.Label lbl_Label2;
		private System.Windows.Forms.Label lbl_Label1;
		private System.Windows.Forms.ComboBox cmb_From3;
		private System.Windows.Forms.ComboBox cmb_From2;
		private System.Windows.Forms.ComboBox cmb_From1;
		private System.Windows.Forms.Label lbl_From3;
		private System.Windows.Forms.Label lbl_From2;
		private System.Windows.Forms.Label lbl_From1;
		private System.Windows.Forms.ComboBox cmb_To3;
		private System.Windows.Forms.ComboBox cmb_To2;
		private System.Windows.Forms.ComboBox cmb_To1;
		private System.Windows.Forms.Label lbl_To3;
		private System.Windows.Forms.Label lbl_To2;
		private System.Windows.Forms.Label lbl_To1;
		private System.Windows.Forms.ComboBox cmb_Skip3;
		private System.Windows.Forms.ComboBox cmb_Skip2;
		private System.Windows.Forms.ComboBox cmb_Skip1;
		private System.Windows.Forms.Label lbl_Skip3;
		private System.Windows.Forms.Label lbl_Skip2;
		private System.Windows.Forms.Label lbl_Skip1;
		private System.Windows.Forms.CheckBox chk_AutoUpdate;
		private System.Windows.Forms.Button btn_Ok;
		private System.Windows.Forms.Button btn_Close;


		private System.ComponentModel.Container components = null;
		// ----------------------------------------------------------------------------
		public CFrmTypeCurve11(CPanSysGlobalData objPS)
		{
			//
			// Required for Win Form Designer support
			//
            InitializeComponent();
			// Kept for Load and all the handlers, which dereference it without a null check.
			objPanSys			= objPS;
		}
		// ----------------------------------------------------------------------------

		// ----------------------------------------------------------------------------
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		// ----------------------------------------------------------------------------

		// ----------------------------------------------------------------------------
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmTypeCurve11));
            this.gpb_CurveFilters = new System.Windows.Forms.GroupBox();
            this.cmb_Skip3 = new System.Windows.Forms.ComboBox();
            this.cmb_Skip2 = new System.Windows.Forms.ComboBox();
            this.cmb_Skip1 = new System.Windows.Forms.ComboBox();
            this.lbl_Skip3 = new System.Windows.Forms.Label();
            this.lbl_Skip2 = new System.Windows.Forms.Label();
            this.lbl_Skip1 = new System.Windows.Forms.Label();
            this.cmb_To3 = new System.Windows.Forms.ComboBox();
            this.cmb_To2 = new System.Windows.Forms.ComboBox();
            this.cmb_To1 = new System.Windows.Forms.ComboBox();
            this.lbl_To3 = new System.Windows.Forms.Label();
            this.lbl_To2 = new System.Windows.Forms.Label();
            this.lbl_To1 = new System.Windows.Forms.Label();
            this.cmb_From3 = new System.Windows.Forms.ComboBox();
            this.cmb_From2 = new System.Windows.Forms.ComboBox();
            this.cmb_From1 = new System.Windows.Forms.ComboBox();
            this.lbl_From3 = new System.Windows.Forms.Label();
            this.lbl_From2 = new System.Windows.Forms.Label();
            this.lbl_From1 = new System.Windows.Forms.Label();
            this.lbl_Label3 = new System.Windows.Forms.Label();
            this.lbl_Label2 = new System.Windows.Forms.Label();
            this.lbl_Label1 = new System.Windows.Forms.Label();
            this.chk_AutoUpdate = new System.Windows.Forms.CheckBox();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.btn_Apply = new System.Windows.Forms.Button();
            this.TopMost = true;
            this.gpb_CurveFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpb_CurveFilters
            // 
            this.gpb_CurveFilters.Controls.Add(this.cmb_Skip3);
            this.gpb_CurveFilters.Controls.Add(this.cmb_Skip2);
            this.gpb_CurveFilters.Controls.Add(this.cmb_Skip1);
            this.gpb_CurveFilters.Controls.Add(this.lbl_Skip3);
            this.gpb_CurveFilters.Controls.Add(this.lbl_Skip2);
            this.gpb_CurveFilters.Controls.Add(this.lbl_Skip1);
            this.gpb_CurveFilters.Controls.Add(this.cmb_To3);
            this.gpb_CurveFilters.Controls.Add(this.cmb_To2);
            this.gpb_CurveFilters.Controls.Add(this.cmb_To1);
            this.gpb_CurveFilters.Controls.Add(this.lbl_To3);
            this.gpb_CurveFilters.Controls.Add(this.lbl_To2);
            this.gpb_CurveFilters.Controls.Add(this.lbl_To1);
            this.gpb_CurveFilters.Controls.Add(this.cmb_From3);
            this.gpb_CurveFilters.Controls.Add(this.cmb_From2);
            this.gpb_CurveFilters.Controls.Add(this.cmb_From1);
            this.gpb_CurveFilters.Controls.Add(this.lbl_From3);
            this.gpb_CurveFilters.Controls.Add(this.lbl_From2);
            this.gpb_CurveFilters.Controls.Add(this.lbl_From1);
            this.gpb_CurveFilters.Controls.Add(this.lbl_Label3);
            this.gpb_CurveFilters.Controls.Add(this.lbl_Label2);
            this.gpb_CurveFilters.Controls.Add(this.lbl_Label1);
            resources.ApplyResources(this.gpb_CurveFilters, "gpb_CurveFilters");
            this.gpb_CurveFilters.Name = "gpb_CurveFilters";
            this.gpb_CurveFilters.TabStop = false;
            // 
            // cmb_Skip3
            // 
            this.cmb_Skip3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Skip3.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_Skip3, "cmb_Skip3");
            this.cmb_Skip3.MaximumSize = new System.Drawing.Size(121, 0);
            this.cmb_Skip3.MinimumSize = new System.Drawing.Size(121, 0);
            this.cmb_Skip3.Name = "cmb_Skip3";
            this.cmb_Skip3.SelectedIndexChanged += new System.EventHandler(this.cmb_Skip3_SelectedIndexChanged);
            // 
            // cmb_Skip2
            // 
            this.cmb_Skip2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Skip2.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_Skip2, "cmb_Skip2");
            this.cmb_Skip2.MaximumSize = new System.Drawing.Size(121, 0);
            this.cmb_Skip2.MinimumSize = new System.Drawing.Size(121, 0);
            this.cmb_Skip2.Name = "cmb_Skip2";
            this.cmb_Skip2.SelectedIndexChanged += new System.EventHandler(this.cmb_Skip2_SelectedIndexChanged);
            // 
            // cmb_Skip1
            // 
            this.cmb_Skip1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Skip1.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_Skip1, "cmb_Skip1");
            this.cmb_Skip1.MaximumSize = new System.Drawing.Size(121, 0);
            this.cmb_Skip1.MinimumSize = new System.Drawing.Size(121, 0);
            this.cmb_Skip1.Name = "cmb_Skip1";
            this.cmb_Skip1.SelectedIndexChanged += new System.EventHandler(this.cmb_Skip1_SelectedIndexChanged);
            // 
            // lbl_Skip3
            // 
            resources.ApplyResources(this.lbl_Skip3, "lbl_Skip3");
            this.lbl_Skip3.MaximumSize = new System.Drawing.Size(60, 17);
            this.lbl_Skip3.MinimumSize = new System.Drawing.Size(60, 17);
            this.lbl_Skip3.Name = "lbl_Skip3";
            // 
            // lbl_Skip2
            // 
            resources.ApplyResources(this.lbl_Skip2, "lbl_Skip2");
            this.lbl_Skip2.MaximumSize = new System.Drawing.Size(60, 17);
            this.lbl_Skip2.MinimumSize = new System.Drawing.Size(60, 17);
            this.lbl_Skip2.Name = "lbl_Skip2";
            // 
            // lbl_Skip1
            // 
            resources.ApplyResources(this.lbl_Skip1, "lbl_Skip1");
            this.lbl_Skip1.MaximumSize = new System.Drawing.Size(60, 17);
            this.lbl_Skip1.MinimumSize = new System.Drawing.Size(60, 17);
            this.lbl_Skip1.Name = "lbl_Skip1";
            // 
            // cmb_To3
            // 
            this.cmb_To3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_To3.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_To3, "cmb_To3");
            this.cmb_To3.MaximumSize = new System.Drawing.Size(121, 0);
            this.cmb_To3.MinimumSize = new System.Drawing.Size(121, 0);
            this.cmb_To3.Name = "cmb_To3";
            // 
            // cmb_To2
            // 
            this.cmb_To2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_To2.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_To2, "cmb_To2");
            this.cmb_To2.MaximumSize = new System.Drawing.Size(121, 0);
            this.cmb_To2.MinimumSize = new System.Drawing.Size(121, 0);
            this.cmb_To2.Name = "cmb_To2";
            // 
            // cmb_To1
            // 
            this.cmb_To1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_To1.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_To1, "cmb_To1");
            this.cmb_To1.MaximumSize = new System.Drawing.Size(121, 0);
            this.cmb_To1.MinimumSize = new System.Drawing.Size(121, 0);
            this.cmb_To1.Name = "cmb_To1";
            // 
            // lbl_To3
            // 
            resources.ApplyResources(this.lbl_To3, "lbl_To3");
            this.lbl_To3.MaximumSize = new System.Drawing.Size(40, 17);
            this.lbl_To3.MinimumSize = new System.Drawing.Size(40, 17);
            this.lbl_To3.Name = "lbl_To3";
            // 
            // lbl_To2
            // 
            resources.ApplyResources(this.lbl_To2, "lbl_To2");
            this.lbl_To2.MaximumSize = new System.Drawing.Size(40, 17);
            this.lbl_To2.MinimumSize = new System.Drawing.Size(40, 17);
            this.lbl_To2.Name = "lbl_To2";
            // 
            // lbl_To1
            // 
            resources.ApplyResources(this.lbl_To1, "lbl_To1");
            this.lbl_To1.MaximumSize = new System.Drawing.Size(40, 17);
            this.lbl_To1.MinimumSize = new System.Drawing.Size(40, 17);
            this.lbl_To1.Name = "lbl_To1";
            // 
            // cmb_From3
            // 
            this.cmb_From3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_From3.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_From3, "cmb_From3");
            this.cmb_From3.MaximumSize = new System.Drawing.Size(121, 0);
            this.cmb_From3.MinimumSize = new System.Drawing.Size(121, 0);
            this.cmb_From3.Name = "cmb_From3";
            // 
            // cmb_From2
            // 
            this.cmb_From2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_From2.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_From2, "cmb_From2");
            this.cmb_From2.MaximumSize = new System.Drawing.Size(121, 0);
            this.cmb_From2.MinimumSize = new System.Drawing.Size(121, 0);
            this.cmb_From2.Name = "cmb_From2";
            // 
            // cmb_From1
            // 
            this.cmb_From1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_From1.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_From1, "cmb_From1");
            this.cmb_From1.MaximumSize = new System.Drawing.Size(121, 0);
            this.cmb_From1.MinimumSize = new System.Drawing.Size(121, 0);
            this.cmb_From1.Name = "cmb_From1";
            // 
            // lbl_From3
            // 
            resources.ApplyResources(this.lbl_From3, "lbl_From3");
            this.lbl_From3.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_From3.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_From3.Name = "lbl_From3";
            // 
            // lbl_From2
            // 
            resources.ApplyResources(this.lbl_From2, "lbl_From2");
            this.lbl_From2.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_From2.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_From2.Name = "lbl_From2";
            // 
            // lbl_From1
            // 
            resources.ApplyResources(this.lbl_From1, "lbl_From1");
            this.lbl_From1.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_From1.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_From1.Name = "lbl_From1";
            // 
            // lbl_Label3
            // 
            resources.ApplyResources(this.lbl_Label3, "lbl_Label3");
            this.lbl_Label3.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_Label3.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_Label3.Name = "lbl_Label3";
            // 
            // lbl_Label2
            // 
            resources.ApplyResources(this.lbl_Label2, "lbl_Label2");
            this.lbl_Label2.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_Label2.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_Label2.Name = "lbl_Label2";
            // 
            // lbl_Label1
            // 
            resources.ApplyResources(this.lbl_Label1, "lbl_Label1");
            this.lbl_Label1.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_Label1.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_Label1.Name = "lbl_Label1";
            // 
            // chk_AutoUpdate
            // 
            resources.ApplyResources(this.chk_AutoUpdate, "chk_AutoUpdate");
            this.chk_AutoUpdate.MaximumSize = new System.Drawing.Size(280, 21);
            this.chk_AutoUpdate.MinimumSize = new System.Drawing.Size(280, 21);
            this.chk_AutoUpdate.Name = "chk_AutoUpdate";
            this.chk_AutoUpdate.UseVisualStyleBackColor = true;
            this.chk_AutoUpdate.CheckedChanged += new System.EventHandler(this.chk_AutoUpdate_CheckedChanged);
            // 
            // btn_Ok
            // 
            resources.ApplyResources(this.btn_Ok, "btn_Ok");
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Close
            // 
            resources.ApplyResources(this.btn_Close, "btn_Close");
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_Apply
            // 
            resources.ApplyResources(this.btn_Apply, "btn_Apply");
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.UseVisualStyleBackColor = true;
            this.btn_Apply.Click += new System.EventHandler(this.btn_Apply_Click);
            // 
            // CFrmTypeCurve11
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btn_Apply);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.chk_AutoUpdate);
            this.Controls.Add(this.gpb_CurveFilters);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmTypeCurve11";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmTypeCurve11_Load);
            this.gpb_CurveFilters.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		// ----------------------------------------------------------------------------
		private void CFrmTypeCurve11_Load(object sender, System.EventArgs e)
		{
			// Translate
			foreach(Control c in this.Controls)
			{
				// The loop walks only this.Controls, which holds the three buttons, the checkbox
				// and the group box, not the group's own children.
				c.Font = new System.Drawing.Font("Calibri", 11F);
				objPanSys.objPanUtils.LoadResourceString(c, "CFrmTypeCurve11", Assembly.GetExecutingAssembly());
			}
            // Help topic 311 is stored as a string on the shared object.
            objPanSys.strHelpID = Convert.ToString(311);
            this.Font = new System.Drawing.Font("Calibri", 11F);
            this.Text = objPanSys.objPanUtils.szLoadString("ST_TC_TITLE11", "TorraRo.PanSystem40", null);
			// Row 3 needs at least three label names; otherwise its label and all of its combos
			// are hidden and disabled.
			if(CPanSysGlobalData.iNumLabelNames < 3)
			{
				lbl_Label3.Enabled	= false;
				lbl_Label3.Visible	= false;
				lbl_From3.Enabled	= false;
				lbl_From3.Visible	= false;
				cmb_From3.Enabled	= false;
				cmb_From3.Visible	= false;
				lbl_To3.Enabled		= false;
				lbl_To3.Visible		= false;
				cmb_To3.Enabled		= false;
				cmb_To3.Visible		= false;
				lbl_Skip3.Enabled	= false;
				lbl_Skip3.Visible	= false;
				cmb_Skip3.Enabled	= false;
				cmb_Skip3.Visible	= false;
			}
			else
			{
				lbl_Label3.Text		= objPanSys.aslabelNames[2];
			}
			
			// Row 2 likewise needs at least two names.
			if(CPanSysGlobalData.iNumLabelNames < 2)
			{
				lbl_Label2.Enabled	= false;
				lbl_Label2.Visible	= false;
				lbl_From2.Enabled	= false;
				lbl_From2.Visible	= false;
				cmb_From2.Enabled	= false;
				cmb_From2.Visible	= false;
				lbl_To2.Enabled		= false;
				lbl_To2.Visible		= false;
				cmb_To2.Enabled		= false;
				cmb_To2.Visible		= false;
				lbl_Skip2.Enabled	= false;
				lbl_Skip2.Visible	= false;
				cmb_Skip2.Enabled	= false;
				cmb_Skip2.Visible	= false;
			}
			else
			{
				lbl_Label2.Text		= objPanSys.aslabelNames[1];
			}
			
			// Row 1 is never hidden; with no label names it gets a generic loaded caption, and the
			// fill loop below then leaves its combos empty.
			if(CPanSysGlobalData.iNumLabelNames > 0)
			{
				lbl_Label1.Text		= objPanSys.aslabelNames[0];
			}
			else
			{
				lbl_Label1.Text     = objPanSys.objPanUtils.szLoadString("ST_TCFILTER_CURVEVALUE", "TorraRo.PanSystem40", null);
			}

			
			// Determine how many curves are to be shown
			iNumCurves			= objPanSys.lpTCFamilyTPR.iNoOfDataColumns - 1;
			// In the iDeriv 2 case each curve appears to use two columns, so the count is halved
			// with integer division.
			if(objPanSys.iDeriv == 2)
				iNumCurves			= iNumCurves / 2;

			// Only rows with a label name are filled, so hidden rows keep empty lists.
			for(iNdx2 = 0; iNdx2 < CPanSysGlobalData.iNumLabelNames; iNdx2++)
			{
				// Index 2 maps to the third row of controls, index 1 to the second and index 0 to
				// the first.
				if(iNdx2 == 2)	// CURVEVALUE2
				{
					hCbo			= cmb_From3;
					hCbo2			= cmb_To3;
					hCbo3			= cmb_Skip3;
				}
				else if(iNdx2 == 1) // CURVEVALUE1
				{
					hCbo			= cmb_From2;
					hCbo2			= cmb_To2;
					hCbo3			= cmb_Skip2;
				}
				else
				{
					hCbo			= cmb_From1;
					hCbo2			= cmb_To1;
					hCbo3			= cmb_Skip1;
				}

				hCbo.Items.Clear();	// Clear the list incase the dialog has been reinitialized.
				hCbo2.Items.Clear();	// Clear the list incase the dialog has been reinitialized.
				hCbo3.Items.Clear();	// Clear the list incase the dialog has been reinitialized.

				// Fills column iNdx2 of asFilterComboText; From and To get the same list, so their
				// indices point into the same entries.
				iNumComboEntries	= objPanSys.TCSetFilterComboLists(iNdx2);

				for(iNdx = 0; iNdx < iNumComboEntries; iNdx++)
				{
					szText			= objPanSys.asFilterComboText[iNdx, iNdx2];
					hCbo.Items.Add(szText);
					hCbo2.Items.Add(szText);
				}
				// Add the four options
				hCbo3.Items.Add(objPanSys.objPanUtils.szLoadString("ST_TCFILTER_SHOWALL", "TorraRo.PanSystem40", null));
				hCbo3.Items.Add(objPanSys.objPanUtils.szLoadString("ST_TCFILTER_SKIP1", "TorraRo.PanSystem40", null));
				hCbo3.Items.Add(objPanSys.objPanUtils.szLoadString("ST_TCFILTER_SKIP2", "TorraRo.PanSystem40", null));
				hCbo3.Items.Add(objPanSys.objPanUtils.szLoadString("ST_TCFILTER_SHOWONLY", "TorraRo.PanSystem40", null));

				// The stored indices must be -1 or within each list's item count, or the
				// assignment throws. Setting the Skip index from the cleared value of -1 raises
				// its SelectedIndexChanged handler.
				hCbo.SelectedIndex	= objPanSys.aiFilterFromIndex[iNdx2];
				hCbo2.SelectedIndex	= objPanSys.aiFilterToIndex[iNdx2];
				hCbo3.SelectedIndex	= objPanSys.aiFilterSkipIndex[iNdx2];

				// Rows 1 and 2 also disable From and To here when skip index 0 is stored.
				if(iNdx2 == 0 && objPanSys.aiFilterSkipIndex[iNdx2] == 0)
				{
					cmb_From1.Enabled	= false;
					cmb_To1.Enabled		= false;
				}
				if(iNdx2 == 1 && objPanSys.aiFilterSkipIndex[iNdx2] == 0)
				{
					cmb_From2.Enabled	= false;
					cmb_To2.Enabled		= false;
				}

				// For file names that contain FINCON but not FINCON10, the second row's skip mode
				// cannot be changed; the check runs on every loop pass.
				if(objPanSys.FileInfo1.szFilename.Contains("FINCON") && !objPanSys.FileInfo1.szFilename.Contains("FINCON10"))
					cmb_Skip2.Enabled		= false;
			}
			
			// If this changes Checked, CheckedChanged fires, which writes the flag back and clears
			// bit 2 of the current graph.
			chk_AutoUpdate.Checked	= objPanSys.bUpdateTCInRealTime;
			
		}
		// ----------------------------------------------------------------------------
		
		// ----------------------------------------------------------------------------
		private void btn_Apply_Click(object sender, System.EventArgs e)
		{

			// Rows past iNumLabelNames keep their previous stored indices.
			for(iNdx2 = 0; iNdx2 < CPanSysGlobalData.iNumLabelNames; iNdx2++)
			{
				if(iNdx2 == 2)	// CURVEVALUE2
				{
					hCbo			= cmb_From3;
					hCbo2			= cmb_To3;
					hCbo3			= cmb_Skip3;
				}
				else if(iNdx2 == 1) // CURVEVALUE1
				{
					hCbo			= cmb_From2;
					hCbo2			= cmb_To2;
					hCbo3			= cmb_Skip2;
				}
				else
				{
					hCbo			= cmb_From1;
					hCbo2			= cmb_To1;
					hCbo3			= cmb_Skip1;
				}

				objPanSys.aiFilterFromIndex[iNdx2]				= hCbo.SelectedIndex;
				objPanSys.aiFilterToIndex[iNdx2]				= hCbo2.SelectedIndex;
				objPanSys.aiFilterSkipIndex[iNdx2]				= hCbo3.SelectedIndex;
			}

			// Set before CreateTypeCurves so that the rebuild redraws the curves without
			// rescaling.
			objPanSys.bResetScales							= false;
			objPanSys.bRedrawCurves							= true;
			// Save the current rectangle
			RECT r						= objPanSys.rcTCRect;
			objPanSys.CreateTypeCurves(objPanSys.lpAnalysisPlots.Graphs[objPanSys.iCurrentPlot], 
				objPanSys.lpTCFamilyTPR, false, 0);
			objPanSys.rcTCRect				= r;
			// Runs after the rebuild so that the search uses the new filtered curves.
			objPanSys.SearchForClosestCurve();

			// Only Apply refreshes the plot here, because the dialog stays open.
			objPanSys.lpAnalysisPlots.Graphs[objPanSys.iCurrentPlot].CobjFrmChildTemplate.CobjPlot.RefreshPlot();
		}
		// ----------------------------------------------------------------------------
		
		// ----------------------------------------------------------------------------
		private void btn_Close_Click(object sender, System.EventArgs e)
		{
			// Closes without copying any selections into objPanSys.
			DialogResult					= DialogResult.Cancel;
			Close();
		}
		// ----------------------------------------------------------------------------
		
		// ----------------------------------------------------------------------------
		private void chk_AutoUpdate_CheckedChanged(object sender, System.EventArgs e)
		{
			objPanSys.bUpdateTCInRealTime		= chk_AutoUpdate.Checked;
			// Clear the sync flag
			lpGraph								= objPanSys.lpAnalysisPlots.Graphs[objPanSys.iCurrentPlot];
			// Clears only the bit with value 2; for example flags 7 become 5.
			lpGraph.iFlags						&= ~2;
		}
		// ----------------------------------------------------------------------------
		
		// ----------------------------------------------------------------------------
		private void cmb_Skip1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Zero or less covers both -1 (nothing selected) and index 0, and both disable the
			// range combos.
			if(cmb_Skip1.SelectedIndex <= 0)
			{
				cmb_From1.Enabled = false;
				cmb_To1.Enabled = false;
			}
			else
			{
				cmb_From1.Enabled = true;
				cmb_To1.Enabled = true;
			}
		}
		// ----------------------------------------------------------------------------
		
		// ----------------------------------------------------------------------------
		private void cmb_Skip2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Same rule for row 2.
			if(cmb_Skip2.SelectedIndex <= 0)
			{
				cmb_From2.Enabled = false;
				cmb_To2.Enabled = false;
			}
			else
			{
				cmb_From2.Enabled = true;
				cmb_To2.Enabled = true;
			}
			
		}
		// ----------------------------------------------------------------------------
		
		// ----------------------------------------------------------------------------
		private void cmb_Skip3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Same rule for row 3.
			if(cmb_Skip3.SelectedIndex <= 0)
			{
				cmb_From3.Enabled = false;
				cmb_To3.Enabled = false;
			}
			else
			{
				cmb_From3.Enabled = true;
				cmb_To3.Enabled = true;
			}
		}
		// ----------------------------------------------------------------------------
		
		// ----------------------------------------------------------------------------
		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
			// Same write-back and rebuild as Apply, but without the explicit plot refresh, since
			// the form closes.
			for(iNdx2 = 0; iNdx2 < CPanSysGlobalData.iNumLabelNames; iNdx2++)
			{
				if(iNdx2 == 2)	// CURVEVALUE2
				{
					hCbo			= cmb_From3;
					hCbo2			= cmb_To3;
					hCbo3			= cmb_Skip3;
				}
				else if(iNdx2 == 1) // CURVEVALUE1
				{
					hCbo			= cmb_From2;
					hCbo2			= cmb_To2;
					hCbo3			= cmb_Skip2;
				}
				else
				{
					hCbo			= cmb_From1;
					hCbo2			= cmb_To1;
					hCbo3			= cmb_Skip1;
				}

				objPanSys.aiFilterFromIndex[iNdx2]				= hCbo.SelectedIndex;
				objPanSys.aiFilterToIndex[iNdx2]				= hCbo2.SelectedIndex;
				objPanSys.aiFilterSkipIndex[iNdx2]				= hCbo3.SelectedIndex;
			}
			objPanSys.bResetScales							= false;
			objPanSys.bRedrawCurves							= true;
			// Save the current rectangle
			RECT r						= objPanSys.rcTCRect;
			objPanSys.CreateTypeCurves(objPanSys.lpAnalysisPlots.Graphs[objPanSys.iCurrentPlot], 
				objPanSys.lpTCFamilyTPR, false, 0);
			objPanSys.rcTCRect				= r;
			objPanSys.SearchForClosestCurve();
			// The result is set before Close, so the caller of ShowDialog sees OK.
			DialogResult					= DialogResult.OK;
			Close();
		}
		// ----------------------------------------------------------------------------
	}
}
