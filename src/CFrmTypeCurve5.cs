/*
 * A modal dialog for choosing the nearest type curve with a spinner. Load reads limits and the
 * current closest curve from the shared CPanSysGlobalData, sets the spinner range and shows that
 * curve's column text. Each spinner change refreshes the text, or shows an error string when out
 * of range. OK checks the choice twice, writes the raw curve number back to iClosestCurve, clears
 * bInMatch and closes with DialogResult.OK; a rejected choice leaves the form open.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using TorraRo;
using BArray = System.Byte[];

namespace PanSysData
{
	/// <summary>
	/// Summary description for CFrmTypeCurve5.
	/// </summary>
	public class CFrmTypeCurve5 : System.Windows.Forms.Form
	{	
		private const int IDH_StatusSelectNearest = 311;
		private const int iDERIVSTATISTICS = 2;
		private const int hCURVEOUTOFRANGE = 101;

		private CPanSysGlobalData objPanSys;
		private string szText;
		private int iCol, iCurve;
		/// <summary>
		/// Static, so every instance shares it; set in Load and read by btn_OK_Click as the upper
		/// bound for a raw curve number.
		/// </summary>
		private static int iMaxCurve;
		private bool bSuccess;
		/// <summary>
		/// iMaxDispCurve is filled by TCEnumDisplayedCurves; iDispCurve first holds the 1-based
		/// spinner value, then the 0-based display index.
		/// </summary>
		private static int iMaxDispCurve, iDispCurve;
		private bool bClose;
	
		private System.Windows.Forms.Label lbl_LastTime_NearestCurve;
		private System.Windows.Forms.Label lbl_CurveValue1;
		private System.Windows.Forms.Label lbl_TC_CurveValue1;
		private GroupBox gpb_LastTime;
		private GroupBox gpb_EarlyTime;
		private Label lbl_CurveValue;
		private NumericUpDown nump_NearestCurve;
		private Label lbl_NearestCurve;
		private Label lbl_TC_CurveValue;
		private GroupBox gpb_TypeCurves_Order;
		private Label lbl_TypeCurves_Order2;
		private Label lbl_TypeCurves_Order1;
		private Button btn_OK;
		private Container components = null;

		public CFrmTypeCurve5(CPanSysGlobalData objPS)
		{
			try
			{
                InitializeComponent();
                // The fixed sizes cut the curve values and the order text and put the spinner
                // outside its box: these take their sizes from the layout (.resx).
                ComponentResourceManager resLayout = new ComponentResourceManager(typeof(CFrmTypeCurve5));
                foreach (Control ctl in new Control[] { gpb_EarlyTime, gpb_LastTime, gpb_TypeCurves_Order, lbl_NearestCurve, lbl_CurveValue, lbl_TC_CurveValue,
                    lbl_LastTime_NearestCurve, lbl_CurveValue1, lbl_TC_CurveValue1, lbl_TypeCurves_Order1, lbl_TypeCurves_Order2 })
                {
                    ctl.MinimumSize = ctl.MaximumSize = Size.Empty;
                    resLayout.ApplyResources(ctl, ctl.Name);
                }
                objPanSys = objPS;
				// Global variable initializations
				bClose = true;	// closing form will stop analytical calibration
			}
			catch
			{
				// Releases whatever InitializeComponent built before the failure, then rethrows
				// the original exception to the caller.
				Dispose();
				throw;
			}
		}
		/// <summary>
		/// The base dispose runs in finally, so it happens even if disposing the components throws.
		/// </summary>
		protected override void Dispose(bool b)
		{
			if (b)
			{
				try
				{
					if (components != null)
					{
						components.Dispose();
					}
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmTypeCurve5));
			this.gpb_EarlyTime = new System.Windows.Forms.GroupBox();
			this.lbl_TC_CurveValue = new System.Windows.Forms.Label();
			this.lbl_CurveValue = new System.Windows.Forms.Label();
			this.nump_NearestCurve = new System.Windows.Forms.NumericUpDown();
			this.lbl_NearestCurve = new System.Windows.Forms.Label();
			this.gpb_TypeCurves_Order = new System.Windows.Forms.GroupBox();
			this.lbl_TypeCurves_Order2 = new System.Windows.Forms.Label();
			this.lbl_TypeCurves_Order1 = new System.Windows.Forms.Label();
			this.btn_OK = new System.Windows.Forms.Button();
			this.lbl_LastTime_NearestCurve = new System.Windows.Forms.Label();
			this.lbl_CurveValue1 = new System.Windows.Forms.Label();
			this.lbl_TC_CurveValue1 = new System.Windows.Forms.Label();
			this.gpb_LastTime = new System.Windows.Forms.GroupBox();
			this.gpb_EarlyTime.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nump_NearestCurve)).BeginInit();
			this.gpb_TypeCurves_Order.SuspendLayout();
			this.gpb_LastTime.SuspendLayout();
			this.SuspendLayout();
			// 
			// gpb_EarlyTime
			// 
			this.gpb_EarlyTime.Controls.Add(this.lbl_TC_CurveValue);
			this.gpb_EarlyTime.Controls.Add(this.lbl_CurveValue);
			this.gpb_EarlyTime.Controls.Add(this.nump_NearestCurve);
			this.gpb_EarlyTime.Controls.Add(this.lbl_NearestCurve);
			this.gpb_EarlyTime.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this.gpb_EarlyTime, "gpb_EarlyTime");
			this.gpb_EarlyTime.MaximumSize = new System.Drawing.Size(226, 117);
			this.gpb_EarlyTime.MinimumSize = new System.Drawing.Size(226, 117);
			this.gpb_EarlyTime.Name = "gpb_EarlyTime";
			this.gpb_EarlyTime.TabStop = false;
			// 
			// lbl_TC_CurveValue
			// 
			resources.ApplyResources(this.lbl_TC_CurveValue, "lbl_TC_CurveValue");
			this.lbl_TC_CurveValue.MaximumSize = new System.Drawing.Size(160, 17);
			this.lbl_TC_CurveValue.MinimumSize = new System.Drawing.Size(160, 17);
			this.lbl_TC_CurveValue.Name = "lbl_TC_CurveValue";
			// 
			// lbl_CurveValue
			// 
			resources.ApplyResources(this.lbl_CurveValue, "lbl_CurveValue");
			this.lbl_CurveValue.MaximumSize = new System.Drawing.Size(170, 17);
			this.lbl_CurveValue.MinimumSize = new System.Drawing.Size(170, 17);
			this.lbl_CurveValue.Name = "lbl_CurveValue";
			// 
			// nump_NearestCurve
			// 
			resources.ApplyResources(this.nump_NearestCurve, "nump_NearestCurve");
			this.nump_NearestCurve.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nump_NearestCurve.MaximumSize = new System.Drawing.Size(120, 0);
			this.nump_NearestCurve.MinimumSize = new System.Drawing.Size(120, 0);
			this.nump_NearestCurve.Name = "nump_NearestCurve";
			this.nump_NearestCurve.ValueChanged += new System.EventHandler(this.nump_NearestCurve_ValueChanged);
			// 
			// lbl_NearestCurve
			// 
			resources.ApplyResources(this.lbl_NearestCurve, "lbl_NearestCurve");
			this.lbl_NearestCurve.MaximumSize = new System.Drawing.Size(210, 17);
			this.lbl_NearestCurve.MinimumSize = new System.Drawing.Size(210, 17);
			this.lbl_NearestCurve.Name = "lbl_NearestCurve";
			// 
			// gpb_TypeCurves_Order
			// 
			this.gpb_TypeCurves_Order.Controls.Add(this.lbl_TypeCurves_Order2);
			this.gpb_TypeCurves_Order.Controls.Add(this.lbl_TypeCurves_Order1);
			this.gpb_TypeCurves_Order.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this.gpb_TypeCurves_Order, "gpb_TypeCurves_Order");
			this.gpb_TypeCurves_Order.MaximumSize = new System.Drawing.Size(226, 75);
			this.gpb_TypeCurves_Order.MinimumSize = new System.Drawing.Size(226, 75);
			this.gpb_TypeCurves_Order.Name = "gpb_TypeCurves_Order";
			this.gpb_TypeCurves_Order.TabStop = false;
			// 
			// lbl_TypeCurves_Order2
			// 
			resources.ApplyResources(this.lbl_TypeCurves_Order2, "lbl_TypeCurves_Order2");
			this.lbl_TypeCurves_Order2.MaximumSize = new System.Drawing.Size(180, 17);
			this.lbl_TypeCurves_Order2.MinimumSize = new System.Drawing.Size(180, 17);
			this.lbl_TypeCurves_Order2.Name = "lbl_TypeCurves_Order2";
			// 
			// lbl_TypeCurves_Order1
			// 
			resources.ApplyResources(this.lbl_TypeCurves_Order1, "lbl_TypeCurves_Order1");
			this.lbl_TypeCurves_Order1.MaximumSize = new System.Drawing.Size(199, 34);
			this.lbl_TypeCurves_Order1.MinimumSize = new System.Drawing.Size(199, 34);
			this.lbl_TypeCurves_Order1.Name = "lbl_TypeCurves_Order1";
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
			// lbl_LastTime_NearestCurve
			// 
			resources.ApplyResources(this.lbl_LastTime_NearestCurve, "lbl_LastTime_NearestCurve");
			this.lbl_LastTime_NearestCurve.MaximumSize = new System.Drawing.Size(210, 17);
			this.lbl_LastTime_NearestCurve.MinimumSize = new System.Drawing.Size(210, 17);
			this.lbl_LastTime_NearestCurve.Name = "lbl_LastTime_NearestCurve";
			// 
			// lbl_CurveValue1
			// 
			resources.ApplyResources(this.lbl_CurveValue1, "lbl_CurveValue1");
			this.lbl_CurveValue1.MaximumSize = new System.Drawing.Size(180, 17);
			this.lbl_CurveValue1.MinimumSize = new System.Drawing.Size(180, 17);
			this.lbl_CurveValue1.Name = "lbl_CurveValue1";
			// 
			// lbl_TC_CurveValue1
			// 
			resources.ApplyResources(this.lbl_TC_CurveValue1, "lbl_TC_CurveValue1");
			this.lbl_TC_CurveValue1.MaximumSize = new System.Drawing.Size(160, 17);
			this.lbl_TC_CurveValue1.MinimumSize = new System.Drawing.Size(160, 17);
			this.lbl_TC_CurveValue1.Name = "lbl_TC_CurveValue1";
			// 
			// gpb_LastTime
			// 
			this.gpb_LastTime.Controls.Add(this.lbl_TC_CurveValue1);
			this.gpb_LastTime.Controls.Add(this.lbl_CurveValue1);
			this.gpb_LastTime.Controls.Add(this.lbl_LastTime_NearestCurve);
			this.gpb_LastTime.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this.gpb_LastTime, "gpb_LastTime");
			this.gpb_LastTime.MaximumSize = new System.Drawing.Size(226, 86);
			this.gpb_LastTime.MinimumSize = new System.Drawing.Size(226, 86);
			this.gpb_LastTime.Name = "gpb_LastTime";
			this.gpb_LastTime.TabStop = false;
			// 
			// CFrmTypeCurve5
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.btn_OK);
			this.Controls.Add(this.gpb_TypeCurves_Order);
			this.Controls.Add(this.gpb_LastTime);
			this.Controls.Add(this.gpb_EarlyTime);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CFrmTypeCurve5";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.CFrmTypeCurve5_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CFrmTypeCurve5_FormClosing);
			this.gpb_EarlyTime.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nump_NearestCurve)).EndInit();
			this.gpb_TypeCurves_Order.ResumeLayout(false);
			this.gpb_LastTime.ResumeLayout(false);
			this.ResumeLayout(false);

        }
		#endregion

        private void CFrmTypeCurve5_Load(System.Object sender, System.EventArgs e)
		{
			const int iMinCurve = 1;
			Font m_Font = new Font("Calibri", 11);
			// Load string resources into controls

			foreach (Control ctl in Controls)
			{
				ctl.Font = m_Font;
				objPanSys.objPanUtils.LoadResourceString(ctl, this.GetType().Name, Assembly.GetExecutingAssembly());
			}

			// Change the font type and size of Type Curve Control to make it larger.
			this.Font = m_Font;

			// Load value into context help ID string
			objPanSys.strHelpID =

				System.Convert.ToString(IDH_StatusSelectNearest);

			// Load text into form title bar.
			this.Text = objPanSys.objPanUtils.szLoadString("ST_TC_TITLE6", "TorraRo.PanSystem40");

			// Calculate maximum curve number & set limit in maxima display box
			iMaxCurve = objPanSys.lpTCFamilyTPR.iNoOfDataColumns - 1;
			// In statistics mode the limit is half the column count with integer division: 11
			// columns give 5 instead of 10.
			if (objPanSys.iDeriv == iDERIVSTATISTICS)
			{
				iMaxCurve = objPanSys.lpTCFamilyTPR.iNoOfDataColumns / 2;
			}
			// The range is set before TCEnumDisplayedCurves fills iMaxDispCurve, so a ValueChanged
			// raised here tests against the static value left by the previous call.
			nump_NearestCurve.Maximum = iMaxCurve;
			nump_NearestCurve.Minimum = iMinCurve;


			// Retrieve maximum Curves # & the position of the highest displayed curve
			objPanSys.TCEnumDisplayedCurves(ref iMaxDispCurve);

			// The spinner is 1-based, so a raw curve mapping to display index 2 shows as 3.
			szText = Convert.ToString(objPanSys.TCRawCurveNumToDisplayNum(objPanSys.iClosestCurve) + 1);


			nump_NearestCurve.Text = szText;

			// Load closest curve name from objPanSys.iClosestCurve
			if (objPanSys.iPdCurves < 2) 
				// drag Range Curves across
				iCol = objPanSys.TCRawCurveNumToDisplayNum(objPanSys.iClosestCurve) + 1;
			else        // display Discrimination Curves
				iCol = iMaxCurve + objPanSys.TCRawCurveNumToDisplayNum(objPanSys.iClosestCurve) + 1;


			// Convert DOUBLE VALUE ON COLUMN TO TEXT  // iCol is 1-based
            objPanSys.ConvertColumnToText(objPanSys.iClosestCurve + 1, ref szText, 40);

            // The text comes from raw column iClosestCurve + 1, not from iCol.
            lbl_TC_CurveValue.Text = szText;


	        // In this case iCol uses the raw curve number, not the display number; with
	        // discrimination curves it is offset by iMaxCurve, so iMaxCurve 5 and iClosestCurve 2
	        // give column 8, whose data name fills the second label.
	        if (objPanSys.IsDualPorosity(objPanSys.iModel, objPanSys.iMethod) && objPanSys.iGetMatchType(objPanSys.iModel, objPanSys.iMethod, objPanSys.iStage) == 1)
            {
	            if (objPanSys.iPdCurves < 2) 
					// drag Range Curves across
					iCol = objPanSys.iClosestCurve + 1;
				else        // display Discrimination Curves
					iCol = iMaxCurve + objPanSys.iClosestCurve + 1;

                // The following lines of code convert the values contained within the columns
                szText = objPanSys.lpTCFamilyTPR.lpColData[iCol].szDataName;
                lbl_CurveValue1.Text = szText;
            }

			//Display text message based on training or production mode
			lbl_TypeCurves_Order2.Text =
				objPanSys.objPanUtils.szLoadString("ST_TC_STRING1", "TorraRo.PanSystem40");
			// Either branch replaces the ST_TC_STRING1 text set just above.
			if (objPanSys.IsMcKinley(objPanSys.iModel, objPanSys.iMethod))
			{
				lbl_TypeCurves_Order2.Text =
					objPanSys.objPanUtils.szLoadString("ST_TC_STRING3", "TorraRo.PanSystem40");
			}
			else
			{
				lbl_TypeCurves_Order2.Text =
					objPanSys.objPanUtils.szLoadString("ST_TC_STRING2", "TorraRo.PanSystem40");
			}

		}

		/// <summary>
		/// A display number outside 1 to iMaxDispCurve is rejected before any shared state changes,
		/// and the form stays open.
		/// </summary>
		private void btn_OK_Click(System.Object sender, System.EventArgs e)
		{
			iDispCurve = Convert.ToInt32(nump_NearestCurve.Value);

			// Ensure that curve number is between 1 & the number of displayed curves
			if (iDispCurve < 1 || iDispCurve > iMaxDispCurve)
			{
				objPanSys.objPanUtils.bHandleError(hCURVEOUTOFRANGE, "ST_TC_ERROR9");
				return;
			}

			// Ensure that curve number is not greater than total data columns
			iDispCurve = iDispCurve - 1;
			// iClosestCurve is written before the second check, so a raw number above iMaxCurve
			// stays stored even though an error is reported.
			objPanSys.iClosestCurve = objPanSys.TCDisplayNumToRawCurveNum(iDispCurve);
			if ((objPanSys.iClosestCurve > iMaxCurve))
			{
				objPanSys.objPanUtils.bHandleError(hCURVEOUTOFRANGE, "ST_TC_ERROR9");
			}
			else
			{
				// These steps run only when both checks pass.
				objPanSys.bInMatch = false;   // reset bInMatch to allow curve to be updated
				bClose = false;             // closing form will no longer stop analytical calibration
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		/// <summary>
		/// For spinner value 3 with iMaxDispCurve 4, index 2 is mapped to a raw curve and that
		/// curve's column text is shown; unlike btn_OK_Click, this leaves iClosestCurve unchanged.
		/// </summary>
		private void nump_NearestCurve_ValueChanged(System.Object sender, System.EventArgs e)
		{

			iDispCurve = Convert.ToInt32(nump_NearestCurve.Value);
			objPanSys.bRedrawCurves = true;

			if (iDispCurve > 0 && iDispCurve <= iMaxDispCurve)
			{
				iDispCurve = iDispCurve - 1;
				iCurve = objPanSys.TCDisplayNumToRawCurveNum(iDispCurve);
				if (objPanSys.iPdCurves < 2)    // drag Range Curves across
					iCol = iCurve + 1;
				else        // display Discrimination Curves
					iCol = iMaxCurve + iCurve + 1;


				// Convert DOUBLE VALUE ON COLUMN TO TEXT  // iCol is 1-based
				objPanSys.ConvertColumnToText(iCurve + 1, ref szText, 40);
				lbl_TC_CurveValue.Text = szText;
			}
			else
			{
				// Values outside 1 to iMaxDispCurve show the error string in place of a curve
				// value.
				lbl_TC_CurveValue.Text = objPanSys.objPanUtils.szLoadString("ST_TC_ERROR9", "TorraRo.PanSystem40");
			}
		}
		/// <summary>
		/// Does nothing on closing; if the form is closed without OK, its DialogResult is Cancel.
		/// </summary>
		private void CFrmTypeCurve5_FormClosing(System.Object sender, FormClosingEventArgs e)
		{
		}
	}
}
