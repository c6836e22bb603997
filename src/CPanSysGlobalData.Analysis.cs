using System;
using System.Collections.Generic;
using TorraRo;

namespace PanSysData
{
    /// <summary>
    /// The analysis set-up: the settings the analysis dialogs keep (time function options,
    /// derivative, pressure and time transforms, pressure extrapolation, t0/p0, box selection,
    /// wellbore volume), the flow-regime / method table of the layer's model and boundary, the
    /// results consistency check and the gas properties the transforms need.
    /// </summary>
    public partial class CPanSysGlobalData
    {
        #region Settings
        /// <summary>
        /// Time function options (CFrmTimeFunc): the refill (RPI) method, the reference initial
        /// pressure, and bgRefPiSet, always the inverse of bReferencePi.
        /// </summary>
        public bool bgRPI;
        public bool bReferencePi;
        public bool bgRefPiSet = true;
        /// <summary>
        /// Derivative options (CFrmDerivatives): the smoothing constants before the last change
        /// (for the workflow), the end effect removed, the curves to be plotted anew, and the
        /// dialog opened from the workflow (OK then always recomputes).
        /// </summary>
        public double[] fWorkflowSmoothingConsts = { 0.1, 0.1, 0.1, 0.1, 0.1 };
        public bool bgRemoveEndEffect;
        public bool bTempPlotting;
        public bool bforWorkflow;
        /// <summary>
        /// Pressure transform (CFrmPseudoP): the multiphase pseudo-pressure offered for this
        /// document's fluid (bgTempMPPseudo) besides bgMultiphasePseudo and bgUsePBar.
        /// </summary>
        public bool bgTempMPPseudo;
        /// <summary>
        /// The help topic shown last and now (CFrmPseudoP, CFrmPressExtrap).
        /// </summary>
        public int lPrevHelp;
        public int lHelp;
        /// <summary>
        /// Time transform (CFrmPseudoTime): 0 real time, 2 pseudo-time (see bUsePseudoTime);
        /// whether pseudo-time is on.
        /// </summary>
        public int iPseudoTime;
        public bool bPseudoTimechecked;
        /// <summary>
        /// Pseudo-time for drawdowns and buildups of a gas well (WellboreVolumeDialog; see
        /// bUsePseudoTime).
        /// </summary>
        public bool bgDDUsePseudoT;
        public bool bgBUUsePseudoT;
        /// <summary>
        /// Pressure-trend extrapolation (CFrmPressExtrap): 0 none, 1 linear extrapolation, 2 radial,
        /// 3 linear, 4 bilinear flow; used with 0 the model rate history, 1 the interference trend;
        /// the trend's pressure change (psi, positive rising) at its time (hr). See dPressureTrend.
        /// </summary>
        public int iPressureExtrap;
        public int iPressureExtrapUsage;
        public double fgExtrapPressure;
        public double fgExtrapTime;
        /// <summary>
        /// The start time (hr) and pressure (psia) last given to the analysed flow period
        /// (CFrmChangeT0).
        /// </summary>
        public double fgT0;
        public double fgP0;
        /// <summary>
        /// Box selection on a plot (CFrmBoxWindow): 0 deselect, 1 select and weight, 2 re-weight;
        /// weight 0 high, 1 medium, 2 low; the most points a selection keeps.
        /// </summary>
        public int iBoxSelectType;
        public int iBoxWeightType = 1;
        public int iRequiredNumberOfBoxPts = 500;
        /// <summary>
        /// The customer's own models: the current choice of each layer and the model files.
        /// </summary>
        public CUSTOMER_MODEL_DETAILS CustomerModelDetails = new CUSTOMER_MODEL_DETAILS { lpCurrentChoice = new int[7] };
        #endregion

        #region Derivative and customer models
        /// <summary>
        /// The derivative may be taken against elapsed time (rather than the time function) when
        /// the plots' time function is not elapsed time itself.
        /// </summary>
        public bool bIsLaidlawTimeAllowed()
        {
            if (iCurrentPlot < 0 || iNoAnalysisTP == 0)
                return false;
            int iTimeAxis = lpAnalysisPlots.Graphs[iCurrentPlot].iTimeAxis;
            return iTimeAxis != 0 && iTimeAxis != 8;
        }   //  bIsLaidlawTimeAllowed()

        /// <summary>
        /// The pressure trend (psi) dTime hours after its start: a change that grows with t
        /// (linear extrapolation), log(1 + t) (radial), t^1/2 (linear) or t^1/4 (bilinear flow)
        /// and is fgExtrapPressure at fgExtrapTime; 0 with none, before its start or without a time.
        /// </summary>
        public double dPressureTrend(double dTime)
        {
            if (iPressureExtrap == 0 || dTime <= 0.0 || fgExtrapTime <= 0.0)
                return 0.0;
            if (iPressureExtrap == 2)
                return fgExtrapPressure * Math.Log10(1.0 + dTime) / Math.Log10(1.0 + fgExtrapTime);
            return fgExtrapPressure * Math.Pow(dTime / fgExtrapTime, new[] { 1.0, 1.0, 1.0, 0.5, 0.25 }[iPressureExtrap]);
        }   //  dPressureTrend()

        /// <summary>
        /// Makes customer model iChoice current; false where no such model file is known.
        /// </summary>
        public bool bReadCustomerModelFiles(int iChoice)
        {
            FILE_NAME[] lpFiles = CustomerModelDetails.iWellOrientation == 0 ? CustomerModelDetails.lpVertFileNames : CustomerModelDetails.lpHorizFileNames;
            return lpFiles != null && iChoice >= 0 && iChoice < lpFiles.Length;
        }   //  bReadCustomerModelFiles()
        #endregion

        #region Results consistency
        /// <summary>
        /// The model, boundary and time functions that the results were computed with, kept by
        /// StoreConsistencyData; null when none are kept.
        /// </summary>
        private int[] lpConsistencyData;

        /// <summary>
        /// Keeps the current layer's model and boundary and the plots' time functions.
        /// </summary>
        public void StoreConsistencyData()
        {
            lpConsistencyData = lpConsistencyState();
        }   //  StoreConsistencyData()

        /// <summary>
        /// Forgets what StoreConsistencyData kept.
        /// </summary>
        public void ReleaseConsistencyData()
        {
            lpConsistencyData = null;
        }   //  ReleaseConsistencyData()

        private int[] lpConsistencyState()
        {
            List<int> lpState = new List<int>();
            lpState.Add(iCurrentLayer);
            lpState.Add(Reservoir.lpLayers[iCurrentLayer].ResModel.iModelType);
            lpState.Add(Reservoir.lpLayers[iCurrentLayer].BoundGeom.iBoundaryType);
            foreach (GRAPH lpGraph in lpAnalysisPlots.Graphs)
                lpState.Add(lpGraph.iTimeAxis);
            return lpState.ToArray();
        }   //  lpConsistencyState()

        /// <summary>
        /// Whether the results may go on: true where nothing they rest on changed since
        /// StoreConsistencyData or nothing is kept. A change (of the model or boundary after the
        /// method list was rebuilt, iCheck METHODCALCANAL, or of a time function, iCheck 0) is
        /// accepted and marks the document as changed: the lines drawn before are to be redone.
        /// bAsk is kept for the callers; nothing is asked while no line results are kept.
        /// </summary>
        public bool bResultsConsistencyCheck(int iCheck, bool bAsk)
        {
            if (lpConsistencyData == null)
                return true;
            int[] lpNow = lpConsistencyState();
            bool bSame = lpNow.Length == lpConsistencyData.Length;
            for (int i = 0; bSame && i < lpNow.Length; i++)
                bSame = lpNow[i] == lpConsistencyData[i];
            if (bSame)
                return true;
            bgDataToSave = true;
            return true;
        }   //  bResultsConsistencyCheck()
        #endregion

        #region Flow-regime / method table
        /// <summary>
        /// Rows of the method table: the plots on which a regime is a straight line, each with
        /// its lines (LineTable[row]), their intersections (IntersectTable[row]) and the time
        /// marks at the intersections (TimeMarkTable[row]).
        /// 0 log-log (unit slope, flat derivative ...), 1 semilog (time function), 2 Cartesian,
        /// 3 square root of time (linear flow), 4 fourth root of time (bilinear flow),
        /// 5 one over the square root of time (spherical flow).
        /// </summary>
        public const int iROW_LOGLOG = 0, iROW_SEMILOG = 1, iROW_CARTESIAN = 2, iROW_SQRT = 3, iROW_QUARTER = 4, iROW_SPHERICAL = 5, iNO_OF_ROWS = 6;

        /// <summary>
        /// What a line of a regime gives (LINE_ENTRY / INTERSECT_ENTRY / TMARK_ENTRY .iCalcID).
        /// </summary>
        public const short iCALC_NONE = 0, iCALC_STORAGE = 1, iCALC_PERMEABILITY_SKIN = 2, iCALC_FAULT_DISTANCE = 3,
            iCALC_CHANNEL_WIDTH = 4, iCALC_FAULT_ANGLE = 5, iCALC_DRAINAGE_AREA = 6, iCALC_BOUNDARY_DISTANCE = 7,
            iCALC_FRACTURE_LENGTH = 8, iCALC_FRACTURE_CONDUCTIVITY = 9, iCALC_STORATIVITY_RATIO = 10,
            iCALC_SPHERICAL_PERMEABILITY = 11, iCALC_MOBILITY_RATIO = 12;

        /// <summary>
        /// Boundary types (BOUND_GEOM.iBoundaryType) whose regimes the table knows; the geometries
        /// that have a boundary-model dialog keep the number of their CFrmGenBound&lt;n&gt; (1 single
        /// boundary, 2 parallel, 8 U-shaped, 10 rectangle, 11 circle).
        /// </summary>
        public const int iBOUNDARY_INFINITE = 0, iBOUNDARY_SINGLE_FAULT = 1, iBOUNDARY_CHANNEL = 2, iBOUNDARY_INTERSECTING = 3,
            iBOUNDARY_U_SHAPE = 8, iBOUNDARY_CLOSED = 10, iBOUNDARY_CIRCLE = 11, iBOUNDARY_CONSTANT_PRESSURE = 6;

        /// <summary>
        /// One flow regime: its ST_REGIME_STRING number, the rows (bits 1 &lt;&lt; row) on which it
        /// is a straight line and what its line gives.
        /// </summary>
        private struct REGIME_RULE
        {
            public int iString, iRows;
            public short iCalc;
            public REGIME_RULE(int iString, int iRows, short iCalc) { this.iString = iString; this.iRows = iRows; this.iCalc = iCalc; }
        }

        private const int LL = 1 << iROW_LOGLOG, SL = 1 << iROW_SEMILOG, CA = 1 << iROW_CARTESIAN, SQ = 1 << iROW_SQRT, QU = 1 << iROW_QUARTER, SP = 1 << iROW_SPHERICAL;
        private static readonly REGIME_RULE rWBS = new REGIME_RULE(1, LL | CA, iCALC_STORAGE);
        private static readonly REGIME_RULE rRadial = new REGIME_RULE(2, LL | SL, iCALC_PERMEABILITY_SKIN);

        /// <summary>
        /// The regimes of each reservoir model (RES_MODEL.iModelType: the vertical-well models
        /// 0.. as ST_VERTICAL_MODEL numbers them, the horizontal-well models 1001..1004), in the
        /// order they appear in time.
        /// </summary>
        private static REGIME_RULE[] lpModelRegimes(int iModelType)
        {
            switch (iModelType)
            {
                case 0:         // homogeneous
                    return new[] { rWBS, rRadial };
                case 1:         // dual porosity, pseudo-steady state and transient
                case 6:
                case 11:
                    return new[] { rWBS, new REGIME_RULE(19, LL | SL, iCALC_PERMEABILITY_SKIN), new REGIME_RULE(12, LL, iCALC_STORATIVITY_RATIO), new REGIME_RULE(20, LL | SL, iCALC_PERMEABILITY_SKIN) };
                case 2:         // infinite conductivity and uniform flux fractures
                case 3:
                    return new[] { rWBS, new REGIME_RULE(18, LL | SQ, iCALC_FRACTURE_LENGTH), new REGIME_RULE(13, LL | SL, iCALC_PERMEABILITY_SKIN) };
                case 4:         // finite conductivity fracture
                    return new[] { rWBS, new REGIME_RULE(4, LL | QU, iCALC_FRACTURE_CONDUCTIVITY), new REGIME_RULE(3, LL | SQ, iCALC_FRACTURE_LENGTH), new REGIME_RULE(13, LL | SL, iCALC_PERMEABILITY_SKIN) };
                case 5:         // partial penetration, slanted well
                case 10:
                    return new[] { rWBS, new REGIME_RULE(15, LL | SL, iCALC_PERMEABILITY_SKIN), new REGIME_RULE(5, LL | SP, iCALC_SPHERICAL_PERMEABILITY), rRadial };
                case 7:         // two-layer
                    return new[] { rWBS, new REGIME_RULE(15, LL | SL, iCALC_PERMEABILITY_SKIN), new REGIME_RULE(23, LL, iCALC_STORATIVITY_RATIO), new REGIME_RULE(20, LL | SL, iCALC_PERMEABILITY_SKIN) };
                case 8:         // radial and linear composite
                case 9:
                    return new[] { rWBS, new REGIME_RULE(21, LL | SL, iCALC_PERMEABILITY_SKIN), new REGIME_RULE(22, LL | SL, iCALC_MOBILITY_RATIO) };
                case 1001:      // horizontal wells
                case 1002:
                case 1003:
                case 1004:
                    return new[] { rWBS, new REGIME_RULE(15, LL | SL, iCALC_PERMEABILITY_SKIN), new REGIME_RULE(16, LL | SQ, iCALC_FRACTURE_LENGTH), new REGIME_RULE(13, LL | SL, iCALC_PERMEABILITY_SKIN) };
                default:
                    return null;
            }
        }   //  lpModelRegimes()

        /// <summary>
        /// The late-time regimes of each boundary type; null for an unknown type.
        /// </summary>
        private static REGIME_RULE[] lpBoundaryRegimes(int iBoundaryType)
        {
            switch (iBoundaryType)
            {
                case iBOUNDARY_INFINITE: return new REGIME_RULE[0];
                case iBOUNDARY_SINGLE_FAULT: return new[] { new REGIME_RULE(9, LL | SL, iCALC_FAULT_DISTANCE) };
                case iBOUNDARY_CHANNEL: return new[] { new REGIME_RULE(10, LL | SQ, iCALC_CHANNEL_WIDTH) };
                case iBOUNDARY_INTERSECTING: return new[] { new REGIME_RULE(11, LL | SL, iCALC_FAULT_ANGLE) };
                case iBOUNDARY_U_SHAPE: return new[] { new REGIME_RULE(26, LL | SQ, iCALC_CHANNEL_WIDTH) };
                case iBOUNDARY_CLOSED:
                case iBOUNDARY_CIRCLE: return new[] { new REGIME_RULE(7, LL | CA, iCALC_DRAINAGE_AREA) };
                case iBOUNDARY_CONSTANT_PRESSURE: return new[] { new REGIME_RULE(8, LL | SL, iCALC_BOUNDARY_DISTANCE) };
                default: return null;
            }
        }   //  lpBoundaryRegimes()

        /// <summary>
        /// The boundary type whose regimes lpLayer's lines take: a single boundary that the
        /// boundary model (iGenBoundType, see iBoundarySideTypes) makes constant pressure is
        /// iBOUNDARY_CONSTANT_PRESSURE; any other its BoundGeom.iBoundaryType.
        /// </summary>
        public int iRegimeBoundaryType(LAYER lpLayer)
        {
            if (lpLayer.BoundGeom.iBoundaryType == iBOUNDARY_SINGLE_FAULT && iBoundarySideTypes(lpLayer.BoundGeom, iGenBoundType)[0] == 1)
                return iBOUNDARY_CONSTANT_PRESSURE;
            return lpLayer.BoundGeom.iBoundaryType;
        }   //  iRegimeBoundaryType()

        /// <summary>
        /// The row of the method table for a plot type; -1 for a plot with no row.
        /// </summary>
        public static int iRulesRow(int iPlotType)
        {
            switch (iPlotType)
            {
                case PLOTTYPE.LOGLOG: return iROW_LOGLOG;
                case PLOTTYPE.SEMILOG: return iROW_SEMILOG;
                case PLOTTYPE.CARTESIAN: return iROW_CARTESIAN;
                default: return -1;
            }
        }   //  iRulesRow()

        /// <summary>
        /// The model and boundary type AnalysisMethodsList was last built for (-1 before).
        /// </summary>
        public int iMethodsModelType = -1;
        public int iMethodsBoundaryType = -1;

        /// <summary>
        /// Builds AnalysisMethodsList for a model and boundary: lpRegimeEntries, the regimes in
        /// time order (iStringIndex = ePLibStringMax + the ST_REGIME_STRING number, iRegimeID its
        /// position, iRegimeType the bits 1 &lt;&lt; row of the plots where it is a straight line,
        /// time marks unused: -1); per row, LineTable (one line per regime valid there: iRegimeID,
        /// iCalcID, iLineNo 0..), IntersectTable (each line with the next one: the later line's
        /// calculation and its time mark) and TimeMarkTable (the start of the later regime at each
        /// intersection). False, leaving the table as it was, for a model or boundary it does not
        /// know.
        /// </summary>
        public bool bCreateAnalysisMethodList(int iModelType, int iBoundaryType)
        {
            REGIME_RULE[] lpModel = lpModelRegimes(iModelType);
            REGIME_RULE[] lpBoundary = lpBoundaryRegimes(iBoundaryType);
            if (lpModel == null || lpBoundary == null)
                return false;
            List<REGIME_RULE> lpRegimes = new List<REGIME_RULE>(lpModel);
            lpRegimes.AddRange(lpBoundary);

            RULES_TABLE2 Table = new RULES_TABLE2();
            Table.iNoOfFlowRegimes = (short)lpRegimes.Count;
            Table.lpRegimeEntries = new REGIME_ENTRY[lpRegimes.Count];
            for (int i = 0; i < lpRegimes.Count; i++)
            {
                Table.lpRegimeEntries[i].iRegimeType = (short)lpRegimes[i].iRows;
                Table.lpRegimeEntries[i].iStringIndex = (short)(ePLibrary.CeP.ePLibStringMax + lpRegimes[i].iString);
                Table.lpRegimeEntries[i].iRegimeID = (short)i;
                Table.lpRegimeEntries[i].iTimeMark1ID = Table.lpRegimeEntries[i].iTimeMark2ID = -1;
            }
            Table.LineTable = new LINE_TABLE[iNO_OF_ROWS];
            Table.IntersectTable = new INTERSECT_TABLE[iNO_OF_ROWS];
            Table.TimeMarkTable = new TMARK_TABLE[iNO_OF_ROWS];
            for (int iRow = 0; iRow < iNO_OF_ROWS; iRow++)
            {
                List<LINE_ENTRY> lpLines = new List<LINE_ENTRY>();
                for (int i = 0; i < lpRegimes.Count; i++)
                    if ((lpRegimes[i].iRows & (1 << iRow)) != 0)
                        lpLines.Add(new LINE_ENTRY { iRegimeID = (short)i, iCalcID = lpRegimes[i].iCalc, iLineNo = (short)lpLines.Count });
                int iNoOfIntersects = Math.Max(0, lpLines.Count - 1);
                INTERSECT_ENTRY[] lpIntersects = new INTERSECT_ENTRY[iNoOfIntersects];
                TMARK_ENTRY[] lpMarks = new TMARK_ENTRY[iNoOfIntersects];
                for (int k = 0; k < iNoOfIntersects; k++)
                {
                    LINE_ENTRY Later = lpLines[k + 1];
                    lpIntersects[k] = new INTERSECT_ENTRY { iLine1ID = (short)k, iLine2ID = (short)(k + 1), iCalcID = Later.iCalcID, iTimeMarkID = (short)k };
                    lpMarks[k] = new TMARK_ENTRY { iStringIndex = Table.lpRegimeEntries[Later.iRegimeID].iStringIndex, iCalcID = Later.iCalcID, iMark = (short)k };
                }
                Table.LineTable[iRow] = new LINE_TABLE { iNoOfLines = (short)lpLines.Count, lpLineEntry = lpLines.ToArray() };
                Table.IntersectTable[iRow] = new INTERSECT_TABLE { iNoOfIntersects = (short)iNoOfIntersects, lpIntersects = lpIntersects };
                Table.TimeMarkTable[iRow] = new TMARK_TABLE { iNoOfTimeMarks = (short)iNoOfIntersects, lpTMarks = lpMarks };
            }
            AnalysisMethodsList = Table;
            iMethodsModelType = iModelType;
            iMethodsBoundaryType = iBoundaryType;
            return true;
        }   //  bCreateAnalysisMethodList()
        #endregion

        #region Gas properties
        /// <summary>
        /// Gas deviation factor z at dPressure (psia) and dTemperature (degF) for a gas of
        /// dGravity (air = 1): Sutton's pseudo-critical properties and the Hall-Yarborough
        /// equation solved by Newton's method.
        /// </summary>
        public static double dZFactor(double dPressure, double dTemperature, double dGravity)
        {
            double dTpc = 169.2 + 349.5 * dGravity - 74.0 * dGravity * dGravity;
            double dPpc = 756.8 - 131.07 * dGravity - 3.6 * dGravity * dGravity;
            double t = dTpc / (dTemperature + 459.67);
            double dPpr = dPressure / dPpc;
            double A = 0.06125 * t * Math.Exp(-1.2 * (1.0 - t) * (1.0 - t));
            double B = t * (14.76 - 9.76 * t + 4.58 * t * t);
            double C = t * (90.7 - 242.2 * t + 42.4 * t * t);
            double D = 2.18 + 2.82 * t;
            double y = 0.001;
            for (int i = 0; i < 100; i++)
            {
                double f = -A * dPpr + (y + y * y + y * y * y - Math.Pow(y, 4)) / Math.Pow(1.0 - y, 3) - B * y * y + C * Math.Pow(y, D);
                double df = (1.0 + 4.0 * y + 4.0 * y * y - 4.0 * y * y * y + Math.Pow(y, 4)) / Math.Pow(1.0 - y, 4) - 2.0 * B * y + C * D * Math.Pow(y, D - 1.0);
                double dStep = f / df;
                y = Math.Min(Math.Max(y - dStep, 1e-10), 0.99);
                if (Math.Abs(dStep) < 1e-12)
                    break;
            }
            return dPpr == 0.0 ? 1.0 : A * dPpr / y;
        }   //  dZFactor()

        /// <summary>
        /// Gas viscosity (cp) at dPressure (psia) and dTemperature (degF): Lee, Gonzalez and
        /// Eakin's correlation.
        /// </summary>
        public static double dGasViscosity(double dPressure, double dTemperature, double dGravity)
        {
            double dT = dTemperature + 459.67;
            double dM = 28.97 * dGravity;
            double dK = (9.4 + 0.02 * dM) * Math.Pow(dT, 1.5) / (209.0 + 19.0 * dM + dT);
            double dX = 3.5 + 986.0 / dT + 0.01 * dM;
            double dDensity = 1.4935e-3 * dPressure * dM / (dZFactor(dPressure, dTemperature, dGravity) * dT);
            return 1.0e-4 * dK * Math.Exp(dX * Math.Pow(dDensity, 2.4 - 0.2 * dX));
        }   //  dGasViscosity()

        /// <summary>
        /// Gas compressibility (1/psi) at dPressure: 1/p - (1/z) dz/dp.
        /// </summary>
        public static double dGasCompressibility(double dPressure, double dTemperature, double dGravity)
        {
            double dDelta = Math.Max(dPressure * 1e-4, 1e-3);
            double dZ = dZFactor(dPressure, dTemperature, dGravity);
            double dSlope = (dZFactor(dPressure + dDelta, dTemperature, dGravity) - dZFactor(dPressure - dDelta, dTemperature, dGravity)) / (2.0 * dDelta);
            return 1.0 / dPressure - dSlope / dZ;
        }   //  dGasCompressibility()

        /// <summary>
        /// The real-gas pseudo-pressure table of the current layer's gas, every dPSEUDO_STEP psi
        /// from 0, and the gravity and temperature it was made for.
        /// </summary>
        private const double dPSEUDO_STEP = 5.0;
        private List<double> lpPseudoPressure = new List<double>();
        private double dPseudoGravity = -1.0, dPseudoTemperature = -1.0;

        /// <summary>
        /// The real-gas pseudo-pressure m(p) = 2 * integral from 0 to p of p / (mu z) dp
        /// (psia^2/cp) of the current layer's gas at dPressure; for a fluid other than gas the
        /// pressure itself (its single-phase pseudo-pressure normalised to its own units).
        /// </summary>
        public double dPseudoPressure(double dPressure)
        {
            if (Reservoir.iFluidType != (int)Enums.FluidInPlaceType.iFLUIDTYPE_GAS)
                return dPressure;
            return dGasPseudoPressure(dPressure, Reservoir.lpLayers[iCurrentLayer]);
        }   //  dPseudoPressure()

        /// <summary>
        /// The real-gas pseudo-pressure m(p) (psia^2/cp) of lpLayer's gas (its GasPVT.fGasGravity
        /// and RockProp.fLayerTemperature) at dPressure, whatever the reservoir's fluid.
        /// </summary>
        public double dGasPseudoPressure(double dPressure, LAYER lpLayer)
        {
            GAS_PVT Gas = lpLayer.GasPVT;
            double dTemperature = lpLayer.RockProp.fLayerTemperature;
            if (Gas.fGasGravity != dPseudoGravity || dTemperature != dPseudoTemperature)
            {
                lpPseudoPressure.Clear();
                lpPseudoPressure.Add(0.0);
                dPseudoGravity = Gas.fGasGravity;
                dPseudoTemperature = dTemperature;
            }
            while ((lpPseudoPressure.Count - 1) * dPSEUDO_STEP < dPressure)
            {
                double p0 = (lpPseudoPressure.Count - 1) * dPSEUDO_STEP, p1 = p0 + dPSEUDO_STEP;
                double dLow = p0 == 0.0 ? 0.0 : p0 / (dGasViscosity(p0, dTemperature, dPseudoGravity) * dZFactor(p0, dTemperature, dPseudoGravity));
                double dHigh = p1 / (dGasViscosity(p1, dTemperature, dPseudoGravity) * dZFactor(p1, dTemperature, dPseudoGravity));
                lpPseudoPressure.Add(lpPseudoPressure[lpPseudoPressure.Count - 1] + dPSEUDO_STEP * (dLow + dHigh));
            }
            int iStep = Math.Min((int)(dPressure / dPSEUDO_STEP), lpPseudoPressure.Count - 2);
            double dFraction = dPressure / dPSEUDO_STEP - iStep;
            return lpPseudoPressure[iStep] + dFraction * (lpPseudoPressure[iStep + 1] - lpPseudoPressure[iStep]);
        }   //  dGasPseudoPressure()

        /// <summary>
        /// The pressure step (psi) of the mu-ct table that BuildUCtTable makes, 200 steps from it.
        /// </summary>
        private const double dUCT_STEP = 50.0;

        /// <summary>
        /// Builds the current layer's mu-ct table for pseudo-time (UCtTable) from the gas
        /// correlations: gas viscosity and gas compressibility (the total compressibility of a
        /// gas-filled layer) every dUCT_STEP psi; only for a gas of known gravity, and never over
        /// a table entered by hand (bIsManual).
        /// </summary>
        public void BuildUCtTable()
        {
            ref LAYER lpLayer = ref Reservoir.lpLayers[iCurrentLayer];
            if (Reservoir.iFluidType != (int)Enums.FluidInPlaceType.iFLUIDTYPE_GAS || lpLayer.GasPVT.fGasGravity <= 0.0 || lpLayer.UCtTable.bIsManual)
                return;
            double dTemperature = lpLayer.RockProp.fLayerTemperature, dGravity = lpLayer.GasPVT.fGasGravity;
            lpLayer.UCtTable.InitializeUCtTable();
            lpLayer.UCtTable.iUCtValues = 200;
            for (int i = 0; i < lpLayer.UCtTable.iUCtValues; i++)
            {
                double dP = dUCT_STEP * (i + 1);
                lpLayer.UCtTable.lpUCtVals[i] = new UCTVAL { fPressure = dP, fU = dGasViscosity(dP, dTemperature, dGravity), fCt = dGasCompressibility(dP, dTemperature, dGravity) };
            }
        }   //  BuildUCtTable()

        /// <summary>
        /// Whether the analysed period's elapsed time is pseudo-time: where it is chosen
        /// (iPseudoTime 2) or set for the period (bgBUUsePseudoT for a buildup, bgDDUsePseudoT
        /// for a flowing period) and the layer has a mu-ct table (built here where it has none).
        /// </summary>
        public bool bUsePseudoTime()
        {
            if (iPseudoTime != 2 && !(igTestType == iTEST_BUILDUP ? bgBUUsePseudoT : bgDDUsePseudoT))
                return false;
            if (Reservoir.lpLayers[iCurrentLayer].UCtTable.iUCtValues <= 1)
                BuildUCtTable();
            return Reservoir.lpLayers[iCurrentLayer].UCtTable.iUCtValues > 1;
        }   //  bUsePseudoTime()

        /// <summary>
        /// Agarwal's pseudo-time (hr) from dT0 at dP0 to dT1 at dP1: the integral of
        /// (mu ct)i / (mu ct)(p) dt by the trapezoid rule, (mu ct)i at the layer pressure.
        /// </summary>
        public double dPseudoTimeStep(double dT0, double dP0, double dT1, double dP1)
        {
            double dRef = dMuCt(Reservoir.lpLayers[iCurrentLayer].RockProp.fLayerPressure);
            return (dT1 - dT0) * 0.5 * (dRef / dMuCt(dP0) + dRef / dMuCt(dP1));
        }   //  dPseudoTimeStep()

        /// <summary>
        /// mu ct (cp/psi) of the current layer's mu-ct table at dPressure, interpolated linearly
        /// and held at the table's ends.
        /// </summary>
        private double dMuCt(double dPressure)
        {
            UCTTABLE Table = Reservoir.lpLayers[iCurrentLayer].UCtTable;
            int i = 1;
            while (i < Table.iUCtValues - 1 && Table.lpUCtVals[i].fPressure < dPressure)
                i++;
            UCTVAL Low = Table.lpUCtVals[i - 1], High = Table.lpUCtVals[i];
            double dFraction = Math.Min(Math.Max((dPressure - Low.fPressure) / (High.fPressure - Low.fPressure), 0.0), 1.0);
            return Low.fU * Low.fCt + dFraction * (High.fU * High.fCt - Low.fU * Low.fCt);
        }   //  dMuCt()

        /// <summary>
        /// The pressure (psia) whose real-gas pseudo-pressure of lpLayer's gas is dPseudo; about 0
        /// for dPseudo of 0 or less.
        /// </summary>
        public double dGasPressure(double dPseudo, LAYER lpLayer)
        {
            return dInvertIncreasing(p => dGasPseudoPressure(p, lpLayer), dPseudo);
        }   //  dGasPressure()

        /// <summary>
        /// The x &gt;= 0 at which the increasing function lpFunction (0 at 0) is dValue, by
        /// bisection: the upper end doubles from 1000 until it passes dValue (up to 1e6).
        /// </summary>
        private static double dInvertIncreasing(Func<double, double> lpFunction, double dValue)
        {
            double dLow = 0.0, dHigh = 1000.0;
            while (lpFunction(dHigh) < dValue && dHigh < 1.0e6)
                dHigh *= 2.0;
            for (int k = 0; k < 60; k++)
            {
                double dMid = 0.5 * (dLow + dHigh);
                if (lpFunction(dMid) < dValue)
                    dLow = dMid;
                else
                    dHigh = dMid;
            }
            return 0.5 * (dLow + dHigh);
        }   //  dInvertIncreasing()
        #endregion
    }   //  CPanSysGlobalData
}   //  namespace PanSysData
