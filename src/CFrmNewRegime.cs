/*
 * Shows a modal dialog with up to seven radio buttons for choosing a flow regime for a new item,
 * and stores the choice in the shared CPanSysGlobalData object. The Load handler fills in the
 * captions, hides unused rows and shrinks the group box and the form to match. When CobjPS.iz is
 * -1, all seven rows are shown and iRegimeType is preselected. Otherwise the first iz rows take
 * the names of the regime entries that CobjPS.z points to. There is no Delete button: OK writes
 * the checked row's zero-based position and Cancel only closes the dialog.
 */
using System;
using System.Reflection;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using TorraRo;

namespace PanSysData
{
	public class CFrmNewRegime : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RadioButton rdb_RegimeType4;
		private System.Windows.Forms.Button btn_OK;
		private System.Windows.Forms.GroupBox gpb_FlowRegime;
		private System.Windows.Forms.RadioButton rdb_RegimeType3;
		private System.Windows.Forms.RadioButton rdb_RegimeType5;
		private System.Windows.Forms.RadioButton rdb_RegimeType6;
		private System.Windows.Forms.RadioButton rdb_RegimeType7;
		private System.Windows.Forms.RadioButton rdb_RegimeType2;
		private System.Windows.Forms.RadioButton rdb_RegimeType1;
		private System.Windows.Forms.Button btn_Cancel;
		private int i;
		private double k;
		private string ss;
		private string sRadialFlow;
		/// <summary>
		/// Shared state: Load reads iz, z, iRegimeType and the regime lists from it, and the OK
		/// handler writes iRegimeType.
		/// </summary>
		public CPanSysGlobalData CobjPS;
		private IPanUtils objPanUtils;
		private System.ComponentModel.Container components = null;
		public CFrmNewRegime(CPanSysGlobalData objPanSys, IPanUtils CobjPanUtils)
		{
			// Stays false if InitializeComponent throws, so the finally block disposes the
			// half-built form before the exception propagates.
			bool blnInitialized = false;
			try
			{
				CobjPS = objPanSys;
				objPanUtils = CobjPanUtils;
				this.InitializeComponent();
				blnInitialized = true;
			}
			finally
			{
				if (!blnInitialized)
				{
					base.Dispose(true);
				}
			}
		}
		private void DisposeComponents()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CFrmNewRegime));
			this.rdb_RegimeType4 = new System.Windows.Forms.RadioButton();
			this.btn_OK = new System.Windows.Forms.Button();
			this.gpb_FlowRegime = new System.Windows.Forms.GroupBox();
			this.rdb_RegimeType3 = new System.Windows.Forms.RadioButton();
			this.rdb_RegimeType5 = new System.Windows.Forms.RadioButton();
			this.rdb_RegimeType6 = new System.Windows.Forms.RadioButton();
			this.rdb_RegimeType7 = new System.Windows.Forms.RadioButton();
			this.rdb_RegimeType2 = new System.Windows.Forms.RadioButton();
			this.rdb_RegimeType1 = new System.Windows.Forms.RadioButton();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.gpb_FlowRegime.SuspendLayout();
			this.SuspendLayout();
			// 
			// rdb_RegimeType4
			// 
			resources.ApplyResources(this.rdb_RegimeType4, "rdb_RegimeType4");
			this.rdb_RegimeType4.MaximumSize = new System.Drawing.Size(280, 21);
			this.rdb_RegimeType4.MinimumSize = new System.Drawing.Size(280, 21);
			this.rdb_RegimeType4.Name = "rdb_RegimeType4";
			this.rdb_RegimeType4.TabStop = true;
			this.rdb_RegimeType4.UseVisualStyleBackColor = true;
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
			// gpb_FlowRegime
			// 
			this.gpb_FlowRegime.Controls.Add(this.rdb_RegimeType3);
			this.gpb_FlowRegime.Controls.Add(this.rdb_RegimeType4);
			this.gpb_FlowRegime.Controls.Add(this.rdb_RegimeType5);
			this.gpb_FlowRegime.Controls.Add(this.rdb_RegimeType6);
			this.gpb_FlowRegime.Controls.Add(this.rdb_RegimeType7);
			this.gpb_FlowRegime.Controls.Add(this.rdb_RegimeType2);
			this.gpb_FlowRegime.Controls.Add(this.rdb_RegimeType1);
			resources.ApplyResources(this.gpb_FlowRegime, "gpb_FlowRegime");
			this.gpb_FlowRegime.Name = "gpb_FlowRegime";
			this.gpb_FlowRegime.TabStop = false;
			// 
			// rdb_RegimeType3
			// 
			resources.ApplyResources(this.rdb_RegimeType3, "rdb_RegimeType3");
			this.rdb_RegimeType3.MaximumSize = new System.Drawing.Size(280, 21);
			this.rdb_RegimeType3.MinimumSize = new System.Drawing.Size(280, 21);
			this.rdb_RegimeType3.Name = "rdb_RegimeType3";
			this.rdb_RegimeType3.TabStop = true;
			this.rdb_RegimeType3.UseVisualStyleBackColor = true;
			// 
			// rdb_RegimeType5
			// 
			resources.ApplyResources(this.rdb_RegimeType5, "rdb_RegimeType5");
			this.rdb_RegimeType5.MaximumSize = new System.Drawing.Size(280, 21);
			this.rdb_RegimeType5.MinimumSize = new System.Drawing.Size(280, 21);
			this.rdb_RegimeType5.Name = "rdb_RegimeType5";
			this.rdb_RegimeType5.TabStop = true;
			this.rdb_RegimeType5.UseVisualStyleBackColor = true;
			// 
			// rdb_RegimeType6
			// 
			resources.ApplyResources(this.rdb_RegimeType6, "rdb_RegimeType6");
			this.rdb_RegimeType6.MaximumSize = new System.Drawing.Size(280, 21);
			this.rdb_RegimeType6.MinimumSize = new System.Drawing.Size(280, 21);
			this.rdb_RegimeType6.Name = "rdb_RegimeType6";
			this.rdb_RegimeType6.TabStop = true;
			this.rdb_RegimeType6.UseVisualStyleBackColor = true;
			// 
			// rdb_RegimeType7
			// 
			resources.ApplyResources(this.rdb_RegimeType7, "rdb_RegimeType7");
			this.rdb_RegimeType7.MaximumSize = new System.Drawing.Size(280, 21);
			this.rdb_RegimeType7.MinimumSize = new System.Drawing.Size(280, 21);
			this.rdb_RegimeType7.Name = "rdb_RegimeType7";
			this.rdb_RegimeType7.TabStop = true;
			this.rdb_RegimeType7.UseVisualStyleBackColor = true;
			// 
			// rdb_RegimeType2
			// 
			resources.ApplyResources(this.rdb_RegimeType2, "rdb_RegimeType2");
			this.rdb_RegimeType2.MaximumSize = new System.Drawing.Size(280, 21);
			this.rdb_RegimeType2.MinimumSize = new System.Drawing.Size(280, 21);
			this.rdb_RegimeType2.Name = "rdb_RegimeType2";
			this.rdb_RegimeType2.TabStop = true;
			this.rdb_RegimeType2.UseVisualStyleBackColor = true;
			// 
			// rdb_RegimeType1
			// 
			resources.ApplyResources(this.rdb_RegimeType1, "rdb_RegimeType1");
			this.rdb_RegimeType1.MaximumSize = new System.Drawing.Size(280, 21);
			this.rdb_RegimeType1.MinimumSize = new System.Drawing.Size(280, 21);
			this.rdb_RegimeType1.Name = "rdb_RegimeType1";
			this.rdb_RegimeType1.TabStop = true;
			this.rdb_RegimeType1.UseVisualStyleBackColor = true;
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
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.btn_OK);
			this.Controls.Add(this.gpb_FlowRegime);
			this.Controls.Add(this.btn_Cancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CFrmNewRegime";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(CFrmNewRegime_Load);
			this.gpb_FlowRegime.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Runs once as the form loads. It localises the controls, sets the button texts, selects a
		/// button and resizes the form to the rows kept.
		/// </summary>
		private void CFrmNewRegime_Load(System.Object sender, System.EventArgs e)
		{
			int i;
			RadioButton rdbCtl;
			string strControlName;
			string strControlNone;
			string ss;
			rdbCtl = null;
			// Only direct children of the form are visited; the radio buttons inside the group box
			// are set individually below.
			foreach (Control objLoop in this.Controls)
			{
				objLoop.Font = new System.Drawing.Font("Calibri", 11f);
				CobjPS.objPanUtils.LoadResourceString(objLoop, "CFrmNewRegime", Assembly.GetExecutingAssembly());
			}
			// The caption is replaced only when a non-empty string is found; otherwise the
			// resource caption stays.
			if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmNewRegime.Text", "CFrmNewRegime", Assembly.GetExecutingAssembly())))
			{
				this.Text = CobjPS.objPanUtils.szLoadString("CFrmNewRegime.Text", "CFrmNewRegime", Assembly.GetExecutingAssembly());
			}
			this.Font = new System.Drawing.Font("Calibri", 11f);
			
			k = 0;
			rdbCtl = new RadioButton();
			// Only the first six buttons get ST_REGIME_TYPE captions, so rdb_RegimeType7 keeps the
			// text applied from resources.
			rdb_RegimeType1.Text = objPanUtils.szLoadString("ST_REGIME_TYPE1", "TorraRo.PanSystem40");
			rdb_RegimeType2.Text = objPanUtils.szLoadString("ST_REGIME_TYPE2", "TorraRo.PanSystem40");
			rdb_RegimeType3.Text = objPanUtils.szLoadString("ST_REGIME_TYPE3", "TorraRo.PanSystem40");
			rdb_RegimeType4.Text = objPanUtils.szLoadString("ST_REGIME_TYPE4", "TorraRo.PanSystem40");
			rdb_RegimeType5.Text = objPanUtils.szLoadString("ST_REGIME_TYPE5", "TorraRo.PanSystem40");
			rdb_RegimeType6.Text = objPanUtils.szLoadString("ST_REGIME_TYPE6", "TorraRo.PanSystem40");

			CobjPS.strHelpID = Convert.ToString(283);
			// Number of rows kept: all seven in type mode, otherwise iz; for example, iz = 5 hides
			// buttons 6 and 7.
			int iShown = (CobjPS.iz == -1) ? 7 : CobjPS.iz;
			for (i = iShown; i <= 6; i++)
			{
				strControlNone = "rdb_RegimeType" + (i + 1);
				// Find must search recursively because the buttons sit inside gpb_FlowRegime
				// rather than directly on the form.
				Controls.Find(strControlNone, true)[0].Visible = false;
			}
			if (CobjPS.iz == -1)
			{
				if (CobjPS.iRegimeType != -1)
				{
					// Checks the button of the saved regime type.
					strControlName = "rdb_RegimeType" + (CobjPS.iRegimeType + 1);
					// iRegimeType is zero-based and must be 0 to 6, or Find returns an empty array
					// and the indexing throws.
					rdbCtl = (RadioButton)this.Controls.Find(strControlName, true)[0];
					rdbCtl.Checked = true;
					k = CobjPS.iRegimeType;
				} 
				else 
				{
					rdb_RegimeType1.Checked = true;
				}
			}
			else
			{
				sRadialFlow = objPanUtils.szLoadString("ST_REGIME_STRING2", "TorraRo.PanSystem40");
				// Row i shows the name of entry z[i]. iz must not exceed seven, since there are
				// only seven buttons.
				for(i = 0; i < CobjPS.iz; i++)
				{
					// Indexes from 0 to 1057 are offset by 1024, so 1030 gives ST_REGIME_STRING6.
					// Larger non-negative indexes are offset by a further 25, so 1060 gives
					// ST_REGIME_STRING11.
					if ( CobjPS.AnalysisMethodsList.lpRegimeEntries[CobjPS.z[i]].iStringIndex >= 0 && CobjPS.AnalysisMethodsList.lpRegimeEntries[CobjPS.z[i]].iStringIndex <= 1057) 
					{
						int iIDNo = CobjPS.AnalysisMethodsList.lpRegimeEntries[CobjPS.z[i]].iStringIndex - 1024;
						ss = objPanUtils.szLoadString("ST_REGIME_STRING" + iIDNo, "TorraRo.PanSystem40");
					}
					else if (CobjPS.AnalysisMethodsList.lpRegimeEntries[CobjPS.z[i]].iStringIndex >= 0)
					{
						int iIDNo = CobjPS.AnalysisMethodsList.lpRegimeEntries[CobjPS.z[i]].iStringIndex - 1024 - 25;
						ss = objPanUtils.szLoadString("ST_REGIME_STRING" + iIDNo, "TorraRo.PanSystem40");
					} 
					else 
					{
						// A negative index picks a customer name; for example, -3 selects
						// lpRegimeName[2].
						int iCount = Math.Abs(CobjPS.AnalysisMethodsList.lpRegimeEntries[CobjPS.z[i]].iStringIndex) - 1;
						ss = CobjPS.CustomerRegimeStrings.lpRegimeName[iCount].Name;
					}
					// For model types 1001 and 1002 of the current layer, a name equal to the
					// ST_REGIME_STRING2 text is replaced by the ST_REGIME_STRING13 text.
					if (CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].ResModel.iModelType == 1001 || CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].ResModel.iModelType == 1002)
					{
						if ( String.Compare(ss, sRadialFlow) == 0)
						{
							ss = objPanUtils.szLoadString("ST_REGIME_STRING13", "TorraRo.PanSystem40");
						}
					}

					strControlName = "rdb_RegimeType" + (i + 1);					
					this.Controls.Find(strControlName, true)[0].Text = ss;
				}
				// In list mode the first row is preselected whatever iRegimeType holds.
				rdb_RegimeType1.Checked = true;
			}
			// Removes each hidden row's 21-pixel height plus a 4-pixel gap; for example, iShown =
			// 5 cuts 2 × 25 = 50 pixels from both the group box and the form.
			gpb_FlowRegime.Height = gpb_FlowRegime.Height - (7 - iShown) * (rdb_RegimeType1.Height + 4);
			this.Height = this.Height - (7 - iShown) * (rdb_RegimeType1.Height + 4);
		}

		/// <summary>
		/// Writes the checked row's zero-based position, 0 to 6, to iRegimeType; in list mode this
		/// is a position in the z order. Setting DialogResult closes the modal dialog.
		/// </summary>
		private void btn_OK_Click(System.Object sender, System.EventArgs e)
		{
			bool blnTrue = true;

			if (rdb_RegimeType1.Checked == blnTrue)
			{
				CobjPS.iRegimeType = 0;
			}
			if (rdb_RegimeType2.Checked == blnTrue)
			{
				CobjPS.iRegimeType = 1;
			}
			if (rdb_RegimeType3.Checked == blnTrue)
			{
				CobjPS.iRegimeType = 2;
			}
			if (rdb_RegimeType4.Checked == blnTrue)
			{
				CobjPS.iRegimeType = 3;
			}
			if (rdb_RegimeType5.Checked == blnTrue)
			{
				CobjPS.iRegimeType = 4;
			}
			if (rdb_RegimeType6.Checked == blnTrue)
			{
				CobjPS.iRegimeType = 5;
			}
			if (rdb_RegimeType7.Checked == blnTrue)
			{
				CobjPS.iRegimeType = 6;
			}
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		/// <summary>
		/// Closes with Cancel and leaves the shared data unchanged.
		/// </summary>
		private void btn_Cancel_Click(System.Object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}
		/// <summary>
		/// The finally block disposes the base form even if releasing the component container
		/// throws.
		/// </summary>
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
					base.Dispose(disposing);
				}
			}
			else
			{
				base.Dispose(disposing);
			}
		}
	}
}
