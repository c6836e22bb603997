using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TorraRo;

namespace PanSysData
{
    /// <summary>
    /// Deliverability (IPR): five pages (sensitivity cases) of IPR data per analysis type, the
    /// model skin, the oil and gas productivity calculations, C and n, and the deliverability plot.
    /// Units are oilfield: psia, md, ft, acres, STB/d, Mscf/d, cp, degF; gas pseudo-pressure m(p)
    /// in psi2/cp. The absolute open flow (AOF) is the rate at zero flowing pressure.
    /// </summary>
    public partial class CPanSysGlobalData
    {
        #region Constants
        /// <summary>
        /// Pages of IPR data, each a sensitivity case with its own inputs and results.
        /// </summary>
        public const int N_NUM_DELIVERABILITY_PLOT_PAGES = 5;
        /// <summary>
        /// The analysis types (iCurrentIPRAnalysisType): oil transient IPR, gas transient IPR and
        /// LIT, C and n.
        /// </summary>
        public const int iIPR_OIL = 0;
        public const int iIPR_GAS = 1;
        public const int iIPR_CANDN = 2;
        public const int N_NUM_IPR_ANALYSIS_TYPES = 3;
        /// <summary>
        /// Points of each computed IPR curve.
        /// </summary>
        private const int iIPR_CURVE_POINTS = 21;
        private const double dACRE_FT2 = 43560.0;
        #endregion

        #region Fields
        /// <summary>
        /// The working pages of each analysis type, which the dialogs edit; PutWorkingData commits
        /// them, GetWorkingData reloads the committed ones.
        /// </summary>
        public IPR_ANALYSIS_DATA[] IPRDataByAnalysisType = lpNewIPRData();
        private IPR_ANALYSIS_DATA[] IPRCommittedData = lpNewIPRData();
        /// <summary>
        /// Per page: the model parameters of the model skin, and the dialogs' check boxes.
        /// </summary>
        public IPREXDATA[] IPRExData = new IPREXDATA[N_NUM_DELIVERABILITY_PLOT_PAGES];
        public IPRCHECKBOXFLAGS[] IPRCheckBoxFlags = new IPRCHECKBOXFLAGS[N_NUM_DELIVERABILITY_PLOT_PAGES];
        /// <summary>
        /// Per page of the current analysis type: the IPR curve (x rate, y flowing pressure).
        /// </summary>
        public IPRPOINT[][] lpIPRCurves = new IPRPOINT[N_NUM_DELIVERABILITY_PLOT_PAGES][];
        public int iCurrentIPRAnalysisType;
        public int iCurrentIPRPage;
        public int iCurrentIPRPlot;
        /// <summary>
        /// The next IPR dialog starts from the layer's data (LoadDefaultIPRData); set by the caller.
        /// </summary>
        public bool bStartDeliverabilityPlot = true;
        /// <summary>
        /// The well injects: the IPR is an injectivity line above the layer pressure.
        /// </summary>
        public bool bgInjectionWell;
        /// <summary>
        /// The gas dialog uses the LIT coefficients; the last plot was transient only; the plot's
        /// axes are rescaled on its next drawing; a gas page was calculated.
        /// </summary>
        public bool bgIPRShowLIT;
        public bool bTransientOnly;
        public bool bResizeAxes;
        public bool bDoneIPRCalculation;
        #endregion

        #region Working data
        private static IPR_ANALYSIS_DATA[] lpNewIPRData()
        {
            IPR_ANALYSIS_DATA[] lpData = new IPR_ANALYSIS_DATA[N_NUM_IPR_ANALYSIS_TYPES];
            for (int iType = 0; iType < lpData.Length; iType++)
            {
                lpData[iType].lpIPRData = new IPRDATA[N_NUM_DELIVERABILITY_PLOT_PAGES];
                for (int iPage = 0; iPage < N_NUM_DELIVERABILITY_PLOT_PAGES; iPage++)
                    lpData[iType].lpIPRData[iPage].InitializeIPRData();
            }
            return lpData;
        }   //  lpNewIPRData()

        private static IPRDATA lpCopy(IPRDATA lpSource)
        {
            IPRDATA lpCopied = lpSource;
            lpCopied.fTestPres = (double[])lpSource.fTestPres.Clone();
            lpCopied.fTestRate = (double[])lpSource.fTestRate.Clone();
            return lpCopied;
        }   //  lpCopy()

        /// <summary>
        /// Reloads the committed pages from iFirstPage on of the current analysis type into the
        /// working pages, dropping uncommitted edits.
        /// </summary>
        public void GetWorkingData(int iFirstPage)
        {
            for (int iPage = Math.Max(0, iFirstPage); iPage < N_NUM_DELIVERABILITY_PLOT_PAGES; iPage++)
                IPRDataByAnalysisType[iCurrentIPRAnalysisType].lpIPRData[iPage] = lpCopy(IPRCommittedData[iCurrentIPRAnalysisType].lpIPRData[iPage]);
        }   //  GetWorkingData()

        /// <summary>
        /// Commits the working pages of the current analysis type, and page 0's results to the
        /// current layer's LayerIPR, which the production forecast reads.
        /// </summary>
        public void PutWorkingData()
        {
            for (int iPage = 0; iPage < N_NUM_DELIVERABILITY_PLOT_PAGES; iPage++)
                IPRCommittedData[iCurrentIPRAnalysisType].lpIPRData[iPage] = lpCopy(IPRDataByAnalysisType[iCurrentIPRAnalysisType].lpIPRData[iPage]);

            IPRDATA lpPage = IPRDataByAnalysisType[iCurrentIPRAnalysisType].lpIPRData[0];
            ref LAYER_IPR lpLayerIPR = ref Reservoir.lpLayers[iCurrentLayer].LayerIPR;
            lpLayerIPR.iIPRType = iCurrentIPRAnalysisType;
            lpLayerIPR.fTestLayerPressure = lpPage.fTestLayerPressure;
            Array.Copy(lpPage.fTestPres, lpLayerIPR.fTestPres, 3);
            Array.Copy(lpPage.fTestRate, lpLayerIPR.fTestRate, 3);
            if (iCurrentIPRAnalysisType == iIPR_CANDN)
            {
                lpLayerIPR.Can_fC = lpPage.Can_fC;
                lpLayerIPR.Can_fn = lpPage.Can_fn;
                lpLayerIPR.Can_fAOF = lpPage.Can_fAOF;
                lpLayerIPR.Qstable = lpPage.Qstable;
                lpLayerIPR.Pstable = lpPage.Pstable;
                return;
            }
            lpLayerIPR.fS = IPRExData[0].fPseudoRadialSkin;
            lpLayerIPR.fD = lpPage.fNonDarcySkinPseudoRadial;
            lpLayerIPR.fJ = lpPage.fJ;
            lpLayerIPR.fB = lpPage.fB;
            lpLayerIPR.fF = lpPage.fF;
            lpLayerIPR.fAOF = lpPage.fAOF;
            lpLayerIPR.fTestJ = lpPage.fTestJ;
            lpLayerIPR.fTestAOF = lpPage.fTestAOF;
            lpLayerIPR.LIT_fB = lpPage.LIT_fB;
            lpLayerIPR.LIT_fF = lpPage.LIT_fF;
            lpLayerIPR.LIT_fD = lpPage.LIT_fD;
            lpLayerIPR.LIT_fAOF = lpPage.LIT_fAOF;
        }   //  PutWorkingData()

        /// <summary>
        /// Fills every working page of the current analysis type, and the pages' model parameters,
        /// from the current layer and well: layer pressure, bubble point, drainage area (640 acres
        /// where none) and Dietz shape factor (31.62 where none), permeability and skin. The test
        /// points are the last three flowing periods of the analysed test data: each one's final
        /// pressure and its rate; the test's static pressure is its first pressure, and fTotalTime
        /// the length of the last of those periods.
        /// </summary>
        public void LoadDefaultIPRData()
        {
            LAYER lpLayer = Reservoir.lpLayers[iCurrentLayer];
            TPR_DATA lpTPR = lpGetAnalysisTPR();
            List<double[]> lpPoints = new List<double[]>();
            double dStatic = 0.0, dDuration = 0.0;
            if (lpTPR != null)
            {
                double[] dPress = lpTPR.lpColData[lpTPR.iPressureColumn].lpDataBuffer[0];
                double[] dTime = lpTPR.lpColData[0].lpDataBuffer[0];
                dStatic = dPress[0];
                for (int iFP = 0; iFP < lpTPR.iNoOfFlowPeriods; iFP++)
                {
                    if (lpTPR.lpFlowPeriods[iFP].fRate <= 0.0)
                        continue;
                    bool bLast = iFP + 1 >= lpTPR.iNoOfFlowPeriods;
                    double dEnd = bLast ? dTime[lpTPR.lNoOfDataRows - 1] : lpTPR.lpFlowPeriods[iFP + 1].fTime;
                    double dPwf = bLast ? dPress[lpTPR.lNoOfDataRows - 1] : lpTPR.lpFlowPeriods[iFP + 1].fPressure;
                    lpPoints.Add(new double[] { dPwf, lpTPR.lpFlowPeriods[iFP].fRate });
                    dDuration = dEnd - lpTPR.lpFlowPeriods[iFP].fTime;
                }
            }
            if (lpPoints.Count > 3)
                lpPoints.RemoveRange(0, lpPoints.Count - 3);

            for (int iPage = 0; iPage < N_NUM_DELIVERABILITY_PLOT_PAGES; iPage++)
            {
                ref IPRDATA lpPage = ref IPRDataByAnalysisType[iCurrentIPRAnalysisType].lpIPRData[iPage];
                lpPage = new IPRDATA();
                lpPage.InitializeIPRData();
                lpPage.fLayerPressure = lpLayer.RockProp.fLayerPressure > 0.0 ? lpLayer.RockProp.fLayerPressure : dStatic;
                lpPage.fBubblePressure = lpLayer.OilPVT.fBubblePoint;
                lpPage.fDrainageArea = lpLayer.BoundGeom.fDrainageArea > 0.0 ? lpLayer.BoundGeom.fDrainageArea : 640.0;
                lpPage.fShapeFactor = lpLayer.BoundGeom.fDietzShape > 0.0 ? lpLayer.BoundGeom.fDietzShape : 31.62;
                lpPage.fPermeabilityPseudoRadial = lpLayer.RockProp.fRadialPerm;
                lpPage.fNonDarcySkinPseudoRadial = lpLayer.RockProp.fNonDarcySkin[0];
                lpPage.fTestLayerPressure = dStatic > 0.0 ? dStatic : lpPage.fLayerPressure;
                lpPage.fTotalTime = dDuration;
                for (int i = 0; i < lpPoints.Count; i++)
                {
                    lpPage.fTestPres[i] = lpPoints[i][0];
                    lpPage.fTestRate[i] = lpPoints[i][1];
                }

                ref IPREXDATA lpEx = ref IPRExData[iPage];
                lpEx = new IPREXDATA();
                lpEx.iBoundaryType = lpLayer.BoundGeom.iBoundaryType;
                lpEx.fPressure = lpPage.fLayerPressure;
                lpEx.fPermeability = lpLayer.RockProp.fRadialPerm;
                lpEx.fVerticalPermeability = lpLayer.RockProp.fAbsPerm;
                lpEx.fSkin = lpLayer.Completion.fDarcySkin[0];
                lpEx.fPseudoRadialSkin = lpEx.fSkin;
                lpEx.fNonDarcySkin = lpLayer.RockProp.fNonDarcySkin[0];
                lpEx.fWellboreRadius = Reservoir.lpWells[iCurrentWell].fWellboreRadius;
                lpEx.fFractureSkin = lpLayer.Completion.fFractureSkin;
                lpEx.fFractureHalfLength = lpLayer.Completion.fFractureHalfLen;
                lpEx.fFractureConductivity = lpLayer.Completion.fDimFractureCond;
                lpEx.fFractureHeight = lpLayer.Completion.fFractureHeight;
                lpEx.fFractureOffset = lpLayer.Completion.fFractureOffset;
                lpEx.fTopPerforationDistance = lpLayer.Completion.fTopPerfDist;
                lpEx.fPerforationHeight = lpLayer.Completion.fPerfHeight;
                lpEx.fHorizontalWellLength = lpLayer.RockProp.fLw;
                lpEx.fOmega = lpLayer.RockProp.fOmega;
                lpEx.fLambda = lpLayer.RockProp.fLambda;
                lpEx.fKappa = lpLayer.RockProp.fKappa;
                lpEx.fMobilityRatio = lpLayer.RockProp.fRadialMobilityRatio;
                lpEx.fStorageRatio = lpLayer.RockProp.fRadialStorativityRatio;
                lpEx.fRadialDiscontinuityDistance = lpLayer.RockProp.fRadialDisconDist;
                lpIPRCurves[iPage] = null;
            }
        }   //  LoadDefaultIPRData()
        #endregion

        #region Model skin, area and shape
        /// <summary>
        /// Where the page takes them from the model: the pseudo-radial permeability (the outer
        /// zone's, k / M, for the radial composite) and the pseudo-radial skin of the layer's
        /// model (dModelSkin). False where the model's parameters give no skin.
        /// </summary>
        public bool CalculateModelSkin(int iPage)
        {
            ref IPREXDATA lpEx = ref IPRExData[iPage];
            int iModel = Reservoir.lpLayers[iCurrentLayer].ResModel.iModelType;
            if (IPRCheckBoxFlags[iPage].bIPRPermeabilityCheck)
                IPRDataByAnalysisType[iCurrentIPRAnalysisType].lpIPRData[iPage].fPermeabilityPseudoRadial =
                    iModel == 8 && lpEx.fMobilityRatio > 0.0 ? lpEx.fPermeability / lpEx.fMobilityRatio : lpEx.fPermeability;
            if (!IPRCheckBoxFlags[iPage].bIPRSkinCheck)
                return true;
            double dSkin = dModelSkin(iModel, lpEx, Reservoir.lpLayers[iCurrentLayer].RockProp.fLayerThickness);
            if (Double.IsNaN(dSkin) || Double.IsInfinity(dSkin))
                return false;
            lpEx.fPseudoRadialSkin = dSkin;
            return true;
        }   //  CalculateModelSkin()

        /// <summary>
        /// The pseudo-radial skin of model iModel (RES_MODEL.iModelType) with the parameters lpEx
        /// and thickness dH (ft): the skin S for the radial models; for a vertical fracture of
        /// half-length xf the fracture skin plus ln(2 rw / xf) (infinite conductivity, 2 and 11),
        /// 1 + ln(rw / xf) (uniform flux, 3) or, for finite conductivity FcD (4),
        /// f(u) - ln(xf / rw) with u = ln FcD and f(u) = (1.65 - 0.328 u + 0.116 u^2) /
        /// (1 + 0.18 u + 0.064 u^2 + 0.005 u^3); for partial penetration (5) S h / hw plus the
        /// Papatzacos pseudo-skin; for the radial composite the skin seen from the outer
        /// zone, S / M + (1 / M - 1) ln(R / rw) (8); for a horizontal well of length L (1001..1004)
        /// ln(4 rw / L) + (I h / L) (ln(I h / (rw (I + 1))) + S), I = sqrt(k / kv). NaN where a
        /// needed parameter is missing.
        /// </summary>
        public static double dModelSkin(int iModel, IPREXDATA lpEx, double dH)
        {
            double dRw = lpEx.fWellboreRadius, dXf = lpEx.fFractureHalfLength;
            switch (iModel)
            {
                case 2:
                case 11:
                    return dXf > 0.0 && dRw > 0.0 ? lpEx.fFractureSkin + Math.Log(2.0 * dRw / dXf) : Double.NaN;
                case 3:
                    return dXf > 0.0 && dRw > 0.0 ? lpEx.fFractureSkin + 1.0 + Math.Log(dRw / dXf) : Double.NaN;
                case 4:
                    if (dXf <= 0.0 || dRw <= 0.0 || lpEx.fFractureConductivity <= 0.0)
                        return Double.NaN;
                    double dU = Math.Log(lpEx.fFractureConductivity);
                    return lpEx.fFractureSkin - Math.Log(dXf / dRw) +
                        (1.65 - 0.328 * dU + 0.116 * dU * dU) / (1.0 + 0.18 * dU + 0.064 * dU * dU + 0.005 * dU * dU * dU);
                case 5:
                    double dHw = lpEx.fPerforationHeight;
                    if (dHw <= 0.0 || dH <= 0.0 || dRw <= 0.0 || lpEx.fPermeability <= 0.0 || lpEx.fVerticalPermeability <= 0.0)
                        return Double.NaN;
                    if (dHw >= dH)
                        return lpEx.fSkin;
                    double dHwD = dHw / dH, dH1D = lpEx.fTopPerforationDistance / dH;
                    double dHD = dH / dRw * Math.Sqrt(lpEx.fPermeability / lpEx.fVerticalPermeability);
                    double dA = 1.0 / (dH1D + dHwD / 4.0), dB = 1.0 / (dH1D + 3.0 * dHwD / 4.0);
                    return lpEx.fSkin / dHwD + (1.0 / dHwD - 1.0) * Math.Log(Math.PI * dHD / 2.0) +
                        1.0 / dHwD * Math.Log(dHwD / (2.0 + dHwD) * Math.Sqrt((dA - 1.0) / (dB - 1.0)));
                case 8:
                    double dM = lpEx.fMobilityRatio, dR = lpEx.fRadialDiscontinuityDistance;
                    if (dM <= 0.0 || dR <= dRw || dRw <= 0.0)
                        return Double.NaN;
                    return lpEx.fSkin / dM + (1.0 / dM - 1.0) * Math.Log(dR / dRw);
                case 1001:
                case 1002:
                case 1003:
                case 1004:
                    double dL = lpEx.fHorizontalWellLength;
                    if (dL <= 0.0 || dH <= 0.0 || dRw <= 0.0 || lpEx.fPermeability <= 0.0 || lpEx.fVerticalPermeability <= 0.0)
                        return Double.NaN;
                    double dI = Math.Sqrt(lpEx.fPermeability / lpEx.fVerticalPermeability);
                    return Math.Log(4.0 * dRw / dL) + dI * dH / dL * (Math.Log(dI * dH / (dRw * (dI + 1.0))) + lpEx.fSkin);
                default:
                    return lpEx.fSkin;
            }
        }   //  dModelSkin()

        /// <summary>
        /// Where the page takes it from the layer: the layer's drainage area, or 640 acres.
        /// </summary>
        public void CalculateDrainageArea(int iPage)
        {
            if (!IPRCheckBoxFlags[iPage].bIPRDrainageCheck)
                return;
            double dArea = Reservoir.lpLayers[iCurrentLayer].BoundGeom.fDrainageArea;
            IPRDataByAnalysisType[iCurrentIPRAnalysisType].lpIPRData[iPage].fDrainageArea = dArea > 0.0 ? dArea : 640.0;
        }   //  CalculateDrainageArea()

        /// <summary>
        /// Where the page takes it from the layer: the layer's Dietz shape factor, or 31.62 (a
        /// well in the centre of a circle).
        /// </summary>
        public void CalculateDietz(int iPage)
        {
            if (!IPRCheckBoxFlags[iPage].bIPRDietzCheck)
                return;
            double dShape = Reservoir.lpLayers[iCurrentLayer].BoundGeom.fDietzShape;
            IPRDataByAnalysisType[iCurrentIPRAnalysisType].lpIPRData[iPage].fShapeFactor = dShape > 0.0 ? dShape : 31.62;
        }   //  CalculateDietz()

        /// <summary>
        /// The pseudo-steady state flow term of the page, 0.5 ln(4 A / (1.781 C_A rw^2)) + S, with
        /// A in ft2; NaN where area, shape factor or wellbore radius is missing or the term is
        /// not positive.
        /// </summary>
        private double dFlowTerm(int iPage)
        {
            IPRDATA lpPage = IPRDataByAnalysisType[iCurrentIPRAnalysisType].lpIPRData[iPage];
            double dRw = IPRExData[iPage].fWellboreRadius;
            if (lpPage.fDrainageArea <= 0.0 || lpPage.fShapeFactor <= 0.0 || dRw <= 0.0)
                return Double.NaN;
            double dTerm = 0.5 * Math.Log(4.0 * lpPage.fDrainageArea * dACRE_FT2 / (1.781 * lpPage.fShapeFactor * dRw * dRw)) + IPRExData[iPage].fPseudoRadialSkin;
            return dTerm > 0.0 ? dTerm : Double.NaN;
        }   //  dFlowTerm()
        #endregion

        #region Oil
        /// <summary>
        /// The page's productivity index J = k h / (141.2 B mu (0.5 ln(4A / (1.781 C_A rw^2)) + S))
        /// (STB/d/psi) and AOF: J (p - pb) + J pb / 1.8 (Vogel below the bubble point pb); and
        /// from the test points (flowing pressure, rate) against the test's static pressure the
        /// test J (the mean of the points' J, each by the same composite IPR) and test AOF. False
        /// where the layer's data or the page's give no J.
        /// </summary>
        public bool CalculateOilAOF(int iPage)
        {
            ref IPRDATA lpPage = ref IPRDataByAnalysisType[iCurrentIPRAnalysisType].lpIPRData[iPage];
            LAYER lpLayer = Reservoir.lpLayers[iCurrentLayer];
            double dKh = lpPage.fPermeabilityPseudoRadial * lpLayer.RockProp.fLayerThickness;
            double dTerm = dFlowTerm(iPage);
            double dDenominator = 141.2 * lpLayer.OilPVT.fOilFVF * lpLayer.OilPVT.fOilViscosity * dTerm;
            if (dKh <= 0.0 || !(dDenominator > 0.0) || lpPage.fLayerPressure <= 0.0)
                return false;
            double dPb = Math.Min(Math.Max(lpPage.fBubblePressure, 0.0), lpPage.fLayerPressure);
            lpPage.fJ = dKh / dDenominator;
            lpPage.fAOF = lpPage.fJ * dOilRateFactor(lpPage.fLayerPressure, dPb, 0.0);

            double dTestP = lpPage.fTestLayerPressure > 0.0 ? lpPage.fTestLayerPressure : lpPage.fLayerPressure;
            double dTestPb = Math.Min(dPb, dTestP);
            double dSum = 0.0;
            int iPoints = 0;
            for (int i = 0; i < 3; i++)
            {
                if (lpPage.fTestRate[i] <= 0.0 || lpPage.fTestPres[i] <= 0.0 || lpPage.fTestPres[i] >= dTestP)
                    continue;
                dSum += lpPage.fTestRate[i] / dOilRateFactor(dTestP, dTestPb, lpPage.fTestPres[i]);
                iPoints++;
            }
            lpPage.fTestJ = iPoints == 0 ? 0.0 : dSum / iPoints;
            lpPage.fTestAOF = lpPage.fTestJ * dOilRateFactor(dTestP, dTestPb, 0.0);
            return true;
        }   //  CalculateOilAOF()

        /// <summary>
        /// The rate per unit J at flowing pressure dPwf of the composite IPR: p - pwf above the
        /// bubble point dPb, and (p - pb) + pb / 1.8 (1 - 0.2 x - 0.8 x^2), x = pwf / pb, below.
        /// </summary>
        public static double dOilRateFactor(double dP, double dPb, double dPwf)
        {
            if (dPwf >= dPb || dPb <= 0.0)
                return dP - dPwf;
            double dX = dPwf / dPb;
            return dP - dPb + dPb / 1.8 * (1.0 - 0.2 * dX - 0.8 * dX * dX);
        }   //  dOilRateFactor()

        /// <summary>
        /// The page's IPR curve from its J: the composite IPR from the layer pressure down to zero,
        /// or for an injection well the line q = J (pwf - p) from p up to 2 p.
        /// </summary>
        public bool CalculateOilIPR(int iPage)
        {
            IPRDATA lpPage = IPRDataByAnalysisType[iCurrentIPRAnalysisType].lpIPRData[iPage];
            if (lpPage.fJ <= 0.0 || lpPage.fLayerPressure <= 0.0)
                return false;
            double dP = lpPage.fLayerPressure;
            double dPb = Math.Min(Math.Max(lpPage.fBubblePressure, 0.0), dP);
            lpIPRCurves[iPage] = lpCurve(dP, dPwf => bgInjectionWell ? lpPage.fJ * (dPwf - dP) : lpPage.fJ * dOilRateFactor(dP, dPb, dPwf));
            return true;
        }   //  CalculateOilIPR()

        /// <summary>
        /// iIPR_CURVE_POINTS points (rate, pressure) of lpRate from dP down to zero, or for an
        /// injection well from dP up to 2 dP.
        /// </summary>
        private IPRPOINT[] lpCurve(double dP, Func<double, double> lpRate)
        {
            IPRPOINT[] lpPoints = new IPRPOINT[iIPR_CURVE_POINTS];
            for (int i = 0; i < iIPR_CURVE_POINTS; i++)
            {
                double dFraction = (double)i / (iIPR_CURVE_POINTS - 1);
                double dPwf = bgInjectionWell ? dP * (1.0 + dFraction) : dP * (1.0 - dFraction);
                lpPoints[i].dValueX = lpRate(dPwf);
                lpPoints[i].dValueY = dPwf;
            }
            return lpPoints;
        }   //  lpCurve()
        #endregion

        #region Gas properties
        /// <summary>
        /// The layer's temperature (degR) and gas gravity; false where either is missing.
        /// </summary>
        private bool bGasConditions(out double dT, out double dGravity)
        {
            LAYER lpLayer = Reservoir.lpLayers[iCurrentLayer];
            dT = lpLayer.RockProp.fLayerTemperature + 459.67;
            dGravity = lpLayer.GasPVT.fGasGravity;
            return dT > 0.0 && dGravity > 0.0;
        }   //  bGasConditions()

        /// <summary>
        /// The rate q of B q + F q^2 = dDeltaM (F zero or more, B positive).
        /// </summary>
        public static double dQuadraticRate(double dB, double dF, double dDeltaM)
        {
            if (dF <= 0.0)
                return dDeltaM / dB;
            return (-dB + Math.Sqrt(dB * dB + 4.0 * dF * dDeltaM)) / (2.0 * dF);
        }   //  dQuadraticRate()
        #endregion

        #region Gas
        /// <summary>
        /// The page's transient B and F of m(pbar) - m(pwf) = B q + F q^2 (q in Mscf/d):
        /// B = 1422 T / (k h) (0.5 ln(4 A / (1.781 C_A rw^2)) + S), F = 1422 T D / (k h), with T in
        /// degR and the non-Darcy skin coefficient D from the model (ticked) or as typed. False
        /// where k, h, T or the flow term is missing.
        /// </summary>
        public bool CalculateModelF(int iPage)
        {
            ref IPRDATA lpPage = ref IPRDataByAnalysisType[iCurrentIPRAnalysisType].lpIPRData[iPage];
            double dT = Reservoir.lpLayers[iCurrentLayer].RockProp.fLayerTemperature + 459.67;
            double dKh = lpPage.fPermeabilityPseudoRadial * Reservoir.lpLayers[iCurrentLayer].RockProp.fLayerThickness;
            double dTerm = dFlowTerm(iPage);
            if (dKh <= 0.0 || dT <= 0.0 || Double.IsNaN(dTerm))
                return false;
            if (IPRCheckBoxFlags[iPage].bIPRFCheck)
                lpPage.fNonDarcySkinPseudoRadial = IPRExData[iPage].fNonDarcySkin;
            lpPage.fB = 1422.0 * dT / dKh * dTerm;
            lpPage.fF = 1422.0 * dT * lpPage.fNonDarcySkinPseudoRadial / dKh;
            return true;
        }   //  CalculateModelF()

        /// <summary>
        /// The AOF of the page's transient B and F: the rate at which B q + F q^2 = m(pbar).
        /// </summary>
        public bool CalculateGasAOF(int iPage)
        {
            ref IPRDATA lpPage = ref IPRDataByAnalysisType[iCurrentIPRAnalysisType].lpIPRData[iPage];
            double dM = dPseudoPressure(lpPage.fLayerPressure);
            if (lpPage.fB <= 0.0 || lpPage.fF < 0.0 || !(dM > 0.0))
                return false;
            lpPage.fAOF = dQuadraticRate(lpPage.fB, lpPage.fF, dM);
            return true;
        }   //  CalculateGasAOF()

        /// <summary>
        /// The page's IPR curve of its transient B and F.
        /// </summary>
        public bool CalculateGasIPR(int iPage)
        {
            IPRDATA lpPage = IPRDataByAnalysisType[iCurrentIPRAnalysisType].lpIPRData[iPage];
            return bGasCurve(iPage, lpPage.fLayerPressure, lpPage.fB, lpPage.fF);
        }   //  CalculateGasIPR()

        /// <summary>
        /// From the page's LIT B and F (typed from a LIT test): the LIT non-Darcy skin coefficient
        /// D = F k h / (1422 T) and the LIT AOF. False where LIT B is not positive.
        /// </summary>
        public bool CalculateLITAOF(int iPage)
        {
            ref IPRDATA lpPage = ref IPRDataByAnalysisType[iCurrentIPRAnalysisType].lpIPRData[iPage];
            double dT = Reservoir.lpLayers[iCurrentLayer].RockProp.fLayerTemperature + 459.67;
            double dM = dPseudoPressure(lpPage.fLayerPressure);
            if (lpPage.LIT_fB <= 0.0 || lpPage.LIT_fF < 0.0 || !(dM > 0.0))
                return false;
            lpPage.LIT_fD = lpPage.LIT_fF * lpPage.fPermeabilityPseudoRadial * Reservoir.lpLayers[iCurrentLayer].RockProp.fLayerThickness / (1422.0 * dT);
            lpPage.LIT_fAOF = dQuadraticRate(lpPage.LIT_fB, lpPage.LIT_fF, dM);
            return true;
        }   //  CalculateLITAOF()

        /// <summary>
        /// The page's IPR curve of its LIT B and F.
        /// </summary>
        public bool CalculateLITIPR(int iPage)
        {
            IPRDATA lpPage = IPRDataByAnalysisType[iCurrentIPRAnalysisType].lpIPRData[iPage];
            return bGasCurve(iPage, lpPage.fLayerPressure, lpPage.LIT_fB, lpPage.LIT_fF);
        }   //  CalculateLITIPR()

        /// <summary>
        /// The gas IPR curve of B and F from dP: the rate for |m(p) - m(pwf)| at each pressure.
        /// </summary>
        private bool bGasCurve(int iPage, double dP, double dB, double dF)
        {
            double dM = dPseudoPressure(dP);
            if (dB <= 0.0 || dF < 0.0 || !(dM > 0.0))
                return false;
            lpIPRCurves[iPage] = lpCurve(dP, dPwf => dQuadraticRate(dB, dF, Math.Abs(dM - dPseudoPressure(dPwf))));
            return true;
        }   //  bGasCurve()
        #endregion

        #region C and n
        /// <summary>
        /// C and n of q = C (pbar^2 - pwf^2)^n by least squares of log q on log(pbar^2 - pwf^2)
        /// over the page's test points (pbar the test's static pressure), the AOF C pbar^2n, and
        /// at the stabilised rate Qstable (the largest test rate where none is set) the
        /// stabilised flowing pressure Pstable and, with the page's pseudo-radial k and skin S:
        /// kh, the skin pressure loss (from the skin's share of pbar^2 - pwf^2,
        /// 1422 T mu z Q S / (k h), mu and z at the mean pressure), flow efficiency and damage
        /// ratio, the radius of investigation sqrt(k t / (948 phi mu ct)) of the test time
        /// fTotalTime and the stabilisation time 948 phi mu ct re^2 / k (ct the layer's, or 1 / p).
        /// False with fewer than two usable points or no layer data.
        /// </summary>
        public bool CalculateCandnResults(int iPage)
        {
            ref IPRDATA lpPage = ref IPRDataByAnalysisType[iCurrentIPRAnalysisType].lpIPRData[iPage];
            double dPbar = lpPage.fTestLayerPressure > 0.0 ? lpPage.fTestLayerPressure : lpPage.fLayerPressure;
            List<double> lpX = new List<double>(), lpY = new List<double>();
            double dMaxRate = 0.0;
            for (int i = 0; i < 3; i++)
            {
                if (lpPage.fTestRate[i] <= 0.0 || lpPage.fTestPres[i] <= 0.0 || lpPage.fTestPres[i] >= dPbar)
                    continue;
                lpX.Add(Math.Log10(dPbar * dPbar - lpPage.fTestPres[i] * lpPage.fTestPres[i]));
                lpY.Add(Math.Log10(lpPage.fTestRate[i]));
                dMaxRate = Math.Max(dMaxRate, lpPage.fTestRate[i]);
            }
            if (lpX.Count < 2)
                return false;
            double dMeanX = 0.0, dMeanY = 0.0, dSxy = 0.0, dSxx = 0.0;
            for (int i = 0; i < lpX.Count; i++) { dMeanX += lpX[i] / lpX.Count; dMeanY += lpY[i] / lpX.Count; }
            for (int i = 0; i < lpX.Count; i++) { dSxy += (lpX[i] - dMeanX) * (lpY[i] - dMeanY); dSxx += (lpX[i] - dMeanX) * (lpX[i] - dMeanX); }
            if (dSxx <= 0.0 || dSxy <= 0.0)
                return false;
            lpPage.Can_fn = dSxy / dSxx;
            lpPage.Can_fC = Math.Pow(10.0, dMeanY - lpPage.Can_fn * dMeanX);
            lpPage.Can_fAOF = lpPage.Can_fC * Math.Pow(dPbar * dPbar, lpPage.Can_fn);
            lpPage.Cstable = lpPage.Can_fC;
            lpPage.AOFstable = lpPage.Can_fAOF;

            if (lpPage.Qstable <= 0.0 || lpPage.Qstable >= lpPage.Can_fAOF)
                lpPage.Qstable = dMaxRate;
            double dDeltaP2 = Math.Pow(lpPage.Qstable / lpPage.Can_fC, 1.0 / lpPage.Can_fn);
            lpPage.Pstable = Math.Sqrt(dPbar * dPbar - dDeltaP2);

            LAYER lpLayer = Reservoir.lpLayers[iCurrentLayer];
            double dT, dGravity, dK = lpPage.fPermeabilityPseudoRadial;
            if (!bGasConditions(out dT, out dGravity) || dK <= 0.0 || lpLayer.RockProp.fLayerThickness <= 0.0)
                return false;
            double dPmean = (dPbar + lpPage.Pstable) / 2.0;
            double dZ = dZFactor(dPmean, dT - 459.67, dGravity);
            double dMu = dGasViscosity(dPmean, dT - 459.67, dGravity);
            double dPerQ = 1422.0 * dT * dMu * dZ * lpPage.Qstable;
            lpPage.fFlowCapacity = dK * lpLayer.RockProp.fLayerThickness;
            double dSkinP2 = dPerQ * IPRExData[iPage].fPseudoRadialSkin / lpPage.fFlowCapacity;
            lpPage.fSkinPresLoss = Math.Sqrt(Math.Max(0.0, lpPage.Pstable * lpPage.Pstable + dSkinP2)) - lpPage.Pstable;
            lpPage.fFlowEfficiency = (dPbar - lpPage.Pstable - lpPage.fSkinPresLoss) / (dPbar - lpPage.Pstable);
            lpPage.fDamageRatio = lpPage.fFlowEfficiency > 0.0 ? 1.0 / lpPage.fFlowEfficiency : 0.0;

            double dCt = lpLayer.GasPVT.fSystemCompress > 0.0 ? lpLayer.GasPVT.fSystemCompress : 1.0 / dPmean;
            double dDiffusivity = 948.0 * lpLayer.RockProp.fAvPorosity * dMu * dCt;
            lpPage.fInvestigationRadius = dDiffusivity > 0.0 ? Math.Sqrt(dK * Math.Max(0.0, lpPage.fTotalTime) / dDiffusivity) : 0.0;
            lpPage.fStabilisationTime = dDiffusivity * lpPage.fDrainageArea * dACRE_FT2 / Math.PI / dK;
            return true;
        }   //  CalculateCandnResults()
        #endregion

        #region Model parameters dialog
        /// <summary>
        /// The model parameters of the current page's model skin (CFrmIPRExData); on OK the
        /// model skin is recalculated. False when cancelled or the skin cannot be calculated.
        /// </summary>
        public bool DoIPRGenerate()
        {
            using (CFrmIPRExData frmExData = new CFrmIPRExData(this))
            {
                if (frmExData.ShowDialog() != DialogResult.OK)
                    return false;
            }
            return CalculateModelSkin(iCurrentIPRPage);
        }   //  DoIPRGenerate()
        #endregion

        #region Deliverability plot
        /// <summary>
        /// The deliverability plot of the current well (made, and its window opened, the first
        /// time): an IPR curve (rate, flowing pressure) for each page marked for plotting that has
        /// one, and the test points of each such page. iPlot is kept as the graph's IPR plot kind;
        /// bShow brings the window forward.
        /// </summary>
        public void ShowDeliverabilityPlot(int iPlot, bool bShow)
        {
            int iGraph = iFindGraph(PLOTTYPE.IPR, iCurrentWell);
            if (iGraph < 0)
                iGraph = AddNewGraph(PLOTTYPE.IPR, iCurrentWell);
            GRAPH lpGraph = lpAnalysisPlots.Graphs[iGraph];
            lpGraph.iPLotType_IPR = iPlot;
            List<DATASET> lpDataSets = new List<DATASET>();
            for (int iPage = 0; iPage < N_NUM_DELIVERABILITY_PLOT_PAGES; iPage++)
            {
                if (!IPRCheckBoxFlags[iPage].bIPRPlotPage || lpIPRCurves[iPage] == null)
                    continue;
                IPRPOINT[] lpCurvePoints = lpIPRCurves[iPage];
                lpDataSets.Add(lpCreateDataSet(iDATASET_GENERATED, "Rate", Array.ConvertAll(lpCurvePoints, p => p.dValueX),
                    "Page " + (iPage + 1) + " IPR", Array.ConvertAll(lpCurvePoints, p => p.dValueY)));
                IPRDATA lpPage = IPRDataByAnalysisType[iCurrentIPRAnalysisType].lpIPRData[iPage];
                List<double> lpRates = new List<double>(), lpPressures = new List<double>();
                for (int i = 0; i < 3; i++)
                {
                    if (lpPage.fTestRate[i] <= 0.0)
                        continue;
                    lpRates.Add(lpPage.fTestRate[i]);
                    lpPressures.Add(lpPage.fTestPres[i]);
                }
                if (lpRates.Count > 0)
                    lpDataSets.Add(lpCreateDataSet(iDATASET_DATA, "Rate", lpRates.ToArray(), "Page " + (iPage + 1) + " test points", lpPressures.ToArray()));
            }
            lpGraph.lpDataSets = lpDataSets.ToArray();
            lpGraph.iNoOfDataSets = lpDataSets.Count;
            if (bResizeAxes || !lpGraph.bAxisScaled)
                ResizeDeliverabilityPlotAxes();
            RaiseUpdatePlotEvent(this, EventArgs.Empty);
            if (bShow && lpGraph.CobjFrmChildTemplate != null)
                lpGraph.CobjFrmChildTemplate.BringToFront();
        }   //  ShowDeliverabilityPlot()

        /// <summary>
        /// Scales the deliverability plot's axes (arrAXIS 0 rate, 1 pressure) from zero to 10 %
        /// beyond the largest value of its datasets.
        /// </summary>
        public void ResizeDeliverabilityPlotAxes()
        {
            int iGraph = iFindGraph(PLOTTYPE.IPR, iCurrentWell);
            if (iGraph < 0)
                return;
            GRAPH lpGraph = lpAnalysisPlots.Graphs[iGraph];
            double dMaxX = 0.0, dMaxY = 0.0;
            for (int i = 0; i < lpGraph.iNoOfDataSets; i++)
            {
                foreach (double dX in lpGraph.lpDataSets[i].lpPlotData[0].lpDataBuffer[0]) dMaxX = Math.Max(dMaxX, dX);
                foreach (double dY in lpGraph.lpDataSets[i].lpPlotData[1].lpDataBuffer[0]) dMaxY = Math.Max(dMaxY, dY);
            }
            lpGraph.arrAXIS[0].fMin = lpGraph.arrAXIS[1].fMin = 0.0;
            lpGraph.arrAXIS[0].fMax = dMaxX > 0.0 ? 1.1 * dMaxX : 1.0;
            lpGraph.arrAXIS[1].fMax = dMaxY > 0.0 ? 1.1 * dMaxY : 1.0;
            lpGraph.bAxisScaled = true;
        }   //  ResizeDeliverabilityPlotAxes()
        #endregion
    }   //  CPanSysGlobalData
}   //  namespace PanSysData
