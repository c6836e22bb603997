using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TorraRo;

namespace PanSysData
{
    /// <summary>
    /// Automatic match: non-linear regression (Levenberg-Marquardt) of the forward model's
    /// variable parameters on the selected points of the current plot, its set-up dialog, the
    /// point selection and the confidence intervals.
    /// </summary>
    public partial class CPanSysGlobalData
    {
        #region Fields
        /// <summary>
        /// Solution method (0 adaptive, 1 Levenberg-Marquardt), match quality (0 excellent, 1 good,
        /// 2 poor) and the advanced options of the adaptive method (log transform of parameters
        /// with positive bounds, Marquardt rescaling of the damping), as the dialogs last set them.
        /// </summary>
        public static int iAutoMethod = 1;
        public static int iQuality = 1;
        public static bool bTransform;
        public static bool bScaling = true;
        /// <summary>
        /// Weight of the derivative against the pressure, in percent (the dialog's trackbar).
        /// </summary>
        public int igAutoRegressingOnDerivative;
        /// <summary>
        /// The set-up of the auto match (advanced options) and the regression's working data.
        /// </summary>
        public AUTO_INPUT lpAutoInput;
        public AUTO_DATA lpAuto = NewAutoData();
        /// <summary>
        /// The regression is running; Cancel asks it to stop.
        /// </summary>
        public bool bgInAuto;
        public bool bgEscape;
        /// <summary>
        /// Gauge error (psi) behind the confidence intervals.
        /// </summary>
        public double fgGaugeError = 0.01;
        /// <summary>
        /// Point selection: manual (by boxes on the plot) rather than automatic; automatic spacing
        /// (0 logarithmic, 1 linear); points asked, available, plotted and the first one usable.
        /// </summary>
        public bool bControlPointSelection;
        public int iAutoSelectType;
        public int iRequiredNumberOfPts = 100;
        public int nAvailablePts;
        public int nPlottedPts;
        public int nFirstPointToSelect;

        /// <summary>
        /// The parameters of the model auto match varies, in dialog row order: wellbore storage,
        /// permeability, skin, initial pressure (GEN_MODEL_DATA dWellboreStorage, dPermeability,
        /// dSkin, dPi; the well's fWellboreStorage, the layer's RockProp.fRadialPerm,
        /// Completion.fDarcySkin[0], RockProp.fLayerPressure); the boundary distances follow them
        /// (iGetAutoParamCodes).
        /// </summary>
        public static readonly int[] lpAutoParamCodes = { CParameterTable.iWELLBORE_STORAGE, CParameterTable.iPERMEABILITY, CParameterTable.iSKIN, CParameterTable.iLAYER_PRESSURE };
        public const int iAUTO_NO_OF_PARAMS = 4;
        /// <summary>
        /// Relative fall of chi-squared below which a step counts as converged, per quality.
        /// </summary>
        private static readonly double[] dAutoTolerance = { 1.0e-6, 1.0e-4, 1.0e-2 };
        /// <summary>
        /// Weights of the box weight types high, medium, low.
        /// </summary>
        private static readonly double[] dBoxWeights = { 1.0, 0.5, 0.1 };
        private const double dBLANK = -3.4028234663852886E+38;

        /// <summary>
        /// The plot's data for the selection (columns: delta t, y data, derivative) and what the
        /// regression works on: the analysed period's rows, their time function abscissa, measured
        /// y data and derivative, the selected rows and their weights.
        /// </summary>
        private TPR_DATA lpAutoSelectTPR;
        private TPR_DATA lpAutoTPR;
        private bool bAutoDeltaP;
        private double dAutoT0, dAutoP0, dAutoSign;
        private double[] dAutoDeltaT, dAutoX, dAutoY, dAutoDerivative;
        private int[] iAutoRows = new int[0];
        private double[] dAutoRowWeights = new double[0];
        #endregion

        #region Set-up dialog
        private static AUTO_DATA NewAutoData()
        {
            AUTO_DATA lpData = new AUTO_DATA();
            lpData.InitialiseAutoData();
            return lpData;
        }   //  NewAutoData()

        /// <summary>
        /// The current values of the auto match parameters, from the current well and layer, then
        /// the layer's boundary distances BoundGeom.fL1..fL4.
        /// </summary>
        public double[] dGetAutoModelValues()
        {
            WELL lpWell = Reservoir.lpWells[iCurrentWell];
            LAYER lpLayer = Reservoir.lpLayers[iCurrentLayer];
            return new double[] { lpWell.fWellboreStorage, lpLayer.RockProp.fRadialPerm,
                lpLayer.Completion.fDarcySkin == null ? 0.0 : lpLayer.Completion.fDarcySkin[0], lpLayer.RockProp.fLayerPressure,
                lpLayer.BoundGeom.fL1, lpLayer.BoundGeom.fL2, lpLayer.BoundGeom.fL3, lpLayer.BoundGeom.fL4 };
        }   //  dGetAutoModelValues()

        /// <summary>
        /// The auto match's parameter rows for the current layer: lpAutoParamCodes, then a
        /// distance (iDISTANCE) for each side L1.. of the layer's geometry, as the quick match's.
        /// </summary>
        public int[] iGetAutoParamCodes()
        {
            int[] iRows = iGetQuickMatchCodes();
            int[] iCodes = new int[iRows.Length];
            lpAutoParamCodes.CopyTo(iCodes, 0);
            Array.Copy(iRows, iQuickMatchCodes.Length, iCodes, iAUTO_NO_OF_PARAMS, iRows.Length - iQuickMatchCodes.Length);
            return iCodes;
        }   //  iGetAutoParamCodes()

        /// <summary>
        /// The boundary of the auto match's model: the current interpretation's boundary model
        /// and the distances dParams[iAUTO_NO_OF_PARAMS..] (the layer's for sides without a row).
        /// </summary>
        private void SetAutoBoundary(ref GEN_MODEL_DATA lpModel, double[] dParams)
        {
            lpModel.iGenBoundType = gInterpretation[iCurrentLayer][igCurrentInterpretation[iCurrentLayer]].iGenBoundType;
            double[] dL = new double[4];
            Array.Copy(dParams, iAUTO_NO_OF_PARAMS, dL, 0, iGetAutoParamCodes().Length - iAUTO_NO_OF_PARAMS);
            lpModel.dL1 = dL[0]; lpModel.dL2 = dL[1]; lpModel.dL3 = dL[2]; lpModel.dL4 = dL[3];
        }   //  SetAutoBoundary()

        /// <summary>
        /// Fills CFrmAUTO: each parameter's name, start value (the current model; permeability 10 md
        /// where none is set), Variable tick and bounds (those of the last auto match, or defaults:
        /// storage and permeability ticked where set, skin ticked, a boundary distance fixed
        /// between half and twice its value), the method, iterations,
        /// quality and the pressure/derivative weighting (trackbar 0..100 % derivative).
        /// </summary>
        public void AutoMatchLoadDialog(CFrmAUTO frmAuto)
        {
            double[] dValues = dGetAutoModelValues();
            if (dValues[1] <= 0.0)
                dValues[1] = 10.0;
            int[] iCodes = iGetAutoParamCodes();
            if (lpAuto.iNoOfParameters != iCodes.Length)
            {
                double[] dLower = { 0.0, 0.01, -7.0, 0.5 * dValues[3], 0.5 * dValues[4], 0.5 * dValues[5], 0.5 * dValues[6], 0.5 * dValues[7] };
                double[] dUpper = { 1.0, 1.0e5, 100.0, 2.0 * dValues[3], 2.0 * dValues[4], 2.0 * dValues[5], 2.0 * dValues[6], 2.0 * dValues[7] };
                for (int i = 0; i < iCodes.Length; i++)
                {
                    lpAuto.dLowerLimit[i] = dLower[i];
                    lpAuto.dUpperLimit[i] = dUpper[i];
                    lpAuto.iVariable[i] = (i == 1 || i == 2 || (i == 0 && dValues[0] > 0.0)) ? 1 : 0;
                }
                lpAuto.iMaxNoOfIterations = 50;
            }
            for (int i = 0; i < iCodes.Length; i++)
            {
                int iRow = i + 1;
                FindControl<Label>(frmAuto, "lbl_" + iRow).Text = szParameterRowName(iCodes[i], i, iAUTO_NO_OF_PARAMS);
                Label lblUnit = FindControl<Label>(frmAuto, "lbl_Unit" + iRow);
                objPanUtils.DisplayParameterValues(iCodes[i], FindControl<TextBox>(frmAuto, "txt_Start" + iRow), lblUnit, dValues[i]);
                objPanUtils.DisplayParameterValues(iCodes[i], FindControl<TextBox>(frmAuto, "txt_Lower" + iRow), null, lpAuto.dLowerLimit[i]);
                objPanUtils.DisplayParameterValues(iCodes[i], FindControl<TextBox>(frmAuto, "txt_Upper" + iRow), null, lpAuto.dUpperLimit[i]);
                FindControl<CheckBox>(frmAuto, "chk_Variable" + iRow).Checked = lpAuto.iVariable[i] != 0;
            }
            FindControl<RadioButton>(frmAuto, iAutoMethod == 0 ? "rdb_Adaptive" : "rdb_Levenberg").Checked = true;
            FindControl<Button>(frmAuto, "btn_Advanced").Enabled = iAutoMethod == 0;
            FindControl<RadioButton>(frmAuto, new[] { "rdb_Excellent", "rdb_Good", "rdb_Poor" }[iQuality]).Checked = true;
            FindControl<TextBox>(frmAuto, "txt_Iterations").Text = lpAuto.iMaxNoOfIterations.ToString();
            TrackBar tkbWeighting = FindControl<TrackBar>(frmAuto, "tkb_Weighting");
            tkbWeighting.Maximum = 100;
            tkbWeighting.TickFrequency = 10;
            tkbWeighting.Value = Math.Max(0, Math.Min(100, igAutoRegressingOnDerivative));
            FindControl<Label>(frmAuto, "lbl_Percentage1").Text = (100 - tkbWeighting.Value) + "%";
            FindControl<Label>(frmAuto, "lbl_Percentage2").Text = tkbWeighting.Value + "%";
        }   //  AutoMatchLoadDialog()

        /// <summary>
        /// OK of CFrmAUTO: reads the start values (each a number, checked against the parameter
        /// ranges), ticks and bounds; each variable parameter needs lower &lt; upper and lower &lt;= start &lt;= upper,
        /// at least one must be variable and the iterations a whole number 1..1000. Valid: stores
        /// them in lpAuto and closes the dialog with OK; otherwise reports and keeps it open.
        /// </summary>
        public void HandleAutoMatchOKButton(CFrmAUTO frmAuto)
        {
            int[] iCodes = iGetAutoParamCodes();
            int iNoOfParams = iCodes.Length;
            double[] dStart = new double[iNoOfParams];
            double[] dLower = new double[iNoOfParams];
            double[] dUpper = new double[iNoOfParams];
            int[] iVariable = new int[iNoOfParams];
            int iNoOfVariable = 0;
            for (int i = 0; i < iNoOfParams; i++)
            {
                int iRow = i + 1;
                if (!objPanUtils.ReadParameterValues(iCodes[i], FindControl<TextBox>(frmAuto, "txt_Start" + iRow), ref dStart[i]))
                {
                    objPanUtils.bHandleError(101, "ST_VALUE_ERROR1");
                    FindControl<TextBox>(frmAuto, "txt_Start" + iRow).Focus();
                    return;
                }
                if (!FindControl<CheckBox>(frmAuto, "chk_Variable" + iRow).Checked)
                    continue;
                iVariable[i] = 1;
                iNoOfVariable++;
                bool bRead = objPanUtils.ReadParameterValues(iCodes[i], FindControl<TextBox>(frmAuto, "txt_Lower" + iRow), ref dLower[i]);
                bRead &= objPanUtils.ReadParameterValues(iCodes[i], FindControl<TextBox>(frmAuto, "txt_Upper" + iRow), ref dUpper[i]);
                if (!bRead || !(dLower[i] < dUpper[i]) || dStart[i] < dLower[i] || dStart[i] > dUpper[i])
                {
                    objPanUtils.bHandleError(101, "ST_AUTO_ERROR1");
                    FindControl<TextBox>(frmAuto, "txt_Start" + iRow).Focus();
                    return;
                }
            }
            if (objPanUtils.bScreenValidate(dStart, iCodes, iNoOfParams) != 0)
                return;
            if (iNoOfVariable == 0)
            {
                objPanUtils.bHandleError(101, "ST_AUTO_ERROR2");
                return;
            }
            int iIterations;
            if (!Int32.TryParse(FindControl<TextBox>(frmAuto, "txt_Iterations").Text.Trim(), out iIterations) || iIterations < 1 || iIterations > 1000)
            {
                objPanUtils.bHandleError(101, "ST_AUTO_ERROR3");
                return;
            }

            lpAuto.iNoOfParameters = iNoOfParams;
            for (int i = 0; i < iNoOfParams; i++)
            {
                lpAuto.dParameters[i] = dStart[i];
                lpAuto.iVariable[i] = iVariable[i];
                if (iVariable[i] != 0)
                {
                    lpAuto.dLowerLimit[i] = dLower[i];
                    lpAuto.dUpperLimit[i] = dUpper[i];
                }
            }
            lpAuto.iNoOfVariable = iNoOfVariable;
            lpAuto.iMaxNoOfIterations = iIterations;
            lpAuto.iQuality = iQuality;
            lpAuto.iAutoMethod = iAutoMethod;
            lpAutoInput.iIterations = iIterations;
            lpAutoInput.iQuality = iQuality;
            lpAutoInput.iAutoMethod = iAutoMethod;
            frmAuto.DialogResult = DialogResult.OK;
            frmAuto.Close();
        }   //  HandleAutoMatchOKButton()

        /// <summary>
        /// The control named szName anywhere on frm.
        /// </summary>
        private static T FindControl<T>(Form frm, string szName) where T : Control
        {
            return (T)frm.Controls.Find(szName, true)[0];
        }   //  FindControl()
        #endregion

        #region Point selection
        /// <summary>
        /// The current plot's data as a table for the point selection: column 0 the elapsed time
        /// of the analysed period, 1 the plot's y data (pressure on a Cartesian plot, delta p
        /// otherwise), 2 the radial derivative of delta p; a value the plot cannot show (not
        /// positive on log-log) is blank (-FLT_MAX). Also keeps what the regression works on.
        /// </summary>
        public void GetTPRForSelection(ref TPR_DATA lpTPR)
        {
            GRAPH lpGraph = lpAnalysisPlots.Graphs[iCurrentPlot];
            lpAutoTPR = lpGetAnalysisTPR();
            double[] dPressure, dDeltaP, dTimeFunction;
            GetPeriodData(lpGraph, lpAutoTPR, out dAutoDeltaT, out dPressure, out dDeltaP, out dTimeFunction);
            int iFP = lpAutoTPR.tpTestPeriod[iAnalysisTP[0]].iStartFlowPeriod;
            dAutoT0 = lpGraph.fT0;
            dAutoP0 = fTransformPressure(lpGraph.fP0);
            dAutoSign = (iFP == 0 ? 0.0 : lpAutoTPR.lpFlowPeriods[iFP - 1].fRate) > lpAutoTPR.lpFlowPeriods[iFP].fRate ? 1.0 : -1.0;
            bAutoDeltaP = lpGraph.iPlotType != PLOTTYPE.CARTESIAN;
            dAutoY = bAutoDeltaP ? dDeltaP : dPressure;
            dAutoX = dRadialAbscissa(lpGraph, dTimeFunction);
            dAutoDerivative = dBourdetDerivative(dAutoX, dAutoX, dDeltaP, fSmoothingConsts[1]);

            bool bLogLog = lpGraph.iPlotType == PLOTTYPE.LOGLOG;
            lpTPR = new TPR_DATA();
            lpTPR.lNoOfDataRows = dAutoDeltaT.Length;
            lpTPR.iNoOfDataColumns = 3;
            lpTPR.lpColData = new COL_DATA[3];
            double[][] lpColumns = { dAutoDeltaT, (double[])dAutoY.Clone(), (double[])dAutoDerivative.Clone() };
            for (int iCol = 0; iCol < 3; iCol++)
            {
                if (bLogLog && iCol > 0)
                    for (int iRow = 0; iRow < dAutoDeltaT.Length; iRow++)
                        if (!(lpColumns[iCol][iRow] > 0.0))
                            lpColumns[iCol][iRow] = dBLANK;
                lpTPR.lpColData[iCol] = new COL_DATA { lpDataBuffer = new double[][] { lpColumns[iCol] } };
            }
            lpAutoSelectTPR = lpTPR;
        }   //  GetTPRForSelection()

        /// <summary>
        /// The radial derivative's abscissa of the plots: the time function in natural-log units,
        /// negated for Horner's.
        /// </summary>
        private static double[] dRadialAbscissa(GRAPH lpGraph, double[] dTimeFunction)
        {
            double[] dX = new double[dTimeFunction.Length];
            for (int i = 0; i < dX.Length; i++)
                dX[i] = dTimeFunction[i] * Math.Log(10.0) * (bIsHornerTime(lpGraph.iTimeAxis) ? -1.0 : 1.0);
            return dX;
        }   //  dRadialAbscissa()

        /// <summary>
        /// The column of the selection table that holds the plot's y data; iDataSet is set to the
        /// plot's dataset of those data (0).
        /// </summary>
        public int iSelectInit(ref int iDataSet)
        {
            iDataSet = 0;
            return 1;
        }   //  iSelectInit()

        /// <summary>
        /// Copies rows lRow1..lRow2 of the columns iCols[0..iCount-1] of lpTPR into dValues, row by
        /// row; false where a row or column is outside the table.
        /// </summary>
        public bool bGetRowData(ref TPR_DATA lpTPR, int lRow1, int lRow2, int iCount, int[] iCols, double[] dValues)
        {
            if (lpTPR == null || lRow1 < 0 || lRow2 >= lpTPR.lNoOfDataRows || lRow2 < lRow1)
                return false;
            for (int lRow = lRow1; lRow <= lRow2; lRow++)
                for (int k = 0; k < iCount; k++)
                {
                    if (iCols[k] < 0 || iCols[k] >= lpTPR.iNoOfDataColumns)
                        return false;
                    dValues[(lRow - lRow1) * iCount + k] = lpTPR.lpColData[iCols[k]].lpDataBuffer[0][lRow];
                }
            return true;
        }   //  bGetRowData()

        /// <summary>
        /// The rows of the selection table from iFirst on whose y data is not blank and whose time
        /// lies in dT1..dT2.
        /// </summary>
        private System.Collections.Generic.List<int> lpUsableRows(int iFirst, double dT1, double dT2)
        {
            System.Collections.Generic.List<int> lpRows = new System.Collections.Generic.List<int>();
            double[] dT = lpAutoSelectTPR.lpColData[0].lpDataBuffer[0];
            double[] dY = lpAutoSelectTPR.lpColData[1].lpDataBuffer[0];
            for (int iRow = Math.Max(0, iFirst); iRow < dT.Length; iRow++)
                if (dY[iRow] > dBLANK && dT[iRow] >= dT1 && dT[iRow] <= dT2)
                    lpRows.Add(iRow);
            return lpRows;
        }   //  lpUsableRows()

        /// <summary>
        /// Up to iCount of lpRows, spaced evenly in log10 of time (iSpacing 0) or in time (1): for
        /// each evenly spaced target the nearest row not yet taken. All of them where there are no
        /// more than iCount.
        /// </summary>
        private int[] iSpaceRows(System.Collections.Generic.List<int> lpRows, int iCount, int iSpacing)
        {
            if (lpRows.Count <= iCount)
                return lpRows.ToArray();
            double[] dT = lpAutoSelectTPR.lpColData[0].lpDataBuffer[0];
            Func<double, double> fScale = t => iSpacing == 0 ? Math.Log10(Math.Max(t, 1.0e-12)) : t;
            double dFirst = fScale(dT[lpRows[0]]), dLast = fScale(dT[lpRows[lpRows.Count - 1]]);
            bool[] bTaken = new bool[lpRows.Count];
            System.Collections.Generic.List<int> lpChosen = new System.Collections.Generic.List<int>();
            for (int k = 0; k < iCount; k++)
            {
                double dTarget = iCount == 1 ? dFirst : dFirst + (dLast - dFirst) * k / (iCount - 1);
                int iBest = -1;
                for (int j = 0; j < lpRows.Count; j++)
                    if (!bTaken[j] && (iBest < 0 || Math.Abs(fScale(dT[lpRows[j]]) - dTarget) < Math.Abs(fScale(dT[lpRows[iBest]]) - dTarget)))
                        iBest = j;
                bTaken[iBest] = true;
            }
            for (int j = 0; j < lpRows.Count; j++)
                if (bTaken[j])
                    lpChosen.Add(lpRows[j]);
            return lpChosen.ToArray();
        }   //  iSpaceRows()

        /// <summary>
        /// Applies a box from dT1 to dT2 (elapsed time) on the current plot to its selected points
        /// (GRAPH.lpSelectedPoints, lPoint the row of the analysed period, bWeight the weight
        /// type), as iBoxSelectType, iBoxWeightType and iRequiredNumberOfBoxPts say. False, the
        /// selection unchanged, where the box holds no points of the data.
        /// </summary>
        public bool ApplyBoxSelection(double dT1, double dT2)
        {
            GRAPH lpGraph = lpAnalysisPlots.Graphs[iCurrentPlot];
            TPR_DATA lpTPR = null;
            GetTPRForSelection(ref lpTPR);
            if (lpUsableRows(0, dT1, dT2).Count == 0)
                return false;
            double[] dT = dAutoDeltaT;
            System.Collections.Generic.List<SELPOINT> lpKept = new System.Collections.Generic.List<SELPOINT>();
            for (int i = 0; i < lpGraph.iNumSelectedPoints; i++)
            {
                SELPOINT lpPoint = lpGraph.lpSelectedPoints[i];
                bool bInside = dT[lpPoint.lPoint] >= dT1 && dT[lpPoint.lPoint] <= dT2;
                if (bInside && iBoxSelectType == 0)
                    continue;
                if (bInside)
                    lpPoint.bWeight = (byte)iBoxWeightType;
                lpKept.Add(lpPoint);
            }
            if (iBoxSelectType == 1)
            {
                System.Collections.Generic.List<int> lpRows = lpUsableRows(0, dT1, dT2);
                lpRows.RemoveAll(iRow => lpKept.Exists(p => p.lPoint == iRow));
                foreach (int iRow in iSpaceRows(lpRows, Math.Min(iRequiredNumberOfBoxPts, 500 - lpKept.Count), iAutoSelectType))
                    lpKept.Add(new SELPOINT { lPoint = iRow, iColumn = 1, bWeight = (byte)iBoxWeightType });
                lpKept.Sort((a, b) => a.lPoint.CompareTo(b.lPoint));
            }
            lpGraph.lpSelectedPoints = lpKept.ToArray();
            lpGraph.iNumSelectedPoints = lpKept.Count;
            return true;
        }   //  ApplyBoxSelection()

        /// <summary>
        /// The points of the regression: those selected by boxes on the plot where the selection is
        /// manual and any are selected, otherwise iRequiredNumberOfPts spaced as iAutoSelectType
        /// from nFirstPointToSelect on. Also checks that the model can be computed at the start
        /// values (valid parameters; a gas needs its gravity); false with a message where not.
        /// </summary>
        public bool bSelectAutoPoints()
        {
            GRAPH lpGraph = lpAnalysisPlots.Graphs[iCurrentPlot];
            GetTPRForSelection(ref lpAutoSelectTPR);
            if (bControlPointSelection && lpGraph.iNumSelectedPoints > 0)
            {
                iAutoRows = new int[lpGraph.iNumSelectedPoints];
                dAutoRowWeights = new double[iAutoRows.Length];
                for (int i = 0; i < iAutoRows.Length; i++)
                {
                    iAutoRows[i] = lpGraph.lpSelectedPoints[i].lPoint;
                    dAutoRowWeights[i] = dBoxWeights[Math.Min((int)lpGraph.lpSelectedPoints[i].bWeight, 2)];
                }
            }
            else
            {
                iAutoRows = iSpaceRows(lpUsableRows(nFirstPointToSelect, Double.MinValue, Double.MaxValue), Math.Min(iRequiredNumberOfPts, 500), iAutoSelectType);
                dAutoRowWeights = new double[iAutoRows.Length];
                for (int i = 0; i < iAutoRows.Length; i++)
                    dAutoRowWeights[i] = 1.0;
            }
            lpAuto.iNoOfPoints = iAutoRows.Length;
            for (int i = 0; i < iAutoRows.Length; i++)
            {
                lpAuto.dTime[i] = dAutoDeltaT[iAutoRows[i]];
                lpAuto.dPressure[i] = dAutoY[iAutoRows[i]];
                lpAuto.dPressureDerivative[i] = dAutoDerivative[iAutoRows[i]];
                lpAuto.bSelected[i] = true;
            }
            if (iAutoRows.Length == 0 || dAutoModelChiSquared(lpAuto.dParameters, null) < 0.0)
            {
                objPanUtils.bHandleError(101, iAutoRows.Length == 0 ? "ST_MISC_ERROR54" : "ST_AUTO_ERROR4");
                return false;
            }
            return true;
        }   //  bSelectAutoPoints()
        #endregion

        #region Model evaluation
        /// <summary>
        /// The forward model with the (real) parameters dParams on every row of the analysed
        /// period; fills lpAuto.dMeasured / dCalculated / dWeighting / iNoOfRegressionPoints at
        /// the selected points (the plot's y data, then, where the derivative has weight, the
        /// derivative) and returns chi-squared, the weighted sum of squared differences; -1 where
        /// the model cannot be computed. dCalc, where given, receives the computed values.
        /// </summary>
        private double dAutoModelChiSquared(double[] dParams, double[] dCalc)
        {
            GEN_MODEL_DATA lpModel = new GEN_MODEL_DATA();
            lpModel.InitializeModelData();
            lpModel.dWellboreStorage = dParams[0];
            lpModel.dPermeability = dParams[1];
            lpModel.dSkin = dParams[2];
            lpModel.dPi = dParams[3];
            SetAutoBoundary(ref lpModel, dParams);
            double[] dTimes = new double[dAutoDeltaT.Length + 1];
            dTimes[0] = dAutoT0;
            for (int i = 0; i < dAutoDeltaT.Length; i++)
                dTimes[i + 1] = dAutoT0 + dAutoDeltaT[i];
            GEN_DATA lpGen = new GEN_DATA();
            if (!bGenerateModelResponse(ref lpGen, lpModel, lpAutoTPR, dTimes, Reservoir.lpLayers[iCurrentLayer], Reservoir.lpWells[iCurrentWell]))
                return -1.0;

            double dP0 = fTransformPressure(lpGen.dPressure[0]);
            double[] dY = new double[dAutoDeltaT.Length];
            double[] dDeltaP = new double[dAutoDeltaT.Length];
            for (int i = 0; i < dY.Length; i++)
            {
                double dP = fTransformPressure(lpGen.dPressure[i + 1]);
                dDeltaP[i] = dAutoSign * (dP - dP0);
                dY[i] = bAutoDeltaP ? dDeltaP[i] : dP;
            }
            double dDerivativeWeight = Math.Max(0, Math.Min(100, igAutoRegressingOnDerivative)) / 100.0;
            double[] dModelDerivative = dDerivativeWeight > 0.0 ? dBourdetDerivative(dAutoX, dAutoX, dDeltaP, fSmoothingConsts[1]) : null;

            int n = iAutoRows.Length;
            int iPoints = 0;
            double dChi = 0.0;
            for (int iPart = 0; iPart < 2; iPart++)
            {
                double dPartWeight = iPart == 0 ? 1.0 - dDerivativeWeight : dDerivativeWeight;
                if (dPartWeight <= 0.0)
                    continue;
                for (int k = 0; k < n; k++, iPoints++)
                {
                    int iRow = iAutoRows[k];
                    lpAuto.dMeasured[iPoints] = iPart == 0 ? dAutoY[iRow] : dAutoDerivative[iRow];
                    lpAuto.dCalculated[iPoints] = iPart == 0 ? dY[iRow] : dModelDerivative[iRow];
                    lpAuto.dWeighting[iPoints] = dPartWeight * dAutoRowWeights[k];
                    double dDiff = lpAuto.dMeasured[iPoints] - lpAuto.dCalculated[iPoints];
                    dChi += lpAuto.dWeighting[iPoints] * dDiff * dDiff;
                    if (dCalc != null)
                        dCalc[iPoints] = lpAuto.dCalculated[iPoints];
                }
            }
            lpAuto.iNoOfRegressionPoints = iPoints;
            return dChi;
        }   //  dAutoModelChiSquared()
        #endregion

        #region Normalisation
        /// <summary>
        /// True where parameter i is normalised on a log scale: a positive lower bound, and
        /// Levenberg-Marquardt (whose fixed finite-difference step would otherwise be a fixed
        /// fraction of a range such as 0.01-1e5 md) or the adaptive method with the parameter
        /// transform.
        /// </summary>
        private bool bLogNormalised(int i, double[] dLower)
        {
            return (lpAuto.iAutoMethod != 0 || lpAutoInput.bTransform) && dLower[i] > 0.0;
        }   //  bLogNormalised()

        /// <summary>
        /// dDst = dSrc with each variable parameter (iVariable[i] != 0) mapped from its bounds onto
        /// 0..1: (x - lower) / (upper - lower), or ln(x / lower) / ln(upper / lower) where log
        /// normalised; fixed parameters are copied. dSrc and dDst may be the same array.
        /// </summary>
        public void CreateNormParameters(double[] dSrc, double[] dDst, int iNoOfParams, double[] dUpper, double[] dLower, int[] iVariable, int iNoOfVariable)
        {
            for (int i = 0; i < iNoOfParams; i++)
            {
                if (iVariable[i] == 0)
                    dDst[i] = dSrc[i];
                else if (bLogNormalised(i, dLower))
                    dDst[i] = Math.Log(dSrc[i] / dLower[i]) / Math.Log(dUpper[i] / dLower[i]);
                else
                    dDst[i] = (dSrc[i] - dLower[i]) / (dUpper[i] - dLower[i]);
            }
        }   //  CreateNormParameters()

        /// <summary>
        /// The inverse of CreateNormParameters.
        /// </summary>
        public void CreateUnnormParameters(double[] dSrc, double[] dDst, int iNoOfParams, double[] dUpper, double[] dLower, int[] iVariable, int iNoOfVariable)
        {
            for (int i = 0; i < iNoOfParams; i++)
            {
                if (iVariable[i] == 0)
                    dDst[i] = dSrc[i];
                else if (bLogNormalised(i, dLower))
                    dDst[i] = dLower[i] * Math.Exp(dSrc[i] * Math.Log(dUpper[i] / dLower[i]));
                else
                    dDst[i] = dLower[i] + dSrc[i] * (dUpper[i] - dLower[i]);
            }
        }   //  CreateUnnormParameters()

        /// <summary>
        /// d(real)/d(normalised) of parameter i at its real value dValue.
        /// </summary>
        private double dNormSlope(int i, double dValue)
        {
            if (bLogNormalised(i, lpAuto.dLowerLimit))
                return dValue * Math.Log(lpAuto.dUpperLimit[i] / lpAuto.dLowerLimit[i]);
            return lpAuto.dUpperLimit[i] - lpAuto.dLowerLimit[i];
        }   //  dNormSlope()
        #endregion

        #region Regression
        /// <summary>
        /// Chi-squared at the normalised parameters dNorm, with alpha (J'WJ) and beta (J'W r) over
        /// the variable parameters by forward differences in normalised space (backward at the
        /// upper bound); -1 where the model cannot be computed.
        /// </summary>
        private double dAutoMRQCof(double[] dNorm, double[,] dAlpha, double[] dBeta)
        {
            int nParams = lpAuto.iNoOfParameters;
            double[] dReal = new double[nParams];
            CreateUnnormParameters(dNorm, dReal, nParams, lpAuto.dUpperLimit, lpAuto.dLowerLimit, lpAuto.iVariable, lpAuto.iNoOfVariable);
            double[] dBaseCalc = new double[1001];
            double dChi = dAutoModelChiSquared(dReal, dBaseCalc);
            if (dChi < 0.0)
                return -1.0;
            int nPoints = lpAuto.iNoOfRegressionPoints;
            double[] dCalc = new double[1001];
            const double dStep = 1.0e-5;
            for (int j = 0; j < nParams; j++)
            {
                if (lpAuto.iVariable[j] == 0)
                    continue;
                double[] dTry = (double[])dNorm.Clone();
                double dH = dNorm[j] + dStep > 1.0 ? -dStep : dStep;
                dTry[j] += dH;
                CreateUnnormParameters(dTry, dReal, nParams, lpAuto.dUpperLimit, lpAuto.dLowerLimit, lpAuto.iVariable, lpAuto.iNoOfVariable);
                if (dAutoModelChiSquared(dReal, dCalc) < 0.0)
                    return -1.0;
                for (int k = 0; k < nPoints; k++)
                    lpAuto.dDerivative[k, j] = (dCalc[k] - dBaseCalc[k]) / dH;
            }
            // The last evaluation left the perturbed values: put back those of dNorm.
            for (int k = 0; k < nPoints; k++)
            {
                lpAuto.dCalculated[k] = dBaseCalc[k];
                lpAuto.dBase[k] = lpAuto.dMeasured[k] - dBaseCalc[k];
            }
            for (int j = 0; j < nParams; j++)
            {
                dBeta[j] = 0.0;
                for (int l = 0; l < nParams; l++)
                {
                    dAlpha[j, l] = 0.0;
                    if (lpAuto.iVariable[j] == 0 || lpAuto.iVariable[l] == 0)
                        continue;
                    for (int k = 0; k < nPoints; k++)
                        dAlpha[j, l] += lpAuto.dWeighting[k] * lpAuto.dDerivative[k, j] * lpAuto.dDerivative[k, l];
                }
                if (lpAuto.iVariable[j] != 0)
                    for (int k = 0; k < nPoints; k++)
                        dBeta[j] += lpAuto.dWeighting[k] * lpAuto.dDerivative[k, j] * lpAuto.dBase[k];
            }
            return dChi;
        }   //  dAutoMRQCof()

        /// <summary>
        /// Solves A x = b over the variable parameters (Gauss-Jordan with partial pivoting); A is
        /// replaced by its inverse on them. False where A is singular.
        /// </summary>
        private bool bSolveVariable(double[,] dA, double[] dB)
        {
            int[] iIndex = new int[lpAuto.iNoOfParameters];
            int m = 0;
            for (int i = 0; i < lpAuto.iNoOfParameters; i++)
                if (lpAuto.iVariable[i] != 0)
                    iIndex[m++] = i;
            double[,] dM = new double[m, 2 * m + 1];
            for (int r = 0; r < m; r++)
            {
                for (int c = 0; c < m; c++)
                    dM[r, c] = dA[iIndex[r], iIndex[c]];
                dM[r, m + r] = 1.0;
                dM[r, 2 * m] = dB[iIndex[r]];
            }
            for (int c = 0; c < m; c++)
            {
                int iPivot = c;
                for (int r = c + 1; r < m; r++)
                    if (Math.Abs(dM[r, c]) > Math.Abs(dM[iPivot, c]))
                        iPivot = r;
                if (!(Math.Abs(dM[iPivot, c]) > 1.0e-300))
                    return false;
                for (int k = 0; k <= 2 * m; k++)
                {
                    double dSwap = dM[c, k]; dM[c, k] = dM[iPivot, k]; dM[iPivot, k] = dSwap;
                }
                double dDiag = dM[c, c];
                for (int k = 0; k <= 2 * m; k++)
                    dM[c, k] /= dDiag;
                for (int r = 0; r < m; r++)
                {
                    if (r == c || dM[r, c] == 0.0)
                        continue;
                    double dFactor = dM[r, c];
                    for (int k = 0; k <= 2 * m; k++)
                        dM[r, k] -= dFactor * dM[c, k];
                }
            }
            for (int r = 0; r < m; r++)
            {
                for (int c = 0; c < m; c++)
                    dA[iIndex[r], iIndex[c]] = dM[r, m + c];
                dB[iIndex[r]] = dM[r, 2 * m];
            }
            return true;
        }   //  bSolveVariable()

        /// <summary>
        /// One Levenberg-Marquardt step on lpAuto (normalised dParameters). dLambda &lt; 0 sets up:
        /// alpha, beta and chi-squared at the parameters, dLambda 0.001. dLambda 0 gives the
        /// covariance, alpha's inverse over the variable parameters, in dCovarience. Otherwise it
        /// tries the step (alpha + damping) da = beta, kept within 0..1: a lower chi-squared is
        /// taken and dLambda falls, a higher one is refused and dLambda rises. The damping is
        /// alpha_jj dLambda (Marquardt's rescaling; for the adaptive method without rescaling
        /// dLambda alone); the adaptive method moves dLambda by the gain ratio, Levenberg-Marquardt
        /// by tenfold steps.
        /// </summary>
        public void AutoMRQM(CFrmDISPAUTO frmDispAuto)
        {
            int nParams = lpAuto.iNoOfParameters;
            if (lpAuto.dLambda < 0.0)
            {
                lpAuto.dLambda = 0.001;
                dAutoNu = 2.0;
                lpAuto.dChiSquared = dAutoMRQCof(lpAuto.dParameters, lpAuto.dAlpha, lpAuto.dBeta);
                return;
            }
            if (lpAuto.dLambda == 0.0)
            {
                Array.Clear(lpAuto.dCovarience, 0, lpAuto.dCovarience.Length);
                double[,] dInverse = (double[,])lpAuto.dAlpha.Clone();
                if (bSolveVariable(dInverse, new double[nParams]))
                    for (int j = 0; j < nParams; j++)
                        for (int l = 0; l < nParams; l++)
                            lpAuto.dCovarience[j, l] = (lpAuto.iVariable[j] != 0 && lpAuto.iVariable[l] != 0) ? dInverse[j, l] : 0.0;
                return;
            }

            bool bRescale = lpAuto.iAutoMethod != 0 || bScaling;
            double[,] dA = (double[,])lpAuto.dAlpha.Clone();
            Array.Copy(lpAuto.dBeta, lpAuto.dDa, nParams);
            for (int j = 0; j < nParams; j++)
                if (lpAuto.iVariable[j] != 0)
                    dA[j, j] += lpAuto.dLambda * (bRescale && lpAuto.dAlpha[j, j] > 0.0 ? lpAuto.dAlpha[j, j] : 1.0);
            bool bAccepted = false;
            double dChiTry = -1.0;
            double dPredicted = 0.0;
            if (bSolveVariable(dA, lpAuto.dDa))
            {
                for (int j = 0; j < nParams; j++)
                {
                    lpAuto.dTryParameters[j] = lpAuto.dParameters[j];
                    if (lpAuto.iVariable[j] == 0)
                        continue;
                    lpAuto.dTryParameters[j] = Math.Max(0.0, Math.Min(1.0, lpAuto.dParameters[j] + lpAuto.dDa[j]));
                    lpAuto.dDa[j] = lpAuto.dTryParameters[j] - lpAuto.dParameters[j];
                }
                // The fall of chi-squared the linear model predicts: da'(2 beta - alpha da).
                for (int j = 0; j < nParams; j++)
                {
                    double dAlphaDa = 0.0;
                    for (int l = 0; l < nParams; l++)
                        dAlphaDa += lpAuto.dAlpha[j, l] * lpAuto.dDa[l];
                    dPredicted += lpAuto.dDa[j] * (2.0 * lpAuto.dBeta[j] - dAlphaDa);
                }
                double[,] dAlphaTry = new double[19, 19];
                double[] dBetaTry = new double[19];
                dChiTry = dAutoMRQCof(lpAuto.dTryParameters, dAlphaTry, dBetaTry);
                if (dChiTry >= 0.0 && dChiTry < lpAuto.dChiSquared)
                {
                    bAccepted = true;
                    double dRho = dPredicted > 0.0 ? (lpAuto.dChiSquared - dChiTry) / dPredicted : 1.0;
                    dAutoLastFall = (lpAuto.dChiSquared - dChiTry) / lpAuto.dChiSquared;
                    lpAuto.dChiSquared = dChiTry;
                    Array.Copy(lpAuto.dTryParameters, lpAuto.dParameters, nParams);
                    lpAuto.dAlpha = dAlphaTry;
                    lpAuto.dBeta = dBetaTry;
                    if (lpAuto.iAutoMethod == 0)
                    {
                        lpAuto.dLambda *= Math.Max(1.0 / 3.0, 1.0 - Math.Pow(2.0 * dRho - 1.0, 3));
                        dAutoNu = 2.0;
                    }
                    else
                        lpAuto.dLambda *= 0.1;
                }
            }
            if (!bAccepted)
            {
                dAutoLastFall = -1.0;
                if (lpAuto.iAutoMethod == 0)
                {
                    lpAuto.dLambda *= dAutoNu;
                    dAutoNu *= 2.0;
                }
                else
                    lpAuto.dLambda *= 10.0;
            }
            // Keeps dLambda off 0, which would ask for the covariance.
            lpAuto.dLambda = Math.Max(lpAuto.dLambda, 1.0e-12);
        }   //  AutoMRQM()

        /// <summary>
        /// The adaptive method's growth factor of dLambda after refused steps, and the relative
        /// fall of chi-squared of the last step (-1 where refused).
        /// </summary>
        private double dAutoNu = 2.0;
        private double dAutoLastFall;

        /// <summary>
        /// Runs the regression (on CFrmDISPAUTO's thread): normalises lpAuto.dParameters, sets up
        /// and steps AutoMRQM until two taken steps in a row lower chi-squared by less than the
        /// quality's tolerance, chi-squared vanishes, dLambda grows past 1e10 (no better step),
        /// lpAuto.iMaxNoOfIterations steps are made or bgEscape is raised; then computes the
        /// covariance and gives back the real parameters. The window shows the estimates,
        /// chi-squared and the step count as they move.
        /// </summary>
        public void DoAutoRegression(CFrmDISPAUTO frmDispAuto)
        {
            int nParams = lpAuto.iNoOfParameters;
            CreateNormParameters(lpAuto.dParameters, lpAuto.dParameters, nParams, lpAuto.dUpperLimit, lpAuto.dLowerLimit, lpAuto.iVariable, lpAuto.iNoOfVariable);
            lpAuto.dLambda = -1.0;
            AutoMRQM(frmDispAuto);
            ShowAutoProgress(frmDispAuto, 0);
            double dTolerance = dAutoTolerance[Math.Max(0, Math.Min(2, lpAuto.iQuality))];
            int iSmallFalls = 0;
            for (int iIteration = 1; iIteration <= lpAuto.iMaxNoOfIterations && lpAuto.dChiSquared > 0.0; iIteration++)
            {
                if (bgEscape)
                    break;
                AutoMRQM(frmDispAuto);
                ShowAutoProgress(frmDispAuto, iIteration);
                if (dAutoLastFall >= 0.0)
                    iSmallFalls = dAutoLastFall < dTolerance ? iSmallFalls + 1 : 0;
                if (iSmallFalls >= 2 || lpAuto.dLambda > 1.0e10 || lpAuto.dChiSquared < 1.0e-20)
                    break;
            }
            lpAuto.dLambda = 0.0;
            AutoMRQM(frmDispAuto);
            CreateUnnormParameters(lpAuto.dParameters, lpAuto.dParameters, nParams, lpAuto.dUpperLimit, lpAuto.dLowerLimit, lpAuto.iVariable, lpAuto.iNoOfVariable);
            ShowAutoProgress(frmDispAuto, -1);
        }   //  DoAutoRegression()

        /// <summary>
        /// Shows the estimates (real units), chi-squared and iStep on the window, through its
        /// thread; iStep -1 leaves the step count and shows lpAuto.dParameters as real. Without a
        /// window (or its handle) nothing is shown.
        /// </summary>
        private void ShowAutoProgress(CFrmDISPAUTO frmDispAuto, int iStep)
        {
            if (frmDispAuto == null || !frmDispAuto.IsHandleCreated)
                return;
            double[] dReal = (double[])lpAuto.dParameters.Clone();
            if (iStep >= 0)
                CreateUnnormParameters(lpAuto.dParameters, dReal, lpAuto.iNoOfParameters, lpAuto.dUpperLimit, lpAuto.dLowerLimit, lpAuto.iVariable, lpAuto.iNoOfVariable);
            double dChi = lpAuto.dChiSquared;
            int[] iCodes = iGetAutoParamCodes();
            MethodInvoker lpShow = delegate
            {
                for (int i = 0; i < lpAuto.iNoOfParameters; i++)
                {
                    FindControl<Label>(frmDispAuto, "lbl_" + (i + 1)).Text = szParameterRowName(iCodes[i], i, iAUTO_NO_OF_PARAMS);
                    objPanUtils.DisplayParameterValuesLbl(iCodes[i], FindControl<Label>(frmDispAuto, "lbl_Value" + (i + 1)), FindControl<Label>(frmDispAuto, "lbl_Unit" + (i + 1)), dReal[i]);
                }
                FindControl<Label>(frmDispAuto, "lbl_MatchValue").Text = dChi.ToString("G6");
                if (iStep >= 0)
                    FindControl<Label>(frmDispAuto, "lbl_IterationValue").Text = iStep.ToString();
            };
            if (frmDispAuto.InvokeRequired)
                frmDispAuto.Invoke(lpShow);
            else
                lpShow();
            CAutoM objAutoM = CAutoM.GetAutoMatchDataClassHandler();
            if (objAutoM.objCFrmDISPAUTO == frmDispAuto)
                objAutoM.StillAlive(objAutoM, FindControl<Label>(frmDispAuto, "lbl_IterationUnit"));
        }   //  ShowAutoProgress()

        /// <summary>
        /// Half the 95 % confidence interval of parameter i (real units): 1.96 times the gauge
        /// error times the square root of the covariance, through the normalisation's slope; 0 for
        /// a fixed parameter, NaN where the data do not determine it.
        /// </summary>
        public double dAutoConfidenceInterval(int i)
        {
            if (lpAuto.iVariable[i] == 0)
                return 0.0;
            if (!(lpAuto.dCovarience[i, i] > 0.0))
                return Double.NaN;
            return 1.96 * fgGaugeError * Math.Sqrt(lpAuto.dCovarience[i, i]) * Math.Abs(dNormSlope(i, lpAuto.dParameters[i]));
        }   //  dAutoConfidenceInterval()

        /// <summary>
        /// Gives the other windows a moment (iTicks ms) during a long calculation.
        /// </summary>
        public void MultiTask(int iTicks)
        {
            Thread.Sleep(iTicks);
        }   //  MultiTask()
        #endregion

        #region Results
        /// <summary>
        /// Asks for the value of parameter iCode (CFrmGetParam1, starting from dValue); true with
        /// the value entered on OK, false where cancelled.
        /// </summary>
        public bool bPromptforReservoirVariable(int iCode, ref double dValue)
        {
            using (CFrmGetParam1 frmGetParam = new CFrmGetParam1(this))
            {
                frmGetParam.iParameterCode = iCode;
                frmGetParam.dValue = dValue;
                if (frmGetParam.ShowDialog() != DialogResult.OK || !frmGetParam.bValidated)
                    return false;
                dValue = frmGetParam.dValue;
                return true;
            }
        }   //  bPromptforReservoirVariable()

        /// <summary>
        /// Takes the auto match's estimates into the current well and layer (wellbore storage,
        /// permeability, skin, initial pressure, boundary distances) and shows the model with them
        /// on the plots.
        /// </summary>
        public void AcceptAutoMatch()
        {
            ref WELL lpWell = ref Reservoir.lpWells[iCurrentWell];
            ref LAYER lpLayer = ref Reservoir.lpLayers[iCurrentLayer];
            lpWell.fWellboreStorage = lpAuto.dParameters[0];
            lpLayer.RockProp.fRadialPerm = lpAuto.dParameters[1];
            if (lpLayer.Completion.fDarcySkin == null)
                lpLayer.Completion.InitializeCompletion();
            lpLayer.Completion.fDarcySkin[0] = lpAuto.dParameters[2];
            lpLayer.RockProp.fLayerPressure = lpAuto.dParameters[3];
            GEN_MODEL_DATA lpModel = new GEN_MODEL_DATA();
            SetAutoBoundary(ref lpModel, lpAuto.dParameters);
            double[] dL = dBoundaryDistances(lpModel, lpLayer);
            lpLayer.BoundGeom.fL1 = dL[0]; lpLayer.BoundGeom.fL2 = dL[1]; lpLayer.BoundGeom.fL3 = dL[2]; lpLayer.BoundGeom.fL4 = dL[3];
            int iInterp = igCurrentInterpretation[iCurrentLayer];
            gInterpretation[iCurrentLayer][iInterp].fWellboreStorage = lpWell.fWellboreStorage;
            gInterpretation[iCurrentLayer][iInterp].lpLayer = lpLayer;
            bgDataToSave = true;
            ShowAutoMatchGenerated();
        }   //  AcceptAutoMatch()

        /// <summary>
        /// Computes the model with the estimates over the analysed period into
        /// lpOtherGenerateSet (times on the TPR's clock, dT0 and dP0 the period's start and the
        /// model pressure then) and shows it on every analysis plot of the well (DoGenerateShow).
        /// </summary>
        private void ShowAutoMatchGenerated()
        {
            TPR_DATA lpTPR = null;
            GetTPRForSelection(ref lpTPR);
            double[] dTimes = new double[dAutoDeltaT.Length + 1];
            dTimes[0] = dAutoT0;
            for (int i = 0; i < dAutoDeltaT.Length; i++)
                dTimes[i + 1] = dAutoT0 + dAutoDeltaT[i];
            GEN_MODEL_DATA lpModel = new GEN_MODEL_DATA();
            lpModel.InitializeModelData();
            lpModel.dWellboreStorage = lpAuto.dParameters[0];
            lpModel.dPermeability = lpAuto.dParameters[1];
            lpModel.dSkin = lpAuto.dParameters[2];
            lpModel.dPi = lpAuto.dParameters[3];
            SetAutoBoundary(ref lpModel, lpAuto.dParameters);
            GEN_DATA lpGen = new GEN_DATA();
            lpGen.InitializeGenerateData();
            if (!bGenerateModelResponse(ref lpGen, lpModel, lpAutoTPR, dTimes, Reservoir.lpLayers[iCurrentLayer], Reservoir.lpWells[iCurrentWell]))
                return;
            lpGen.dT0 = dAutoT0;
            lpGen.dP0 = lpGen.dPressure[0];
            lpGen.dTime = new ArraySegment<double>(lpGen.dTime, 1, dAutoDeltaT.Length).ToArray();
            lpGen.dPressure = new ArraySegment<double>(lpGen.dPressure, 1, dAutoDeltaT.Length).ToArray();
            lpGen.dRate = new ArraySegment<double>(lpGen.dRate, 1, dAutoDeltaT.Length).ToArray();
            lpGen.dDownholeRate = new ArraySegment<double>(lpGen.dDownholeRate, 1, dAutoDeltaT.Length).ToArray();
            lpGen.iNoOfPoints = dAutoDeltaT.Length;
            lpOtherGenerateSet = lpGen;
            int iLastPlot = iCurrentPlot;
            for (int iPlot = 0; iPlot < lpAnalysisPlots.Graphs.Count; iPlot++)
            {
                int iPlotType = lpAnalysisPlots.Graphs[iPlot].iPlotType;
                if (lpAnalysisPlots.Graphs[iPlot].iWellNo != iCurrentWell || (iPlotType != PLOTTYPE.CARTESIAN && iPlotType != PLOTTYPE.SEMILOG && iPlotType != PLOTTYPE.LOGLOG))
                    continue;
                iCurrentPlot = iPlot;
                DoGenerateShow(true);
            }
            iCurrentPlot = iLastPlot;
        }   //  ShowAutoMatchGenerated()
        #endregion
    }   //  CPanSysGlobalData
}   //  namespace PanSysData
