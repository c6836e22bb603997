using System;
using System.Collections.Generic;
using TorraRo;

namespace PanSysData
{
    /// <summary>
    /// Lines and flow regimes: the regimes that give a straight line on the current plot (from
    /// the method table), the least-squares line of a regime fitted to the plot's points, the
    /// results of its regime (radial flow: k, and on the semilog plot skin and p*; wellbore
    /// storage; the distance of a sealing fault or constant-pressure boundary, the width of a
    /// channel, the drainage area of a closed system), the results confirmed into the layer and
    /// well, and the variable-skin table.
    /// </summary>
    public partial class CPanSysGlobalData
    {
        #region Fields
        /// <summary>
        /// The lines of the method table on the current plot (AnalysisMethodsList.LineTable of its
        /// row); iNoValid of them offered, lpLTable.lpLineEntry[iValidLines[i]] each. Non-Darcy
        /// analysis on a waterfall plot labels each with its test period iValidTPNonDarcy[i].
        /// </summary>
        public LINE_TABLE lpLTable;
        public int iNoValid;
        public int[] iValidLines = new int[32];
        public int[] iValidTPNonDarcy = new int[32];
        public bool bNonDarcyAnalysis;
        /// <summary>
        /// Names of the customer's own regimes (a negative REGIME_ENTRY.iStringIndex -n is
        /// lpRegimeName[n - 1]).
        /// </summary>
        public REGIME_STRINGS CustomerRegimeStrings = new REGIME_STRINGS { lpRegimeName = new REGIME_NAME[0] };
        /// <summary>
        /// Line definition (CFrmLineDefMultiple / CFrmLineDef): the valid line chosen (index into
        /// iValidLines), and whether an existing line's regime is being edited (iLType preset).
        /// </summary>
        public int iLType;
        public bool bEditMode;
        /// <summary>
        /// Regime choice (CFrmNewRegime / CFrmEditRegime): iz regimes offered, lpRegimeEntries
        /// index z[i] each; the chosen one's position iRegimeType (-1 for none).
        /// </summary>
        public int iz;
        public int[] z = new int[7];
        public int iRegimeType = -1;
        /// <summary>
        /// Confirm results (CFrmConfirmResults): the number of results of the current line shown,
        /// and which of them the user accepted; a wizard step has new data.
        /// </summary>
        public int iNoOfID;
        public bool[] bVals = new bool[19];
        public bool bgWizNewData;
        /// <summary>
        /// The table edited in CFrmSkinTable: rows lgRowStart..lgRowEnd of columns
        /// igColumns[igColumnStart..igColumnEnd] of lpTPR.
        /// </summary>
        public TPR_DATA lpTPR;
        public int igColumnStart;
        public int igColumnEnd;
        public int[] igColumns;
        public int lgRowStart;
        public int lgRowEnd;
        #endregion

        #region Regimes of the current plot
        /// <summary>
        /// Sets lpLTable, iNoValid and iValidLines to the regimes that give a straight line on the
        /// current plot, building the method table of the current layer's model and boundary
        /// (iRegimeBoundaryType) first where there is none or it was built for another model or
        /// boundary. False where the plot has no such regime.
        /// </summary>
        public bool bSetValidLines()
        {
            if (iCurrentPlot < 0)
                return false;
            LAYER lpLayer = Reservoir.lpLayers[iCurrentLayer];
            if (AnalysisMethodsList.lpRegimeEntries == null || lpLayer.ResModel.iModelType != iMethodsModelType || iRegimeBoundaryType(lpLayer) != iMethodsBoundaryType)
            {
                if (!bCreateAnalysisMethodList(lpLayer.ResModel.iModelType, iRegimeBoundaryType(lpLayer)))
                    return false;
            }
            int iRow = iRulesRow(lpAnalysisPlots.Graphs[iCurrentPlot].iPlotType);
            if (iRow < 0)
                return false;
            lpLTable = AnalysisMethodsList.LineTable[iRow];
            iNoValid = Math.Min((int)lpLTable.iNoOfLines, iValidLines.Length);
            for (int i = 0; i < iNoValid; i++)
                iValidLines[i] = i;
            return iNoValid > 0;
        }   //  bSetValidLines()

        /// <summary>
        /// The layer's boundary closes the reservoir (pseudo-steady state at late time).
        /// </summary>
        public bool bClosedSystem(LAYER lpLayer)
        {
            return lpLayer.BoundGeom.iBoundaryType == iBOUNDARY_CLOSED;
        }   //  bClosedSystem()

        /// <summary>
        /// The name of regime iRegimeIndex of the method table.
        /// </summary>
        public string szRegimeName(int iRegimeIndex)
        {
            int iString = AnalysisMethodsList.lpRegimeEntries[iRegimeIndex].iStringIndex;
            if (iString < 0)
                return CustomerRegimeStrings.lpRegimeName[-iString - 1].Name;
            return objPanUtils.szLoadString("ST_REGIME_STRING" + (iString - ePLibrary.CeP.ePLibStringMax), "TorraRo.PanSystem40");
        }   //  szRegimeName()
        #endregion

        #region Lines
        /// <summary>
        /// The current line of a graph: its last one; -1 where it has none.
        /// </summary>
        public static int iCurrentLine(GRAPH lpGraph)
        {
            return lpGraph.lpLineData == null ? -1 : Math.Min(lpGraph.iNoOfLines, lpGraph.lpLineData.Length) - 1;
        }   //  iCurrentLine()

        /// <summary>
        /// The current line of the current plot; false where there is none.
        /// </summary>
        public bool bGetCurrentLine(out LINE_DATA lpLine)
        {
            lpLine = new LINE_DATA();
            if (iCurrentPlot < 0)
                return false;
            GRAPH lpGraph = lpAnalysisPlots.Graphs[iCurrentPlot];
            int iLine = iCurrentLine(lpGraph);
            if (iLine < 0)
                return false;
            lpLine = lpGraph.lpLineData[iLine];
            return true;
        }   //  bGetCurrentLine()

        /// <summary>
        /// Fits the line of lpEntry's regime on graph iGraph and appends it as the graph's current
        /// line; -1 (no line) where fewer than two points can be fitted, else its index.
        /// </summary>
        public int iAddLine(int iGraph, LINE_ENTRY lpEntry)
        {
            GRAPH lpGraph = lpAnalysisPlots.Graphs[iGraph];
            LINE_DATA lpLine = new LINE_DATA();
            if (!bFitRegimeLine(lpGraph, lpEntry, ref lpLine))
                return -1;
            int iLine = Math.Max(0, iCurrentLine(lpGraph) + 1);
            Array.Resize(ref lpGraph.lpLineData, iLine + 1);
            lpLine.iLineIndex = iLine;
            lpGraph.lpLineData[iLine] = lpLine;
            lpGraph.iNoOfLines = iLine + 1;
            bgDataToSave = true;
            return iLine;
        }   //  iAddLine()

        /// <summary>
        /// Gives the current line of graph iGraph the regime of lpEntry: fitted anew, its results
        /// those of the new regime. False where it cannot be fitted (the line is kept as it was).
        /// </summary>
        public bool bSetLineRegime(int iGraph, LINE_ENTRY lpEntry)
        {
            GRAPH lpGraph = lpAnalysisPlots.Graphs[iGraph];
            int iLine = iCurrentLine(lpGraph);
            LINE_DATA lpLine = lpGraph.lpLineData[iLine];
            if (!bFitRegimeLine(lpGraph, lpEntry, ref lpLine))
                return false;
            lpGraph.lpLineData[iLine] = lpLine;
            bgDataToSave = true;
            return true;
        }   //  bSetLineRegime()

        /// <summary>
        /// Removes the current line of graph iGraph.
        /// </summary>
        public void DeleteCurrentLine(int iGraph)
        {
            GRAPH lpGraph = lpAnalysisPlots.Graphs[iGraph];
            int iLine = iCurrentLine(lpGraph);
            if (iLine < 0)
                return;
            Array.Resize(ref lpGraph.lpLineData, iLine);
            lpGraph.iNoOfLines = iLine;
            bgDataToSave = true;
        }   //  DeleteCurrentLine()

        /// <summary>
        /// Fits lpLine to the graph's points for lpEntry's regime and computes the regime's
        /// results. On the log-log plot radial flow, a sealing fault, linear flow between
        /// parallel sides and pseudo-steady state are read from the radial derivative (flat,
        /// flat, half and unit slope), wellbore storage (unit slope) and a constant-pressure
        /// boundary (flat) from delta-p; a constant-pressure boundary is flat on the semilog plot
        /// too; the others are fitted freely. False where fewer than two points can be fitted.
        /// </summary>
        private bool bFitRegimeLine(GRAPH lpGraph, LINE_ENTRY lpEntry, ref LINE_DATA lpLine)
        {
            bool bLogLog = lpGraph.iPlotType == PLOTTYPE.LOGLOG;
            short iCalc = lpEntry.iCalcID;
            bool bDerivative = bLogLog && (iCalc == iCALC_PERMEABILITY_SKIN || iCalc == iCALC_FAULT_DISTANCE || iCalc == iCALC_CHANNEL_WIDTH || iCalc == iCALC_DRAINAGE_AREA);
            double dFixedSlope = Double.NaN;
            if (bLogLog && (iCalc == iCALC_STORAGE || iCalc == iCALC_DRAINAGE_AREA))
                dFixedSlope = 1.0;
            else if (bLogLog && iCalc == iCALC_CHANNEL_WIDTH)
                dFixedSlope = 0.5;
            else if (bDerivative || iCalc == iCALC_BOUNDARY_DISTANCE)
                dFixedSlope = 0.0;
            // The radial derivative follows the data, and the PSS derivative where it is shown.
            int iDataSet = bDerivative ? ((wDerivativeMask & 2) == 0 ? lpGraph.iNoOfDataSets : 1 + (wDerivativeMask & 1)) : 0;
            if (iDataSet >= lpGraph.iNoOfDataSets)
                return false;
            double[] dX, dY;
            GetLinePoints(lpGraph, out dX, out dY, iDataSet);
            if (!bLeastSquares(dX, dY, dFixedSlope, out lpLine.dSlope, out lpLine.dIntercept, out lpLine.dDetCoeff))
                return false;
            lpLine.iLineType = lpEntry.iLineNo;
            lpLine.iRegimeIndex = lpEntry.iRegimeID;
            lpLine.iRegimeType = iCalc;

            List<int> lpIDs = new List<int>();
            List<double> lpValues = new List<double>();
            double dRate, dFVF, dViscosity, dCompress;
            GetFlowProperties(out dRate, out dFVF, out dViscosity, out dCompress);
            LAYER lpLayer = Reservoir.lpLayers[iCurrentLayer];
            double dPerm = fStoredLineResult(CParameterTable.iPERMEABILITY);
            // On the log-log plot the line's value at one hour; the Cartesian slope in psi/hr.
            double dLevel = bLogLog ? Math.Pow(10.0, lpLine.dIntercept) : Math.Abs(lpLine.dSlope);
            if (lpGraph.iPlotType == PLOTTYPE.SEMILOG && iCalc == iCALC_PERMEABILITY_SKIN)
                SemilogRadialResults(lpGraph, lpLine, lpIDs, lpValues);
            else if (bLogLog && iCalc == iCALC_PERMEABILITY_SKIN)
            {
                // The derivative's level is the semilog slope over ln 10.
                lpIDs.Add(CParameterTable.iPERMEABILITY);
                lpValues.Add(dRadialPermeability(Math.Log(10.0) * dLevel));
            }
            else if (iCalc == iCALC_STORAGE)
            {
                // delta-p = 10^b delta-t on the unit-slope line; dp/dt the Cartesian slope.
                lpIDs.Add(CParameterTable.iWELLBORE_STORAGE);
                lpValues.Add(dUnitSlopeStorage(dRate, dFVF, 1.0, dLevel));
            }
            else if (iCalc == iCALC_FAULT_DISTANCE)
            {
                double dSlope = lpLine.dSlope, dIntercept = lpLine.dIntercept;
                if (bLogLog)
                {
                    // The semilog line of the derivative's level, through delta-p of the points.
                    double[] dLogT, dLogP;
                    GetLinePoints(lpGraph, out dLogT, out dLogP, 0);
                    dSlope = Math.Log(10.0) * dLevel;
                    dIntercept = 0.0;
                    for (int i = 0; i < dLogT.Length; i++)
                        dIntercept += (Math.Pow(10.0, dLogP[i]) - dSlope * dLogT[i]) / dLogT.Length;
                }
                lpIDs.Add(CParameterTable.iDISTANCE);
                lpValues.Add(dFaultDistance(lpGraph, bLogLog ? 0 : lpGraph.iTimeAxis, dSlope, dIntercept));
            }
            else if (iCalc == iCALC_CHANNEL_WIDTH)
            {
                // Linear flow, delta-p = m sqrt(dt), has the derivative m sqrt(dt) / 2; flow to
                // both sides w = 8.128 q B / (m h) sqrt(mu / (k phi ct)), to one side (U-shaped) twice that.
                double dConstant = lpLayer.BoundGeom.iBoundaryType == iBOUNDARY_U_SHAPE ? 16.256 : 8.128;
                lpIDs.Add(CParameterTable.iDISTANCE);
                lpValues.Add(dConstant * dRate * dFVF / (2.0 * dLevel * lpLayer.RockProp.fLayerThickness) * Math.Sqrt(dViscosity / (dPerm * lpLayer.RockProp.fAvPorosity * dCompress)));
            }
            else if (iCalc == iCALC_DRAINAGE_AREA)
            {
                // Pseudo-steady state: dp/dt = 0.2339 q B / (phi ct h A), A in ft^2 (dACRE_FT2 to the acre).
                lpIDs.Add(CParameterTable.iDRAINAGE_AREA);
                lpValues.Add(0.2339 * dRate * dFVF / (lpLayer.RockProp.fAvPorosity * dCompress * lpLayer.RockProp.fLayerThickness * dLevel) / dACRE_FT2);
            }
            else if (iCalc == iCALC_BOUNDARY_DISTANCE)
            {
                // Steady state with the constant-pressure boundary at L:
                // delta-p = 141.2 q B mu / (k h) [ln(2 L / rw) + S].
                double dDeltaP = bLogLog ? dLevel : lpLine.dIntercept;
                double dUnit = 141.2 * dRate * dFVF * dViscosity / (dPerm * lpLayer.RockProp.fLayerThickness);
                lpIDs.Add(CParameterTable.iDISTANCE);
                lpValues.Add(0.5 * Reservoir.lpWells[iCurrentWell].fWellboreRadius * Math.Exp(dDeltaP / dUnit - fStoredLineResult(CParameterTable.iSKIN)));
            }
            lpLine.iNumberOfResults = lpIDs.Count;
            lpLine.iResultID = lpIDs.ToArray();
            lpLine.fResult = lpValues.ToArray();
            return true;
        }   //  bFitRegimeLine()

        /// <summary>
        /// The points a line is fitted to: the selected points of the graph's data (their rows
        /// in dataset iDataSet, 0 the data), or all of them where none is selected; on the
        /// log-log plot as log10 of both.
        /// </summary>
        public void GetLinePoints(GRAPH lpGraph, out double[] dX, out double[] dY, int iDataSet = 0)
        {
            double[] dAllX = lpGraph.lpDataSets[iDataSet].lpPlotData[0].lpDataBuffer[0];
            double[] dAllY = lpGraph.lpDataSets[iDataSet].lpPlotData[1].lpDataBuffer[0];
            List<int> lpRows = new List<int>();
            for (int i = 0; lpGraph.lpSelectedPoints != null && i < Math.Min(lpGraph.iNumSelectedPoints, lpGraph.lpSelectedPoints.Length); i++)
                if (lpGraph.lpSelectedPoints[i].iDataSet == 0 && lpGraph.lpSelectedPoints[i].lPoint < dAllX.Length)
                    lpRows.Add(lpGraph.lpSelectedPoints[i].lPoint);
            if (lpRows.Count == 0)
                for (int i = 0; i < dAllX.Length; i++)
                    lpRows.Add(i);

            bool bLogLog = lpGraph.iPlotType == PLOTTYPE.LOGLOG;
            List<double> lpX = new List<double>(), lpY = new List<double>();
            foreach (int iRow in lpRows)
            {
                if (bLogLog && (dAllX[iRow] <= 0.0 || dAllY[iRow] <= 0.0))
                    continue;
                lpX.Add(bLogLog ? Math.Log10(dAllX[iRow]) : dAllX[iRow]);
                lpY.Add(bLogLog ? Math.Log10(dAllY[iRow]) : dAllY[iRow]);
            }
            dX = lpX.ToArray();
            dY = lpY.ToArray();
        }   //  GetLinePoints()

        /// <summary>
        /// Least-squares line y = dSlope x + dIntercept through the points, with the coefficient of
        /// determination r^2 (1 where y does not vary). A slope given in dFixedSlope (not NaN) is
        /// kept and only the intercept fitted. False for fewer than two points (or fewer than two
        /// distinct x for a free slope).
        /// </summary>
        public static bool bLeastSquares(double[] dX, double[] dY, double dFixedSlope, out double dSlope, out double dIntercept, out double dDetCoeff)
        {
            dSlope = dIntercept = dDetCoeff = 0.0;
            int n = dX.Length;
            if (n < 2)
                return false;
            double dMeanX = 0.0, dMeanY = 0.0;
            for (int i = 0; i < n; i++)
            {
                dMeanX += dX[i] / n;
                dMeanY += dY[i] / n;
            }
            double dSxx = 0.0, dSxy = 0.0, dSyy = 0.0;
            for (int i = 0; i < n; i++)
            {
                dSxx += (dX[i] - dMeanX) * (dX[i] - dMeanX);
                dSxy += (dX[i] - dMeanX) * (dY[i] - dMeanY);
                dSyy += (dY[i] - dMeanY) * (dY[i] - dMeanY);
            }
            if (Double.IsNaN(dFixedSlope))
            {
                if (dSxx == 0.0)
                    return false;
                dSlope = dSxy / dSxx;
            }
            else
                dSlope = dFixedSlope;
            dIntercept = dMeanY - dSlope * dMeanX;
            double dResidual = 0.0;
            for (int i = 0; i < n; i++)
            {
                double dError = dY[i] - (dSlope * dX[i] + dIntercept);
                dResidual += dError * dError;
            }
            dDetCoeff = dSyy == 0.0 ? 1.0 : 1.0 - dResidual / dSyy;
            return true;
        }   //  bLeastSquares()
        #endregion

        #region Regime results
        /// <summary>
        /// The results of a radial-flow line on the semilog plot (x the time function in log10
        /// units, y delta-p): permeability, skin from delta-p on the line at one hour (with
        /// log10((tp + 1) / tp) for a buildup) and, for a buildup on Horner or superposition time,
        /// p* where the time function is 0 ((tp + dt) / dt = 1).
        /// </summary>
        private void SemilogRadialResults(GRAPH lpGraph, LINE_DATA lpLine, List<int> lpIDs, List<double> lpValues)
        {
            TPR_DATA lpAnalysisTPR = lpGetAnalysisTPR();
            LAYER lpLayer = Reservoir.lpLayers[iCurrentLayer];
            double dRate, dFVF, dViscosity, dCompress;
            GetFlowProperties(out dRate, out dFVF, out dViscosity, out dCompress);
            double dPerm = dRadialPermeability(lpLine.dSlope);

            int iFP = lpAnalysisTPR.tpTestPeriod[iAnalysisTP[0]].iStartFlowPeriod;
            double dDeltaP1hr = lpLine.dSlope * dTimeFunctionValue(lpGraph.iTimeAxis, lpAnalysisTPR, iFP, 1.0) + lpLine.dIntercept;
            double dSkin = dSemilogSkin(dDeltaP1hr, lpLine.dSlope, dPerm, lpLayer.RockProp.fAvPorosity, dViscosity, dCompress, Reservoir.lpWells[iCurrentWell].fWellboreRadius);
            bool bBuildup = igTestType == iTEST_BUILDUP;
            if (bBuildup && lpGraph.fTp > 0.0)
                dSkin += 1.151 * Math.Log10((lpGraph.fTp + 1.0) / lpGraph.fTp);

            lpIDs.Add(CParameterTable.iPERMEABILITY);
            lpValues.Add(dPerm);
            lpIDs.Add(CParameterTable.iSKIN);
            lpValues.Add(dSkin);
            int iTimeAxis = lpGraph.iTimeAxis;
            if (bBuildup && (iTimeAxis == 1 || iTimeAxis == 2 || iTimeAxis == 3 || iTimeAxis == 10))
            {
                double dPStar = fTransformPressure(lpGraph.fP0) + lpLine.dIntercept;
                lpIDs.Add(CParameterTable.iEXTRAPOLATED_PRESSURE);
                lpValues.Add(iPseudoPressureType == 1 ? Math.Sqrt(dPStar) : dPStar);
            }
        }   //  SemilogRadialResults()

        /// <summary>
        /// Permeability (md) from the semilog slope m of radial flow (per log cycle, either
        /// sign): dSemilogPermeability, or on gas pseudo-pressure (psia^2/cp)
        /// k = 1637 q T / (|m| h) with q in Mscf/d and T the layer's temperature in degrees Rankine.
        /// </summary>
        private double dRadialPermeability(double dSlope)
        {
            double dRate, dFVF, dViscosity, dCompress;
            GetFlowProperties(out dRate, out dFVF, out dViscosity, out dCompress);
            LAYER lpLayer = Reservoir.lpLayers[iCurrentLayer];
            if (iPseudoPressureType == 2 && Reservoir.iFluidType == (int)Enums.FluidInPlaceType.iFLUIDTYPE_GAS)
                return 1637.0 * dRate * (lpLayer.RockProp.fLayerTemperature + 459.67) / (Math.Abs(dSlope) * lpLayer.RockProp.fLayerThickness);
            return dSemilogPermeability(dSlope, dRate, dFVF, dViscosity, lpLayer.RockProp.fLayerThickness);
        }   //  dRadialPermeability()

        /// <summary>
        /// Distance (ft) to a sealing fault from its semilog line delta-p = dSlope x + dIntercept
        /// (x the time function iTimeAxis): the line meets the radial-flow line of the layer's
        /// permeability and skin (SemilogRadialResults solved for delta-p at one hour) at the
        /// elapsed time tx, and L = 0.01217 sqrt(k tx / (phi mu ct)).
        /// </summary>
        private double dFaultDistance(GRAPH lpGraph, int iTimeAxis, double dSlope, double dIntercept)
        {
            TPR_DATA lpAnalysisTPR = lpGetAnalysisTPR();
            int iFP = lpAnalysisTPR.tpTestPeriod[iAnalysisTP[0]].iStartFlowPeriod;
            double dRate, dFVF, dViscosity, dCompress;
            GetFlowProperties(out dRate, out dFVF, out dViscosity, out dCompress);
            double dPerm = fStoredLineResult(CParameterTable.iPERMEABILITY);
            double dPorosity = Reservoir.lpLayers[iCurrentLayer].RockProp.fAvPorosity;
            double dRw = Reservoir.lpWells[iCurrentWell].fWellboreRadius;
            double dRadialSlope = Math.Sign(dSlope) * dRadialPermeability(1.0) / dPerm;
            double dSkin = fStoredLineResult(CParameterTable.iSKIN);
            if (igTestType == iTEST_BUILDUP && lpGraph.fTp > 0.0)
                dSkin -= 1.151 * Math.Log10((lpGraph.fTp + 1.0) / lpGraph.fTp);
            double dDeltaP1hr = Math.Abs(dRadialSlope) * (dSkin / 1.151 + Math.Log10(dPerm / (dPorosity * dViscosity * dCompress * dRw * dRw)) - 3.23);
            double dRadialIntercept = dDeltaP1hr - dRadialSlope * dTimeFunctionValue(iTimeAxis, lpAnalysisTPR, iFP, 1.0);
            double dCross = (dRadialIntercept - dIntercept) / (dSlope - dRadialSlope);
            // The elapsed time where the time function is dCross: bisection in log10 time
            // (-6..7), the time function rising or (Horner) falling with time.
            double dLow = -6.0, dHigh = 7.0;
            bool bRising = dTimeFunctionValue(iTimeAxis, lpAnalysisTPR, iFP, 10.0) > dTimeFunctionValue(iTimeAxis, lpAnalysisTPR, iFP, 1.0);
            for (int i = 0; i < 60; i++)
            {
                double dMid = 0.5 * (dLow + dHigh);
                if ((dTimeFunctionValue(iTimeAxis, lpAnalysisTPR, iFP, Math.Pow(10.0, dMid)) < dCross) == bRising)
                    dLow = dMid;
                else
                    dHigh = dMid;
            }
            return 0.01217 * Math.Sqrt(dPerm * Math.Pow(10.0, dLow) / (dPorosity * dViscosity * dCompress));
        }   //  dFaultDistance()

        /// <summary>
        /// The rate change of the analysed flow period (STB/d or Mscf/d) and the fluid's volume
        /// factor, viscosity and total compressibility; for gas those of bGetGasModelProperties
        /// where the file gives none (the layer's gas FVF, ft3/scf, in RB/Mscf), and on
        /// pseudo-pressure the volume factor for which q B mu is 1422 q T / 141.2.
        /// </summary>
        private void GetFlowProperties(out double dRate, out double dFVF, out double dViscosity, out double dCompress)
        {
            TPR_DATA lpAnalysisTPR = lpGetAnalysisTPR();
            int iFP = lpAnalysisTPR.tpTestPeriod[iAnalysisTP[0]].iStartFlowPeriod;
            dRate = Math.Abs(lpAnalysisTPR.lpFlowPeriods[iFP].fRate - (iFP == 0 ? 0.0 : lpAnalysisTPR.lpFlowPeriods[iFP - 1].fRate));
            LAYER lpLayer = Reservoir.lpLayers[iCurrentLayer];
            if (Reservoir.iFluidType == (int)Enums.FluidInPlaceType.iFLUIDTYPE_BLACKOIL)
            {
                dFVF = lpLayer.OilPVT.fOilFVF;
                dViscosity = lpLayer.OilPVT.fOilViscosity;
                dCompress = lpLayer.OilPVT.fSystemCompress;
            }
            else
            {
                // The forward model's gas properties at the layer's initial pressure where the file gives none.
                bGetGasModelProperties(lpLayer, lpLayer.RockProp.fLayerPressure, out dViscosity, out dCompress, out dFVF);
                if (lpLayer.GasPVT.fGasFVF > 0.0)
                    dFVF = dGAS_DOWNHOLE_FACTOR * lpLayer.GasPVT.fGasFVF;
                // On pseudo-pressure q B mu of the liquid forms is 1422 q T / 141.2.
                if (iPseudoPressureType == 2 && dViscosity > 0.0)
                    dFVF = 1422.0 * (lpLayer.RockProp.fLayerTemperature + 459.67) / (141.2 * dViscosity);
            }
        }   //  GetFlowProperties()

        /// <summary>
        /// Permeability (md) from the semilog slope m (psi per log cycle, either sign):
        /// k = 162.6 q B mu / (|m| h).
        /// </summary>
        public static double dSemilogPermeability(double dSlope, double dRate, double dFVF, double dViscosity, double dThickness)
        {
            return 162.6 * dRate * dFVF * dViscosity / (Math.Abs(dSlope) * dThickness);
        }   //  dSemilogPermeability()

        /// <summary>
        /// Skin from delta-p on the semilog line at one hour (positive, from the period's start):
        /// S = 1.151 [dp1hr / |m| - log10(k / (phi mu ct rw^2)) + 3.23].
        /// </summary>
        public static double dSemilogSkin(double dDeltaP1hr, double dSlope, double dPerm, double dPorosity, double dViscosity, double dCompress, double dWellboreRadius)
        {
            return 1.151 * (dDeltaP1hr / Math.Abs(dSlope) - Math.Log10(dPerm / (dPorosity * dViscosity * dCompress * dWellboreRadius * dWellboreRadius)) + 3.23);
        }   //  dSemilogSkin()

        /// <summary>
        /// Wellbore storage (bbl/psi) from a point (dt hr, dp psi) of the unit-slope line:
        /// C = q B dt / (24 dp).
        /// </summary>
        public static double dUnitSlopeStorage(double dRate, double dFVF, double dDeltaT, double dDeltaP)
        {
            return dRate * dFVF * dDeltaT / (24.0 * dDeltaP);
        }   //  dUnitSlopeStorage()
        #endregion

        #region Stored results
        /// <summary>
        /// The stored value of a line result: permeability of the current layer, its skin, the
        /// current well's wellbore storage, p* of the analysed test period; NaN for another code.
        /// </summary>
        public double fStoredLineResult(int iCode)
        {
            switch (iCode)
            {
                case CParameterTable.iPERMEABILITY: return Reservoir.lpLayers[iCurrentLayer].RockProp.fRadialPerm;
                case CParameterTable.iSKIN: return Reservoir.lpLayers[iCurrentLayer].Completion.fDarcySkin[0];
                case CParameterTable.iWELLBORE_STORAGE: return Reservoir.lpWells[iCurrentWell].fWellboreStorage;
                case CParameterTable.iEXTRAPOLATED_PRESSURE: return lpGetAnalysisTPR().tpTestPeriod[iAnalysisTP[0]].fExtrapolatedPressure;
                default: return Double.NaN;
            }
        }   //  fStoredLineResult()

        /// <summary>
        /// Stores a line result where fStoredLineResult reads it.
        /// </summary>
        public void StoreLineResult(int iCode, double dValue)
        {
            switch (iCode)
            {
                case CParameterTable.iPERMEABILITY: Reservoir.lpLayers[iCurrentLayer].RockProp.fRadialPerm = dValue; break;
                case CParameterTable.iSKIN: Reservoir.lpLayers[iCurrentLayer].Completion.fDarcySkin[0] = dValue; break;
                case CParameterTable.iWELLBORE_STORAGE: Reservoir.lpWells[iCurrentWell].fWellboreStorage = dValue; break;
                case CParameterTable.iEXTRAPOLATED_PRESSURE: lpGetAnalysisTPR().tpTestPeriod[iAnalysisTP[0]].fExtrapolatedPressure = dValue; break;
            }
        }   //  StoreLineResult()
        #endregion

        #region Variable-skin table
        /// <summary>
        /// Makes lpTPR the variable-skin table of the current layer and well for CFrmSkinTable:
        /// four columns (time, skin, rate-dependent skin, wellbore storage; named as lpTPR named
        /// them before), the table's rows and five blank (NaN) ones, all of them edited.
        /// </summary>
        public void SetSkinTableTPR()
        {
            SKINTABLE lpSkinTable = Reservoir.lpLayers[iCurrentLayer].SkinTable[iCurrentWell];
            string[] szNames = { "Time (hr)", "Skin", "Rate-dependent skin", "Wellbore storage (bbl/psi)" };
            if (lpTPR != null && lpTPR.lpColData.Length == 4)
                for (int iCol = 0; iCol < 4; iCol++)
                    szNames[iCol] = lpTPR.lpColData[iCol].szDataName;
            int iRows = lpSkinTable.iNoInTable + 5;
            double[][] dTable = { lpSkinTable.lpTime, lpSkinTable.lpDarcySkin, lpSkinTable.lpNonDarcySkin, lpSkinTable.lpWellboreStorage };
            TPR_DATA lpTable = new TPR_DATA();
            TPR_DATA lpAnalysisTPR = lpGetAnalysisTPR();
            lpTable.szTPRDescription = lpAnalysisTPR == null ? String.Empty : lpAnalysisTPR.szTPRDescription;
            lpTable.lpColData = new COL_DATA[4];
            for (int iCol = 0; iCol < 4; iCol++)
            {
                double[] dValues = new double[iRows];
                for (int iRow = 0; iRow < iRows; iRow++)
                    dValues[iRow] = iRow < lpSkinTable.iNoInTable ? dTable[iCol][iRow] : Double.NaN;
                lpTable.lpColData[iCol] = new COL_DATA { szDataName = szNames[iCol], lpDataBuffer = new double[][] { dValues } };
            }
            lpTable.iNoOfDataColumns = 4;
            lpTable.lNoOfDataRows = iRows;
            lpTPR = lpTable;
            igColumns = new int[] { 0, 1, 2, 3 };
            igColumnStart = 0;
            igColumnEnd = 3;
            lgRowStart = 0;
            lgRowEnd = iRows - 1;
        }   //  SetSkinTableTPR()

        /// <summary>
        /// Stores the rows of lpTPR with a positive time, in time order, as the variable-skin table
        /// of the current layer and well; variable skin is in use where it has any.
        /// </summary>
        public void StoreSkinTableTPR()
        {
            List<int> lpRows = new List<int>();
            double[] dTime = lpTPR.lpColData[0].lpDataBuffer[0];
            for (int iRow = 0; iRow < lpTPR.lNoOfDataRows; iRow++)
                if (dTime[iRow] > 0.0)
                    lpRows.Add(iRow);
            lpRows.Sort((i, j) => dTime[i].CompareTo(dTime[j]));
            ref SKINTABLE lpSkinTable = ref Reservoir.lpLayers[iCurrentLayer].SkinTable[iCurrentWell];
            lpSkinTable.InitializeSkinTable(lpRows.Count);
            lpSkinTable.iNoInTable = lpRows.Count;
            double[][] dTable = { lpSkinTable.lpTime, lpSkinTable.lpDarcySkin, lpSkinTable.lpNonDarcySkin, lpSkinTable.lpWellboreStorage };
            for (int i = 0; i < lpRows.Count; i++)
                for (int iCol = 0; iCol < 4; iCol++)
                    dTable[iCol][i] = lpTPR.lpColData[iCol].lpDataBuffer[0][lpRows[i]];
            bgUseVariableSkin = lpRows.Count > 0;
            bgDataToSave = true;
        }   //  StoreSkinTableTPR()

        /// <summary>
        /// Writes a block of a TPR: rows lRowStart..lRowEnd of columns iColumns[0..iNoOfColumns-1]
        /// from dData, row after row (iNoOfColumns values each).
        /// </summary>
        public bool bPutRowData(ref TPR_DATA lpTable, int lRowStart, int lRowEnd, int iNoOfColumns, int[] iColumns, double[] dData)
        {
            for (int iRow = lRowStart; iRow <= lRowEnd; iRow++)
                for (int iCol = 0; iCol < iNoOfColumns; iCol++)
                    lpTable.lpColData[iColumns[iCol]].lpDataBuffer[0][iRow] = dData[(iRow - lRowStart) * iNoOfColumns + iCol];
            return true;
        }   //  bPutRowData()
        #endregion
    }   //  CPanSysGlobalData
}   //  namespace PanSysData
