/*
 * A dialog with a multi-select list of pressure columns, a checkbox and OK/Cancel buttons, whose
 * logic lives in a shared CPanSysGlobalData object. Load sets the font and localized text for each
 * top-level control and the title, and records a help ID on the shared object. Shown hands the
 * form to InitPressOverLyDialog. OK and every list selection change pass the form to handlers on
 * the shared object. Cancel only sets DialogResult, and the form keeps no data of its own.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infosys.QReuse.Reuse.GenericTextboxWindows;

namespace PanSysData
{
    public class CFrmPressureOvl : Form
    {
        /// <summary>
        /// Assigned before InitializeComponent and used by every event handler; a null argument
        /// only fails later, when Load dereferences it.
        /// </summary>
        public CPanSysGlobalData CobjPS;
        private GroupBox gpb_PressureOverlay;
        private ListBox lst_PressureColumns;
        private Label lbl_Note;
        private CheckBox chk_OverlaidPressure;
        private Button btn_OK;
        private Button btn_Cancel;
        private System.ComponentModel.Container components = null;

        public CFrmPressureOvl(CPanSysGlobalData objPanSys)
        {
            try
            {
                CobjPS = objPanSys;
                InitializeComponent();

            }
            catch
            {
                // If building the controls throws, the partly built form is disposed before the
                // exception is rethrown, so its created controls are released.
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
        /// Each control's minimum and maximum sizes are equal, which pins it to one size, and the
        /// list allows extended multi-selection.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmPressureOvl));
            this.gpb_PressureOverlay = new GroupBox();
            this.lbl_Note = new Label();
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
            this.gpb_PressureOverlay.Controls.Add(this.chk_OverlaidPressure);
            this.gpb_PressureOverlay.Controls.Add(this.lst_PressureColumns);
            resources.ApplyResources(this.gpb_PressureOverlay, "gpb_PressureOverlay");
            this.gpb_PressureOverlay.MaximumSize = new Size(408, 206);
            this.gpb_PressureOverlay.MinimumSize = new Size(408, 206);
            this.gpb_PressureOverlay.Name = "gpb_PressureOverlay";
            this.gpb_PressureOverlay.TabStop = false;
            // 
            // lbl_Note
            // 
            resources.ApplyResources(this.lbl_Note, "lbl_Note");
            this.lbl_Note.MaximumSize = new Size(383, 51);
            this.lbl_Note.MinimumSize = new Size(383, 51);
            this.lbl_Note.Name = "lbl_Note";
            // 
            // chk_OverlaidPressure
            // 
            resources.ApplyResources(this.chk_OverlaidPressure, "chk_OverlaidPressure");
            this.chk_OverlaidPressure.MaximumSize = new Size(300, 21);
            this.chk_OverlaidPressure.MinimumSize = new Size(300, 21);
            this.chk_OverlaidPressure.Name = "chk_OverlaidPressure";
            this.chk_OverlaidPressure.UseVisualStyleBackColor = true;
            // 
            // lst_PressureColumns
            // 
            this.lst_PressureColumns.FormattingEnabled = true;
            resources.ApplyResources(this.lst_PressureColumns, "lst_PressureColumns");
            this.lst_PressureColumns.MaximumSize = new Size(392, 89);
            this.lst_PressureColumns.MinimumSize = new Size(392, 89);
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
            // CFrmPressureOvl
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
            this.Name = "CFrmPressureOvl";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.CFrmPressureOvl_Load);
            this.Shown += new EventHandler(this.CFrmPressureOvl_Shown);
            this.gpb_PressureOverlay.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void CFrmPressureOvl_Load(object sender, EventArgs e)
        {
            Control ctl = null;
            // Visits only the form's direct children (the two buttons and the group box); controls
            // inside the group box are not reached by this loop.
            foreach (Control ctl_loopVariable in this.Controls)
            {
                ctl = ctl_loopVariable;
                ctl.Font = new Font("Calibri", 11);
                CobjPS.objPanUtils.LoadResourceString(ctl, System.Convert.ToString("CFrmPressureOvl"), System.Reflection.Assembly.GetExecutingAssembly());
            }
            // The title is replaced only when the lookup returns non-empty text; otherwise the
            // title from ApplyResources stays.
            if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString(System.Convert.ToString("CFrmPressureOvl.Text"), System.Convert.ToString("CFrmPressureOvl"), System.Reflection.Assembly.GetExecutingAssembly())))
            {
                Text = CobjPS.objPanUtils.szLoadString(System.Convert.ToString("CFrmPressureOvl.Text"), System.Convert.ToString("CFrmPressureOvl"), System.Reflection.Assembly.GetExecutingAssembly());
            }
            this.Font = new Font("Calibri", 11);
            // Stores the help ID as the string "48" on the shared object.
            CobjPS.strHelpID = System.Convert.ToString(48);
        }
        private void CFrmPressureOvl_Shown(object sender, EventArgs e)
        {
            CobjPS.InitPressOverLyDialog(this);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            CobjPS.HandleOkOfOverLayPressDlg(this);
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // On a form shown modally, setting DialogResult closes it; the OK path sets nothing
            // here and leaves that to the shared handler.
            DialogResult = DialogResult.Cancel;
        }

        private void lst_PressureColumns_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fires on every selection change, including changes made from code.
            CobjPS.HandleLstPressureOfOverLayPressDlg(this);
        }

    }
}
