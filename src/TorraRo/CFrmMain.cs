using System;
using System.Windows.Forms;
using BELRENOPlotComp;
using PanSysData;

namespace TorraRo
{
    /// <summary>
    /// The main window: an MDI container for the plot windows, with the menu of the program's jobs
    /// and a status bar.
    /// </summary>
    public partial class CFrmMain : Form
    {
        #region Fields
        /// <summary>
        /// The document that every dialog opened from here works on.
        /// </summary>
        public readonly CPanSysGlobalData CobjPS;
        public MenuStrip mnuMain;
        public ToolStripMenuItem mnuFile;
        public ToolStripMenuItem mnuFileOpen;
        public ToolStripMenuItem mnuFileExit;
        public ToolStripMenuItem mnuAnalysis;
        public ToolStripMenuItem mnuAnalysisTestPeriod;
        public ToolStripMenuItem mnuModel;
        public ToolStripMenuItem mnuTypeCurves;
        public ToolStripMenuItem mnuSimulation;
        public ToolStripMenuItem mnuDeliverability;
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
            PanSystemEvent.AddGraphNodeInTreeViewEvent += OnGraphAdded;
            PanSystemEvent.UpdatePlotEvent += OnUpdatePlot;
            PanSystemEvent.RePlotEvent += OnRePlot;
            PanSystemEvent.ReplotAnalysisPlotsEvent += OnReplotAnalysisPlots;
            PanSystemEvent.UpdateResultEvent += OnUpdatePlot;
        }   //  CFrmMain()

        private void InitializeComponent()
        {
            this.mnuMain = new MenuStrip();
            this.mnuFile = new ToolStripMenuItem("&File");
            this.mnuFileOpen = new ToolStripMenuItem("&Open test data...", null, mnuFileOpen_Click);
            this.mnuFileExit = new ToolStripMenuItem("E&xit", null, mnuFileExit_Click);
            this.mnuAnalysis = new ToolStripMenuItem("&Analysis");
            this.mnuAnalysisTestPeriod = new ToolStripMenuItem("Select &test period...", null, mnuAnalysisTestPeriod_Click);
            this.mnuModel = new ToolStripMenuItem("&Model");
            this.mnuTypeCurves = new ToolStripMenuItem("&Type curves");
            this.mnuSimulation = new ToolStripMenuItem("&Simulation");
            this.mnuDeliverability = new ToolStripMenuItem("&Deliverability");
            this.mnuForecast = new ToolStripMenuItem("F&orecast");
            this.mnuForecastFieldWide = new ToolStripMenuItem("&Field-wide trend...", null, mnuForecastFieldWide_Click);
            this.stsMain = new StatusStrip();
            this.lblStatus = new ToolStripStatusLabel("Ready");
            this.SuspendLayout();

            this.mnuFile.DropDownItems.Add(this.mnuFileOpen);
            this.mnuFile.DropDownItems.Add(this.mnuFileExit);
            this.mnuAnalysis.DropDownItems.Add(this.mnuAnalysisTestPeriod);
            AddAnalysisItems();
            AddLineItems();
            AddModelItems();
            AddAutoMatchItems();
            AddTypeCurveItems();
            AddSimulationItems();
            AddDeliverabilityItems();
            this.mnuForecast.DropDownItems.Add(this.mnuForecastFieldWide);
            AddForecastItems();
            this.mnuMain.Items.Add(this.mnuFile);
            foreach (ToolStripMenuItem mnuJobs in new ToolStripMenuItem[] { mnuAnalysis, mnuModel, mnuTypeCurves, mnuSimulation, mnuDeliverability, mnuForecast })
            {
                if (mnuJobs.DropDownItems.Count > 0)
                    this.mnuMain.Items.Add(mnuJobs);
            }
            this.stsMain.Items.Add(this.lblStatus);

            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mnuMain;
            this.Controls.Add(this.stsMain);
            this.Controls.Add(this.mnuMain);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "CFrmMain";
            this.Text = "Well-test analysis";
            this.ResumeLayout(false);
            this.PerformLayout();
        }   //  InitializeComponent()

        /// <summary>
        /// The menu items of each part of the program, added by the part's own file.
        /// </summary>
        partial void AddAnalysisItems();
        partial void AddLineItems();
        partial void AddModelItems();
        partial void AddAutoMatchItems();
        partial void AddTypeCurveItems();
        partial void AddSimulationItems();
        partial void AddDeliverabilityItems();
        partial void AddForecastItems();

        protected override void Dispose(bool bDisposing)
        {
            PanSystemEvent.AddGraphNodeInTreeViewEvent -= OnGraphAdded;
            PanSystemEvent.UpdatePlotEvent -= OnUpdatePlot;
            PanSystemEvent.RePlotEvent -= OnRePlot;
            PanSystemEvent.ReplotAnalysisPlotsEvent -= OnReplotAnalysisPlots;
            PanSystemEvent.UpdateResultEvent -= OnUpdatePlot;
            base.Dispose(bDisposing);
        }   //  Dispose()
        #endregion

        #region Test data
        /// <summary>
        /// Loads the test data of szFileName and shows the analysis plots of its last test period;
        /// a file that cannot be read is reported.
        /// </summary>
        public bool bOpenTestData(string szFileName)
        {
            string szError;
            bool bLoaded;
            try
            {
                bLoaded = CobjPS.bLoadTestData(szFileName, out szError);
            }
            catch (System.IO.IOException objException)
            {
                bLoaded = false;
                szError = objException.Message;
            }
            if (!bLoaded)
            {
                CobjPS.objPanUtils.ShowError(szError);
                return false;
            }
            CobjPS.bBuildAnalysisPlots();
            RefreshAllPlots();
            lblStatus.Text = CobjPS.lpGetAnalysisTPR().szTPRDescription;
            return true;
        }   //  bOpenTestData()
        #endregion

        #region Plot windows
        /// <summary>
        /// A graph was added: opens its plot window, whose plot is the plot component.
        /// </summary>
        private void OnGraphAdded(object sender, NewGraphInfoEventArgs e)
        {
            if (sender != CobjPS)
                return;
            GRAPH lpGraph = CobjPS.lpAnalysisPlots.Graphs[e.iAddedNewGraphIndex];
            CFrmMDIChildTemplate frmPlot = new CFrmMDIChildTemplate(this, true);
            frmPlot.CobjPlot = new PlotClass();
            frmPlot.CobjPlot.Dock = DockStyle.Fill;
            frmPlot.PlotPanel.Controls.Add(frmPlot.CobjPlot);
            frmPlot.ifrmCurrentPlot = e.iAddedNewGraphIndex;
            frmPlot.Activated += (objSender, objArgs) => CobjPS.iCurrentPlot = ((CFrmMDIChildTemplate)objSender).ifrmCurrentPlot;
            lpGraph.CobjFrmChildTemplate = frmPlot;
            frmPlot.Show();
            this.LayoutMdi(MdiLayout.TileVertical);
        }   //  OnGraphAdded()

        /// <summary>
        /// Redraws every plot window, titled with its plot and test period.
        /// </summary>
        public void RefreshAllPlots()
        {
            foreach (GRAPH lpGraph in CobjPS.lpAnalysisPlots.Graphs)
            {
                if (lpGraph.CobjFrmChildTemplate == null)
                    continue;
                lpGraph.CobjFrmChildTemplate.Text = szGraphTitle(lpGraph);
                lpGraph.CobjFrmChildTemplate.CobjPlot.RefreshPlot();
            }
        }   //  RefreshAllPlots()

        /// <summary>
        /// The title of a plot window: the plot's name, the graph's test period and its type (the
        /// document's where the graph has no test data) and its number of points.
        /// </summary>
        private string szGraphTitle(GRAPH lpGraph)
        {
            int iPoints = lpGraph.iNoOfDataSets == 0 ? 0 : lpGraph.lpDataSets[0].lpPlotData[0].lpDataBuffer[0].Length;
            TPR_DATA lpTPR = CobjPS.Reservoir.lpWells[lpGraph.iWellNo].lpTPR[lpGraph.iTPRNo];
            int iTestType = lpTPR == null ? CobjPS.igTestType : lpTPR.tpTestPeriod[lpGraph.iSelectedTP].iTestType;
            return String.Format(CobjPS.objPanUtils.szLoadString("ST_PLOT_TITLE" + lpGraph.iPlotType, "TorraRo.PanSystem40"),
                lpGraph.iSelectedTP + 1, CobjPS.objPanUtils.szLoadString("ST_TEST_TYPE" + iTestType, "TorraRo.PanSystem40"), iPoints);
        }   //  szGraphTitle()

        private void OnUpdatePlot(object sender, EventArgs e)
        {
            RefreshAllPlots();
        }   //  OnUpdatePlot()

        private void OnRePlot(object sender, EventArgs e)
        {
            CobjPS.ReplotAllAnalysisPlots();
            RefreshAllPlots();
        }   //  OnRePlot()

        private void OnReplotAnalysisPlots(object sender, EventArgs e, bool bShowQMTools)
        {
            OnRePlot(sender, e);
        }   //  OnReplotAnalysisPlots()
        #endregion

        #region Menu handlers
        /// <summary>
        /// File > Open test data: a text file of time, pressures and rate.
        /// </summary>
        private void mnuFileOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlgOpen = new OpenFileDialog())
            {
                dlgOpen.Filter = "Test data (*.txt;*.dat;*.csv)|*.txt;*.dat;*.csv|All files (*.*)|*.*";
                if (dlgOpen.ShowDialog(this) == DialogResult.OK)
                    bOpenTestData(dlgOpen.FileName);
            }
        }   //  mnuFileOpen_Click()

        private void mnuFileExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }   //  mnuFileExit_Click()

        /// <summary>
        /// Analysis > Select test period: the chosen period is analysed and the plots rebuilt, the
        /// type-curve plot (where there is one) with the chosen period's points and match.
        /// </summary>
        private void mnuAnalysisTestPeriod_Click(object sender, EventArgs e)
        {
            TPR_DATA lpTPR = CobjPS.lpGetAnalysisTPR();
            if (lpTPR == null)
                return;
            using (SelectTestPeriod frmSelect = new SelectTestPeriod(lpTPR.iNoOfTestPeriods))
            {
                if (frmSelect.ShowDialog(this) != DialogResult.OK)
                    return;
                CobjPS.SetAnalysisTestPeriod(frmSelect.iSelectedTP - 1);
            }
            CobjPS.ReplotAllAnalysisPlots();
            int iPlot = CobjPS.iCurrentPlot;
            if (CobjPS.lpTypeCurveGraph() != null)
                CobjPS.DrawMainTypeCurvePlot(false);
            CobjPS.iCurrentPlot = iPlot;
            RefreshAllPlots();
        }   //  mnuAnalysisTestPeriod_Click()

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
