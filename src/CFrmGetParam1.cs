/*
 * A modal dialog that asks for one numeric model parameter and reports through the public
 * bValidated flag. The constructor keeps the shared data object, clears bValidated and builds the
 * controls. OK is the AcceptButton and Cancel is the CancelButton, so Enter and Escape map to
 * them.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
namespace PanSysData
{
	public partial class CFrmGetParam1 : System.Windows.Forms.Form
	{
		public CPanSysGlobalData CobjPanSys;
		/// <summary>
		/// Starts false and is set false again on Cancel, so a caller that checks it after a
		/// cancelled dialog reads false.
		/// </summary>
		public bool bValidated;
        private System.Windows.Forms.GroupBox gpb_ModelParameter;
        private System.Windows.Forms.Label lbl_EnterModelParam;
        private System.Windows.Forms.Label lbl_Unit;
        private System.Windows.Forms.Label lbl_Prompt;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private System.ComponentModel.IContainer components;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_ModelParamValue;
        
		public CFrmGetParam1(CPanSysGlobalData objPanSys)
        {
            try
            {
                CobjPanSys = objPanSys;
                bValidated = false;

                //
                // Required for Win Form Designer support
                //
                InitializeComponent();
            }
            catch (Exception)
            {

                // If building the controls fails, the partly built form is disposed so that its
                // handles and components are released. The bare throw then rethrows the same
                // exception with its original stack trace.
                this.Dispose();
                throw;
            }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmGetParam1));
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            this.gpb_ModelParameter = new System.Windows.Forms.GroupBox();
            this.lbl_Unit = new System.Windows.Forms.Label();
            this.txt_ModelParamValue = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.lbl_Prompt = new System.Windows.Forms.Label();
            this.lbl_EnterModelParam = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.gpb_ModelParameter.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpb_ModelParameter
            // 
            this.gpb_ModelParameter.Controls.Add(this.lbl_Unit);
            this.gpb_ModelParameter.Controls.Add(this.txt_ModelParamValue);
            this.gpb_ModelParameter.Controls.Add(this.lbl_Prompt);
            this.gpb_ModelParameter.Controls.Add(this.lbl_EnterModelParam);
            resources.ApplyResources(this.gpb_ModelParameter, "gpb_ModelParameter");
            this.gpb_ModelParameter.MaximumSize = new System.Drawing.Size(396, 85);
            this.gpb_ModelParameter.MinimumSize = new System.Drawing.Size(396, 85);
            this.gpb_ModelParameter.Name = "gpb_ModelParameter";
            this.gpb_ModelParameter.TabStop = false;
            // 
            // lbl_Unit
            // 
            resources.ApplyResources(this.lbl_Unit, "lbl_Unit");
            this.lbl_Unit.MaximumSize = new System.Drawing.Size(120, 17);
            this.lbl_Unit.MinimumSize = new System.Drawing.Size(120, 17);
            this.lbl_Unit.Name = "lbl_Unit";
            // 
            // txt_ModelParamValue
            // 
            this.txt_ModelParamValue.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.NUMERIC_ONLY;
            amount1.DigitsAfterDecimal = 0;
            amount1.DigitsBeforeDecimal = 0;
            amount1.IsDollarSignAllowed = false;
            amount1.IsThousandSeparator = false;
            this.txt_ModelParamValue.AmountDetails = amount1;
            this.txt_ModelParamValue.AutoTab = false;
            civilianTimeSet1.CivilianTimeFormat = false;
            this.txt_ModelParamValue.CivilianTime = civilianTimeSet1;
            this.txt_ModelParamValue.DisableEnterOnTextArea = false;
            this.txt_ModelParamValue.InformationText = "";
            this.txt_ModelParamValue.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_ModelParamValue, "txt_ModelParamValue");
            this.txt_ModelParamValue.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_ModelParamValue.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_ModelParamValue.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_ModelParamValue.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_ModelParamValue.Name = "txt_ModelParamValue";
            // 
            // lbl_Prompt
            // 
            resources.ApplyResources(this.lbl_Prompt, "lbl_Prompt");
            this.lbl_Prompt.MaximumSize = new System.Drawing.Size(200, 17);
            this.lbl_Prompt.MinimumSize = new System.Drawing.Size(200, 17);
            this.lbl_Prompt.Name = "lbl_Prompt";
            // 
            // lbl_EnterModelParam
            // 
            resources.ApplyResources(this.lbl_EnterModelParam, "lbl_EnterModelParam");
            this.lbl_EnterModelParam.MaximumSize = new System.Drawing.Size(380, 17);
            this.lbl_EnterModelParam.MinimumSize = new System.Drawing.Size(380, 17);
            this.lbl_EnterModelParam.Name = "lbl_EnterModelParam";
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
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_Cancel.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // CFrmGetParam1
            // 
            this.AcceptButton = this.btn_OK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btn_Cancel;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gpb_ModelParameter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmGetParam1";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmGetParam_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CFrmGetParam1_FormClosing);
            this.gpb_ModelParameter.ResumeLayout(false);
            this.gpb_ModelParameter.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
            // The designer also gives this button DialogResult.Cancel, so a click yields Cancel
            // either way; the handler's extra effect is clearing bValidated.
            this.DialogResult = DialogResult.Cancel;
            bValidated = false;
            this.Close();
		
		}
		/// <summary>
		/// Never sets e.Cancel, so every close request, from the buttons, Escape or the title bar,
		/// goes ahead.
		/// </summary>
		private void CFrmGetParam1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }
	}
}
