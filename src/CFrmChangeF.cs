/*
 * A modal dialog that returns its results to the caller through public fields instead of return
 * values. The constructor keeps the shared CPanSysGlobalData object and fills TitleData with a
 * boxed default sTitleData, then builds the controls. The controls are a group box holding a check
 * box, a unit label, a numeric-only text box and a prompt label, plus OK and Cancel buttons. The
 * buttons' Click events and the form's Load event are wired to handlers.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using TorraRo;
namespace PanSysData
{
	public partial class CFrmChangeF : System.Windows.Forms.Form
	{
		public CPanSysGlobalData objPS;
		/// <summary>
		/// Holds a boxed sTitleData. Casting it back to sTitleData gives a copy, so any edits must
		/// be boxed and stored here again.
		/// </summary>
		public ValueType  TitleData;  //created because we have to return a value
		public string szErr;
		public double    fPermeability ,fTemperature ,fD ,fLayerThickness ,fF ;
		public ValueType  lpLayer;   //created because we have to return a value
		public int iIP;

        private System.Windows.Forms.GroupBox gpb_RateDependency;
        private System.Windows.Forms.Label lbl_Prompt;
        private System.Windows.Forms.CheckBox chk_RateDependencyCorrection;
        private System.Windows.Forms.Label lbl_Unit;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private System.ComponentModel.IContainer components;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Prompt;
		
		public CFrmChangeF(CPanSysGlobalData CobjPS)
		{
			objPS=CobjPS;
			// The boxing is done before InitializeComponent, so TitleData is never null once the
			// form exists.
			ValueType temp_ValueType; sTitleData temp_sTitleData=new sTitleData() ;
			temp_ValueType=(ValueType) temp_sTitleData;
			TitleData=temp_ValueType;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmChangeF));
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            this.gpb_RateDependency = new System.Windows.Forms.GroupBox();
            this.chk_RateDependencyCorrection = new System.Windows.Forms.CheckBox();
            this.lbl_Unit = new System.Windows.Forms.Label();
            this.txt_Prompt = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.lbl_Prompt = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.gpb_RateDependency.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpb_RateDependency
            // 
            this.gpb_RateDependency.Controls.Add(this.chk_RateDependencyCorrection);
            this.gpb_RateDependency.Controls.Add(this.lbl_Unit);
            this.gpb_RateDependency.Controls.Add(this.txt_Prompt);
            this.gpb_RateDependency.Controls.Add(this.lbl_Prompt);
            resources.ApplyResources(this.gpb_RateDependency, "gpb_RateDependency");
            this.gpb_RateDependency.MaximumSize = new System.Drawing.Size(369, 94);
            this.gpb_RateDependency.MinimumSize = new System.Drawing.Size(369, 94);
            this.gpb_RateDependency.Name = "gpb_RateDependency";
            this.gpb_RateDependency.TabStop = false;
            // 
            // chk_RateDependencyCorrection
            // 
            resources.ApplyResources(this.chk_RateDependencyCorrection, "chk_RateDependencyCorrection");
            this.chk_RateDependencyCorrection.MaximumSize = new System.Drawing.Size(350, 21);
            this.chk_RateDependencyCorrection.MinimumSize = new System.Drawing.Size(350, 21);
            this.chk_RateDependencyCorrection.Name = "chk_RateDependencyCorrection";
            this.chk_RateDependencyCorrection.UseVisualStyleBackColor = true;
            // 
            // lbl_Unit
            // 
            resources.ApplyResources(this.lbl_Unit, "lbl_Unit");
            this.lbl_Unit.MaximumSize = new System.Drawing.Size(180, 17);
            this.lbl_Unit.MinimumSize = new System.Drawing.Size(180, 17);
            this.lbl_Unit.Name = "lbl_Unit";
            // 
            // txt_Prompt
            // 
            this.txt_Prompt.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.NUMERIC_ONLY;
            amount1.DigitsAfterDecimal = 0;
            amount1.DigitsBeforeDecimal = 0;
            amount1.IsDollarSignAllowed = false;
            amount1.IsThousandSeparator = false;
            this.txt_Prompt.AmountDetails = amount1;
            this.txt_Prompt.AutoTab = false;
            civilianTimeSet1.CivilianTimeFormat = false;
            this.txt_Prompt.CivilianTime = civilianTimeSet1;
            this.txt_Prompt.DisableEnterOnTextArea = false;
            this.txt_Prompt.InformationText = "";
            this.txt_Prompt.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Prompt, "txt_Prompt");
            this.txt_Prompt.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Prompt.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Prompt.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Prompt.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Prompt.Name = "txt_Prompt";
            // 
            // lbl_Prompt
            // 
            resources.ApplyResources(this.lbl_Prompt, "lbl_Prompt");
            this.lbl_Prompt.MaximumSize = new System.Drawing.Size(253, 17);
            this.lbl_Prompt.MinimumSize = new System.Drawing.Size(253, 17);
            this.lbl_Prompt.Name = "lbl_Prompt";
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
            // CFrmChangeF
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gpb_RateDependency);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmChangeF";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmChangeF_Load);
            this.gpb_RateDependency.ResumeLayout(false);
            this.gpb_RateDependency.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
            // On a form shown with ShowDialog, setting DialogResult already ends the dialog. Close
            // also shuts the form when it was shown modelessly.
            DialogResult = DialogResult.Cancel;
            this.Close();
		
		}
	}
}
