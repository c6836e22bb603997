using System;
using System.Windows.Forms;
using PanSysData;

namespace TorraRo
{
    /// <summary>
    /// The Type curves menu: select a family, the curves shown, forcing permeability (and area),
    /// the nearest curve, the derivative smoothing and the curve filter.
    /// </summary>
    public partial class CFrmMain
    {
        #region Fields
        public ToolStripMenuItem mnuTypeCurvesSelect;
        public ToolStripMenuItem mnuTypeCurvesShown;
        public ToolStripMenuItem mnuTypeCurvesForceK;
        public ToolStripMenuItem mnuTypeCurvesNearest;
        public ToolStripMenuItem mnuTypeCurvesSmoothing;
        public ToolStripMenuItem mnuTypeCurvesForceKArea;
        public ToolStripMenuItem mnuTypeCurvesFilter;
        public ToolStripMenuItem mnuTypeCurvesResults;
        #endregion

        partial void AddTypeCurveItems()
        {
            mnuTypeCurvesSelect = new ToolStripMenuItem("&Select type curve...", null, mnuTypeCurvesSelect_Click);
            mnuTypeCurvesShown = new ToolStripMenuItem("&Curves shown...", null, mnuTypeCurvesShown_Click);
            mnuTypeCurvesForceK = new ToolStripMenuItem("Force &permeability...", null, mnuTypeCurvesForceK_Click);
            mnuTypeCurvesNearest = new ToolStripMenuItem("&Nearest curve...", null, mnuTypeCurvesNearest_Click);
            mnuTypeCurvesSmoothing = new ToolStripMenuItem("S&moothing...", null, mnuTypeCurvesSmoothing_Click);
            mnuTypeCurvesForceKArea = new ToolStripMenuItem("Force permeability and &area...", null, mnuTypeCurvesForceKArea_Click);
            mnuTypeCurvesFilter = new ToolStripMenuItem("&Filter...", null, mnuTypeCurvesFilter_Click);
            mnuTypeCurvesResults = new ToolStripMenuItem("Match &results...", null, mnuTypeCurvesResults_Click);
            mnuTypeCurves.DropDownItems.AddRange(new ToolStripItem[] { mnuTypeCurvesSelect, mnuTypeCurvesShown, mnuTypeCurvesForceK,
                mnuTypeCurvesNearest, mnuTypeCurvesSmoothing, mnuTypeCurvesForceKArea, mnuTypeCurvesFilter, mnuTypeCurvesResults });
        }   //  AddTypeCurveItems()

        /// <summary>
        /// The type-curve plot exists with a family: it becomes the current plot. Otherwise the
        /// user is told to select a type curve first.
        /// </summary>
        private bool bTypeCurvePlotReady()
        {
            if (CobjPS.lpTypeCurveGraph() == null || CobjPS.iTCCurveCount() == 0)
            {
                CobjPS.objPanUtils.bHandleError(IPanUtils.iERROR_MSG, "ST_TC_ERROR20");
                return false;
            }
            CobjPS.iCurrentPlot = CobjPS.iFindGraph(PLOTTYPE.TYPECURVE, CobjPS.iCurrentWell);
            return true;
        }   //  bTypeCurvePlotReady()

        /// <summary>
        /// Type curves > Select type curve: the family is imported and the type-curve plot shows
        /// it with the data, matched.
        /// </summary>
        private void mnuTypeCurvesSelect_Click(object sender, EventArgs e)
        {
            if (CobjPS.lpGetAnalysisTPR() == null)
                return;
            using (CFrmTypeCurve frmSelect = new CFrmTypeCurve(CobjPS))
            {
                if (frmSelect.ShowDialog(this) != DialogResult.OK || CobjPS.iTCCurveCount() == 0)
                    return;
            }
            CobjPS.DrawMainTypeCurvePlot(true);
            RefreshAllPlots();
        }   //  mnuTypeCurvesSelect_Click()

        /// <summary>
        /// Type curves > Curves shown: main, derivative or both, and labels.
        /// </summary>
        private void mnuTypeCurvesShown_Click(object sender, EventArgs e)
        {
            if (!bTypeCurvePlotReady())
                return;
            using (CFrmTypeCurve2 frmShown = new CFrmTypeCurve2(CobjPS))
            {
                if (frmShown.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            CobjPS.CreateTypeCurves(CobjPS.lpTypeCurveGraph(), CobjPS.lpTCFamilyTPR, false, 0);
            RefreshAllPlots();
        }   //  mnuTypeCurvesShown_Click()

        /// <summary>
        /// Type curves > Force permeability: the pressure match follows the forced k and the
        /// match is redone with it.
        /// </summary>
        private void mnuTypeCurvesForceK_Click(object sender, EventArgs e)
        {
            if (!bTypeCurvePlotReady())
                return;
            using (CFrmTypeCurve3 frmForce = new CFrmTypeCurve3(CobjPS))
            {
                if (frmForce.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            CobjPS.SearchForClosestCurve();
            RefreshAllPlots();
        }   //  mnuTypeCurvesForceK_Click()

        /// <summary>
        /// Type curves > Nearest curve: the chosen curve becomes the match curve.
        /// </summary>
        private void mnuTypeCurvesNearest_Click(object sender, EventArgs e)
        {
            if (!bTypeCurvePlotReady())
                return;
            using (Form frmNearest = CobjPS.IsDualPorosity(CobjPS.iModel, CobjPS.iMethod) ? (Form)new CFrmTypeCurve5(CobjPS) : new CFrmTypeCurve4(CobjPS))
            {
                if (frmNearest.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            CobjPS.MatchTypeCurve(CobjPS.iClosestCurve);
            RefreshAllPlots();
        }   //  mnuTypeCurvesNearest_Click()

        /// <summary>
        /// Type curves > Smoothing: the derivative smoothing of the type-curve plot (and of the
        /// log-log plot's radial derivative, which shares it).
        /// </summary>
        private void mnuTypeCurvesSmoothing_Click(object sender, EventArgs e)
        {
            if (!bTypeCurvePlotReady())
                return;
            using (CFrmTypeCurve8 frmSmoothing = new CFrmTypeCurve8(CobjPS, CobjPS.objPanUtils))
            {
                if (frmSmoothing.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            CobjPS.ReplotAllAnalysisPlots();
            CobjPS.DrawMainTypeCurvePlot(false);
            RefreshAllPlots();
        }   //  mnuTypeCurvesSmoothing_Click()

        /// <summary>
        /// Type curves > Force permeability and area: the pressure match follows k, the time
        /// match the area where the family's time is tDA (the wellbore-storage family's, tD/CD,
        /// is fitted); the dialog starts from the pore volume of the layer's drainage area where
        /// none is set.
        /// </summary>
        private void mnuTypeCurvesForceKArea_Click(object sender, EventArgs e)
        {
            if (!bTypeCurvePlotReady())
                return;
            LAYER lpLayer = CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer];
            if (CobjPS.dgPDAPoreVolume <= 0.0)
                CobjPS.dgPDAPoreVolume = lpLayer.BoundGeom.fDrainageArea * lpLayer.RockProp.fLayerThickness * lpLayer.RockProp.fAvPorosity * 43560.0;
            using (CFrmTypeCurve10 frmForce = new CFrmTypeCurve10(CobjPS))
            {
                frmForce.ShowDialog(this);
            }
            RefreshAllPlots();
        }   //  mnuTypeCurvesForceKArea_Click()

        /// <summary>
        /// Type curves > Filter: the curves shown by their parameter values.
        /// </summary>
        private void mnuTypeCurvesFilter_Click(object sender, EventArgs e)
        {
            if (!bTypeCurvePlotReady())
                return;
            using (CFrmTypeCurve11 frmFilter = new CFrmTypeCurve11(CobjPS))
            {
                frmFilter.ShowDialog(this);
            }
            RefreshAllPlots();
        }   //  mnuTypeCurvesFilter_Click()

        /// <summary>
        /// Type curves > Match results: the results of the match (k, C, S) in a results window.
        /// </summary>
        private void mnuTypeCurvesResults_Click(object sender, EventArgs e)
        {
            if (!bTypeCurvePlotReady())
                return;
            ShowResults(CobjPS.lpTypeCurveGraph().Results);
        }   //  mnuTypeCurvesResults_Click()

        /// <summary>
        /// A results window listing each of Results: its name, value and unit (the user's).
        /// </summary>
        private void ShowResults(RESULT_DATA Results)
        {
            System.Text.StringBuilder szResults = new System.Text.StringBuilder();
            for (int i = 0; i < Results.iNoOfResults; i++)
            {
                ValueType Title = new sTitleData();
                CobjPS.objPanUtils.bGetTitleData(Results.iResultID[i], Title);
                szResults.AppendLine(((sTitleData)Title).szName + ": " +
                    IPanUtils.szFormatValue(CobjPS.objPanUtils.fConvertInternalToUserUnit(Title, Results.fResult[i])) + " " + ((sTitleData)Title).szUnit);
            }
            ShowResults(szResults.ToString(), this);
        }   //  ShowResults()

        /// <summary>
        /// A results window over objOwner showing szResults.
        /// </summary>
        private static void ShowResults(string szResults, IWin32Window objOwner)
        {
            using (CFrmResultForm frmResults = new CFrmResultForm())
            {
                frmResults.lbl_Results.Text = szResults;
                frmResults.ShowDialog(objOwner);
            }
        }   //  ShowResults()
    }   //  CFrmMain
}   //  namespace TorraRo
