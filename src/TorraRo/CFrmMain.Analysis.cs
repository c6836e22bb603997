using System;
using System.Windows.Forms;
using PanSysData;

namespace TorraRo
{
    /// <summary>
    /// The Analysis menu's set-up dialogs: well and layer, time function, derivatives, pressure
    /// and time transforms, pressure extrapolation, t0/p0, extrapolated pressure, wellbore
    /// volume, rate-dependent skin and box selection.
    /// </summary>
    public partial class CFrmMain
    {
        #region Fields
        public ToolStripMenuItem mnuAnalysisWellLayer;
        public ToolStripMenuItem mnuAnalysisTimeFunction;
        public ToolStripMenuItem mnuAnalysisDerivatives;
        public ToolStripMenuItem mnuAnalysisPressureTransform;
        public ToolStripMenuItem mnuAnalysisPseudoTime;
        public ToolStripMenuItem mnuAnalysisPressureExtrapolation;
        public ToolStripMenuItem mnuAnalysisChangeT0;
        public ToolStripMenuItem mnuAnalysisExtrapolatedPressure;
        public ToolStripMenuItem mnuAnalysisWellboreVolume;
        public ToolStripMenuItem mnuAnalysisRateDependentSkin;
        public ToolStripMenuItem mnuAnalysisBoxSelection;
        #endregion

        #region Menu
        partial void AddAnalysisItems()
        {
            mnuAnalysisWellLayer = new ToolStripMenuItem("&Well and layer...", null, mnuAnalysisWellLayer_Click);
            mnuAnalysisTimeFunction = new ToolStripMenuItem("Time &function...", null, mnuAnalysisTimeFunction_Click);
            mnuAnalysisDerivatives = new ToolStripMenuItem("&Derivatives...", null, mnuAnalysisDerivatives_Click);
            mnuAnalysisPressureTransform = new ToolStripMenuItem("&Pressure transform...", null, mnuAnalysisPressureTransform_Click);
            mnuAnalysisPseudoTime = new ToolStripMenuItem("Pseudo-t&ime...", null, mnuAnalysisPseudoTime_Click);
            mnuAnalysisPressureExtrapolation = new ToolStripMenuItem("Pressure e&xtrapolation...", null, mnuAnalysisPressureExtrapolation_Click);
            mnuAnalysisChangeT0 = new ToolStripMenuItem("Change t&0 / p0...", null, mnuAnalysisChangeT0_Click);
            mnuAnalysisExtrapolatedPressure = new ToolStripMenuItem("Extrapolated p&ressure...", null, mnuAnalysisExtrapolatedPressure_Click);
            mnuAnalysisWellboreVolume = new ToolStripMenuItem("Wellbore &volume...", null, mnuAnalysisWellboreVolume_Click);
            mnuAnalysisRateDependentSkin = new ToolStripMenuItem("&Rate-dependent skin...", null, mnuAnalysisRateDependentSkin_Click);
            mnuAnalysisBoxSelection = new ToolStripMenuItem("&Box selection...", null, mnuAnalysisBoxSelection_Click);
            mnuAnalysis.DropDownItems.AddRange(new ToolStripItem[] { mnuAnalysisWellLayer, mnuAnalysisTimeFunction, mnuAnalysisDerivatives,
                mnuAnalysisPressureTransform, mnuAnalysisPseudoTime, mnuAnalysisPressureExtrapolation, mnuAnalysisChangeT0,
                mnuAnalysisExtrapolatedPressure, mnuAnalysisWellboreVolume, mnuAnalysisRateDependentSkin, mnuAnalysisBoxSelection });
        }   //  AddAnalysisItems()

        /// <summary>
        /// Test data is loaded and its plots made: the dialogs on the analysed test period can open.
        /// </summary>
        private bool bAnalysisReady()
        {
            return CobjPS.lpGetAnalysisTPR() != null && CobjPS.iCurrentPlot >= 0;
        }   //  bAnalysisReady()

        /// <summary>
        /// Recomputes and redraws the analysis plots.
        /// </summary>
        private void ReplotAnalysis()
        {
            CobjPS.ReplotAllAnalysisPlots();
            RefreshAllPlots();
        }   //  ReplotAnalysis()
        #endregion

        #region Handlers
        /// <summary>
        /// Analysis > Well and layer: the chosen ones become current (the dialog rebuilds the
        /// method table); the plots follow the well.
        /// </summary>
        private void mnuAnalysisWellLayer_Click(object sender, EventArgs e)
        {
            using (CFrmAnalysis1 frm = new CFrmAnalysis1(CobjPS))
            {
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            if (CobjPS.lpGetAnalysisTPR() != null)
                CobjPS.bBuildAnalysisPlots();
            RefreshAllPlots();
        }   //  mnuAnalysisWellLayer_Click()

        /// <summary>
        /// Analysis > Time function: the test type's time function goes on every graph.
        /// </summary>
        private void mnuAnalysisTimeFunction_Click(object sender, EventArgs e)
        {
            if (!bAnalysisReady())
                return;
            using (CFrmTimeFunc frm = new CFrmTimeFunc(CobjPS, CobjPS.igTestType))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                    ReplotAnalysis();
            }
        }   //  mnuAnalysisTimeFunction_Click()

        /// <summary>
        /// Analysis > Derivatives: the curves and smoothing chosen are plotted.
        /// </summary>
        private void mnuAnalysisDerivatives_Click(object sender, EventArgs e)
        {
            if (!bAnalysisReady())
                return;
            using (CFrmDerivatives frm = new CFrmDerivatives(CobjPS, CobjPS.objPanUtils))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                    ReplotAnalysis();
                CobjPS.bTempPlotting = false;
            }
        }   //  mnuAnalysisDerivatives_Click()

        /// <summary>
        /// Analysis > Pressure transform: the plots show the chosen transform.
        /// </summary>
        private void mnuAnalysisPressureTransform_Click(object sender, EventArgs e)
        {
            using (CFrmPseudoP frm = new CFrmPseudoP(CobjPS))
            {
                frm.objPanUtils = CobjPS.objPanUtils;
                if (frm.ShowDialog(this) == DialogResult.OK)
                    ReplotAnalysis();
            }
        }   //  mnuAnalysisPressureTransform_Click()

        /// <summary>
        /// Analysis > Pseudo-time: real time or pseudo-time (which needs the layer's mu-ct table,
        /// made here from the gas correlations for a gas); the plots follow.
        /// </summary>
        private void mnuAnalysisPseudoTime_Click(object sender, EventArgs e)
        {
            CobjPS.BuildUCtTable();
            using (CFrmPseudoTime frm = new CFrmPseudoTime())
            {
                frm.InitializeComponent();
                frm.CobjPS = CobjPS;
                frm.objPanUtils = CobjPS.objPanUtils;
                frm.Init_Form(CobjPS);
                frm.ShowDialog(this);
            }
            if (bAnalysisReady())
                ReplotAnalysis();
        }   //  mnuAnalysisPseudoTime_Click()

        /// <summary>
        /// Analysis > Pressure extrapolation: the trend's type, use, pressure and time; the plots
        /// follow.
        /// </summary>
        private void mnuAnalysisPressureExtrapolation_Click(object sender, EventArgs e)
        {
            using (CFrmPressExtrap frm = new CFrmPressExtrap(CobjPS))
            {
                frm.objPanUtils = CobjPS.objPanUtils;
                if (frm.ShowDialog(this) == DialogResult.OK && bAnalysisReady())
                    ReplotAnalysis();
            }
        }   //  mnuAnalysisPressureExtrapolation_Click()

        /// <summary>
        /// Analysis > Change t0 / p0: the analysed flow period starts anew; the plots follow.
        /// </summary>
        private void mnuAnalysisChangeT0_Click(object sender, EventArgs e)
        {
            if (!bAnalysisReady())
                return;
            using (CFrmChangeT0 frm = new CFrmChangeT0(CobjPS, CobjPS.objPanUtils))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                    ReplotAnalysis();
            }
        }   //  mnuAnalysisChangeT0_Click()

        /// <summary>
        /// Analysis > Extrapolated pressure: p* of the analysed test period.
        /// </summary>
        private void mnuAnalysisExtrapolatedPressure_Click(object sender, EventArgs e)
        {
            if (!bAnalysisReady())
                return;
            using (CFrmTypeCurve9 frm = new CFrmTypeCurve9(CobjPS))
            {
                frm.ShowDialog(this);
            }
        }   //  mnuAnalysisExtrapolatedPressure_Click()

        /// <summary>
        /// Analysis > Wellbore volume (gas): storage and volume through the gas compressibility
        /// at the layer pressure (computed where the layer has none), and pseudo-time use, which
        /// the plots follow.
        /// </summary>
        private void mnuAnalysisWellboreVolume_Click(object sender, EventArgs e)
        {
            ref LAYER lpLayer = ref CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer];
            if (lpLayer.GasPVT.fGasCompress <= 0.0 && lpLayer.GasPVT.fGasGravity > 0.0 && lpLayer.RockProp.fLayerPressure > 0.0)
                lpLayer.GasPVT.fGasCompress = CPanSysGlobalData.dGasCompressibility(lpLayer.RockProp.fLayerPressure, lpLayer.RockProp.fLayerTemperature, lpLayer.GasPVT.fGasGravity);
            using (WellboreVolumeDialog frm = new WellboreVolumeDialog(CobjPS))
            {
                frm.bgDDUsePseudoT = CobjPS.bgDDUsePseudoT;
                frm.bgBUUsePseudoT = CobjPS.bgBUUsePseudoT;
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;
                CobjPS.Reservoir.lpWells[CobjPS.iCurrentWell].fWellboreStorage = frm.WellboreStorage;
                CobjPS.bgDDUsePseudoT = frm.DDUsePseudoT;
                CobjPS.bgBUUsePseudoT = frm.BUUsePseudoT;
            }
            if (bAnalysisReady())
                ReplotAnalysis();
        }   //  mnuAnalysisWellboreVolume_Click()

        /// <summary>
        /// Analysis > Rate-dependent skin: F, typed or from D and the layer's k, T and h, goes to
        /// the layer.
        /// </summary>
        private void mnuAnalysisRateDependentSkin_Click(object sender, EventArgs e)
        {
            LAYER Layer = CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer];
            using (CFrmChangeF frm = new CFrmChangeF(CobjPS))
            {
                frm.fPermeability = Layer.RockProp.fRadialPerm;
                frm.fTemperature = Layer.RockProp.fLayerTemperature;
                frm.fLayerThickness = Layer.RockProp.fLayerThickness;
                frm.fD = Layer.LayerIPR.fD;
                frm.fF = Layer.LayerIPR.fF;
                frm.lpLayer = Layer;
                frm.iIP = CobjPS.iCurrentLayer;
                if (frm.ShowDialog(this) == DialogResult.OK)
                    CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer] = (LAYER)frm.lpLayer;
            }
        }   //  mnuAnalysisRateDependentSkin_Click()

        /// <summary>
        /// Analysis > Box selection: what a box on the current plot does to its points, and the box:
        /// its range of elapsed time.
        /// </summary>
        private void mnuAnalysisBoxSelection_Click(object sender, EventArgs e)
        {
            using (CFrmBoxWindow frm = new CFrmBoxWindow(CobjPS))
            {
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            // The plot stand-in draws no box: its range of elapsed time is asked instead.
            double dStart = 0.0, dEnd = 0.0;
            if (!CobjPS.bPromptforReservoirVariable(CParameterTable.iBOX_START_TIME, ref dStart) ||
                !CobjPS.bPromptforReservoirVariable(CParameterTable.iBOX_END_TIME, ref dEnd))
                return;
            if (!CobjPS.ApplyBoxSelection(Math.Min(dStart, dEnd), Math.Max(dStart, dEnd)))
                CobjPS.objPanUtils.bHandleError(IPanUtils.iERROR_MSG, "ST_LINE_ERROR5");
            RefreshAllPlots();
        }   //  mnuAnalysisBoxSelection_Click()
        #endregion
    }   //  CFrmMain
}   //  namespace TorraRo
