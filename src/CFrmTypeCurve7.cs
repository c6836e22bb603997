/*
 * Dialog for typing the ZWD value as free text instead of picking a tenth from a list. Load
 * localizes the controls and shows objPanSys.fZwd in the text box. OK parses the text and stores
 * it as fZwd, replacing anything unparseable or outside 0 to 1 with 0.5. It leaves iZwd unchanged,
 * so afterwards fZwd need not equal iZwd / 10. Cancel writes nothing back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infosys.QReuse.Reuse.GenericTextboxWindows;
#pragma warning disable 108,114

namespace PanSysData
{
	public class CFrmTypeCurve7 : System.Windows.Forms.Form
	{
		private CPanSysGlobalData objPanSys;
		private string szText;

		private System.Windows.Forms.GroupBox gpb_Zwd;
		private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_ZwdValue;
		private System.Windows.Forms.Label lbl_ZwdValue;
		private System.Windows.Forms.Button btn_OK;
		private System.Windows.Forms.Button btn_Cancel;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// If building the controls throws, the half-built form is disposed before the exception is
		/// rethrown, and objPanSys is never assigned.
		/// </summary>
		public CFrmTypeCurve7(CPanSysGlobalData objPS)
		{
			try
			{
				InitializeComponent();
				// The group box's fixed 182 px left the value box half outside it.
				gpb_Zwd.MinimumSize = gpb_Zwd.MaximumSize = new Size(250, 60);
				objPanSys = objPS;
			}
			catch
			{
				Dispose();
				throw;
			}
		}

		protected override void Dispose( bool disposing )
		{
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
		}


		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmTypeCurve7));
            this.gpb_Zwd = new System.Windows.Forms.GroupBox();
            this.txt_ZwdValue = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.lbl_ZwdValue = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.gpb_Zwd.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpb_Zwd
            // 
            this.gpb_Zwd.Controls.Add(this.txt_ZwdValue);
            this.gpb_Zwd.Controls.Add(this.lbl_ZwdValue);
            this.gpb_Zwd.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gpb_Zwd, "gpb_Zwd");
            this.gpb_Zwd.MaximumSize = new System.Drawing.Size(182, 65);
            this.gpb_Zwd.MinimumSize = new System.Drawing.Size(182, 65);
            this.gpb_Zwd.Name = "gpb_Zwd";
            this.gpb_Zwd.TabStop = false;
            // 
            // txt_ZwdValue
            // 
            this.txt_ZwdValue.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.NumbersWithDecimals;
            amount1.DigitsAfterDecimal = 0;
            amount1.DigitsBeforeDecimal = 0;
            amount1.IsDollarSignAllowed = false;
            amount1.IsThousandSeparator = false;
            this.txt_ZwdValue.AmountDetails = amount1;
            this.txt_ZwdValue.AutoTab = false;
            civilianTimeSet1.CivilianTimeFormat = false;
            this.txt_ZwdValue.CivilianTime = civilianTimeSet1;
            this.txt_ZwdValue.DisableEnterOnTextArea = false;
            this.txt_ZwdValue.InformationText = "";
            this.txt_ZwdValue.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_ZwdValue, "txt_ZwdValue");
            this.txt_ZwdValue.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_ZwdValue.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_ZwdValue.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_ZwdValue.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_ZwdValue.Name = "txt_ZwdValue";
            // 
            // lbl_ZwdValue
            // 
            resources.ApplyResources(this.lbl_ZwdValue, "lbl_ZwdValue");
            this.lbl_ZwdValue.MaximumSize = new System.Drawing.Size(160, 17);
            this.lbl_ZwdValue.MinimumSize = new System.Drawing.Size(160, 17);
            this.lbl_ZwdValue.Name = "lbl_ZwdValue";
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
            // CFrmTypeCurve7
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gpb_Zwd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmTypeCurve7";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.CFrmTypeCurve7_Load);
            this.gpb_Zwd.ResumeLayout(false);
            this.gpb_Zwd.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

        private void CFrmTypeCurve7_Load(object sender, System.EventArgs e)
        {
            // Only the form's direct children are visited, so the text box and label inside the
            // group box get no call of their own from this loop.
            foreach (Control c in this.Controls)
            {
                c.Font = new Font("Calibri", 11);
                objPanSys.objPanUtils.LoadResourceString(c, "CFrmTypeCurve7", System.Reflection.Assembly.GetExecutingAssembly());
            }

            // This is the same help id the list-based ZWD dialog sets.
            objPanSys.strHelpID = Convert.ToString(311);
            this.Font = new Font("Calibri", 11);
            this.Text = objPanSys.objPanUtils.szLoadString("ST_TC_TITLE9", "TorraRo.PanSystem40", null);
			// Caps typed input at 10 characters.
			txt_ZwdValue.MaxLength = 10;
			// "F" without a precision uses the culture's default number of decimal digits, so 0.3
			// shows as "0.30" where that default is two.
			szText = string.Format("{0:F}", (double)objPanSys.fZwd);
			txt_ZwdValue.Text = szText;
		}

		private void btn_OK_Click(object sender, System.EventArgs e)
		{
			szText = txt_ZwdValue.Text;
			double fValue;
			// Parsing follows the current culture. Empty or non-numeric text falls back to 0.5.
			if (!double.TryParse(szText.Trim(), out fValue))
				fValue = 0.5;
			objPanSys.fZwd = fValue;
			// Both bounds are inclusive: 0 and 1.0 are kept, while -0.1 or 1.2 is replaced by 0.5.
			if (objPanSys.fZwd < 0 || objPanSys.fZwd > 1.0)
				objPanSys.fZwd = 0.5;
            DialogResult = DialogResult.OK;
			this.Close(); 
		}

		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
            DialogResult = DialogResult.Cancel;
			this.Close();
		}
    }
}
