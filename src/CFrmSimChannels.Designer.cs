namespace PanSysData
{
    partial class CFrmSimChannels
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmSimChannels));
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount4 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet4 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount5 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet5 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount6 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet6 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount7 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet7 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            this.gpb_Column = new System.Windows.Forms.GroupBox();
            this.txt_Pressure = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_TotalRate = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.lbl_TotalRate = new System.Windows.Forms.Label();
            this.lbl_Pressure = new System.Windows.Forms.Label();
            this.gpb_LayerRateColumns = new System.Windows.Forms.GroupBox();
            this.txt_Layer5_Name = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Layer4_Name = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Layer3_Name = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Layer2_Name = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Layer1_Name = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.lbl_Layer1_Name = new System.Windows.Forms.Label();
            this.lbl_Layer2_Name = new System.Windows.Forms.Label();
            this.lbl_Layer3_Name = new System.Windows.Forms.Label();
            this.lbl_Layer4_Name = new System.Windows.Forms.Label();
            this.lbl_Layer5_Name = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.gpb_Column.SuspendLayout();
            this.gpb_LayerRateColumns.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpb_Column
            // 
            this.gpb_Column.Controls.Add(this.txt_Pressure);
            this.gpb_Column.Controls.Add(this.txt_TotalRate);
            this.gpb_Column.Controls.Add(this.lbl_TotalRate);
            this.gpb_Column.Controls.Add(this.lbl_Pressure);
            resources.ApplyResources(this.gpb_Column, "gpb_Column");
            this.gpb_Column.MaximumSize = new System.Drawing.Size(316, 72);
            this.gpb_Column.MinimumSize = new System.Drawing.Size(316, 72);
            this.gpb_Column.Name = "gpb_Column";
            this.gpb_Column.TabStop = false;
            // 
            // txt_Pressure
            // 
            this.txt_Pressure.AllowedType = default(Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText);
            amount1.DigitsAfterDecimal = 0;
            amount1.DigitsBeforeDecimal = 0;
            amount1.IsDollarSignAllowed = false;
            amount1.IsThousandSeparator = false;
            this.txt_Pressure.AmountDetails = amount1;
            this.txt_Pressure.AutoTab = false;
            civilianTimeSet1.CivilianTimeFormat = false;
            this.txt_Pressure.CivilianTime = civilianTimeSet1;
            this.txt_Pressure.DisableEnterOnTextArea = false;
            this.txt_Pressure.InformationText = "";
            this.txt_Pressure.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Pressure, "txt_Pressure");
            this.txt_Pressure.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Pressure.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Pressure.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Pressure.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Pressure.Name = "txt_Pressure";
            // 
            // txt_TotalRate
            // 
            this.txt_TotalRate.AllowedType = default(Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText);
            amount2.DigitsAfterDecimal = 0;
            amount2.DigitsBeforeDecimal = 0;
            amount2.IsDollarSignAllowed = false;
            amount2.IsThousandSeparator = false;
            this.txt_TotalRate.AmountDetails = amount2;
            this.txt_TotalRate.AutoTab = false;
            civilianTimeSet2.CivilianTimeFormat = false;
            this.txt_TotalRate.CivilianTime = civilianTimeSet2;
            this.txt_TotalRate.DisableEnterOnTextArea = false;
            this.txt_TotalRate.InformationText = "";
            this.txt_TotalRate.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_TotalRate, "txt_TotalRate");
            this.txt_TotalRate.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_TotalRate.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_TotalRate.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_TotalRate.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_TotalRate.Name = "txt_TotalRate";
            // 
            // lbl_TotalRate
            // 
            resources.ApplyResources(this.lbl_TotalRate, "lbl_TotalRate");
            this.lbl_TotalRate.MaximumSize = new System.Drawing.Size(180, 17);
            this.lbl_TotalRate.MinimumSize = new System.Drawing.Size(180, 17);
            this.lbl_TotalRate.Name = "lbl_TotalRate";
            // 
            // lbl_Pressure
            // 
            resources.ApplyResources(this.lbl_Pressure, "lbl_Pressure");
            this.lbl_Pressure.MaximumSize = new System.Drawing.Size(180, 17);
            this.lbl_Pressure.MinimumSize = new System.Drawing.Size(180, 17);
            this.lbl_Pressure.Name = "lbl_Pressure";
            // 
            // gpb_LayerRateColumns
            // 
            this.gpb_LayerRateColumns.Controls.Add(this.txt_Layer5_Name);
            this.gpb_LayerRateColumns.Controls.Add(this.txt_Layer4_Name);
            this.gpb_LayerRateColumns.Controls.Add(this.txt_Layer3_Name);
            this.gpb_LayerRateColumns.Controls.Add(this.txt_Layer2_Name);
            this.gpb_LayerRateColumns.Controls.Add(this.txt_Layer1_Name);
            this.gpb_LayerRateColumns.Controls.Add(this.lbl_Layer1_Name);
            this.gpb_LayerRateColumns.Controls.Add(this.lbl_Layer2_Name);
            this.gpb_LayerRateColumns.Controls.Add(this.lbl_Layer3_Name);
            this.gpb_LayerRateColumns.Controls.Add(this.lbl_Layer4_Name);
            this.gpb_LayerRateColumns.Controls.Add(this.lbl_Layer5_Name);
            resources.ApplyResources(this.gpb_LayerRateColumns, "gpb_LayerRateColumns");
            this.gpb_LayerRateColumns.MaximumSize = new System.Drawing.Size(316, 256);
            this.gpb_LayerRateColumns.Name = "gpb_LayerRateColumns";
            this.gpb_LayerRateColumns.TabStop = false;
            // 
            // txt_Layer5_Name
            // 
            this.txt_Layer5_Name.AllowedType = default(Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText);
            amount3.DigitsAfterDecimal = 0;
            amount3.DigitsBeforeDecimal = 0;
            amount3.IsDollarSignAllowed = false;
            amount3.IsThousandSeparator = false;
            this.txt_Layer5_Name.AmountDetails = amount3;
            this.txt_Layer5_Name.AutoTab = false;
            civilianTimeSet3.CivilianTimeFormat = false;
            this.txt_Layer5_Name.CivilianTime = civilianTimeSet3;
            this.txt_Layer5_Name.DisableEnterOnTextArea = false;
            this.txt_Layer5_Name.InformationText = "";
            this.txt_Layer5_Name.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Layer5_Name, "txt_Layer5_Name");
            this.txt_Layer5_Name.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Layer5_Name.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Layer5_Name.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Layer5_Name.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Layer5_Name.Name = "txt_Layer5_Name";
            // 
            // txt_Layer4_Name
            // 
            this.txt_Layer4_Name.AllowedType = default(Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText);
            amount4.DigitsAfterDecimal = 0;
            amount4.DigitsBeforeDecimal = 0;
            amount4.IsDollarSignAllowed = false;
            amount4.IsThousandSeparator = false;
            this.txt_Layer4_Name.AmountDetails = amount4;
            this.txt_Layer4_Name.AutoTab = false;
            civilianTimeSet4.CivilianTimeFormat = false;
            this.txt_Layer4_Name.CivilianTime = civilianTimeSet4;
            this.txt_Layer4_Name.DisableEnterOnTextArea = false;
            this.txt_Layer4_Name.InformationText = "";
            this.txt_Layer4_Name.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Layer4_Name, "txt_Layer4_Name");
            this.txt_Layer4_Name.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Layer4_Name.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Layer4_Name.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Layer4_Name.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Layer4_Name.Name = "txt_Layer4_Name";
            // 
            // txt_Layer3_Name
            // 
            this.txt_Layer3_Name.AllowedType = default(Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText);
            amount5.DigitsAfterDecimal = 0;
            amount5.DigitsBeforeDecimal = 0;
            amount5.IsDollarSignAllowed = false;
            amount5.IsThousandSeparator = false;
            this.txt_Layer3_Name.AmountDetails = amount5;
            this.txt_Layer3_Name.AutoTab = false;
            civilianTimeSet5.CivilianTimeFormat = false;
            this.txt_Layer3_Name.CivilianTime = civilianTimeSet5;
            this.txt_Layer3_Name.DisableEnterOnTextArea = false;
            this.txt_Layer3_Name.InformationText = "";
            this.txt_Layer3_Name.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Layer3_Name, "txt_Layer3_Name");
            this.txt_Layer3_Name.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Layer3_Name.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Layer3_Name.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Layer3_Name.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Layer3_Name.Name = "txt_Layer3_Name";
            // 
            // txt_Layer2_Name
            // 
            this.txt_Layer2_Name.AllowedType = default(Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText);
            amount6.DigitsAfterDecimal = 0;
            amount6.DigitsBeforeDecimal = 0;
            amount6.IsDollarSignAllowed = false;
            amount6.IsThousandSeparator = false;
            this.txt_Layer2_Name.AmountDetails = amount6;
            this.txt_Layer2_Name.AutoTab = false;
            civilianTimeSet6.CivilianTimeFormat = false;
            this.txt_Layer2_Name.CivilianTime = civilianTimeSet6;
            this.txt_Layer2_Name.DisableEnterOnTextArea = false;
            this.txt_Layer2_Name.InformationText = "";
            this.txt_Layer2_Name.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Layer2_Name, "txt_Layer2_Name");
            this.txt_Layer2_Name.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Layer2_Name.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Layer2_Name.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Layer2_Name.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Layer2_Name.Name = "txt_Layer2_Name";
            // 
            // txt_Layer1_Name
            // 
            this.txt_Layer1_Name.AllowedType = default(Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText);
            amount7.DigitsAfterDecimal = 0;
            amount7.DigitsBeforeDecimal = 0;
            amount7.IsDollarSignAllowed = false;
            amount7.IsThousandSeparator = false;
            this.txt_Layer1_Name.AmountDetails = amount7;
            this.txt_Layer1_Name.AutoTab = false;
            civilianTimeSet7.CivilianTimeFormat = false;
            this.txt_Layer1_Name.CivilianTime = civilianTimeSet7;
            this.txt_Layer1_Name.DisableEnterOnTextArea = false;
            this.txt_Layer1_Name.InformationText = "";
            this.txt_Layer1_Name.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Layer1_Name, "txt_Layer1_Name");
            this.txt_Layer1_Name.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Layer1_Name.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Layer1_Name.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Layer1_Name.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Layer1_Name.Name = "txt_Layer1_Name";
            // 
            // lbl_Layer1_Name
            // 
            resources.ApplyResources(this.lbl_Layer1_Name, "lbl_Layer1_Name");
            this.lbl_Layer1_Name.MaximumSize = new System.Drawing.Size(300, 17);
            this.lbl_Layer1_Name.MinimumSize = new System.Drawing.Size(300, 17);
            this.lbl_Layer1_Name.Name = "lbl_Layer1_Name";
            // 
            // lbl_Layer2_Name
            // 
            resources.ApplyResources(this.lbl_Layer2_Name, "lbl_Layer2_Name");
            this.lbl_Layer2_Name.MaximumSize = new System.Drawing.Size(300, 17);
            this.lbl_Layer2_Name.MinimumSize = new System.Drawing.Size(300, 17);
            this.lbl_Layer2_Name.Name = "lbl_Layer2_Name";
            // 
            // lbl_Layer3_Name
            // 
            resources.ApplyResources(this.lbl_Layer3_Name, "lbl_Layer3_Name");
            this.lbl_Layer3_Name.MaximumSize = new System.Drawing.Size(300, 17);
            this.lbl_Layer3_Name.MinimumSize = new System.Drawing.Size(300, 17);
            this.lbl_Layer3_Name.Name = "lbl_Layer3_Name";
            // 
            // lbl_Layer4_Name
            // 
            resources.ApplyResources(this.lbl_Layer4_Name, "lbl_Layer4_Name");
            this.lbl_Layer4_Name.MaximumSize = new System.Drawing.Size(300, 17);
            this.lbl_Layer4_Name.MinimumSize = new System.Drawing.Size(300, 17);
            this.lbl_Layer4_Name.Name = "lbl_Layer4_Name";
            // 
            // lbl_Layer5_Name
            // 
            resources.ApplyResources(this.lbl_Layer5_Name, "lbl_Layer5_Name");
            this.lbl_Layer5_Name.MaximumSize = new System.Drawing.Size(300, 17);
            this.lbl_Layer5_Name.MinimumSize = new System.Drawing.Size(300, 17);
            this.lbl_Layer5_Name.Name = "lbl_Layer5_Name";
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
            // CFrmSimChannels
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gpb_LayerRateColumns);
            this.Controls.Add(this.gpb_Column);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmSimChannels";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmSimChannels_Load);
            this.Shown += new System.EventHandler(this.CFrmSimChannels_Shown);
            this.gpb_Column.ResumeLayout(false);
            this.gpb_Column.PerformLayout();
            this.gpb_LayerRateColumns.ResumeLayout(false);
            this.gpb_LayerRateColumns.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpb_Column;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Pressure;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_TotalRate;
        private System.Windows.Forms.Label lbl_TotalRate;
        private System.Windows.Forms.Label lbl_Pressure;
        private System.Windows.Forms.GroupBox gpb_LayerRateColumns;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Layer5_Name;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Layer4_Name;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Layer3_Name;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Layer2_Name;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Layer1_Name;
        private System.Windows.Forms.Label lbl_Layer1_Name;
        private System.Windows.Forms.Label lbl_Layer2_Name;
        private System.Windows.Forms.Label lbl_Layer3_Name;
        private System.Windows.Forms.Label lbl_Layer4_Name;
        private System.Windows.Forms.Label lbl_Layer5_Name;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
