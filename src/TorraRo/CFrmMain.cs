using System;
using System.Windows.Forms;
using PanSysData;

namespace TorraRo
{
    /// <summary>
    /// The main window: an MDI container for the plot windows, with the menu of the program's jobs
    /// and a status bar.
    /// </summary>
    public class CFrmMain : Form
    {
        #region Fields
        /// <summary>
        /// The document that every dialog opened from here works on.
        /// </summary>
        public readonly CPanSysGlobalData CobjPS;
        public MenuStrip mnuMain;
        public ToolStripMenuItem mnuFile;
        public ToolStripMenuItem mnuFileExit;
        public ToolStripMenuItem mnuForecast;
        public ToolStripMenuItem mnuForecastFieldWide;
        public StatusStrip stsMain;
        public ToolStripStatusLabel lblStatus;
        #endregion

        #region Construction
        public CFrmMain(CPanSysGlobalData CobjPanSys)
        {
            CobjPS = CobjPanSys;
            InitializeComponent();
        }   //  CFrmMain()

        private void InitializeComponent()
        {
            this.mnuMain = new MenuStrip();
            this.mnuFile = new ToolStripMenuItem("&File");
            this.mnuFileExit = new ToolStripMenuItem("E&xit", null, mnuFileExit_Click);
            this.mnuForecast = new ToolStripMenuItem("F&orecast");
            this.mnuForecastFieldWide = new ToolStripMenuItem("&Field-wide trend...", null, mnuForecastFieldWide_Click);
            this.stsMain = new StatusStrip();
            this.lblStatus = new ToolStripStatusLabel("Ready");
            this.SuspendLayout();

            this.mnuFile.DropDownItems.Add(this.mnuFileExit);
            this.mnuForecast.DropDownItems.Add(this.mnuForecastFieldWide);
            this.mnuMain.Items.Add(this.mnuFile);
            this.mnuMain.Items.Add(this.mnuForecast);
            this.stsMain.Items.Add(this.lblStatus);

            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mnuMain;
            this.Controls.Add(this.stsMain);
            this.Controls.Add(this.mnuMain);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "CFrmMain";
            this.Text = "PanSystem";
            this.ResumeLayout(false);
            this.PerformLayout();
        }   //  InitializeComponent()
        #endregion

        #region Menu handlers
        private void mnuFileExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }   //  mnuFileExit_Click()

        /// <summary>
        /// Forecast > Field-wide trend: edits the forecast's field-wide trend correction.
        /// </summary>
        private void mnuForecastFieldWide_Click(object sender, EventArgs e)
        {
            using (CFrmFieldWide frmFieldWide = new CFrmFieldWide(CobjPS))
            {
                frmFieldWide.ShowDialog(this);
            }
        }   //  mnuForecastFieldWide_Click()
        #endregion
    }   //  CFrmMain
}   //  namespace TorraRo
