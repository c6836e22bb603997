/*
 * Shows a modal dialog for viewing and editing one shared value,
 * objPanSys.ProdForeData.dFieldWideTrend. On load, the form sets the font on its direct child
 * controls, localizes them and sets a help ID. It then displays the current value through
 * DisplayParameterValues with parameter 59. OK reads the text box back through ReadParameterValues
 * with the same parameter and stores the result, while Cancel leaves the value unchanged. The
 * CPanSysGlobalData given to the constructor must be non-null before Load fires.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infosys.QReuse.Reuse.GenericTextboxWindows;
namespace PanSysData
{
	/// <summary>
	/// Summary description for CFrmFieldWide.
	/// </summary>
	public class CFrmFieldWide : System.Windows.Forms.Form
	{
		/* Variables */
		private CPanSysGlobalData objPanSys = null;
		/// <summary>
		/// Receives the value read on OK before it is copied into dFieldWideTrend.
		/// </summary>
		private double fTemp = 0;

		/* Controls */
		private System.Windows.Forms.GroupBox gpb_FieldWide_Trend;
		private System.Windows.Forms.Label lbl_TrendCorrectionUnit;
		private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_TrendCorrection;
		private System.Windows.Forms.Label lbl_TrendCorrection;
		private System.Windows.Forms.Button btn_OK;
		private System.Windows.Forms.Button btn_Cancel;
 
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CFrmFieldWide(CPanSysGlobalData objPS)
		{
			// Stays false if InitializeComponent throws, so the finally block disposes the
			// half-built form before the exception propagates.
			bool bInitializeCompleted = false;
			try
			{
				InitializeComponent();
				objPanSys = objPS;
				bInitializeCompleted = true;
			}
			finally
			{
				if (!bInitializeCompleted) base.Dispose(true);
			}
		}
 
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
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

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmFieldWide));
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            this.gpb_FieldWide_Trend = new System.Windows.Forms.GroupBox();
            this.lbl_TrendCorrectionUnit = new System.Windows.Forms.Label();
            this.txt_TrendCorrection = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.lbl_TrendCorrection = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.gpb_FieldWide_Trend.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpb_FieldWide_Trend
            // 
            this.gpb_FieldWide_Trend.Controls.Add(this.lbl_TrendCorrectionUnit);
            this.gpb_FieldWide_Trend.Controls.Add(this.txt_TrendCorrection);
            this.gpb_FieldWide_Trend.Controls.Add(this.lbl_TrendCorrection);
            resources.ApplyResources(this.gpb_FieldWide_Trend, "gpb_FieldWide_Trend");
            this.gpb_FieldWide_Trend.MaximumSize = new System.Drawing.Size(346, 67);
            this.gpb_FieldWide_Trend.MinimumSize = new System.Drawing.Size(346, 67);
            this.gpb_FieldWide_Trend.Name = "gpb_FieldWide_Trend";
            this.gpb_FieldWide_Trend.TabStop = false;
            // 
            // lbl_TrendCorrectionUnit
            // 
            resources.ApplyResources(this.lbl_TrendCorrectionUnit, "lbl_TrendCorrectionUnit");
            this.lbl_TrendCorrectionUnit.MaximumSize = new System.Drawing.Size(120, 17);
            this.lbl_TrendCorrectionUnit.MinimumSize = new System.Drawing.Size(120, 17);
            this.lbl_TrendCorrectionUnit.Name = "lbl_TrendCorrectionUnit";
            // 
            // txt_TrendCorrection
            // 
            this.txt_TrendCorrection.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Amount;
            amount1.DigitsAfterDecimal = 0;
            amount1.DigitsBeforeDecimal = 0;
            amount1.IsDollarSignAllowed = false;
            amount1.IsThousandSeparator = false;
            this.txt_TrendCorrection.AmountDetails = amount1;
            this.txt_TrendCorrection.AutoTab = false;
            civilianTimeSet1.CivilianTimeFormat = false;
            this.txt_TrendCorrection.CivilianTime = civilianTimeSet1;
            this.txt_TrendCorrection.DisableEnterOnTextArea = false;
            this.txt_TrendCorrection.InformationText = "";
            this.txt_TrendCorrection.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_TrendCorrection, "txt_TrendCorrection");
            this.txt_TrendCorrection.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_TrendCorrection.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_TrendCorrection.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_TrendCorrection.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_TrendCorrection.Name = "txt_TrendCorrection";
            // 
            // lbl_TrendCorrection
            // 
            resources.ApplyResources(this.lbl_TrendCorrection, "lbl_TrendCorrection");
            this.lbl_TrendCorrection.MaximumSize = new System.Drawing.Size(330, 17);
            this.lbl_TrendCorrection.MinimumSize = new System.Drawing.Size(330, 17);
            this.lbl_TrendCorrection.Name = "lbl_TrendCorrection";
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
            // CFrmFieldWide
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gpb_FieldWide_Trend);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmFieldWide";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmFieldWide_Load);
            this.gpb_FieldWide_Trend.ResumeLayout(false);
            this.gpb_FieldWide_Trend.PerformLayout();
            this.ResumeLayout(false);
        }

		private void CFrmFieldWide_Load(object sender, System.EventArgs e)
		{
			//Loading Strings to the controls			
			foreach(Control c in this.Controls)
			{
				// Only direct children of the form are visited, so the label and text box inside
				// the group box are not passed to LoadResourceString here.
				c.Font = new Font("Calibri", 11);
				objPanSys.objPanUtils.LoadResourceString(c,"CFrmFieldWide",System.Reflection.Assembly.GetExecutingAssembly());
			}

			// The caption is replaced only when the lookup returns non-empty text; otherwise the
			// resource caption stays.
			if(!String.IsNullOrEmpty(objPanSys.objPanUtils.szLoadString("CFrmFieldWide.Text","CFrmFieldWide", System.Reflection.Assembly.GetExecutingAssembly())))
				this.Text = objPanSys.objPanUtils.szLoadString("CFrmFieldWide.Text","CFrmFieldWide", System.Reflection.Assembly.GetExecutingAssembly());

			this.Font = new Font("Calibri", 11);			
			this.objPanSys.strHelpID = System.Convert.ToString(404);
			// Parameter number 59 must match the one used in btn_OK_Click so the value is read
			// back the same way it was shown.
			objPanSys.objPanUtils.DisplayParameterValues(59, this.txt_TrendCorrection, this.lbl_TrendCorrectionUnit, objPanSys.ProdForeData.dFieldWideTrend);
		}

		private void btn_OK_Click(object sender, System.EventArgs e)
		{
			objPanSys.objPanUtils.ReadParameterValues(59, this.txt_TrendCorrection, ref fTemp);
			objPanSys.ProdForeData.dFieldWideTrend = fTemp;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel; 
			this.Close();
		}
	}
}
