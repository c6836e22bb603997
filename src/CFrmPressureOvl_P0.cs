/*
 * A variant of the pressure-overlay dialog that adds five labelled numeric text boxes under the
 * column list and checkbox. The control flow is the same: Load applies fonts and localized text,
 * Shown passes the form to InitPressOverLyDialog, and OK goes to the shared handler. The
 * bIsManually flag gates the list handler. It stays false until Load sets it, so selection changes
 * raised earlier are not forwarded to the shared object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infosys.QReuse.Reuse.GenericTextboxWindows;

namespace PanSysData
{
    public class CFrmPressureOvl_P0 : Form
    {
        public CPanSysGlobalData CobjPS;
        /// <summary>
        /// Public, so code outside the class can also change it; the code shown only sets it to
        /// true, in Load.
        /// </summary>
        public bool bIsManually;
        private GroupBox gpb_PressureOverlay;
        private Label lbl_OverlaidPressure5;
        private Label lbl_OverlaidPressure4;
        private Label lbl_OverlaidPressure3;
        private Label lbl_OverlaidPressure2;
        private Label lbl_OverlaidPressure1;
        private CheckBox chk_OverlaidPressure;
        private ListBox lst_PressureColumns;
        private GenericTextboxControl txt_OverlaidPressure5;
        private GenericTextboxControl txt_OverlaidPressure4;
        private GenericTextboxControl txt_OverlaidPressure3;
        private GenericTextboxControl txt_OverlaidPressure2;
        private GenericTextboxControl txt_OverlaidPressure1;
        private Label lbl_Note;
        private Button btn_OK;
        private Button btn_Cancel;
        private System.ComponentModel.Container components = null;

        public CFrmPressureOvl_P0(CPanSysGlobalData objPanSys)
        {
            try
            {
                CobjPS = objPanSys;
                InitializeComponent();

            }
            catch
            {
                // If building the controls throws, the partly built form is disposed before the
                // exception is rethrown.
                Dispose(true);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                        components.Dispose();
                }
                finally
                {
                    // Runs in finally so the form and its controls are disposed even if disposing
                    // the container throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Each of the five text boxes gets its own Amount and CivilianTimeSet instance with
        /// identical settings, and every control is pinned by equal minimum and maximum sizes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmPressureOvl_P0));
            Amount amount1 = new Amount();
            CivilianTimeSet civilianTimeSet1 = new CivilianTimeSet();
            Amount amount2 = new Amount();
            CivilianTimeSet civilianTimeSet2 = new CivilianTimeSet();
            Amount amount3 = new Amount();
            CivilianTimeSet civilianTimeSet3 = new CivilianTimeSet();
            Amount amount4 = new Amount();
            CivilianTimeSet civilianTimeSet4 = new CivilianTimeSet();
            Amount amount5 = new Amount();
            CivilianTimeSet civilianTimeSet5 = new CivilianTimeSet();
            this.gpb_PressureOverlay = new GroupBox();
            this.lbl_Note = new Label();
            this.txt_OverlaidPressure5 = new GenericTextboxControl();
            this.txt_OverlaidPressure4 = new GenericTextboxControl();
            this.txt_OverlaidPressure3 = new GenericTextboxControl();
            this.txt_OverlaidPressure2 = new GenericTextboxControl();
            this.txt_OverlaidPressure1 = new GenericTextboxControl();
            this.lbl_OverlaidPressure5 = new Label();
            this.lbl_OverlaidPressure4 = new Label();
            this.lbl_OverlaidPressure3 = new Label();
            this.lbl_OverlaidPressure2 = new Label();
            this.lbl_OverlaidPressure1 = new Label();
            this.chk_OverlaidPressure = new CheckBox();
            this.lst_PressureColumns = new ListBox();
            this.btn_OK = new Button();
            this.btn_Cancel = new Button();
            this.gpb_PressureOverlay.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpb_PressureOverlay
            // 
            this.gpb_PressureOverlay.Controls.Add(this.lbl_Note);
            this.gpb_PressureOverlay.Controls.Add(this.txt_OverlaidPressure5);
            this.gpb_PressureOverlay.Controls.Add(this.txt_OverlaidPressure4);
            this.gpb_PressureOverlay.Controls.Add(this.txt_OverlaidPressure3);
            this.gpb_PressureOverlay.Controls.Add(this.txt_OverlaidPressure2);
            this.gpb_PressureOverlay.Controls.Add(this.txt_OverlaidPressure1);
            this.gpb_PressureOverlay.Controls.Add(this.lbl_OverlaidPressure5);
            this.gpb_PressureOverlay.Controls.Add(this.lbl_OverlaidPressure4);
            this.gpb_PressureOverlay.Controls.Add(this.lbl_OverlaidPressure3);
            this.gpb_PressureOverlay.Controls.Add(this.lbl_OverlaidPressure2);
            this.gpb_PressureOverlay.Controls.Add(this.lbl_OverlaidPressure1);
            this.gpb_PressureOverlay.Controls.Add(this.chk_OverlaidPressure);
            this.gpb_PressureOverlay.Controls.Add(this.lst_PressureColumns);
            resources.ApplyResources(this.gpb_PressureOverlay, "gpb_PressureOverlay");
            this.gpb_PressureOverlay.MaximumSize = new Size(408, 428);
            this.gpb_PressureOverlay.MinimumSize = new Size(408, 428);
            this.gpb_PressureOverlay.Name = "gpb_PressureOverlay";
            this.gpb_PressureOverlay.TabStop = false;
            // 
            // lbl_Note
            // 
            resources.ApplyResources(this.lbl_Note, "lbl_Note");
            this.lbl_Note.MaximumSize = new Size(392, 51);
            this.lbl_Note.MinimumSize = new Size(392, 51);
            this.lbl_Note.Name = "lbl_Note";
            // 
            // txt_OverlaidPressure5
            // 
            this.txt_OverlaidPressure5.AllowedType = default(GenericTextboxControl.AllowedText);
            amount1.DigitsAfterDecimal = 0;
            amount1.DigitsBeforeDecimal = 0;
            amount1.IsDollarSignAllowed = false;
            amount1.IsThousandSeparator = false;
            this.txt_OverlaidPressure5.AmountDetails = amount1;
            this.txt_OverlaidPressure5.AutoTab = false;
            civilianTimeSet1.CivilianTimeFormat = false;
            this.txt_OverlaidPressure5.CivilianTime = civilianTimeSet1;
            this.txt_OverlaidPressure5.DisableEnterOnTextArea = false;
            this.txt_OverlaidPressure5.InformationText = "";
            this.txt_OverlaidPressure5.InformationTextColor = Color.Empty;
            resources.ApplyResources(this.txt_OverlaidPressure5, "txt_OverlaidPressure5");
            this.txt_OverlaidPressure5.MaximumSize = new Size(100, 23);
            this.txt_OverlaidPressure5.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_OverlaidPressure5.MinimumSize = new Size(100, 23);
            this.txt_OverlaidPressure5.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_OverlaidPressure5.Name = "txt_OverlaidPressure5";
            // 
            // txt_OverlaidPressure4
            // 
            this.txt_OverlaidPressure4.AllowedType = default(GenericTextboxControl.AllowedText);
            amount2.DigitsAfterDecimal = 0;
            amount2.DigitsBeforeDecimal = 0;
            amount2.IsDollarSignAllowed = false;
            amount2.IsThousandSeparator = false;
            this.txt_OverlaidPressure4.AmountDetails = amount2;
            this.txt_OverlaidPressure4.AutoTab = false;
            civilianTimeSet2.CivilianTimeFormat = false;
            this.txt_OverlaidPressure4.CivilianTime = civilianTimeSet2;
            this.txt_OverlaidPressure4.DisableEnterOnTextArea = false;
            this.txt_OverlaidPressure4.InformationText = "";
            this.txt_OverlaidPressure4.InformationTextColor = Color.Empty;
            resources.ApplyResources(this.txt_OverlaidPressure4, "txt_OverlaidPressure4");
            this.txt_OverlaidPressure4.MaximumSize = new Size(100, 23);
            this.txt_OverlaidPressure4.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_OverlaidPressure4.MinimumSize = new Size(100, 23);
            this.txt_OverlaidPressure4.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_OverlaidPressure4.Name = "txt_OverlaidPressure4";
            // 
            // txt_OverlaidPressure3
            // 
            this.txt_OverlaidPressure3.AllowedType = default(GenericTextboxControl.AllowedText);
            amount3.DigitsAfterDecimal = 0;
            amount3.DigitsBeforeDecimal = 0;
            amount3.IsDollarSignAllowed = false;
            amount3.IsThousandSeparator = false;
            this.txt_OverlaidPressure3.AmountDetails = amount3;
            this.txt_OverlaidPressure3.AutoTab = false;
            civilianTimeSet3.CivilianTimeFormat = false;
            this.txt_OverlaidPressure3.CivilianTime = civilianTimeSet3;
            this.txt_OverlaidPressure3.DisableEnterOnTextArea = false;
            this.txt_OverlaidPressure3.InformationText = "";
            this.txt_OverlaidPressure3.InformationTextColor = Color.Empty;
            resources.ApplyResources(this.txt_OverlaidPressure3, "txt_OverlaidPressure3");
            this.txt_OverlaidPressure3.MaximumSize = new Size(100, 23);
            this.txt_OverlaidPressure3.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_OverlaidPressure3.MinimumSize = new Size(100, 23);
            this.txt_OverlaidPressure3.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_OverlaidPressure3.Name = "txt_OverlaidPressure3";
            // 
            // txt_OverlaidPressure2
            // 
            this.txt_OverlaidPressure2.AllowedType = default(GenericTextboxControl.AllowedText);
            amount4.DigitsAfterDecimal = 0;
            amount4.DigitsBeforeDecimal = 0;
            amount4.IsDollarSignAllowed = false;
            amount4.IsThousandSeparator = false;
            this.txt_OverlaidPressure2.AmountDetails = amount4;
            this.txt_OverlaidPressure2.AutoTab = false;
            civilianTimeSet4.CivilianTimeFormat = false;
            this.txt_OverlaidPressure2.CivilianTime = civilianTimeSet4;
            this.txt_OverlaidPressure2.DisableEnterOnTextArea = false;
            this.txt_OverlaidPressure2.InformationText = "";
            this.txt_OverlaidPressure2.InformationTextColor = Color.Empty;
            resources.ApplyResources(this.txt_OverlaidPressure2, "txt_OverlaidPressure2");
            this.txt_OverlaidPressure2.MaximumSize = new Size(100, 23);
            this.txt_OverlaidPressure2.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_OverlaidPressure2.MinimumSize = new Size(100, 23);
            this.txt_OverlaidPressure2.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_OverlaidPressure2.Name = "txt_OverlaidPressure2";
            // 
            // txt_OverlaidPressure1
            // 
            this.txt_OverlaidPressure1.AllowedType = default(GenericTextboxControl.AllowedText);
            amount5.DigitsAfterDecimal = 0;
            amount5.DigitsBeforeDecimal = 0;
            amount5.IsDollarSignAllowed = false;
            amount5.IsThousandSeparator = false;
            this.txt_OverlaidPressure1.AmountDetails = amount5;
            this.txt_OverlaidPressure1.AutoTab = false;
            civilianTimeSet5.CivilianTimeFormat = false;
            this.txt_OverlaidPressure1.CivilianTime = civilianTimeSet5;
            this.txt_OverlaidPressure1.DisableEnterOnTextArea = false;
            this.txt_OverlaidPressure1.InformationText = "";
            this.txt_OverlaidPressure1.InformationTextColor = Color.Empty;
            resources.ApplyResources(this.txt_OverlaidPressure1, "txt_OverlaidPressure1");
            this.txt_OverlaidPressure1.MaximumSize = new Size(100, 23);
            this.txt_OverlaidPressure1.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_OverlaidPressure1.MinimumSize = new Size(100, 23);
            this.txt_OverlaidPressure1.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_OverlaidPressure1.Name = "txt_OverlaidPressure1";
            // 
            // lbl_OverlaidPressure5
            // 
            resources.ApplyResources(this.lbl_OverlaidPressure5, "lbl_OverlaidPressure5");
            this.lbl_OverlaidPressure5.MaximumSize = new Size(300, 17);
            this.lbl_OverlaidPressure5.MinimumSize = new Size(300, 17);
            this.lbl_OverlaidPressure5.Name = "lbl_OverlaidPressure5";
            // 
            // lbl_OverlaidPressure4
            // 
            resources.ApplyResources(this.lbl_OverlaidPressure4, "lbl_OverlaidPressure4");
            this.lbl_OverlaidPressure4.MaximumSize = new Size(300, 17);
            this.lbl_OverlaidPressure4.MinimumSize = new Size(300, 17);
            this.lbl_OverlaidPressure4.Name = "lbl_OverlaidPressure4";
            // 
            // lbl_OverlaidPressure3
            // 
            resources.ApplyResources(this.lbl_OverlaidPressure3, "lbl_OverlaidPressure3");
            this.lbl_OverlaidPressure3.MaximumSize = new Size(300, 17);
            this.lbl_OverlaidPressure3.MinimumSize = new Size(300, 17);
            this.lbl_OverlaidPressure3.Name = "lbl_OverlaidPressure3";
            // 
            // lbl_OverlaidPressure2
            // 
            resources.ApplyResources(this.lbl_OverlaidPressure2, "lbl_OverlaidPressure2");
            this.lbl_OverlaidPressure2.MaximumSize = new Size(300, 17);
            this.lbl_OverlaidPressure2.MinimumSize = new Size(300, 17);
            this.lbl_OverlaidPressure2.Name = "lbl_OverlaidPressure2";
            // 
            // lbl_OverlaidPressure1
            // 
            resources.ApplyResources(this.lbl_OverlaidPressure1, "lbl_OverlaidPressure1");
            this.lbl_OverlaidPressure1.MaximumSize = new Size(300, 17);
            this.lbl_OverlaidPressure1.MinimumSize = new Size(300, 17);
            this.lbl_OverlaidPressure1.Name = "lbl_OverlaidPressure1";
            // 
            // chk_OverlaidPressure
            // 
            resources.ApplyResources(this.chk_OverlaidPressure, "chk_OverlaidPressure");
            this.chk_OverlaidPressure.MaximumSize = new Size(320, 21);
            this.chk_OverlaidPressure.MinimumSize = new Size(320, 21);
            this.chk_OverlaidPressure.Name = "chk_OverlaidPressure";
            this.chk_OverlaidPressure.UseVisualStyleBackColor = true;
            // 
            // lst_PressureColumns
            // 
            this.lst_PressureColumns.FormattingEnabled = true;
            resources.ApplyResources(this.lst_PressureColumns, "lst_PressureColumns");
            this.lst_PressureColumns.MaximumSize = new Size(392, 89);
            this.lst_PressureColumns.MinimumSize = new Size(392, 89);
            this.lst_PressureColumns.MultiColumn = false;
            this.lst_PressureColumns.Name = "lst_PressureColumns";
            this.lst_PressureColumns.SelectionMode = SelectionMode.MultiExtended;
            this.lst_PressureColumns.SelectedIndexChanged += new EventHandler(this.lst_PressureColumns_SelectedIndexChanged);
            // 
            // btn_OK
            // 
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.MaximumSize = new Size(87, 27);
            this.btn_OK.MinimumSize = new Size(87, 27);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.MaximumSize = new Size(87, 27);
            this.btn_Cancel.MinimumSize = new Size(87, 27);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            // 
            // CFrmPressureOvl_P0
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gpb_PressureOverlay);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmPressureOvl_P0";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.CFrmPressureOvl_P0_Load);
            this.Shown += new EventHandler(this.CFrmPressureOvl_P0_Shown);
            this.gpb_PressureOverlay.ResumeLayout(false);
            this.gpb_PressureOverlay.PerformLayout();
            this.ResumeLayout(false);
        }

        private void CFrmPressureOvl_P0_Load(object sender, EventArgs e)
        {
            Control ctl = null;
            // Only the buttons and the group box are direct children, so the five text boxes and
            // labels inside the group box are not visited here.
            foreach (Control ctl_loopVariable in this.Controls)
            {
                ctl = ctl_loopVariable;
                ctl.Font = new Font("Calibri", 11);
                CobjPS.objPanUtils.LoadResourceString(ctl, System.Convert.ToString("CFrmPressureOvl_P0"), System.Reflection.Assembly.GetExecutingAssembly());
            }
            // The title is replaced only when the lookup returns non-empty text.
            if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString(System.Convert.ToString("CFrmPressureOvl_P0.Text"), System.Convert.ToString("CFrmPressureOvl_P0"), System.Reflection.Assembly.GetExecutingAssembly())))
            {
                Text = CobjPS.objPanUtils.szLoadString(System.Convert.ToString("CFrmPressureOvl_P0.Text"), System.Convert.ToString("CFrmPressureOvl_P0"), System.Reflection.Assembly.GetExecutingAssembly());
            }
            this.Font = new Font("Calibri", 11);
            // From here on, list selection changes reach the shared handler. Unlike the other
            // dialog, no help ID is set.
            bIsManually = true;
        }
        private void CFrmPressureOvl_P0_Shown(object sender, EventArgs e)
        {
            CobjPS.InitPressOverLyDialog(this);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            CobjPS.HandleOkOfOverLayPressDlg(this);
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // On a form shown modally, setting DialogResult closes it.
            DialogResult = DialogResult.Cancel;
        }

        private void lst_PressureColumns_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores selection changes while bIsManually is false, which includes any raised
            // before Load.
            if (bIsManually == true)
                CobjPS.HandleLstPressureOfOverLayPressDlg(this);
        }
    }
}
