using System;
using System.Collections.Generic;
using TorraRo;

namespace PanSysData
{
    /// <summary>
    /// The analysis plots of the analysed test period: Cartesian, semilog and log-log graphs whose
    /// datasets are computed here from the test data, the time function of each graph's
    /// iTimeAxis, the pressure transform and the derivative settings.
    /// </summary>
    public partial class CPanSysGlobalData : PanSystemEvent
    {
        #region Fields
        /// <summary>
        /// The plots; each graph is shown in its own window (GRAPH.CobjFrmChildTemplate).
        /// </summary>
        public GRSTRUCT lpAnalysisPlots = new GRSTRUCT();
        /// <summary>
        /// Index in lpAnalysisPlots.Graphs of the plot the dialogs work on; -1 for none.
        /// </summary>
        public int iCurrentPlot = -1;
        /// <summary>
        /// The derivative curves of the log-log plot (bits: 1 pseudo-steady state, 2 radial,
        /// 4 linear, 8 bilinear, 16 spherical flow) and each one's smoothing constant (the
        /// Bourdet window, in natural-log units of time), in that order.
        /// </summary>
        public ushort wDerivativeMask = 2;
        public double[] fSmoothingConsts = { 0.1, 0.1, 0.1, 0.1, 0.1 };
        /// <summary>
        /// The pressure transform of the plots: 0 pressure, 1 pressure squared, 2 pseudo-pressure.
        /// </summary>
        public int iPseudoPressureType;
        #endregion

        #region Dataset kinds
        /// <summary>
        /// GRAPH.lpDataSets[i].iFlags: what the dataset shows. lpPlotData[0] holds x, lpPlotData[1]
        /// y, each value array in lpDataBuffer[0].
        /// </summary>
        public const int iDATASET_DATA = 1;
        public const int iDATASET_DERIVATIVE = 2;
        public const int iDATASET_GENERATED = 4;
        public const int iDATASET_OVERLAY = 8;
        #endregion

        #region Graphs
        /// <summary>
        /// Adds a graph of iPlotType for well iWell over the analysed test periods, announces it
        /// (the main window opens its plot window) and returns its index.
        /// </summary>
        public int AddNewGraph(int iPlotType, int iWell)
        {
            GRAPH lpGraph = new GRAPH();
            lpGraph.iPlotType = iPlotType;
            lpGraph.iWellNo = iWell;
            SetAnalysedPeriods(lpGraph);
            lpGraph.lpDataSets = new DATASET[0];
            lpGraph.iNoOfDataSets = 0;
            lpGraph.Annotation = new List<AnnotationInfo>();
            lpGraph.igLoglogDataset = lpGraph.igSemilogDataset = lpGraph.igCartesianDataset = PLOTTYPE.iUNDEFINED;
            lpGraph.igTypeCurveDataset = lpGraph.igSquareDataset = lpGraph.igQuarterDataset = PLOTTYPE.iUNDEFINED;
            lpGraph.igSphereDataset = lpGraph.igDSTDataset = PLOTTYPE.iUNDEFINED;
            lpGraph.iTimeAxis = iDefaultTimeAxis();
            lpAnalysisPlots.Graphs.Add(lpGraph);
            int iGraph = lpAnalysisPlots.Graphs.Count - 1;
            iCurrentPlot = iGraph;
            RaiseAddGraphNodeInTreeViewEvent(this, new NewGraphInfoEventArgs(iGraph));
            return iGraph;
        }   //  AddNewGraph()

        /// <summary>
        /// Gives lpGraph its well's analysis TPR, that TPR's pressure column and the analysed
        /// test periods.
        /// </summary>
        private void SetAnalysedPeriods(GRAPH lpGraph)
        {
            WELL lpWell = Reservoir.lpWells[lpGraph.iWellNo];
            lpGraph.iTPRNo = lpWell.iAnalysisTPR;
            if (lpWell.iNoOfTPR > 0)
                lpGraph.iPressureCol = lpWell.lpTPR[lpGraph.iTPRNo].iPressureColumn;
            lpGraph.iNoofTestPeriod = iNoAnalysisTP;
            Array.Copy(iAnalysisTP, lpGraph.arriTestPeriod, iNoAnalysisTP);
            lpGraph.iSelectedTP = iAnalysisTP[0];
        }   //  SetAnalysedPeriods()

        /// <summary>
        /// The time function a new graph starts with: superposition for a buildup or multirate
        /// test, elapsed time otherwise.
        /// </summary>
        private int iDefaultTimeAxis()
        {
            return igTestType == iTEST_BUILDUP || igTestType == iTEST_MULTIRATE ? 1 : 0;
        }   //  iDefaultTimeAxis()

        /// <summary>
        /// Makes (or reuses) the Cartesian, semilog and log-log graphs of the current well and
        /// computes them over the analysed test period.
        /// </summary>
        public void bBuildAnalysisPlots()
        {
            foreach (int iPlotType in new int[] { PLOTTYPE.CARTESIAN, PLOTTYPE.SEMILOG, PLOTTYPE.LOGLOG })
            {
                if (iFindGraph(iPlotType, iCurrentWell) < 0)
                    AddNewGraph(iPlotType, iCurrentWell);
                InitialiseAnalysisPlot(iPlotType);
            }
        }   //  bBuildAnalysisPlots()

        /// <summary>
        /// Index of the graph of iPlotType for well iWell; -1 where there is none.
        /// </summary>
        public int iFindGraph(int iPlotType, int iWell)
        {
            for (int iGraph = 0; iGraph < lpAnalysisPlots.Graphs.Count; iGraph++)
                if (lpAnalysisPlots.Graphs[iGraph].iPlotType == iPlotType && lpAnalysisPlots.Graphs[iGraph].iWellNo == iWell)
                    return iGraph;
            return -1;
        }   //  iFindGraph()

        /// <summary>
        /// Removes the computed datasets of every graph of iPlotType; InitialiseAnalysisPlot
        /// computes them anew.
        /// </summary>
        public void EPS_PurgeDataSets(int iPlotType)
        {
            foreach (GRAPH lpGraph in lpAnalysisPlots.Graphs)
            {
                if (lpGraph.iPlotType != iPlotType)
                    continue;
                lpGraph.lpDataSets = new DATASET[0];
                lpGraph.iNoOfDataSets = 0;
            }
        }   //  EPS_PurgeDataSets()

        /// <summary>
        /// Computes the data and derivative datasets of every graph of iPlotType over the analysed
        /// test period, with the graph's time function, and keeps the other datasets (generated,
        /// overlays) after them.
        /// </summary>
        public void InitialiseAnalysisPlot(int iPlotType)
        {
            TPR_DATA lpTPR = lpGetAnalysisTPR();
            if (lpTPR == null || iNoAnalysisTP == 0)
                return;
            foreach (GRAPH lpGraph in lpAnalysisPlots.Graphs)
            {
                if (lpGraph.iPlotType != iPlotType || lpGraph.iWellNo != iCurrentWell)
                    continue;
                SetAnalysedPeriods(lpGraph);

                List<DATASET> lpDataSets = new List<DATASET>();
                double[] dDeltaT, dPressure, dDeltaP, dTimeFunction;
                GetPeriodData(lpGraph, lpTPR, out dDeltaT, out dPressure, out dDeltaP, out dTimeFunction);
                if (iPlotType == PLOTTYPE.CARTESIAN)
                    lpDataSets.Add(lpCreateDataSet(iDATASET_DATA, "Time", dDeltaT, "Pressure", dPressure));
                else if (iPlotType == PLOTTYPE.SEMILOG)
                    lpDataSets.Add(lpCreateDataSet(iDATASET_DATA, "Time function", dTimeFunction, "Delta p", dDeltaP));
                else if (iPlotType == PLOTTYPE.LOGLOG)
                {
                    lpDataSets.Add(lpCreateDataSet(iDATASET_DATA, "Delta t", dDeltaT, "Delta p", dDeltaP));
                    AddDerivativeDataSets(lpDataSets, lpGraph, dDeltaT, dDeltaP, dTimeFunction);
                }
                // The other datasets follow the data, and the graph's indices of them follow too.
                int[] iNewIndex = new int[lpGraph.iNoOfDataSets];
                for (int i = 0; i < lpGraph.iNoOfDataSets; i++)
                {
                    iNewIndex[i] = PLOTTYPE.iUNDEFINED;
                    if ((lpGraph.lpDataSets[i].iFlags & (iDATASET_DATA | iDATASET_DERIVATIVE)) != 0)
                        continue;
                    iNewIndex[i] = lpDataSets.Count;
                    lpDataSets.Add(lpGraph.lpDataSets[i]);
                }
                Func<int, int> lpMove = iOld => iOld >= 0 && iOld < iNewIndex.Length ? iNewIndex[iOld] : iOld;
                lpGraph.igLoglogDataset = lpMove(lpGraph.igLoglogDataset);
                lpGraph.igSemilogDataset = lpMove(lpGraph.igSemilogDataset);
                lpGraph.igCartesianDataset = lpMove(lpGraph.igCartesianDataset);
                lpGraph.igTypeCurveDataset = lpMove(lpGraph.igTypeCurveDataset);
                lpGraph.igSquareDataset = lpMove(lpGraph.igSquareDataset);
                lpGraph.igQuarterDataset = lpMove(lpGraph.igQuarterDataset);
                lpGraph.igSphereDataset = lpMove(lpGraph.igSphereDataset);
                lpGraph.igDSTDataset = lpMove(lpGraph.igDSTDataset);
                lpGraph.lpDataSets = lpDataSets.ToArray();
                lpGraph.iNoOfDataSets = lpDataSets.Count;
            }
        }   //  InitialiseAnalysisPlot()

        /// <summary>
        /// Recomputes every analysis plot of the current well.
        /// </summary>
        public void ReplotAllAnalysisPlots()
        {
            foreach (int iPlotType in new int[] { PLOTTYPE.CARTESIAN, PLOTTYPE.SEMILOG, PLOTTYPE.LOGLOG })
                InitialiseAnalysisPlot(iPlotType);
        }   //  ReplotAllAnalysisPlots()

        /// <summary>
        /// A dataset of x and y values named szX and szY.
        /// </summary>
        private static DATASET lpCreateDataSet(int iFlags, string szX, double[] dX, string szY, double[] dY)
        {
            DATASET lpDataSet = new DATASET();
            lpDataSet.iFlags = iFlags;
            lpDataSet.lpPlotData = new COL_DATA[2];
            lpDataSet.lpPlotData[0] = new COL_DATA { szDataName = szX, lpDataBuffer = new double[][] { dX } };
            lpDataSet.lpPlotData[1] = new COL_DATA { szDataName = szY, lpDataBuffer = new double[][] { dY } };
            return lpDataSet;
        }   //  lpCreateDataSet()
        #endregion

        #region Period data and time functions
        /// <summary>
        /// The rows of the analysed test period (after its start): elapsed time dDeltaT (pseudo-time
        /// where bUsePseudoTime says so), the transformed pressure less the pressure trend
        /// (dPressureTrend), delta-p from the period's start (positive for a drawdown and a
        /// buildup alike) and the graph's time function (log10 units; see dTimeFunction).
        /// </summary>
        public void GetPeriodData(GRAPH lpGraph, TPR_DATA lpTPR, out double[] dDeltaT, out double[] dPressure, out double[] dDeltaP, out double[] dTimeFunction)
        {
            TEST_PERIOD lpTestPeriod = lpTPR.tpTestPeriod[iAnalysisTP[0]];
            int iFP = lpTestPeriod.iStartFlowPeriod;
            double dStart = lpTPR.lpFlowPeriods[iFP].fTime;
            double dEnd = lpTestPeriod.iEndFlowPeriod + 1 < lpTPR.iNoOfFlowPeriods ? lpTPR.lpFlowPeriods[lpTestPeriod.iEndFlowPeriod + 1].fTime : Double.MaxValue;
            double dRate = lpTPR.lpFlowPeriods[iFP].fRate;
            double dPrevRate = iFP == 0 ? 0.0 : lpTPR.lpFlowPeriods[iFP - 1].fRate;
            double dSign = dPrevRate > dRate ? 1.0 : -1.0;
            // The pressure trend runs from the period's start (model rate history) or the test's.
            double dTrendStart = iPressureExtrapUsage == 0 ? dStart : 0.0;
            double dP0 = fTransformPressure(lpTPR.lpFlowPeriods[iFP].fPressure - dPressureTrend(dStart - dTrendStart));
            lpGraph.fT0 = dStart;
            lpGraph.fP0 = lpTPR.lpFlowPeriods[iFP].fPressure;
            lpGraph.fQ0 = dRate;
            lpGraph.fTp = dProducingTime(lpTPR, iFP);

            double[] dTime = lpTPR.lpColData[0].lpDataBuffer[0];
            double[] dPress = lpTPR.lpColData[lpTPR.iPressureColumn].lpDataBuffer[0];
            List<int> lpRows = new List<int>();
            for (int iRow = 0; iRow < lpTPR.lNoOfDataRows; iRow++)
                if (dTime[iRow] > dStart && dTime[iRow] < dEnd)
                    lpRows.Add(iRow);

            dDeltaT = new double[lpRows.Count];
            dPressure = new double[lpRows.Count];
            dDeltaP = new double[lpRows.Count];
            dTimeFunction = new double[lpRows.Count];
            bool bPseudoTime = bUsePseudoTime();
            for (int i = 0; i < lpRows.Count; i++)
            {
                dDeltaT[i] = dTime[lpRows[i]] - dStart;
                if (bPseudoTime)
                    dDeltaT[i] = (i == 0 ? 0.0 : dDeltaT[i - 1]) + dPseudoTimeStep(i == 0 ? dStart : dTime[lpRows[i - 1]], i == 0 ? lpGraph.fP0 : dPress[lpRows[i - 1]], dTime[lpRows[i]], dPress[lpRows[i]]);
                dPressure[i] = fTransformPressure(dPress[lpRows[i]] - dPressureTrend(dTime[lpRows[i]] - dTrendStart));
                dDeltaP[i] = dSign * (dPressure[i] - dP0);
                dTimeFunction[i] = dTimeFunctionValue(lpGraph.iTimeAxis, lpTPR, iFP, dDeltaT[i]);
            }
        }   //  GetPeriodData()

        /// <summary>
        /// Whether the time function iTimeAxis is one of Horner's (2, and 6 of the full rate
        /// history), which fall as time goes on.
        /// </summary>
        public static bool bIsHornerTime(int iTimeAxis)
        {
            return iTimeAxis == 2 || iTimeAxis == 6;
        }   //  bIsHornerTime()

        /// <summary>
        /// The time function of iTimeAxis at dDeltaT after the start of flow period iFP, in log10
        /// units: 0 (and 4, 8) log10 of elapsed time; 2 Horner, log10((tp + dt) / dt), with the
        /// equivalent producing time tp; 3, 5, 10 superposition, the sum over the rate changes
        /// (q_j - q_j-1) / (q_n - q_n-1) log10(t - t_j); 6 Horner's form of the full history, the
        /// sum over the earlier rates q_j / q_n-1 log10((t - t_j) / (t - t_j+1)); 1, 7, 9 the
        /// constant-rate history, superposition of the last rate q_n-1 over tp and the change to
        /// q_n: (q_n-1 log10(tp + dt) + (q_n - q_n-1) log10(dt)) / (q_n - q_n-1).
        /// </summary>
        public double dTimeFunctionValue(int iTimeAxis, TPR_DATA lpTPR, int iFP, double dDeltaT)
        {
            switch (iTimeAxis)
            {
                case 2:
                    double dTp = dProducingTime(lpTPR, iFP);
                    return dTp > 0.0 ? Math.Log10((dTp + dDeltaT) / dDeltaT) : Math.Log10(dDeltaT);
                case 6:
                    double dNow = lpTPR.lpFlowPeriods[iFP].fTime + dDeltaT;
                    double dLastRate = iFP == 0 ? 0.0 : lpTPR.lpFlowPeriods[iFP - 1].fRate;
                    if (dLastRate == 0.0)
                        return Math.Log10(dDeltaT);
                    double dHorner = 0.0;
                    for (int j = 0; j < iFP; j++)
                        dHorner += lpTPR.lpFlowPeriods[j].fRate / dLastRate * Math.Log10((dNow - lpTPR.lpFlowPeriods[j].fTime) / (dNow - lpTPR.lpFlowPeriods[j + 1].fTime));
                    return dHorner;
                case 1:
                case 7:
                case 9:
                    double dTpConst = dProducingTime(lpTPR, iFP);
                    double dPrevRate = iFP == 0 ? 0.0 : lpTPR.lpFlowPeriods[iFP - 1].fRate;
                    double dStep = lpTPR.lpFlowPeriods[iFP].fRate - dPrevRate;
                    if (dStep == 0.0 || dTpConst <= 0.0)
                        return Math.Log10(dDeltaT);
                    return (dPrevRate * Math.Log10(dTpConst + dDeltaT) + dStep * Math.Log10(dDeltaT)) / dStep;
                case 3:
                case 5:
                case 10:
                    double dTime = lpTPR.lpFlowPeriods[iFP].fTime + dDeltaT;
                    double dLastChange = lpTPR.lpFlowPeriods[iFP].fRate - (iFP == 0 ? 0.0 : lpTPR.lpFlowPeriods[iFP - 1].fRate);
                    if (dLastChange == 0.0)
                        return Math.Log10(dDeltaT);
                    double dSum = 0.0;
                    for (int j = 0; j <= iFP; j++)
                    {
                        double dChange = lpTPR.lpFlowPeriods[j].fRate - (j == 0 ? 0.0 : lpTPR.lpFlowPeriods[j - 1].fRate);
                        dSum += dChange / dLastChange * Math.Log10(dTime - lpTPR.lpFlowPeriods[j].fTime);
                    }
                    return dSum;
                default:
                    return Math.Log10(dDeltaT);
            }
        }   //  dTimeFunctionValue()

        /// <summary>
        /// Horner's equivalent producing time before flow period iFP: the cumulative production
        /// divided by the last rate before it; 0 where nothing flowed.
        /// </summary>
        private static double dProducingTime(TPR_DATA lpTPR, int iFP)
        {
            double dCumulative = 0.0;
            double dLastRate = 0.0;
            for (int j = 0; j < iFP; j++)
            {
                dCumulative += lpTPR.lpFlowPeriods[j].fRate * (lpTPR.lpFlowPeriods[j + 1].fTime - lpTPR.lpFlowPeriods[j].fTime);
                if (lpTPR.lpFlowPeriods[j].fRate != 0.0)
                    dLastRate = lpTPR.lpFlowPeriods[j].fRate;
            }
            return dLastRate == 0.0 ? 0.0 : dCumulative / dLastRate;
        }   //  dProducingTime()

        /// <summary>
        /// The pressure as the plots show it, after iPseudoPressureType: the pressure itself, or
        /// its square (1) or its pseudo-pressure (2, see dPseudoPressure); with the p-bar
        /// correction (bgUsePBar) the pseudo-pressure is normalised at the layer pressure p-bar,
        /// pbar + (m(p) - m(pbar)) / m'(pbar), so that it is in pressure units.
        /// </summary>
        public double fTransformPressure(double dPressure)
        {
            double dPBar = Reservoir.lpLayers[iCurrentLayer].RockProp.fLayerPressure;
            if (iPseudoPressureType == 2 && bgUsePBar && dPBar > dPSEUDO_STEP)
                return dPBar + (dPseudoPressure(dPressure) - dPseudoPressure(dPBar)) * 2.0 * dPSEUDO_STEP / (dPseudoPressure(dPBar + dPSEUDO_STEP) - dPseudoPressure(dPBar - dPSEUDO_STEP));
            if (iPseudoPressureType == 2)
                return dPseudoPressure(dPressure);
            return iPseudoPressureType == 1 ? dPressure * dPressure : dPressure;
        }   //  fTransformPressure()
        #endregion

        #region Derivative
        /// <summary>
        /// The derivative datasets of the log-log plot, one per bit of wDerivativeMask: the radial
        /// derivative against the graph's time function (against elapsed time where
        /// bgDeltaTimeDerivative is set), the others against the power of elapsed
        /// time that is a straight line in their flow regime (pseudo-steady state t, linear t^1/2,
        /// bilinear t^1/4, spherical t^-1/2), each with its smoothing constant. Where
        /// bgRemoveEndEffect is set, the points nearer the data's end than the smoothing window
        /// (whose right-hand slope is cut short) are left out.
        /// </summary>
        private void AddDerivativeDataSets(List<DATASET> lpDataSets, GRAPH lpGraph, double[] dDeltaT, double[] dDeltaP, double[] dTimeFunction)
        {
            double[] dExponents = { 1.0, 0.0, 0.5, 0.25, -0.5 };
            string[] szNames = { "PSS derivative", "Derivative", "Linear derivative", "Bilinear derivative", "Spherical derivative" };
            double[] dLnT = new double[dDeltaT.Length];
            for (int i = 0; i < dDeltaT.Length; i++)
                dLnT[i] = Math.Log(dDeltaT[i]);
            // Horner's time functions fall as time goes on: the radial derivative takes them negated.
            double dHornerSign = bIsHornerTime(lpGraph.iTimeAxis) ? -1.0 : 1.0;
            double[] dRadialX = bgDeltaTimeDerivative ? dLnT : dTimeFunction;
            double dRadialScale = bgDeltaTimeDerivative ? 1.0 : Math.Log(10.0) * dHornerSign;
            for (int iCurve = 0; iCurve < 5; iCurve++)
            {
                if ((wDerivativeMask & (1 << iCurve)) == 0)
                    continue;
                double[] dX = new double[dDeltaT.Length];
                for (int i = 0; i < dDeltaT.Length; i++)
                    dX[i] = iCurve == 1 ? dRadialX[i] * dRadialScale : Math.Pow(dDeltaT[i], dExponents[iCurve]);
                double[] dSpacing = iCurve == 1 ? dX : dLnT;
                double[] dDerivative = dBourdetDerivative(dSpacing, dX, dDeltaP, fSmoothingConsts[iCurve]);
                double[] dTimes = (double[])dDeltaT.Clone();
                int iKeep = dTimes.Length;
                while (bgRemoveEndEffect && iKeep > 0 && dSpacing[dSpacing.Length - 1] - dSpacing[iKeep - 1] < fSmoothingConsts[iCurve])
                    iKeep--;
                Array.Resize(ref dTimes, iKeep);
                Array.Resize(ref dDerivative, iKeep);
                lpDataSets.Add(lpCreateDataSet(iDATASET_DERIVATIVE, "Delta t", dTimes, szNames[iCurve], dDerivative));
            }
        }   //  AddDerivativeDataSets()

        /// <summary>
        /// Bourdet's derivative of dY against dX: at each point the weighted mean of the slopes to
        /// the nearest points on either side at least dSmoothing apart in dSpacing (natural-log
        /// time); one-sided at the ends.
        /// </summary>
        public static double[] dBourdetDerivative(double[] dSpacing, double[] dX, double[] dY, double dSmoothing)
        {
            int iCount = dX.Length;
            double[] dDerivative = new double[iCount];
            for (int i = 0; i < iCount; i++)
            {
                int iLeft = i - 1;
                while (iLeft > 0 && dSpacing[i] - dSpacing[iLeft] < dSmoothing)
                    iLeft--;
                int iRight = i + 1;
                while (iRight < iCount - 1 && dSpacing[iRight] - dSpacing[i] < dSmoothing)
                    iRight++;
                if (iLeft < 0 && iRight >= iCount)
                    continue;
                if (iLeft < 0)
                    dDerivative[i] = (dY[iRight] - dY[i]) / (dX[iRight] - dX[i]);
                else if (iRight >= iCount)
                    dDerivative[i] = (dY[i] - dY[iLeft]) / (dX[i] - dX[iLeft]);
                else
                {
                    double dLeft = dX[i] - dX[iLeft];
                    double dRight = dX[iRight] - dX[i];
                    dDerivative[i] = ((dY[i] - dY[iLeft]) / dLeft * dRight + (dY[iRight] - dY[i]) / dRight * dLeft) / (dLeft + dRight);
                }
            }
            return dDerivative;
        }   //  dBourdetDerivative()
        #endregion
    }   //  CPanSysGlobalData
}   //  namespace PanSysData
