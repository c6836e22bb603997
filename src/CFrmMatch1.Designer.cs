using System;
using System.Drawing;
using System.Windows.Forms;
using Infosys.QReuse.Reuse;
using Infosys.QReuse.Reuse.GenericTextboxWindows;

namespace PanSysData
{
    public partial class CFrmMatch1 : Form
    {
        private System.ComponentModel.Container components = null;

        private void InitializeComponent()
        {
            this.gpb_Parameters = new System.Windows.Forms.GroupBox();
            this.lbl_20 = new System.Windows.Forms.Label();
            this.txt_20 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_18 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_16 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_14 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_12 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_10 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_8 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_6 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_4 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.lbl_18 = new System.Windows.Forms.Label();
            this.lbl_16 = new System.Windows.Forms.Label();
            this.lbl_14 = new System.Windows.Forms.Label();
            this.lbl_12 = new System.Windows.Forms.Label();
            this.lbl_10 = new System.Windows.Forms.Label();
            this.lbl_8 = new System.Windows.Forms.Label();
            this.lbl_6 = new System.Windows.Forms.Label();
            this.lbl_4 = new System.Windows.Forms.Label();
            this.lbl_2 = new System.Windows.Forms.Label();
            this.lbl_19 = new System.Windows.Forms.Label();
            this.txt_19 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_17 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_15 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_13 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_11 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_9 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_7 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_5 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.lbl_17 = new System.Windows.Forms.Label();
            this.lbl_15 = new System.Windows.Forms.Label();
            this.lbl_13 = new System.Windows.Forms.Label();
            this.lbl_11 = new System.Windows.Forms.Label();
            this.lbl_9 = new System.Windows.Forms.Label();
            this.lbl_7 = new System.Windows.Forms.Label();
            this.lbl_5 = new System.Windows.Forms.Label();
            this.lbl_3 = new System.Windows.Forms.Label();
            this.lbl_1 = new System.Windows.Forms.Label();
            this.pnl_MatchParameters = new System.Windows.Forms.Panel();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.btn_Calculate = new System.Windows.Forms.Button();
            this.gpb_StartEnd = new System.Windows.Forms.GroupBox();
            this.chk_Show = new System.Windows.Forms.CheckBox();
            this.txt_End = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.lbl_End = new System.Windows.Forms.Label();
            this.txt_Start = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.lbl_Start = new System.Windows.Forms.Label();
            this.tbc_QuickMatch = new System.Windows.Forms.TabControl();
            this.tbp_Interpretation1 = new System.Windows.Forms.TabPage();
            this.gpb_Parameters.SuspendLayout();
            this.pnl_MatchParameters.SuspendLayout();
            this.gpb_StartEnd.SuspendLayout();
            this.tbc_QuickMatch.SuspendLayout();
            this.tbp_Interpretation1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpb_Parameters
            // 
            this.gpb_Parameters.Controls.Add(this.lbl_20);
            this.gpb_Parameters.Controls.Add(this.txt_20);
            this.gpb_Parameters.Controls.Add(this.txt_18);
            this.gpb_Parameters.Controls.Add(this.txt_16);
            this.gpb_Parameters.Controls.Add(this.txt_14);
            this.gpb_Parameters.Controls.Add(this.txt_12);
            this.gpb_Parameters.Controls.Add(this.txt_10);
            this.gpb_Parameters.Controls.Add(this.txt_8);
            this.gpb_Parameters.Controls.Add(this.txt_6);
            this.gpb_Parameters.Controls.Add(this.txt_4);
            this.gpb_Parameters.Controls.Add(this.txt_2);
            this.gpb_Parameters.Controls.Add(this.lbl_18);
            this.gpb_Parameters.Controls.Add(this.lbl_16);
            this.gpb_Parameters.Controls.Add(this.lbl_14);
            this.gpb_Parameters.Controls.Add(this.lbl_12);
            this.gpb_Parameters.Controls.Add(this.lbl_10);
            this.gpb_Parameters.Controls.Add(this.lbl_8);
            this.gpb_Parameters.Controls.Add(this.lbl_6);
            this.gpb_Parameters.Controls.Add(this.lbl_4);
            this.gpb_Parameters.Controls.Add(this.lbl_2);
            this.gpb_Parameters.Controls.Add(this.lbl_19);
            this.gpb_Parameters.Controls.Add(this.txt_19);
            this.gpb_Parameters.Controls.Add(this.txt_17);
            this.gpb_Parameters.Controls.Add(this.txt_15);
            this.gpb_Parameters.Controls.Add(this.txt_13);
            this.gpb_Parameters.Controls.Add(this.txt_11);
            this.gpb_Parameters.Controls.Add(this.txt_9);
            this.gpb_Parameters.Controls.Add(this.txt_7);
            this.gpb_Parameters.Controls.Add(this.txt_5);
            this.gpb_Parameters.Controls.Add(this.txt_3);
            this.gpb_Parameters.Controls.Add(this.txt_1);
            this.gpb_Parameters.Controls.Add(this.lbl_17);
            this.gpb_Parameters.Controls.Add(this.lbl_15);
            this.gpb_Parameters.Controls.Add(this.lbl_13);
            this.gpb_Parameters.Controls.Add(this.lbl_11);
            this.gpb_Parameters.Controls.Add(this.lbl_9);
            this.gpb_Parameters.Controls.Add(this.lbl_7);
            this.gpb_Parameters.Controls.Add(this.lbl_5);
            this.gpb_Parameters.Controls.Add(this.lbl_3);
            this.gpb_Parameters.Controls.Add(this.lbl_1);
            this.gpb_Parameters.Location = new System.Drawing.Point(9, 2);
            this.gpb_Parameters.Name = "gpb_Parameters";
            this.gpb_Parameters.Size = new System.Drawing.Size(283, 483);
            this.gpb_Parameters.TabIndex = 0;
            this.gpb_Parameters.TabStop = false;
            // 
            // lbl_20
            // 
            this.lbl_20.Location = new System.Drawing.Point(163, 427);
            this.lbl_20.MaximumSize = new System.Drawing.Size(103, 17);
            this.lbl_20.MinimumSize = new System.Drawing.Size(103, 17);
            this.lbl_20.Name = "lbl_20";
            this.lbl_20.Size = new System.Drawing.Size(103, 17);
            this.lbl_20.TabIndex = 39;
            this.lbl_20.Text = "label1";
            this.lbl_20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_20.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_20.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // txt_20
            // 
            this.txt_20.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numbers;
            this.txt_20.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount { DigitsAfterDecimal = 0, DigitsBeforeDecimal = 0, IsDollarSignAllowed = false, IsThousandSeparator = false };
            this.txt_20.AutoTab = false;
            this.txt_20.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet { CivilianTimeFormat = false };
            this.txt_20.DisableEnterOnTextArea = false;
            this.txt_20.InformationText = "";
            this.txt_20.InformationTextColor = System.Drawing.Color.Empty;
            this.txt_20.Location = new System.Drawing.Point(166, 447);
            this.txt_20.MaximumSize = new System.Drawing.Size(103, 23);
            this.txt_20.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_20.MinimumSize = new System.Drawing.Size(103, 23);
            this.txt_20.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_20.Name = "txt_20";
            this.txt_20.Size = new System.Drawing.Size(103, 23);
            this.txt_20.TabIndex = 19;
            // 
            // txt_18
            // 
            this.txt_18.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numbers;
            this.txt_18.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount { DigitsAfterDecimal = 0, DigitsBeforeDecimal = 0, IsDollarSignAllowed = false, IsThousandSeparator = false };
            this.txt_18.AutoTab = false;
            this.txt_18.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet { CivilianTimeFormat = false };
            this.txt_18.DisableEnterOnTextArea = false;
            this.txt_18.InformationText = "";
            this.txt_18.InformationTextColor = System.Drawing.Color.Empty;
            this.txt_18.Location = new System.Drawing.Point(166, 401);
            this.txt_18.MaximumSize = new System.Drawing.Size(103, 23);
            this.txt_18.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_18.MinimumSize = new System.Drawing.Size(103, 23);
            this.txt_18.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_18.Name = "txt_18";
            this.txt_18.Size = new System.Drawing.Size(103, 23);
            this.txt_18.TabIndex = 17;
            // 
            // txt_16
            // 
            this.txt_16.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numbers;
            this.txt_16.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount { DigitsAfterDecimal = 0, DigitsBeforeDecimal = 0, IsDollarSignAllowed = false, IsThousandSeparator = false };
            this.txt_16.AutoTab = false;
            this.txt_16.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet { CivilianTimeFormat = false };
            this.txt_16.DisableEnterOnTextArea = false;
            this.txt_16.InformationText = "";
            this.txt_16.InformationTextColor = System.Drawing.Color.Empty;
            this.txt_16.Location = new System.Drawing.Point(166, 355);
            this.txt_16.MaximumSize = new System.Drawing.Size(103, 23);
            this.txt_16.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_16.MinimumSize = new System.Drawing.Size(103, 23);
            this.txt_16.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_16.Name = "txt_16";
            this.txt_16.Size = new System.Drawing.Size(103, 23);
            this.txt_16.TabIndex = 15;
            // 
            // txt_14
            // 
            this.txt_14.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numbers;
            this.txt_14.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount { DigitsAfterDecimal = 0, DigitsBeforeDecimal = 0, IsDollarSignAllowed = false, IsThousandSeparator = false };
            this.txt_14.AutoTab = false;
            this.txt_14.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet { CivilianTimeFormat = false };
            this.txt_14.DisableEnterOnTextArea = false;
            this.txt_14.InformationText = "";
            this.txt_14.InformationTextColor = System.Drawing.Color.Empty;
            this.txt_14.Location = new System.Drawing.Point(166, 309);
            this.txt_14.MaximumSize = new System.Drawing.Size(103, 23);
            this.txt_14.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_14.MinimumSize = new System.Drawing.Size(103, 23);
            this.txt_14.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_14.Name = "txt_14";
            this.txt_14.Size = new System.Drawing.Size(103, 23);
            this.txt_14.TabIndex = 13;
            // 
            // txt_12
            // 
            this.txt_12.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numbers;
            this.txt_12.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount { DigitsAfterDecimal = 0, DigitsBeforeDecimal = 0, IsDollarSignAllowed = false, IsThousandSeparator = false };
            this.txt_12.AutoTab = false;
            this.txt_12.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet { CivilianTimeFormat = false };
            this.txt_12.DisableEnterOnTextArea = false;
            this.txt_12.InformationText = "";
            this.txt_12.InformationTextColor = System.Drawing.Color.Empty;
            this.txt_12.Location = new System.Drawing.Point(166, 263);
            this.txt_12.MaximumSize = new System.Drawing.Size(103, 23);
            this.txt_12.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_12.MinimumSize = new System.Drawing.Size(103, 23);
            this.txt_12.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_12.Name = "txt_12";
            this.txt_12.Size = new System.Drawing.Size(103, 23);
            this.txt_12.TabIndex = 11;
            // 
            // txt_10
            // 
            this.txt_10.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numbers;
            this.txt_10.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount { DigitsAfterDecimal = 0, DigitsBeforeDecimal = 0, IsDollarSignAllowed = false, IsThousandSeparator = false };
            this.txt_10.AutoTab = false;
            this.txt_10.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet { CivilianTimeFormat = false };
            this.txt_10.DisableEnterOnTextArea = false;
            this.txt_10.InformationText = "";
            this.txt_10.InformationTextColor = System.Drawing.Color.Empty;
            this.txt_10.Location = new System.Drawing.Point(166, 217);
            this.txt_10.MaximumSize = new System.Drawing.Size(103, 23);
            this.txt_10.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_10.MinimumSize = new System.Drawing.Size(103, 23);
            this.txt_10.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_10.Name = "txt_10";
            this.txt_10.Size = new System.Drawing.Size(103, 23);
            this.txt_10.TabIndex = 9;
            // 
            // txt_8
            // 
            this.txt_8.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numbers;
            this.txt_8.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount { DigitsAfterDecimal = 0, DigitsBeforeDecimal = 0, IsDollarSignAllowed = false, IsThousandSeparator = false };
            this.txt_8.AutoTab = false;
            this.txt_8.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet { CivilianTimeFormat = false };
            this.txt_8.DisableEnterOnTextArea = false;
            this.txt_8.InformationText = "";
            this.txt_8.InformationTextColor = System.Drawing.Color.Empty;
            this.txt_8.Location = new System.Drawing.Point(166, 171);
            this.txt_8.MaximumSize = new System.Drawing.Size(103, 23);
            this.txt_8.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_8.MinimumSize = new System.Drawing.Size(103, 23);
            this.txt_8.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_8.Name = "txt_8";
            this.txt_8.Size = new System.Drawing.Size(103, 23);
            this.txt_8.TabIndex = 7;
            // 
            // txt_6
            // 
            this.txt_6.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numbers;
            this.txt_6.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount { DigitsAfterDecimal = 0, DigitsBeforeDecimal = 0, IsDollarSignAllowed = false, IsThousandSeparator = false };
            this.txt_6.AutoTab = false;
            this.txt_6.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet { CivilianTimeFormat = false };
            this.txt_6.DisableEnterOnTextArea = false;
            this.txt_6.InformationText = "";
            this.txt_6.InformationTextColor = System.Drawing.Color.Empty;
            this.txt_6.Location = new System.Drawing.Point(166, 125);
            this.txt_6.MaximumSize = new System.Drawing.Size(103, 23);
            this.txt_6.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_6.MinimumSize = new System.Drawing.Size(103, 23);
            this.txt_6.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_6.Name = "txt_6";
            this.txt_6.Size = new System.Drawing.Size(103, 23);
            this.txt_6.TabIndex = 5;
            // 
            // txt_4
            // 
            this.txt_4.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numbers;
            this.txt_4.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount { DigitsAfterDecimal = 0, DigitsBeforeDecimal = 0, IsDollarSignAllowed = false, IsThousandSeparator = false };
            this.txt_4.AutoTab = false;
            this.txt_4.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet { CivilianTimeFormat = false };
            this.txt_4.DisableEnterOnTextArea = false;
            this.txt_4.InformationText = "";
            this.txt_4.InformationTextColor = System.Drawing.Color.Empty;
            this.txt_4.Location = new System.Drawing.Point(166, 79);
            this.txt_4.MaximumSize = new System.Drawing.Size(103, 23);
            this.txt_4.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_4.MinimumSize = new System.Drawing.Size(103, 23);
            this.txt_4.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_4.Name = "txt_4";
            this.txt_4.Size = new System.Drawing.Size(103, 23);
            this.txt_4.TabIndex = 3;
            // 
            // txt_2
            // 
            this.txt_2.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numbers;
            this.txt_2.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount { DigitsAfterDecimal = 0, DigitsBeforeDecimal = 0, IsDollarSignAllowed = false, IsThousandSeparator = false };
            this.txt_2.AutoTab = false;
            this.txt_2.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet { CivilianTimeFormat = false };
            this.txt_2.DisableEnterOnTextArea = false;
            this.txt_2.InformationText = "";
            this.txt_2.InformationTextColor = System.Drawing.Color.Empty;
            this.txt_2.Location = new System.Drawing.Point(166, 33);
            this.txt_2.MaximumSize = new System.Drawing.Size(103, 23);
            this.txt_2.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_2.MinimumSize = new System.Drawing.Size(103, 23);
            this.txt_2.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_2.Name = "txt_2";
            this.txt_2.Size = new System.Drawing.Size(103, 23);
            this.txt_2.TabIndex = 1;
            // 
            // lbl_18
            // 
            this.lbl_18.Location = new System.Drawing.Point(163, 381);
            this.lbl_18.MaximumSize = new System.Drawing.Size(103, 17);
            this.lbl_18.MinimumSize = new System.Drawing.Size(103, 17);
            this.lbl_18.Name = "lbl_18";
            this.lbl_18.Size = new System.Drawing.Size(103, 17);
            this.lbl_18.TabIndex = 28;
            this.lbl_18.Text = "label1";
            this.lbl_18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_18.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_18.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_16
            // 
            this.lbl_16.Location = new System.Drawing.Point(163, 335);
            this.lbl_16.MaximumSize = new System.Drawing.Size(103, 17);
            this.lbl_16.MinimumSize = new System.Drawing.Size(103, 17);
            this.lbl_16.Name = "lbl_16";
            this.lbl_16.Size = new System.Drawing.Size(103, 17);
            this.lbl_16.TabIndex = 27;
            this.lbl_16.Text = "label1";
            this.lbl_16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_16.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_16.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_14
            // 
            this.lbl_14.Location = new System.Drawing.Point(163, 289);
            this.lbl_14.MaximumSize = new System.Drawing.Size(103, 17);
            this.lbl_14.MinimumSize = new System.Drawing.Size(103, 17);
            this.lbl_14.Name = "lbl_14";
            this.lbl_14.Size = new System.Drawing.Size(103, 17);
            this.lbl_14.TabIndex = 26;
            this.lbl_14.Text = "label1";
            this.lbl_14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_14.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_14.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_12
            // 
            this.lbl_12.Location = new System.Drawing.Point(163, 243);
            this.lbl_12.MaximumSize = new System.Drawing.Size(103, 17);
            this.lbl_12.MinimumSize = new System.Drawing.Size(103, 17);
            this.lbl_12.Name = "lbl_12";
            this.lbl_12.Size = new System.Drawing.Size(103, 17);
            this.lbl_12.TabIndex = 25;
            this.lbl_12.Text = "label1";
            this.lbl_12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_12.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_12.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_10
            // 
            this.lbl_10.Location = new System.Drawing.Point(163, 197);
            this.lbl_10.MaximumSize = new System.Drawing.Size(103, 17);
            this.lbl_10.MinimumSize = new System.Drawing.Size(103, 17);
            this.lbl_10.Name = "lbl_10";
            this.lbl_10.Size = new System.Drawing.Size(103, 17);
            this.lbl_10.TabIndex = 24;
            this.lbl_10.Text = "label1";
            this.lbl_10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_10.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_10.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_8
            // 
            this.lbl_8.Location = new System.Drawing.Point(163, 151);
            this.lbl_8.MaximumSize = new System.Drawing.Size(103, 17);
            this.lbl_8.MinimumSize = new System.Drawing.Size(103, 17);
            this.lbl_8.Name = "lbl_8";
            this.lbl_8.Size = new System.Drawing.Size(103, 17);
            this.lbl_8.TabIndex = 23;
            this.lbl_8.Text = "label1";
            this.lbl_8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_8.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_8.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_6
            // 
            this.lbl_6.Location = new System.Drawing.Point(163, 105);
            this.lbl_6.MaximumSize = new System.Drawing.Size(103, 17);
            this.lbl_6.MinimumSize = new System.Drawing.Size(103, 17);
            this.lbl_6.Name = "lbl_6";
            this.lbl_6.Size = new System.Drawing.Size(103, 17);
            this.lbl_6.TabIndex = 22;
            this.lbl_6.Text = "label1";
            this.lbl_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_6.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_6.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_4
            // 
            this.lbl_4.Location = new System.Drawing.Point(163, 59);
            this.lbl_4.MaximumSize = new System.Drawing.Size(103, 17);
            this.lbl_4.MinimumSize = new System.Drawing.Size(103, 17);
            this.lbl_4.Name = "lbl_4";
            this.lbl_4.Size = new System.Drawing.Size(103, 17);
            this.lbl_4.TabIndex = 21;
            this.lbl_4.Text = "label1";
            this.lbl_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_4.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_4.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_2
            // 
            this.lbl_2.Location = new System.Drawing.Point(163, 13);
            this.lbl_2.MaximumSize = new System.Drawing.Size(103, 17);
            this.lbl_2.MinimumSize = new System.Drawing.Size(103, 17);
            this.lbl_2.Name = "lbl_2";
            this.lbl_2.Size = new System.Drawing.Size(103, 17);
            this.lbl_2.TabIndex = 20;
            this.lbl_2.Text = "label1";
            this.lbl_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_2.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_2.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_19
            // 
            this.lbl_19.Location = new System.Drawing.Point(8, 427);
            this.lbl_19.MaximumSize = new System.Drawing.Size(103, 17);
            this.lbl_19.MinimumSize = new System.Drawing.Size(103, 17);
            this.lbl_19.Name = "lbl_19";
            this.lbl_19.Size = new System.Drawing.Size(103, 17);
            this.lbl_19.TabIndex = 36;
            this.lbl_19.Text = "label1";
            this.lbl_19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_19.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_19.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // txt_19
            // 
            this.txt_19.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numbers;
            this.txt_19.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount { DigitsAfterDecimal = 0, DigitsBeforeDecimal = 0, IsDollarSignAllowed = false, IsThousandSeparator = false };
            this.txt_19.AutoTab = false;
            this.txt_19.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet { CivilianTimeFormat = false };
            this.txt_19.DisableEnterOnTextArea = false;
            this.txt_19.InformationText = "";
            this.txt_19.InformationTextColor = System.Drawing.Color.Empty;
            this.txt_19.Location = new System.Drawing.Point(11, 447);
            this.txt_19.MaximumSize = new System.Drawing.Size(103, 23);
            this.txt_19.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_19.MinimumSize = new System.Drawing.Size(103, 23);
            this.txt_19.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_19.Name = "txt_19";
            this.txt_19.Size = new System.Drawing.Size(103, 23);
            this.txt_19.TabIndex = 18;
            // 
            // txt_17
            // 
            this.txt_17.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numbers;
            this.txt_17.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount { DigitsAfterDecimal = 0, DigitsBeforeDecimal = 0, IsDollarSignAllowed = false, IsThousandSeparator = false };
            this.txt_17.AutoTab = false;
            this.txt_17.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet { CivilianTimeFormat = false };
            this.txt_17.DisableEnterOnTextArea = false;
            this.txt_17.InformationText = "";
            this.txt_17.InformationTextColor = System.Drawing.Color.Empty;
            this.txt_17.Location = new System.Drawing.Point(11, 401);
            this.txt_17.MaximumSize = new System.Drawing.Size(103, 23);
            this.txt_17.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_17.MinimumSize = new System.Drawing.Size(103, 23);
            this.txt_17.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_17.Name = "txt_17";
            this.txt_17.Size = new System.Drawing.Size(103, 23);
            this.txt_17.TabIndex = 16;
            // 
            // txt_15
            // 
            this.txt_15.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numbers;
            this.txt_15.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount { DigitsAfterDecimal = 0, DigitsBeforeDecimal = 0, IsDollarSignAllowed = false, IsThousandSeparator = false };
            this.txt_15.AutoTab = false;
            this.txt_15.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet { CivilianTimeFormat = false };
            this.txt_15.DisableEnterOnTextArea = false;
            this.txt_15.InformationText = "";
            this.txt_15.InformationTextColor = System.Drawing.Color.Empty;
            this.txt_15.Location = new System.Drawing.Point(11, 355);
            this.txt_15.MaximumSize = new System.Drawing.Size(103, 23);
            this.txt_15.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_15.MinimumSize = new System.Drawing.Size(103, 23);
            this.txt_15.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_15.Name = "txt_15";
            this.txt_15.Size = new System.Drawing.Size(103, 23);
            this.txt_15.TabIndex = 14;
            // 
            // txt_13
            // 
            this.txt_13.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numbers;
            this.txt_13.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount { DigitsAfterDecimal = 0, DigitsBeforeDecimal = 0, IsDollarSignAllowed = false, IsThousandSeparator = false };
            this.txt_13.AutoTab = false;
            this.txt_13.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet { CivilianTimeFormat = false };
            this.txt_13.DisableEnterOnTextArea = false;
            this.txt_13.InformationText = "";
            this.txt_13.InformationTextColor = System.Drawing.Color.Empty;
            this.txt_13.Location = new System.Drawing.Point(11, 309);
            this.txt_13.MaximumSize = new System.Drawing.Size(103, 23);
            this.txt_13.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_13.MinimumSize = new System.Drawing.Size(103, 23);
            this.txt_13.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_13.Name = "txt_13";
            this.txt_13.Size = new System.Drawing.Size(103, 23);
            this.txt_13.TabIndex = 12;
            // 
            // txt_11
            // 
            this.txt_11.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numbers;
            this.txt_11.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount { DigitsAfterDecimal = 0, DigitsBeforeDecimal = 0, IsDollarSignAllowed = false, IsThousandSeparator = false };
            this.txt_11.AutoTab = false;
            this.txt_11.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet { CivilianTimeFormat = false };
            this.txt_11.DisableEnterOnTextArea = false;
            this.txt_11.InformationText = "";
            this.txt_11.InformationTextColor = System.Drawing.Color.Empty;
            this.txt_11.Location = new System.Drawing.Point(11, 263);
            this.txt_11.MaximumSize = new System.Drawing.Size(103, 23);
            this.txt_11.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_11.MinimumSize = new System.Drawing.Size(103, 23);
            this.txt_11.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_11.Name = "txt_11";
            this.txt_11.Size = new System.Drawing.Size(103, 23);
            this.txt_11.TabIndex = 10;
            // 
            // txt_9
            // 
            this.txt_9.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numbers;
            this.txt_9.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount { DigitsAfterDecimal = 0, DigitsBeforeDecimal = 0, IsDollarSignAllowed = false, IsThousandSeparator = false };
            this.txt_9.AutoTab = false;
            this.txt_9.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet { CivilianTimeFormat = false };
            this.txt_9.DisableEnterOnTextArea = false;
            this.txt_9.InformationText = "";
            this.txt_9.InformationTextColor = System.Drawing.Color.Empty;
            this.txt_9.Location = new System.Drawing.Point(11, 217);
            this.txt_9.MaximumSize = new System.Drawing.Size(103, 23);
            this.txt_9.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_9.MinimumSize = new System.Drawing.Size(103, 23);
            this.txt_9.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_9.Name = "txt_9";
            this.txt_9.Size = new System.Drawing.Size(103, 23);
            this.txt_9.TabIndex = 8;
            // 
            // txt_7
            // 
            this.txt_7.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numbers;
            this.txt_7.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount { DigitsAfterDecimal = 0, DigitsBeforeDecimal = 0, IsDollarSignAllowed = false, IsThousandSeparator = false };
            this.txt_7.AutoTab = false;
            this.txt_7.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet { CivilianTimeFormat = false };
            this.txt_7.DisableEnterOnTextArea = false;
            this.txt_7.InformationText = "";
            this.txt_7.InformationTextColor = System.Drawing.Color.Empty;
            this.txt_7.Location = new System.Drawing.Point(11, 171);
            this.txt_7.MaximumSize = new System.Drawing.Size(103, 23);
            this.txt_7.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_7.MinimumSize = new System.Drawing.Size(103, 23);
            this.txt_7.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_7.Name = "txt_7";
            this.txt_7.Size = new System.Drawing.Size(103, 23);
            this.txt_7.TabIndex = 6;
            // 
            // txt_5
            // 
            this.txt_5.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numbers;
            this.txt_5.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount { DigitsAfterDecimal = 0, DigitsBeforeDecimal = 0, IsDollarSignAllowed = false, IsThousandSeparator = false };
            this.txt_5.AutoTab = false;
            this.txt_5.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet { CivilianTimeFormat = false };
            this.txt_5.DisableEnterOnTextArea = false;
            this.txt_5.InformationText = "";
            this.txt_5.InformationTextColor = System.Drawing.Color.Empty;
            this.txt_5.Location = new System.Drawing.Point(11, 125);
            this.txt_5.MaximumSize = new System.Drawing.Size(103, 23);
            this.txt_5.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_5.MinimumSize = new System.Drawing.Size(103, 23);
            this.txt_5.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_5.Name = "txt_5";
            this.txt_5.Size = new System.Drawing.Size(103, 23);
            this.txt_5.TabIndex = 4;
            // 
            // txt_3
            // 
            this.txt_3.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numbers;
            this.txt_3.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount { DigitsAfterDecimal = 0, DigitsBeforeDecimal = 0, IsDollarSignAllowed = false, IsThousandSeparator = false };
            this.txt_3.AutoTab = false;
            this.txt_3.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet { CivilianTimeFormat = false };
            this.txt_3.DisableEnterOnTextArea = false;
            this.txt_3.InformationText = "";
            this.txt_3.InformationTextColor = System.Drawing.Color.Empty;
            this.txt_3.Location = new System.Drawing.Point(11, 79);
            this.txt_3.MaximumSize = new System.Drawing.Size(103, 23);
            this.txt_3.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_3.MinimumSize = new System.Drawing.Size(103, 23);
            this.txt_3.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_3.Name = "txt_3";
            this.txt_3.Size = new System.Drawing.Size(103, 23);
            this.txt_3.TabIndex = 2;
            // 
            // txt_1
            // 
            this.txt_1.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numbers;
            this.txt_1.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount { DigitsAfterDecimal = 0, DigitsBeforeDecimal = 0, IsDollarSignAllowed = false, IsThousandSeparator = false };
            this.txt_1.AutoTab = false;
            this.txt_1.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet { CivilianTimeFormat = false };
            this.txt_1.DisableEnterOnTextArea = false;
            this.txt_1.InformationText = "";
            this.txt_1.InformationTextColor = System.Drawing.Color.Empty;
            this.txt_1.Location = new System.Drawing.Point(11, 33);
            this.txt_1.MaximumSize = new System.Drawing.Size(103, 23);
            this.txt_1.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_1.MinimumSize = new System.Drawing.Size(103, 23);
            this.txt_1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_1.Name = "txt_1";
            this.txt_1.Size = new System.Drawing.Size(103, 23);
            this.txt_1.TabIndex = 0;
            // 
            // lbl_17
            // 
            this.lbl_17.Location = new System.Drawing.Point(8, 381);
            this.lbl_17.MaximumSize = new System.Drawing.Size(103, 17);
            this.lbl_17.MinimumSize = new System.Drawing.Size(103, 17);
            this.lbl_17.Name = "lbl_17";
            this.lbl_17.Size = new System.Drawing.Size(103, 17);
            this.lbl_17.TabIndex = 8;
            this.lbl_17.Text = "label1";
            this.lbl_17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_17.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_17.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_15
            // 
            this.lbl_15.Location = new System.Drawing.Point(8, 335);
            this.lbl_15.MaximumSize = new System.Drawing.Size(103, 17);
            this.lbl_15.MinimumSize = new System.Drawing.Size(103, 17);
            this.lbl_15.Name = "lbl_15";
            this.lbl_15.Size = new System.Drawing.Size(103, 17);
            this.lbl_15.TabIndex = 7;
            this.lbl_15.Text = "label1";
            this.lbl_15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_15.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_15.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_13
            // 
            this.lbl_13.Location = new System.Drawing.Point(8, 289);
            this.lbl_13.MaximumSize = new System.Drawing.Size(103, 17);
            this.lbl_13.MinimumSize = new System.Drawing.Size(103, 17);
            this.lbl_13.Name = "lbl_13";
            this.lbl_13.Size = new System.Drawing.Size(103, 17);
            this.lbl_13.TabIndex = 6;
            this.lbl_13.Text = "label1";
            this.lbl_13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_13.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_13.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_11
            // 
            this.lbl_11.Location = new System.Drawing.Point(8, 243);
            this.lbl_11.MaximumSize = new System.Drawing.Size(103, 17);
            this.lbl_11.MinimumSize = new System.Drawing.Size(103, 17);
            this.lbl_11.Name = "lbl_11";
            this.lbl_11.Size = new System.Drawing.Size(103, 17);
            this.lbl_11.TabIndex = 5;
            this.lbl_11.Text = "label1";
            this.lbl_11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_11.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_11.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_9
            // 
            this.lbl_9.Location = new System.Drawing.Point(8, 197);
            this.lbl_9.MaximumSize = new System.Drawing.Size(103, 17);
            this.lbl_9.MinimumSize = new System.Drawing.Size(103, 17);
            this.lbl_9.Name = "lbl_9";
            this.lbl_9.Size = new System.Drawing.Size(103, 17);
            this.lbl_9.TabIndex = 4;
            this.lbl_9.Text = "label1";
            this.lbl_9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_9.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_9.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_7
            // 
            this.lbl_7.Location = new System.Drawing.Point(8, 151);
            this.lbl_7.MaximumSize = new System.Drawing.Size(103, 17);
            this.lbl_7.MinimumSize = new System.Drawing.Size(103, 17);
            this.lbl_7.Name = "lbl_7";
            this.lbl_7.Size = new System.Drawing.Size(103, 17);
            this.lbl_7.TabIndex = 3;
            this.lbl_7.Text = "label1";
            this.lbl_7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_7.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_7.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_5
            // 
            this.lbl_5.Location = new System.Drawing.Point(8, 105);
            this.lbl_5.MaximumSize = new System.Drawing.Size(103, 17);
            this.lbl_5.MinimumSize = new System.Drawing.Size(103, 17);
            this.lbl_5.Name = "lbl_5";
            this.lbl_5.Size = new System.Drawing.Size(103, 17);
            this.lbl_5.TabIndex = 2;
            this.lbl_5.Text = "label1";
            this.lbl_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_5.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_5.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_3
            // 
            this.lbl_3.Location = new System.Drawing.Point(8, 59);
            this.lbl_3.MaximumSize = new System.Drawing.Size(103, 17);
            this.lbl_3.MinimumSize = new System.Drawing.Size(103, 17);
            this.lbl_3.Name = "lbl_3";
            this.lbl_3.Size = new System.Drawing.Size(103, 17);
            this.lbl_3.TabIndex = 1;
            this.lbl_3.Text = "label1";
            this.lbl_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_3.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_3.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_1
            // 
            this.lbl_1.Location = new System.Drawing.Point(8, 13);
            this.lbl_1.MaximumSize = new System.Drawing.Size(103, 17);
            this.lbl_1.MinimumSize = new System.Drawing.Size(103, 17);
            this.lbl_1.Name = "lbl_1";
            this.lbl_1.Size = new System.Drawing.Size(103, 17);
            this.lbl_1.TabIndex = 0;
            this.lbl_1.Text = "label1";
            this.lbl_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_1.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_1.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // pnl_MatchParameters
            // 
            this.pnl_MatchParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.pnl_MatchParameters.Controls.Add(this.btn_Cancel);
            this.pnl_MatchParameters.Controls.Add(this.btn_Ok);
            this.pnl_MatchParameters.Controls.Add(this.btn_Calculate);
            this.pnl_MatchParameters.Controls.Add(this.gpb_Parameters);
            this.pnl_MatchParameters.Controls.Add(this.gpb_StartEnd);
            this.pnl_MatchParameters.Location = new System.Drawing.Point(6, 3);
            this.pnl_MatchParameters.Name = "pnl_MatchParameters";
            this.pnl_MatchParameters.Size = new System.Drawing.Size(301, 627);
            this.pnl_MatchParameters.TabIndex = 2;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(205, 596);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(87, 27);
            this.btn_Cancel.TabIndex = 24;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(102, 596);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(97, 27);
            this.btn_Ok.TabIndex = 23;
            this.btn_Ok.Text = "&OK/Confirm";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Calculate
            // 
            this.btn_Calculate.Location = new System.Drawing.Point(9, 596);
            this.btn_Calculate.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_Calculate.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_Calculate.Name = "btn_Calculate";
            this.btn_Calculate.Size = new System.Drawing.Size(87, 27);
            this.btn_Calculate.TabIndex = 22;
            this.btn_Calculate.Text = "C&alculate";
            this.btn_Calculate.UseVisualStyleBackColor = true;
            this.btn_Calculate.Click += new System.EventHandler(this.btn_Calculate_Click);
            // 
            // gpb_StartEnd
            // 
            this.gpb_StartEnd.Controls.Add(this.chk_Show);
            this.gpb_StartEnd.Controls.Add(this.txt_End);
            this.gpb_StartEnd.Controls.Add(this.lbl_End);
            this.gpb_StartEnd.Controls.Add(this.txt_Start);
            this.gpb_StartEnd.Controls.Add(this.lbl_Start);
            this.gpb_StartEnd.Location = new System.Drawing.Point(9, 487);
            this.gpb_StartEnd.MaximumSize = new System.Drawing.Size(283, 97);
            this.gpb_StartEnd.MinimumSize = new System.Drawing.Size(283, 97);
            this.gpb_StartEnd.Name = "gpb_StartEnd";
            this.gpb_StartEnd.Size = new System.Drawing.Size(283, 97);
            this.gpb_StartEnd.TabIndex = 1;
            this.gpb_StartEnd.TabStop = false;
            // 
            // chk_Show
            // 
            this.chk_Show.Location = new System.Drawing.Point(72, 66);
            this.chk_Show.MaximumSize = new System.Drawing.Size(140, 23);
            this.chk_Show.MinimumSize = new System.Drawing.Size(140, 23);
            this.chk_Show.Name = "chk_Show";
            this.chk_Show.Size = new System.Drawing.Size(140, 23);
            this.chk_Show.TabIndex = 43;
            this.chk_Show.Text = "Replace Previous";
            this.chk_Show.UseVisualStyleBackColor = true;
            this.chk_Show.CheckedChanged += new System.EventHandler(this.chk_Show_CheckedChanged);
            // 
            // txt_End
            // 
            this.txt_End.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numbers;
            this.txt_End.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount { DigitsAfterDecimal = 0, DigitsBeforeDecimal = 0, IsDollarSignAllowed = false, IsThousandSeparator = false };
            this.txt_End.AutoTab = false;
            this.txt_End.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet { CivilianTimeFormat = false };
            this.txt_End.DisableEnterOnTextArea = false;
            this.txt_End.InformationText = "";
            this.txt_End.InformationTextColor = System.Drawing.Color.Empty;
            this.txt_End.Location = new System.Drawing.Point(166, 33);
            this.txt_End.MaximumSize = new System.Drawing.Size(103, 23);
            this.txt_End.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_End.MaxLength = 15;
            this.txt_End.MinimumSize = new System.Drawing.Size(103, 23);
            this.txt_End.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_End.Name = "txt_End";
            this.txt_End.Size = new System.Drawing.Size(103, 23);
            this.txt_End.TabIndex = 21;
            // 
            // lbl_End
            // 
            this.lbl_End.Location = new System.Drawing.Point(166, 13);
            this.lbl_End.MaximumSize = new System.Drawing.Size(103, 17);
            this.lbl_End.MinimumSize = new System.Drawing.Size(103, 17);
            this.lbl_End.Name = "lbl_End";
            this.lbl_End.Size = new System.Drawing.Size(103, 17);
            this.lbl_End.TabIndex = 41;
            this.lbl_End.Text = "End";
            this.lbl_End.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_Start
            // 
            this.txt_Start.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Numbers;
            this.txt_Start.AmountDetails = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount { DigitsAfterDecimal = 0, DigitsBeforeDecimal = 0, IsDollarSignAllowed = false, IsThousandSeparator = false };
            this.txt_Start.AutoTab = false;
            this.txt_Start.CivilianTime = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet { CivilianTimeFormat = false };
            this.txt_Start.DisableEnterOnTextArea = false;
            this.txt_Start.InformationText = "";
            this.txt_Start.InformationTextColor = System.Drawing.Color.Empty;
            this.txt_Start.Location = new System.Drawing.Point(11, 33);
            this.txt_Start.MaximumSize = new System.Drawing.Size(103, 23);
            this.txt_Start.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start.MaxLength = 15;
            this.txt_Start.MinimumSize = new System.Drawing.Size(103, 23);
            this.txt_Start.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start.Name = "txt_Start";
            this.txt_Start.Size = new System.Drawing.Size(103, 23);
            this.txt_Start.TabIndex = 20;
            // 
            // lbl_Start
            // 
            this.lbl_Start.Location = new System.Drawing.Point(8, 13);
            this.lbl_Start.MaximumSize = new System.Drawing.Size(103, 17);
            this.lbl_Start.MinimumSize = new System.Drawing.Size(103, 17);
            this.lbl_Start.Name = "lbl_Start";
            this.lbl_Start.Size = new System.Drawing.Size(103, 17);
            this.lbl_Start.TabIndex = 0;
            this.lbl_Start.Text = "Start";
            this.lbl_Start.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbc_QuickMatch
            // 
            this.tbc_QuickMatch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tbc_QuickMatch.Controls.Add(this.tbp_Interpretation1);
            this.tbc_QuickMatch.Location = new System.Drawing.Point(0, 1);
            this.tbc_QuickMatch.Name = "tbc_QuickMatch";
            this.tbc_QuickMatch.SelectedIndex = 0;
            this.tbc_QuickMatch.Size = new System.Drawing.Size(320, 664);
            this.tbc_QuickMatch.TabIndex = 3;
            this.tbc_QuickMatch.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tbc_QuickMatch_Selecting);
            this.tbc_QuickMatch.Deselected += new System.Windows.Forms.TabControlEventHandler(this.tbc_QuickMatch_Deselected);
            // 
            // tbp_Interpretation1
            // 
            this.tbp_Interpretation1.Controls.Add(this.pnl_MatchParameters);
            this.tbp_Interpretation1.Location = new System.Drawing.Point(4, 26);
            this.tbp_Interpretation1.Name = "tbp_Interpretation1";
            this.tbp_Interpretation1.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Interpretation1.Size = new System.Drawing.Size(312, 634);
            this.tbp_Interpretation1.TabIndex = 0;
            this.tbp_Interpretation1.Text = "Interpretation 1";
            this.tbp_Interpretation1.UseVisualStyleBackColor = true;
            // 
            // CFrmMatch1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(319, 667);
            this.Controls.Add(this.tbc_QuickMatch);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmMatch1";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Match";
            this.Load += new System.EventHandler(this.CFrmMatch1_Load);
            this.Shown += new System.EventHandler(this.CFrmMatch1_Shown);
            this.gpb_Parameters.ResumeLayout(false);
            this.gpb_Parameters.PerformLayout();
            this.pnl_MatchParameters.ResumeLayout(false);
            this.gpb_StartEnd.ResumeLayout(false);
            this.gpb_StartEnd.PerformLayout();
            this.tbc_QuickMatch.ResumeLayout(false);
            this.tbp_Interpretation1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
