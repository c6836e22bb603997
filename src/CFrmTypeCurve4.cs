using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using TorraRo;

namespace PanSysData
{
	/// <summary>
	/// Summary description for CFrmTypeCurve4.
	/// </summary>
	public class CFrmTypeCurve4 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Help topic number, written as text into objPanSys.strHelpID when the dialog loads.
		/// </summary>
		private const int IDH_StatusSelectNearest = 311;
		private const int iDERIVSTATISTICS = 2;
		private const int hCURVEOUTOFRANGE = 101;

		private CPanSysGlobalData objPanSys;
		private string szText;
		private int iCol, iCurve;
		/// <summary>
		/// Static, so every instance of this dialog shares it; the latest Load sets it.
		/// </summary>
		private static int iMaxCurve;
		private bool bSuccess;
		/// <summary>
		/// Static and shared across instances. iDispCurve holds the 1-based spinner value until it
		/// is made 0-based.
		/// </summary>
		private static int iMaxDispCurve, iDispCurve;
		private bool bClose, bValidate;

        private GroupBox gpb_NearestCurve;
        private Label lbl_NearestCurve;
        private NumericUpDown nump_NearestCurve;
        private Label lbl_TC_CurveValue;
        private Label lbl_CurveValue;
        private GroupBox gpb_TypeCurve_Order;
        private Label lbl_TypeCurves_Order1;
        private Label lbl_TypeCurves_Order2;
        private Button btn_OK;
        private Container components = null;

		public CFrmTypeCurve4(CPanSysGlobalData objPS)
		{
			try
			{
                InitializeComponent();
                // The fixed sizes cut the curve value and the order text and put the spinner
                // outside its box: these take their sizes from the layout (.resx).
                ComponentResourceManager resLayout = new ComponentResourceManager(typeof(CFrmTypeCurve4));
                foreach (Control ctl in new Control[] { gpb_NearestCurve, gpb_TypeCurve_Order, lbl_NearestCurve, lbl_CurveValue, lbl_TC_CurveValue, lbl_TypeCurves_Order1, lbl_TypeCurves_Order2 })
                {
                    ctl.MinimumSize = ctl.MaximumSize = Size.Empty;
                    resLayout.ApplyResources(ctl, ctl.Name);
                }
                objPanSys = objPS;
				/* Global variable initializations */
				bClose = true;	                /* closing form will stop analytical calibration */
				// While bValidate is false, ValueChanged returns at once; Load clears it while it
				// sets the spinner limits.
				bValidate = true;				/* application is ready to validate textbox responses related to derivative type */
			}
			catch
			{
				// If building the controls throws, the partly built form is disposed before the
				// exception goes on to the caller.
				Dispose();
				throw;
			}
		}
		protected override void Dispose(bool b)
		{
			if (b)
			{
				// The finally makes sure the base form is disposed even if disposing the
				// components throws.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmTypeCurve4));
			this.gpb_NearestCurve = new System.Windows.Forms.GroupBox();
			this.lbl_TC_CurveValue = new System.Windows.Forms.Label();
			this.lbl_CurveValue = new System.Windows.Forms.Label();
			this.nump_NearestCurve = new System.Windows.Forms.NumericUpDown();
			this.lbl_NearestCurve = new System.Windows.Forms.Label();
			this.gpb_TypeCurve_Order = new System.Windows.Forms.GroupBox();
			this.lbl_TypeCurves_Order2 = new System.Windows.Forms.Label();
			this.lbl_TypeCurves_Order1 = new System.Windows.Forms.Label();
			this.btn_OK = new System.Windows.Forms.Button();
			this.gpb_NearestCurve.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nump_NearestCurve)).BeginInit();
			this.gpb_TypeCurve_Order.SuspendLayout();
			this.SuspendLayout();
			// 
			// gpb_NearestCurve
			// 
			this.gpb_NearestCurve.Controls.Add(this.lbl_TC_CurveValue);
			this.gpb_NearestCurve.Controls.Add(this.lbl_CurveValue);
			this.gpb_NearestCurve.Controls.Add(this.nump_NearestCurve);
			this.gpb_NearestCurve.Controls.Add(this.lbl_NearestCurve);
            this.gpb_NearestCurve.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this.gpb_NearestCurve, "gpb_NearestCurve");
			this.gpb_NearestCurve.MaximumSize = new System.Drawing.Size(226, 110);
			this.gpb_NearestCurve.MinimumSize = new System.Drawing.Size(226, 110);
			this.gpb_NearestCurve.Name = "gpb_NearestCurve";
			this.gpb_NearestCurve.TabStop = false;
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
			this.lbl_CurveValue.MaximumSize = new System.Drawing.Size(180, 17);
			this.lbl_CurveValue.MinimumSize = new System.Drawing.Size(180, 17);
			this.lbl_CurveValue.Name = "lbl_CurveValue";
			// 
			// nump_NearestCurve
			// 
			resources.ApplyResources(this.nump_NearestCurve, "nump_NearestCurve");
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
			// gpb_TypeCurve_Order
			// 
			this.gpb_TypeCurve_Order.Controls.Add(this.lbl_TypeCurves_Order2);
			this.gpb_TypeCurve_Order.Controls.Add(this.lbl_TypeCurves_Order1);
            this.gpb_TypeCurve_Order.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this.gpb_TypeCurve_Order, "gpb_TypeCurve_Order");
			this.gpb_TypeCurve_Order.MaximumSize = new System.Drawing.Size(226, 76);
			this.gpb_TypeCurve_Order.MinimumSize = new System.Drawing.Size(226, 76);
			this.gpb_TypeCurve_Order.Name = "gpb_TypeCurve_Order";
			this.gpb_TypeCurve_Order.TabStop = false;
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
			// CFrmTypeCurve4
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.btn_OK);
			this.Controls.Add(this.gpb_TypeCurve_Order);
			this.Controls.Add(this.gpb_NearestCurve);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CFrmTypeCurve4";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
            this.TopMost = true;
			this.Load += new System.EventHandler(this.CFrmTypeCurve4_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CFrmTypeCurve4_FormClosing);
			this.gpb_NearestCurve.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nump_NearestCurve)).EndInit();
			this.gpb_TypeCurve_Order.ResumeLayout(false);
			this.ResumeLayout(false);

        }
		#endregion

        private void CFrmTypeCurve4_Load(System.Object sender, System.EventArgs e)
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
			objPanSys.strHelpID = Convert.ToString(IDH_StatusSelectNearest);

			// Load text into form title bar.
			this.Text = objPanSys.objPanUtils.szLoadString("ST_TC_TITLE6", "TorraRo.PanSystem40");

			// Calculate maximum curve number & set limit in maxima display box
			iMaxCurve = objPanSys.lpTCFamilyTPR.iNoOfDataColumns - 1;
			// In statistics mode only half the data columns count as curves. For example, 11
			// columns give 10 curves normally, but 5 in statistics mode.
			if (objPanSys.iDeriv == iDERIVSTATISTICS)
			{
				iMaxCurve = objPanSys.lpTCFamilyTPR.iNoOfDataColumns/2;
			}
			// Changing Maximum or Minimum can clamp Value and raise ValueChanged; the guard stops
			// that from redrawing curves before the displayed-curve count is known.
			bValidate = false;
			nump_NearestCurve.Maximum = iMaxCurve;
			nump_NearestCurve.Minimum = iMinCurve;
			bValidate = true;

			// Retrieve maximum Curves # & the position of the highest displayed curve
			objPanSys.TCEnumDisplayedCurves(ref iMaxDispCurve);
	
			// Setting Text here is not guarded, so the handler runs and redraws the curve that was
			// already the closest.
			szText = Convert.ToString(objPanSys.TCRawCurveNumToDisplayNum(objPanSys.iClosestCurve)+1);
			nump_NearestCurve.Text = szText;

			// Load closest curve name from objPanSys.iClosestCurve
			if (objPanSys.iPdCurves < 2) 
				// drag Range Curves across
				iCol = objPanSys.TCRawCurveNumToDisplayNum(objPanSys.iClosestCurve)+1;
			else        // display Discrimination Curves
				iCol = iMaxCurve + objPanSys.TCRawCurveNumToDisplayNum(objPanSys.iClosestCurve)+1;
	
			// Convert DOUBLE VALUE ON COLUMN TO TEXT  // iCol is 1-based
            objPanSys.ConvertColumnToText(objPanSys.iClosestCurve+1, ref szText, 40);
            lbl_TC_CurveValue.Text = szText;

			//Display text message based on training or production mode
			lbl_TypeCurves_Order2.Text =
				objPanSys.objPanUtils.szLoadString("ST_TC_STRING1", "TorraRo.PanSystem40");
			
			// This replaces the text loaded just above, so the ST_TC_STRING1 text is never what
			// stays on screen.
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

		private void btn_OK_Click(System.Object sender, System.EventArgs e)
		{
			iDispCurve = Convert.ToInt32(nump_NearestCurve.Value);
	
			/* Ensure that curve number is between 1 & the number of displayed curves */
			if (iDispCurve < 1 || iDispCurve > iMaxDispCurve) 
			{
				objPanSys.objPanUtils.bHandleError(hCURVEOUTOFRANGE,"ST_TC_ERROR9");
				return;
			}
			/* Ensure that curve number is not greater than total data columns */
			iDispCurve = iDispCurve - 1;
			objPanSys.iClosestCurve = objPanSys.TCDisplayNumToRawCurveNum(iDispCurve);
			// iClosestCurve already holds the new raw number even when this check fails.
			if (objPanSys.iClosestCurve > iMaxCurve) 
			{
				objPanSys.objPanUtils.bHandleError(hCURVEOUTOFRANGE,"ST_TC_ERROR9");
			}	
			else
			{
                // Clear the match flag before closing so the caller redraws with the chosen curve.
                objPanSys.bInMatch = false;  // reset bInMatch to allow curve to be updated
				bClose = false;              // closing form will no longer stop analytical calibration
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void nump_NearestCurve_ValueChanged(System.Object sender, System.EventArgs e)
		{
			int iOldClosestCurve = -1;
		
			if (!bValidate) return;			/* don't perform update if firing occurs while form is being set up */
		
			iDispCurve = Convert.ToInt32(nump_NearestCurve.Value);
			objPanSys.bRedrawCurves = true;

			// The old index is kept so RedrawTypeCurves can erase the previous highlight. It is
			// taken before iClosestCurve is overwritten.
			iOldClosestCurve = objPanSys.iClosestCurve;  /* save for erasure down below */
			// The spinner's display number is mapped to the raw curve number (-1 out of range).
			objPanSys.iClosestCurve = objPanSys.TCDisplayNumToRawCurveNum(iDispCurve - 1);
			objPanSys.RedrawTypeCurves(iDispCurve,0,false,iOldClosestCurve);
			
			// Values outside 1..iMaxDispCurve show the out-of-range message instead of a curve
			// value.
			if (iDispCurve > 0 && iDispCurve <= iMaxDispCurve)
			{
				iDispCurve = iDispCurve - 1;
				iCurve = objPanSys.TCDisplayNumToRawCurveNum(iDispCurve);
                if (objPanSys.iPdCurves < 2)    // drag Range Curves across
					iCol = iCurve + 1;
				else        // display Discrimination Curves
					iCol = iMaxCurve + iCurve + 1;
	
				// Convert DOUBLE VALUE ON COLUMN TO TEXT  // iCol is 1-based
				objPanSys.ConvertColumnToText(iCurve+1, ref szText, 40);
				lbl_TC_CurveValue.Text = szText;
			}
			else
			{
				lbl_TC_CurveValue.Text = objPanSys.objPanUtils.szLoadString("ST_TC_ERROR9", "TorraRo.PanSystem40");
			}
		}
		private void CFrmTypeCurve4_FormClosing(System.Object sender, FormClosingEventArgs e)
		{
		}
	}
}
