using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using TorraRo;

namespace PanSysData
{
    /// <summary>
    /// The production forecast: its set-up (time grid, lift curves, limits), the full-model
    /// forecast from the forward model, the gas forecast's helpers for CFrmProdForeCandn (rate at
    /// the pressure constraint, material balance, cumulative) and the forecast plot.
    /// </summary>
    public partial class CPanSysGlobalData
    {
        #region Fields
        /// <summary>
        /// The set-up dialog's choices until OK: pressure profile (PFPressureProfile), time stepping
        /// (PFTimeStepping) and analysis type (PFAnalysisType).
        /// </summary>
        public short igPFPressureProfileTemp;
        public short igPFTimeSteppingTemp;
        public short igTempAnalysisType;
        /// <summary>
        /// The forecast graph was created by the last OK of the set-up dialog.
        /// </summary>
        public bool bNewPlot;
        /// <summary>
        /// The message that a rate fell outside the lift-curve table was shown in this forecast.
        /// </summary>
        public bool bgVFPWarningShown;
        /// <summary>
        /// The forecast curve shown first on the forecast plot (0 rate, 1 flowing pressure,
        /// 2 average pressure, 3 cumulative).
        /// </summary>
        public short sgCurrentProdForePlot;
        /// <summary>
        /// The parameters of the C and n and of the LIT forecast (CFrmProdForeCandn).
        /// </summary>
        public PRODFORECANDNDATA PFCANDNData;
        public PRODFORELITDATA PFLITData;
        /// <summary>
        /// Which forecast CFrmProdForeCandn runs: C and n, or LIT B and F; the caller sets one.
        /// </summary>
        public static bool bCandN;
        public static bool bLIT;

        /// <summary>
        /// The forecast settings as they were when the set-up dialog opened (BackupProdForePlot).
        /// </summary>
        private PRODFOREDATA ProdForeBackup;
        /// <summary>
        /// CFrmProdForeCandn is open: DisplayProdForeData only shows its results.
        /// </summary>
        private bool bgInProdForeCandn;
        #endregion

        #region Constants
        /// <summary>
        /// Hours per display time unit (ProdForeData.siTimeUnit 0 hours, 1 days, 2 months, 3 years;
        /// a month is a twelfth of a 365.25-day year).
        /// </summary>
        private static readonly double[] dHoursPerUnit = { 1.0, 24.0, 730.5, 8766.0 };
        /// <summary>
        /// Most time steps a forecast takes.
        /// </summary>
        public const int iMAX_PF_STEPS = 1000;
        /// <summary>
        /// Reservoir barrels per acre-foot (43560 ft3 / 5.615 ft3/bbl).
        /// </summary>
        private const double dBBL_PER_ACRE_FT = 7758.0;
        /// <summary>
        /// The gas forecast's downhole rate per scf/d of surface rate and unit of the layer's gas
        /// FVF (CFrmProdForeCandn: 1.0e6 * FVF / 5.615 per MMscf/d).
        /// </summary>
        private const double dGAS_DOWNHOLE_FACTOR = 1000.0 / 5.615;
        #endregion

        #region Time units
        /// <summary>
        /// dTime (internal hours) in the display unit iUnit (0 hours, 1 days, 2 months, 3 years).
        /// </summary>
        public double dInternalTimeToDisplay(double dTime, short iUnit)
        {
            return dTime / dHoursPerUnit[iUnit];
        }   //  dInternalTimeToDisplay()

        /// <summary>
        /// dTime in the display unit iUnit in internal hours.
        /// </summary>
        public double dDisplayTimeToInternal(double dTime, int iUnit)
        {
            return dTime * dHoursPerUnit[iUnit];
        }   //  dDisplayTimeToInternal()

        /// <summary>
        /// Drops the trailing zeros of the decimals of a formatted number, and the decimal point
        /// when nothing follows it; "0" for a text left empty.
        /// </summary>
        public void StripZeros(ref string szText)
        {
            string szPoint = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            szText = szText.Trim();
            if (szText.Contains(szPoint))
                szText = szText.TrimEnd('0');
            if (szText.EndsWith(szPoint))
                szText = szText.Substring(0, szText.Length - szPoint.Length);
            if (szText.Length == 0 || szText == "-")
                szText = "0";
        }   //  StripZeros()
        #endregion

        #region Lift curves
        /// <summary>
        /// Reads a lift-curve (VFP) table into ProdForeData.VFPData. The file is plain text; blank
        /// lines and lines starting with '#' are skipped; numbers are separated by blanks, tabs or
        /// commas:
        ///   RATES r1 r2 .. rn        rates, increasing (STB/d for liquids, Mscf/d for gas)
        ///   THP p1 p2 .. pm          separator (tubing-head) pressures (psia)
        ///   BHP b1 b2 .. bn          m lines: the bottom-hole pressure (psia) at each rate, one
        ///                            line per separator pressure, in their order
        /// False, and VFPData unchanged, for a file that does not hold exactly that.
        /// </summary>
        public bool bReadVFPFile(string szFileName)
        {
            List<double> lpRates = null, lpSep = null, lpBHP = new List<double>();
            int iBHPRows = 0;
            string[] lpLines;
            try
            {
                lpLines = File.ReadAllLines(szFileName);
            }
            catch (IOException)
            {
                return false;
            }
            foreach (string szLine in lpLines)
            {
                string[] lpFields = szLine.Split(new char[] { ' ', '\t', ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
                if (lpFields.Length == 0 || lpFields[0].StartsWith("#"))
                    continue;
                List<double> lpValues = new List<double>();
                for (int i = 1; i < lpFields.Length; i++)
                {
                    double dValue;
                    if (!Double.TryParse(lpFields[i], NumberStyles.Float, CultureInfo.InvariantCulture, out dValue) || dValue <= 0.0)
                        return false;
                    lpValues.Add(dValue);
                }
                if (lpValues.Count == 0)
                    return false;
                switch (lpFields[0].ToUpperInvariant())
                {
                    case "RATES":
                        if (lpRates != null)
                            return false;
                        lpRates = lpValues;
                        break;
                    case "THP":
                        if (lpSep != null)
                            return false;
                        lpSep = lpValues;
                        break;
                    case "BHP":
                        if (lpRates == null || lpValues.Count != lpRates.Count)
                            return false;
                        lpBHP.AddRange(lpValues);
                        iBHPRows++;
                        break;
                    default:
                        return false;
                }
            }
            if (lpRates == null || lpSep == null || iBHPRows != lpSep.Count)
                return false;
            for (int i = 1; i < lpRates.Count; i++)
                if (lpRates[i] <= lpRates[i - 1])
                    return false;

            ref VFPDATA VFP = ref ProdForeData.VFPData;
            VFP.iNumRates = (short)lpRates.Count;
            VFP.lpRates = lpRates.ToArray();
            VFP.iNumSepPressures = (short)lpSep.Count;
            VFP.lpSepPressures = lpSep.ToArray();
            VFP.lpPressures = lpBHP.ToArray();
            VFP.lpszFileName = szFileName;
            if (VFP.siSepPressureChoice < 0 || VFP.siSepPressureChoice >= VFP.iNumSepPressures)
                VFP.siSepPressureChoice = 0;
            return true;
        }   //  bReadVFPFile()

        /// <summary>
        /// The bottom-hole pressure of the lift curves at dRate (the well's rate unit) for the
        /// chosen separator pressure: linear in rate between the table's rates, the end values
        /// outside them (ShowProdForeResults tells of a forecast outside them).
        /// </summary>
        public double dVFPBottomHolePressure(double dRate)
        {
            VFPDATA VFP = ProdForeData.VFPData;
            int iRow = Math.Max(0, Math.Min(VFP.siSepPressureChoice, VFP.iNumSepPressures - 1)) * VFP.iNumRates;
            int iLast = VFP.iNumRates - 1;
            if (dRate <= VFP.lpRates[0])
                return VFP.lpPressures[iRow];
            if (dRate >= VFP.lpRates[iLast])
                return VFP.lpPressures[iRow + iLast];
            int k = 1;
            while (k < iLast && VFP.lpRates[k] < dRate)
                k++;
            double dFraction = (dRate - VFP.lpRates[k - 1]) / (VFP.lpRates[k] - VFP.lpRates[k - 1]);
            return VFP.lpPressures[iRow + k - 1] + dFraction * (VFP.lpPressures[iRow + k] - VFP.lpPressures[iRow + k - 1]);
        }   //  dVFPBottomHolePressure()

        /// <summary>
        /// Keeps a copy of the forecast settings, lift curves included, for Cancel of the set-up
        /// dialog (RestoreProdForePlot).
        /// </summary>
        public void BackupProdForePlot()
        {
            ProdForeBackup = ProdForeData;
            VFPDATA VFP = ProdForeData.VFPData;
            ProdForeBackup.VFPData.lpRates = VFP.lpRates == null ? null : (double[])VFP.lpRates.Clone();
            ProdForeBackup.VFPData.lpSepPressures = VFP.lpSepPressures == null ? null : (double[])VFP.lpSepPressures.Clone();
            ProdForeBackup.VFPData.lpPressures = VFP.lpPressures == null ? null : (double[])VFP.lpPressures.Clone();
        }   //  BackupProdForePlot()

        /// <summary>
        /// Puts back the forecast settings of the last BackupProdForePlot, lift curves and time
        /// unit included; the field-wide trend, committed by its own dialog, is kept.
        /// </summary>
        public void RestoreProdForePlot()
        {
            double dTrend = ProdForeData.dFieldWideTrend;
            ProdForeData = ProdForeBackup;
            ProdForeData.dFieldWideTrend = dTrend;
        }   //  RestoreProdForePlot()
        #endregion

        #region Set-up checks
        /// <summary>
        /// Checks the forecast's time range and steps, with a message for the first fault: the end
        /// time above zero and, for logarithmic stepping, above the start; 1 to iMAX_PF_STEPS steps.
        /// </summary>
        public bool bValidatePFParams(double dTimeEnd, short siNumSteps)
        {
            bool bLog = ProdForeData.siTimeStepping == (short)PFTimeStepping.LOGARITHM;
            if (dTimeEnd <= 0.0 || (bLog && dTimeEnd <= ProdForeData.dTimeStart))
            {
                objPanUtils.bHandleError((int)ErrorTypes.INFORMATION_MSG, "ST_FORECAST_ERROR1");
                return false;
            }
            if (siNumSteps < 1 || siNumSteps > iMAX_PF_STEPS)
            {
                objPanUtils.bHandleError((int)ErrorTypes.INFORMATION_MSG, "ST_FORECAST_ERROR2");
                return false;
            }
            return true;
        }   //  bValidatePFParams()

        /// <summary>
        /// The parameter codes of CFrmProdForeCandn's C and n boxes: layer pressure, C, n and
        /// drainage area.
        /// </summary>
        public bool bSetupPFCANDNParams(ref int iCount, int[] iID)
        {
            iID[0] = (int)ePARAMCOUNT.LAYERPRESSURE;
            iID[1] = CParameterTable.iCANDN_C;
            iID[2] = CParameterTable.iCANDN_N;
            iID[3] = (int)ePARAMCOUNT.DRAINAGE_AREA;
            iCount = 4;
            return true;
        }   //  bSetupPFCANDNParams()

        /// <summary>
        /// C of q = C (pbar^2 - pwf^2)^n between the internal units (Mscf/d, psia) and the user's
        /// (toward the user's when bToDisplay): C scales with the rate's factor over the pressure's
        /// factor to the power 2n.
        /// </summary>
        public double ConvertC(double dC, double dN, bool bToDisplay)
        {
            ValueType Rate = new sTitleData(), Pressure = new sTitleData();
            objPanUtils.bGetTitleData(CParameterTable.iGAS_RATE, Rate);
            objPanUtils.bGetTitleData(CParameterTable.iPRESSURE, Pressure);
            double dFactor = ((sTitleData)Rate).dFactor / Math.Pow(((sTitleData)Pressure).dFactor, 2.0 * dN);
            return bToDisplay ? dC * dFactor : dC / dFactor;
        }   //  ConvertC()
        #endregion

        #region Forecast
        /// <summary>
        /// Runs the forecast set up in ProdForeData and shows it: builds the time grid (in
        /// lpOtherGenerateSet, a point at 0 and siNumSteps points, linear from 0 or logarithmic
        /// from dTimeStart to dTimeEnd) and the result arrays; for LIT (217) or C and n (218) opens
        /// CFrmProdForeCandn, which calculates and calls back here; otherwise runs the full-model
        /// forecast. Then fills the forecast plot (ShowProdForeResults). Called from
        /// CFrmProdForeCandn, it only shows the results.
        /// </summary>
        public void DisplayProdForeData()
        {
            if (!bgInProdForeCandn)
            {
                SetupProdForeTimeGrid();
                short siType = ProdForeData.siAnalysisType;
                if (siType == (short)PFAnalysisType.LIT_DATA || siType == (short)PFAnalysisType.C_N_DATA)
                {
                    RunProdForeCandn(siType == (short)PFAnalysisType.LIT_DATA);
                    return;
                }
                if (!bCalculateModelForecast())
                    return;
            }
            ShowProdForeResults();
        }   //  DisplayProdForeData()

        /// <summary>
        /// The time grid and result arrays of the forecast (see DisplayProdForeData).
        /// </summary>
        private void SetupProdForeTimeGrid()
        {
            int n = ProdForeData.siNumSteps;
            GEN_DATA Gen = new GEN_DATA();
            Gen.InitializeGenerateData();
            Gen.iNoOfPoints = n + 1;
            Gen.dTime = new double[n + 1];
            Gen.dPressure = new double[n + 1];
            Gen.dRate = new double[n + 1];
            Gen.dDownholeRate = new double[n + 1];
            bool bLog = ProdForeData.siTimeStepping == (short)PFTimeStepping.LOGARITHM && ProdForeData.dTimeStart > 0.0;
            for (int k = 1; k <= n; k++)
            {
                if (!bLog)
                    Gen.dTime[k] = ProdForeData.dTimeEnd * k / n;
                else
                    Gen.dTime[k] = n == 1 ? ProdForeData.dTimeEnd
                        : ProdForeData.dTimeStart * Math.Pow(ProdForeData.dTimeEnd / ProdForeData.dTimeStart, (k - 1.0) / (n - 1.0));
            }
            lpOtherGenerateSet = Gen;
            ProdForeData.siNumPoints = (short)n;
            ProdForeData.lpTime = new double[n];
            ProdForeData.lpRate = new double[n];
            ProdForeData.lpPwf = new double[n];
            ProdForeData.lpVol = new double[n];
            ProdForeData.lpPBar = new double[n];
        }   //  SetupProdForeTimeGrid()

        /// <summary>
        /// Opens CFrmProdForeCandn for the C and n (or, bLITForecast, the LIT) forecast over the
        /// time grid. The gas FVF at the layer pressure is set on the layer where it has none (the
        /// dialog converts rates downhole with it). The LIT forecast works in pseudo-pressure, as
        /// B and F are in its units: the pressure transform is pseudo-pressure while it runs.
        /// </summary>
        public DialogResult RunProdForeCandn(bool bLITForecast)
        {
            bLIT = bLITForecast;
            bCandN = !bLITForecast;
            ref LAYER Layer = ref Reservoir.lpLayers[iCurrentLayer];
            if (Layer.GasPVT.fGasFVF <= 0.0 && Layer.RockProp.fLayerPressure > 0.0)
                Layer.GasPVT.fGasFVF = dGasFVF(Layer.RockProp.fLayerPressure);
            int iOldTransform = iPseudoPressureType;
            if (bLITForecast)
                iPseudoPressureType = 2;
            bgInProdForeCandn = true;
            try
            {
                using (CFrmProdForeCandn frmCandn = new CFrmProdForeCandn(this))
                    return frmCandn.ShowDialog();
            }
            finally
            {
                bgInProdForeCandn = false;
                iPseudoPressureType = iOldTransform;
            }
        }   //  RunProdForeCandn()

        /// <summary>
        /// The full-model forecast: the rate of the layer's model (homogeneous radial flow with
        /// wellbore storage and skin inside the layer's boundary model and distances, as the
        /// quick match takes them: dPwdHomogeneous, bGetBoundary; permeability
        /// RockProp.fRadialPerm, skin Completion.fDarcySkin[0], storage the well's
        /// fWellboreStorage) at the flowing-pressure constraint. The rate is found by stepping:
        /// it is constant over each step of the grid, and the step's rate is the one whose
        /// superposed pressure (as bGenerateModelResponse) at the step's end equals the constraint
        /// (constant BHP, or the lift curves' BHP at that rate for constant THP);
        /// then the contract rate caps it and a rate below the minimum shuts the well in for the
        /// rest of the forecast. The field-wide trend (psi/hr) moves the initial pressure with
        /// time. The average pressure is dCalculatePBar's material balance over the drainage area:
        /// the layer's, else the one its closed boundary model encloses (dClosedDrainageArea), else
        /// none (the initial pressure). Gas is forecast in real-gas
        /// pseudo-pressure as bGenerateModelResponse models it (viscosity, total compressibility
        /// and FVF at the initial pressure; the layer's gas FVF set there where it has none). A
        /// progress window shows how far it is; its Cancel stops the forecast (false).
        /// </summary>
        private bool bCalculateModelForecast()
        {
            LAYER Layer = Reservoir.lpLayers[iCurrentLayer];
            WELL Well = Reservoir.lpWells[iCurrentWell];
            double dPerm = Layer.RockProp.fRadialPerm, dH = Layer.RockProp.fLayerThickness, dPhi = Layer.RockProp.fAvPorosity;
            double dMu = Layer.OilPVT.fOilViscosity, dCt = Layer.OilPVT.fSystemCompress, dB = Layer.OilPVT.fOilFVF;
            double dRw = Well.fWellboreRadius, dPi = Layer.RockProp.fLayerPressure;
            double dSkin = Layer.Completion.fDarcySkin == null ? 0.0 : Layer.Completion.fDarcySkin[0];
            // Gas: the downhole rates in the units dCalculatePBar converts back with the layer's FVF.
            if (bGasReservoir() && Layer.GasPVT.fGasFVF <= 0.0 && dPi > 0.0)
                Reservoir.lpLayers[iCurrentLayer].GasPVT.fGasFVF = dGasFVF(dPi);
            if (bGasReservoir() && bGetGasModelProperties(Layer, dPi, out dMu, out dCt, out dB))
                dB = dGAS_DOWNHOLE_FACTOR * Reservoir.lpLayers[iCurrentLayer].GasPVT.fGasFVF;
            if (dPerm <= 0.0 || dH <= 0.0 || dPhi <= 0.0 || dMu <= 0.0 || dCt <= 0.0 || dB <= 0.0 || dRw <= 0.0 || dPi <= 0.0)
            {
                objPanUtils.bHandleError((int)ErrorTypes.INFORMATION_MSG, "ST_FORECAST_ERROR4");
                return false;
            }
            // The layer's boundary model and distances, as the quick match takes them.
            GEN_MODEL_DATA lpModel = new GEN_MODEL_DATA { iGenBoundType = gInterpretation[iCurrentLayer][igCurrentInterpretation[iCurrentLayer]].iGenBoundType, dSkin = dSkin };
            CBoundary lpBound;
            if (!bGetBoundary(lpModel, Layer, dRw, out lpBound))
            {
                objPanUtils.bHandleError(IPanUtils.iERROR_MSG, "ST_BOUNDARY_NOT_MODELLED");
                return false;
            }
            if (Layer.BoundGeom.fDrainageArea <= 0.0)
                Layer.BoundGeom.fDrainageArea = dClosedDrainageArea(lpBound, dRw);
            double dTimeFactor = dTD_CONSTANT * dPerm / (dPhi * dMu * dCt * dRw * dRw);
            double dPressureFactor = dModelPressureFactor(Layer, dB, dMu, dPerm, dH);
            double dCD = dCD_CONSTANT * Math.Max(Well.fWellboreStorage, 0.0) / (dPhi * dCt * dH * dRw * dRw);
            bool bTHP = ProdForeData.siPressureProfile == (short)PFPressureProfile.CONSTANT_THP;

            GEN_DATA Gen = (GEN_DATA)lpOtherGenerateSet;
            double[] t = Gen.dTime, q = Gen.dRate, dPwf = Gen.dPressure, dDownhole = Gen.dDownholeRate;
            int n = Gen.iNoOfPoints - 1;
            bool bShutIn = false;
            dPwf[0] = dPi;
            // The forecast reports its progress; Cancel on the progress window stops it.
            IPanUtils.bIsProgressbarClosed = false;
            using (CFrmProgressBarCtrl frmProgress = new CFrmProgressBarCtrl())
            {
                frmProgress.Show();
                for (int i = 1; i <= n; i++)
                {
                    double dPiNow = dPi + ProdForeData.dFieldWideTrend * t[i];
                    // The pressure drop of the earlier rate changes at t[i], and that of this step's.
                    double dEarlier = 0.0;
                    for (int j = 1; j < i; j++)
                        if (q[j] != q[j - 1])
                            dEarlier += (q[j] - q[j - 1]) * dPwdHomogeneous(dTimeFactor * (t[i] - t[j - 1]), dCD, dSkin, lpBound);
                    double dPwdStep = dPwdHomogeneous(dTimeFactor * (t[i] - t[i - 1]), dCD, dSkin, lpBound);

                    double dRate = 0.0;
                    if (!bShutIn)
                    {
                        // The step's rate at a flowing pressure; for constant THP the rate that
                        // gives the lift curves' own BHP, by bisection (the BHP rises with rate).
                        Func<double, double> RateAt = p => q[i - 1] + ((dToModelVariable(dPiNow, Layer) - dToModelVariable(p, Layer)) / dPressureFactor - dEarlier) / dPwdStep;
                        dRate = RateAt(ProdForeData.dBotHolePressure);
                        if (bTHP)
                        {
                            double dLow = 0.0, dHigh = Math.Max(RateAt(0.0), 0.0);
                            for (int k = 0; k < 60; k++)
                            {
                                dRate = 0.5 * (dLow + dHigh);
                                if (dRate < RateAt(dVFPBottomHolePressure(dRate)))
                                    dLow = dRate;
                                else
                                    dHigh = dRate;
                            }
                        }
                        if (ProdForeData.dContractRate > 0.0 && dRate > ProdForeData.dContractRate)
                            dRate = ProdForeData.dContractRate;
                        if (dRate <= 0.0 || dRate < ProdForeData.dMinRate)
                        {
                            dRate = 0.0;
                            bShutIn = true;
                        }
                    }
                    q[i] = dRate;
                    dPwf[i] = dFromModelVariable(dToModelVariable(dPiNow, Layer) - dPressureFactor * (dEarlier + (q[i] - q[i - 1]) * dPwdStep), Layer);
                    dDownhole[i] = q[i] * dB;

                    ProdForeData.lpTime[i - 1] = t[i];
                    ProdForeData.lpRate[i - 1] = q[i];
                    ProdForeData.lpPwf[i - 1] = dPwf[i];
                    ProdForeData.lpVol[i - 1] = dCalculateCumulativeRate(t, q, 0, i, false);
                    ProdForeData.lpPBar[i - 1] = dCalculatePBar(dDownhole, t, i, dPi, ref Layer, null, null)
                        + ProdForeData.dFieldWideTrend * t[i];
                    frmProgress.SetProgress(100 * i / n);
                    Application.DoEvents();
                    if (IPanUtils.bIsProgressbarClosed)
                        return false;
                }
            }
            return true;
        }   //  bCalculateModelForecast()

        /// <summary>
        /// The area (acres) that lpBound (distances over dRw) encloses where every side of it
        /// seals: the rectangle's (L1 + L3)(L2 + L4), the circle's pi L1^2; 0 for any other.
        /// </summary>
        private static double dClosedDrainageArea(CBoundary lpBound, double dRw)
        {
            if (lpBound == null)
                return 0.0;
            double[] dL = Array.ConvertAll(lpBound.dLD, d => d * dRw);
            if (lpBound.iGeometry == iBOUNDARY_CIRCLE && lpBound.dSign[0] > 0.0)
                return Math.PI * dL[0] * dL[0] / dACRE_FT2;
            if (lpBound.iGeometry == iBOUNDARY_CLOSED && Array.TrueForAll(lpBound.dSign, d => d > 0.0))
                return (dL[0] + dL[2]) * (dL[1] + dL[3]) / dACRE_FT2;
            return 0.0;
        }   //  dClosedDrainageArea()
        #endregion

        #region Gas forecast helpers
        /// <summary>
        /// The rate of one step of CFrmProdForeCandn's gas forecast: q = (avg term - pwf term) /
        /// dResistance, where the terms are the transformed pressures of the dialog (p^2 for C and
        /// n, fTransformPressure for LIT) and the flowing pressure is the constant BHP or the lift
        /// curves' BHP at the trial rate dRate (constant THP). A rate above the contract rate is
        /// held at it (the flowing pressure term rising to suit); one below the minimum rate, or
        /// none, shuts the well in (no rate, flowing pressure at the average). The LIT forecast's
        /// rates are in scf/d, the C and n's, the contract's and the minimum's in Mscf/d.
        /// Returns the rate in dRate and the flowing pressure's term in dPwfTerm.
        /// </summary>
        public void CalculateProdForeRate(double dAvgTerm, double dResistance, ref double dRate, ref double dPwfTerm)
        {
            double dScale = bLIT ? 1000.0 : 1.0;
            double dPwf = ProdForeData.siPressureProfile == (short)PFPressureProfile.CONSTANT_THP && ProdForeData.VFPData.iNumRates > 0
                ? dVFPBottomHolePressure(dRate / dScale) : ProdForeData.dBotHolePressure;
            double dTerm = bLIT ? fTransformPressure(dPwf) : dPwf * dPwf;
            double dQ = (dAvgTerm - dTerm) / dResistance;
            if (ProdForeData.dContractRate > 0.0 && dQ > ProdForeData.dContractRate * dScale)
            {
                dQ = ProdForeData.dContractRate * dScale;
                dTerm = dAvgTerm - dResistance * dQ;
            }
            if (dQ <= 0.0 || dQ < ProdForeData.dMinRate * dScale)
            {
                dQ = 0.0;
                dTerm = dAvgTerm;
            }
            dRate = dQ;
            dPwfTerm = dTerm;
        }   //  CalculateProdForeRate()

        /// <summary>
        /// The cumulative of the rates dRate (per day) over the times dTime (hours), each rate held
        /// over the step that ends at its time, from point iFirst to point iLast. With bGasSurface
        /// the rates are the gas forecast's downhole rates and the result is the surface
        /// cumulative in Mscf (the current layer's gas FVF converting back); otherwise in the
        /// rates' own volume unit.
        /// </summary>
        public double dCalculateCumulativeRate(double[] dTime, double[] dRate, int iFirst, int iLast, bool bGasSurface)
        {
            double dSum = 0.0;
            for (int i = iFirst + 1; i <= iLast; i++)
                dSum += dRate[i] * (dTime[i] - dTime[i - 1]) / 24.0;
            if (!bGasSurface)
                return dSum;
            double dFVF = Reservoir.lpLayers[iCurrentLayer].GasPVT.fGasFVF;
            return dFVF > 0.0 ? dSum / (dGAS_DOWNHOLE_FACTOR * dFVF) / 1000.0 : 0.0;
        }   //  dCalculateCumulativeRate()

        /// <summary>
        /// The average pressure of the layer's closed drainage volume after the withdrawal of the
        /// downhole rates dDownhole (over the times dTime, to point iLast) from the initial
        /// pressure dPInit. Gas (iFluidType 1, 2): p/z = pi/zi (1 - Gp/G), with the gas in place
        /// G = 43560 A h phi / Bgi and Gp the surface cumulative (z from dZFactor, or from the
        /// p-z table lpPressures / lpZFactors where given). Liquids: p = pi - Np B / (ct Vp),
        /// Vp = 7758 A h phi (bbl), with the downhole rates in bbl/d. The initial pressure where
        /// the layer has no drainage area, thickness or porosity.
        /// </summary>
        public double dCalculatePBar(double[] dDownhole, double[] dTime, int iLast, double dPInit, ref LAYER Layer, double[] lpPressures, double[] lpZFactors)
        {
            double dVolume = Layer.BoundGeom.fDrainageArea * Layer.RockProp.fLayerThickness * Layer.RockProp.fAvPorosity;
            if (dVolume <= 0.0)
                return dPInit;
            bool bGas = Reservoir.iFluidType == (int)Enums.FluidInPlaceType.iFLUIDTYPE_GAS || Reservoir.iFluidType == (int)Enums.FluidInPlaceType.iFLUIDTYPE_GASCOND;
            if (!bGas)
            {
                double dCt = Layer.OilPVT.fSystemCompress;
                double dWithdrawn = dCalculateCumulativeRate(dTime, dDownhole, 0, iLast, false);
                return dCt > 0.0 ? dPInit - dWithdrawn / (dCt * dBBL_PER_ACRE_FT * dVolume) : dPInit;
            }
            double dT = Layer.RockProp.fLayerTemperature, dGravity = Layer.GasPVT.fGasGravity;
            Func<double, double> Z = p => lpPressures != null ? dInterpolate(lpPressures, lpZFactors, p) : dZFactor(p, dT, dGravity);
            double dGasInPlace = 43560.0 * dVolume / (0.02827 * Z(dPInit) * (dT + 459.67) / dPInit);
            double dProduced = 1000.0 * dCalculateCumulativeRate(dTime, dDownhole, 0, iLast, true);
            double dTarget = dPInit / Z(dPInit) * (1.0 - dProduced / dGasInPlace);
            if (dTarget <= 0.0)
                return 0.0;
            // p/z rises with p over the range of interest: bisection between 0 and pi.
            double dLow = 0.0, dHigh = dPInit;
            for (int k = 0; k < 60; k++)
            {
                double dMid = 0.5 * (dLow + dHigh);
                if (dMid / Z(dMid) < dTarget)
                    dLow = dMid;
                else
                    dHigh = dMid;
            }
            return 0.5 * (dLow + dHigh);
        }   //  dCalculatePBar()

        /// <summary>
        /// The gas formation volume factor (ft3/scf) of the current layer's gas at dPressure:
        /// 0.02827 z T / p.
        /// </summary>
        public double dGasFVF(double dPressure)
        {
            return dGasFVF(dPressure, Reservoir.lpLayers[iCurrentLayer]);
        }   //  dGasFVF()

        /// <summary>
        /// The gas formation volume factor (ft3/scf) of Layer's gas at dPressure.
        /// </summary>
        public double dGasFVF(double dPressure, LAYER Layer)
        {
            double dT = Layer.RockProp.fLayerTemperature;
            return 0.02827 * dZFactor(dPressure, dT, Layer.GasPVT.fGasGravity) * (dT + 459.67) / dPressure;
        }   //  dGasFVF()

        /// <summary>
        /// The pressure whose fTransformPressure is dValue: itself, the square root (1), or the
        /// inverse of the pseudo-pressure by bisection (2).
        /// </summary>
        public double fUnTransformPressure(double dValue)
        {
            if (iPseudoPressureType == 1)
                return Math.Sqrt(Math.Max(dValue, 0.0));
            if (iPseudoPressureType != 2)
                return dValue;
            return dInvertIncreasing(fTransformPressure, dValue);
        }   //  fUnTransformPressure()

        /// <summary>
        /// dY at dX, linear between the points of the increasing dXs; the end values outside.
        /// </summary>
        private static double dInterpolate(double[] dXs, double[] dYs, double dX)
        {
            if (dX <= dXs[0])
                return dYs[0];
            for (int k = 1; k < dXs.Length; k++)
                if (dX <= dXs[k])
                    return dYs[k - 1] + (dX - dXs[k - 1]) / (dXs[k] - dXs[k - 1]) * (dYs[k] - dYs[k - 1]);
            return dYs[dYs.Length - 1];
        }   //  dInterpolate()
        #endregion

        #region Forecast plot
        /// <summary>
        /// The graph of iType for well iWell, TPR iTPR, pressure column iPressureCol and first test
        /// period iTP[0]; null where there is none.
        /// </summary>
        public GRAPH GetGraphByType(short iType, int iWell, int iTPR, int iPressureCol, int[] iTP)
        {
            int iGraph = GetGraphIndexByType(iType, iWell, iTPR, iPressureCol, iTP[0]);
            return iGraph < 0 ? null : lpAnalysisPlots.Graphs[iGraph];
        }   //  GetGraphByType()

        /// <summary>
        /// Index of the graph that GetGraphByType finds, for first test period iTP; -1 for none.
        /// </summary>
        public int GetGraphIndexByType(int iType, int iWell, int iTPR, int iPressureCol, int iTP)
        {
            for (int iGraph = 0; iGraph < lpAnalysisPlots.Graphs.Count; iGraph++)
            {
                GRAPH Graph = lpAnalysisPlots.Graphs[iGraph];
                if (Graph.iPlotType == iType && Graph.iWellNo == iWell && Graph.iTPRNo == iTPR &&
                    Graph.iPressureCol == iPressureCol && Graph.arriTestPeriod[0] == iTP)
                    return iGraph;
            }
            return -1;
        }   //  GetGraphIndexByType()

        /// <summary>
        /// Has the forecast plots' axes scaled anew on their next drawing (the time range changed).
        /// </summary>
        public void InitialisePFAxisStore()
        {
            foreach (GRAPH Graph in lpAnalysisPlots.Graphs)
            {
                if (Graph.iPlotType != PLOTTYPE.PERMX_FORECAST)
                    continue;
                Graph.arrAXIS = new AXIS[4];
                Graph.bScalesSet = 0;
                Graph.bAxisScaled = false;
            }
            bResetScales = true;
        }   //  InitialisePFAxisStore()

        /// <summary>
        /// Fills the forecast plot of the current well (made where there is none) with the
        /// forecast's table: rate, flowing pressure, average pressure and cumulative against time
        /// (in the display time unit), one dataset each; tells once (bgVFPWarningShown) of rates
        /// outside the lift curves' table, whose end pressures were used for them.
        /// </summary>
        private void ShowProdForeResults()
        {
            int iTPR = Reservoir.lpWells[iCurrentWell].iAnalysisTPR;
            TPR_DATA TPR = lpGetAnalysisTPR();
            int iPressureCol = TPR == null ? 0 : TPR.iPressureColumn;
            int iGraph = GetGraphIndexByType(PLOTTYPE.PERMX_FORECAST, iCurrentWell, iTPR, iPressureCol, iAnalysisTP[0]);
            if (iGraph < 0)
                iGraph = iFindGraph(PLOTTYPE.PERMX_FORECAST, iCurrentWell);
            if (iGraph < 0)
                iGraph = AddNewGraph(PLOTTYPE.PERMX_FORECAST, iCurrentWell);
            GRAPH Graph = lpAnalysisPlots.Graphs[iGraph];
            Graph.iTPRNo = iTPR;
            Graph.iPressureCol = iPressureCol;
            Graph.arriTestPeriod[0] = iAnalysisTP[0];
            Graph.iNoofTestPeriod = 1;
            Graph.iSelectedTP = iAnalysisTP[0];
            Graph.iProdGraphAnalysisType = ProdForeData.siAnalysisType;

            int n = ProdForeData.siNumPoints;
            double[] dTime = new double[n];
            for (int i = 0; i < n; i++)
                dTime[i] = dInternalTimeToDisplay(ProdForeData.lpTime[i], ProdForeData.siTimeUnit);
            string szTime = objPanUtils.szLoadString("ST_FCASTING_TIME" + (ProdForeData.siTimeUnit + 1), "TorraRo.PanSystem40");
            Graph.lpDataSets = new DATASET[]
            {
                lpCreateDataSet(iDATASET_GENERATED, szTime, dTime, "Rate", (double[])ProdForeData.lpRate.Clone()),
                lpCreateDataSet(iDATASET_GENERATED, szTime, dTime, "Flowing pressure", (double[])ProdForeData.lpPwf.Clone()),
                lpCreateDataSet(iDATASET_GENERATED, szTime, dTime, "Average pressure", (double[])ProdForeData.lpPBar.Clone()),
                lpCreateDataSet(iDATASET_GENERATED, szTime, dTime, "Cumulative", (double[])ProdForeData.lpVol.Clone())
            };
            Graph.iNoOfDataSets = Graph.lpDataSets.Length;
            iCurrentPlot = iGraph;

            if (ProdForeData.siPressureProfile != (short)PFPressureProfile.CONSTANT_THP || bgVFPWarningShown || ProdForeData.VFPData.iNumRates == 0)
                return;
            VFPDATA VFP = ProdForeData.VFPData;
            foreach (double dRate in ProdForeData.lpRate)
            {
                if (dRate > 0.0 && (dRate < VFP.lpRates[0] || dRate > VFP.lpRates[VFP.iNumRates - 1]))
                {
                    bgVFPWarningShown = true;
                    objPanUtils.bHandleError((int)ErrorTypes.INFORMATION_MSG, "ST_FORECAST_ERROR3");
                    break;
                }
            }
        }   //  ShowProdForeResults()
        #endregion
    }   //  CPanSysGlobalData
}   //  namespace PanSysData
