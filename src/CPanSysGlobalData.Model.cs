using System;
using System.Collections.Generic;
using TorraRo;

namespace PanSysData
{
    // The forward model: the pressure response of a layer's model to the well's rate history,
    // which generate, quick match, auto match, type curves, simulation and forecast all use.
    public partial class CPanSysGlobalData
    {
        #region Forward model
        /// <summary>
        /// Number of terms of the Stehfest inversion (even). With Bessel functions good to 1e-14,
        /// 16 terms give the line source to about 1e-6 for tD/rD^2 &gt;= 0.5 (1e-4 at 0.1); more
        /// terms lose to round-off in the alternating sum (weights up to 4e9).
        /// </summary>
        private const int iSTEHFEST_TERMS = 16;

        /// <summary>
        /// Oilfield-unit constants of the dimensionless groups: tD = 0.0002637 k t / (phi mu ct
        /// rw^2) with t in hours, pD = k h dp / (141.2 q B mu), CD = 0.8936 C / (phi ct h rw^2).
        /// </summary>
        private const double dTD_CONSTANT = 0.0002637;
        private const double dPD_CONSTANT = 141.2;
        private const double dCD_CONSTANT = 0.8936;
        /// <summary>
        /// Gas: the real-gas pseudo-pressure drop dm = 1422 q T / (k h) pD (psia^2/cp), q in
        /// Mscf/d and T in degR.
        /// </summary>
        private const double dGAS_PD_CONSTANT = 1422.0;

        /// <summary>
        /// The Stehfest weights V1..VN for iSTEHFEST_TERMS, at index 0..N-1.
        /// </summary>
        private static readonly double[] lpStehfestWeights = lpGetStehfestWeights(iSTEHFEST_TERMS);

        /// <summary>
        /// Euler's constant.
        /// </summary>
        private const double dEULER_GAMMA = 0.57721566490153286;

        /// <summary>
        /// Step of the trapezoidal rule of the Bessel integrals above x = 2, and exp(-u^2) at its
        /// nodes u = 0, h, 2h, .. up to u = 6.5 (exp(-u^2) below 1e-18 beyond).
        /// </summary>
        private const double dBESSEL_STEP = 0.25;
        private static readonly double[] lpGaussWeights = lpGetGaussWeights(27);

        /// <summary>
        /// Fills a GEN_DATA with the response of the layer's default model (homogeneous radial
        /// flow of one well with wellbore storage and skin) to the rate history of lpTPR, at the
        /// times dTimes, inside the layer's boundary (BoundGeom.iBoundaryType, its model
        /// lpModel.iGenBoundType and the distances of dBoundaryDistances; see bGetBoundary;
        /// geometry 0 infinite-acting). The other reservoir models are not modelled: the layer's
        /// ResModel is not read. A negative skin acts as the effective wellbore radius rw e^-S.
        ///
        /// Flow periods: lpTPR.lpFlowPeriods[j].fTime is the START time of period j in hours, on
        /// the same clock as the TPR's data (CFrmChangeT0 moves T0 of the analysed period by writing
        /// lpFlowPeriods[iStartFlowPeriod].fTime and keeps it between the neighbouring periods'
        /// times); fRate is the rate held from that time until the next period starts (STB/d,
        /// production positive); fPressure is the pressure at the period's start and is not used
        /// here. Before lpFlowPeriods[0].fTime the well is shut in at the initial pressure. The
        /// pressure is superposed over the rate changes:
        /// p(t) = pi - 141.2 B mu / (k h) * sum over j with t_j &lt; t of (q_j - q_j-1) pwD(tD(t - t_j)).
        ///
        /// Parameters (internal units): from lpModel the permeability dPermeability (md), skin
        /// dSkin, wellbore storage dWellboreStorage (bbl/psi, 0 for none), initial pressure dPi
        /// (psia), and dLayerThickness (ft), dPorosity (fraction), dOilFVF (RB/STB), each of the last
        /// three taken from the layer (RockProp.fLayerThickness, RockProp.fAvPorosity,
        /// OilPVT.fOilFVF) where lpModel leaves it at zero. GEN_MODEL_DATA has no viscosity,
        /// compressibility or wellbore radius: they come from the layer's OilPVT.fOilViscosity (cp),
        /// OilPVT.fSystemCompress (total compressibility ct, 1/psi) and the well's fWellboreRadius
        /// (ft). dNonDarcySkin is not used. With variable skin (bgUseVariableSkin) the skin and
        /// storage at each time are those in force then by the layer's skin table of the current
        /// well (SkinTable[iCurrentWell]: the last row whose time is not after it).
        ///
        /// Gas (a gas or gas-condensate reservoir, Reservoir.iFluidType 1 or 2, rates in Mscf/d)
        /// is modelled in the real-gas pseudo-pressure of the layer's gas (dGasPseudoPressure):
        /// m(p) = m(pi) - 1422 T / (k h) * the same sum of rate changes times pwD, T the layer's
        /// temperature in degR, and each m turned back into pressure (dGasPressure). Its tD and CD
        /// take the gas viscosity and total compressibility at the initial pressure dPi, those of
        /// bGetGasModelProperties, and its downhole rate the gas FVF at dPi (RB/Mscf). Liquid
        /// systems (iFluidType 0, 3, 4, rates in STB/d) are modelled as oil.
        ///
        /// On success lpGen holds a copy of dTimes in dTime, the model pressure (psia) in dPressure,
        /// the surface rate in force at each time (STB/d, Mscf/d for gas) in dRate, the sandface
        /// rate after wellbore storage in reservoir barrels (RB/d) in dDownholeRate, iNoOfPoints,
        /// and in ModelParameters lpModel with the thickness, porosity and FVF actually used.
        /// </summary>
        /// <param name="lpGen">The generated set to fill.</param>
        /// <param name="lpModel">The model parameters (for instance the quick match's).</param>
        /// <param name="lpTPR">The TPR whose flow periods give the rate history.</param>
        /// <param name="dTimes">The times to compute at (hours, the TPR's clock).</param>
        /// <param name="lpLayer">The layer modelled.</param>
        /// <param name="lpWell">The well modelled.</param>
        /// <returns>False for missing data, a parameter that is not positive or a boundary that
        /// bGetBoundary refuses.</returns>
        public bool bGenerateModelResponse(ref GEN_DATA lpGen, GEN_MODEL_DATA lpModel, TPR_DATA lpTPR,
            double[] dTimes, LAYER lpLayer, WELL lpWell)
        {
            if (lpTPR == null || lpTPR.lpFlowPeriods == null || dTimes == null)
                return false;

            bool bGas = bGasReservoir();
            double dThickness = lpModel.dLayerThickness > 0.0 ? lpModel.dLayerThickness : lpLayer.RockProp.fLayerThickness;
            double dPorosity = lpModel.dPorosity > 0.0 ? lpModel.dPorosity : lpLayer.RockProp.fAvPorosity;
            double dFVF = lpModel.dOilFVF > 0.0 ? lpModel.dOilFVF : lpLayer.OilPVT.fOilFVF;
            double dViscosity = lpLayer.OilPVT.fOilViscosity;
            double dCt = lpLayer.OilPVT.fSystemCompress;
            double dRw = lpWell.fWellboreRadius;
            double dPerm = lpModel.dPermeability;
            if (bGas && !bGetGasModelProperties(lpLayer, lpModel.dPi, out dViscosity, out dCt, out dFVF))
                return false;

            if (dThickness <= 0.0 || dPorosity <= 0.0 || dFVF <= 0.0 || dViscosity <= 0.0 ||
                dCt <= 0.0 || dRw <= 0.0 || dPerm <= 0.0 || lpModel.dWellboreStorage < 0.0)
                return false;
            CBoundary lpBound;
            if (!bGetBoundary(lpModel, lpLayer, dRw, out lpBound))
                return false;

            // tD per hour, psi per (STB/d of rate change and unit pD; psia^2/cp per Mscf/d for gas), and CD.
            double dTimeFactor = dTD_CONSTANT * dPerm / (dPorosity * dViscosity * dCt * dRw * dRw);
            double dPressureFactor = dModelPressureFactor(lpLayer, dFVF, dViscosity, dPerm, dThickness);
            double dCD = dCD_CONSTANT * lpModel.dWellboreStorage / (dPorosity * dCt * dThickness * dRw * dRw);
            double dSkin = lpModel.dSkin;

            int iNoOfPeriods = Math.Min(lpTPR.iNoOfFlowPeriods, lpTPR.lpFlowPeriods.Length);
            int iNoOfPoints = dTimes.Length;

            double[] lpPressure = new double[iNoOfPoints];
            double[] lpRate = new double[iNoOfPoints];
            double[] lpDownholeRate = new double[iNoOfPoints];

            for (int i = 0; i < iNoOfPoints; i++)
            {
                double dT = dTimes[i];
                if (bgUseVariableSkin)
                {
                    // The skin and storage of the skin table's last row not after dT; lpModel's
                    // before its first row, and its storage where the row gives none.
                    SKINTABLE lpTable = lpLayer.SkinTable[iCurrentWell];
                    int iRow = -1;
                    while (iRow + 1 < lpTable.iNoInTable && lpTable.lpTime[iRow + 1] <= dT)
                        iRow++;
                    dSkin = iRow < 0 ? lpModel.dSkin : lpTable.lpDarcySkin[iRow];
                    double dStorage = iRow >= 0 && lpTable.lpWellboreStorage[iRow] > 0.0 ? lpTable.lpWellboreStorage[iRow] : lpModel.dWellboreStorage;
                    dCD = dCD_CONSTANT * dStorage / (dPorosity * dCt * dThickness * dRw * dRw);
                }
                double dDrop = 0.0;
                double dSandfaceRate = 0.0;
                double dPrevRate = 0.0;
                double dRateNow = 0.0;

                for (int j = 0; j < iNoOfPeriods; j++)
                {
                    double dStart = lpTPR.lpFlowPeriods[j].fTime;
                    if (dStart > dT)
                        break;

                    double dRateChange = lpTPR.lpFlowPeriods[j].fRate - dPrevRate;
                    dPrevRate = lpTPR.lpFlowPeriods[j].fRate;
                    dRateNow = dPrevRate;

                    double dTD = dTimeFactor * (dT - dStart);
                    if (dTD <= 0.0 || dRateChange == 0.0)
                        continue;

                    dDrop += dRateChange * dPwdHomogeneous(dTD, dCD, dSkin, lpBound);
                    dSandfaceRate += dRateChange * dSandfaceRateHomogeneous(dTD, dCD, dSkin, lpBound);
                }

                lpPressure[i] = lpModel.dPi - dPressureFactor * dDrop;
                lpRate[i] = dRateNow;
                lpDownholeRate[i] = dSandfaceRate * dFVF;
            }
            // Gas: the drops above are pseudo-pressure drops, taken from m(pi) and turned back.
            for (int i = 0; bGas && i < iNoOfPoints; i++)
                lpPressure[i] = dFromModelVariable(dToModelVariable(lpModel.dPi, lpLayer) - (lpModel.dPi - lpPressure[i]), lpLayer);

            lpGen.dTime = (double[])dTimes.Clone();
            lpGen.dPressure = lpPressure;
            lpGen.dRate = lpRate;
            lpGen.dDownholeRate = lpDownholeRate;
            lpGen.iNoOfPoints = iNoOfPoints;
            lpGen.ModelParameters = lpModel;
            lpGen.ModelParameters.dLayerThickness = dThickness;
            lpGen.ModelParameters.dPorosity = dPorosity;
            lpGen.ModelParameters.dOilFVF = dFVF;
            lpGen.ModelParameters.bIsNull = false;

            return true;
        }   //  bGenerateModelResponse()

        /// <summary>
        /// The side types of each modelled boundary model, by BoundGeom.iBoundaryType * 100 +
        /// iGenBoundType (the boundary dialog's choice): a letter per side L1.. (S sealing, C
        /// constant pressure). Single boundary L1; parallel boundaries L1 and L2 on either side;
        /// U shape L1 and L2 the parallel sides, L3 the closed end; rectangle L1 and L3 opposite,
        /// L2 and L4 opposite; circle L1 its radius. Leaky sides, the parallel boundaries' mixed
        /// model 30 and the geometries 12, 15, 16 and 17 are not here (README).
        /// </summary>
        private static readonly Dictionary<int, string> lpBoundarySides = new Dictionary<int, string> {
            { 100, "S" }, { 101, "C" }, { 200, "SS" }, { 209, "SC" }, { 210, "CC" },
            { 800, "SSS" }, { 804, "SSS" }, { 821, "SSC" }, { 822, "CCS" }, { 829, "CCC" },
            { 1000, "SSSS" }, { 1007, "SSSS" }, { 1008, "SSSC" }, { 1018, "SSCC" }, { 1029, "CCCC" },
            { 1100, "S" }, { 1135, "C" } };

        /// <summary>
        /// The distances L1..L4 (ft) of the model: lpModel's dL1..dL4, each taken from the layer
        /// (BoundGeom.fL1..fL4) where lpModel leaves it at zero.
        /// </summary>
        public static double[] dBoundaryDistances(GEN_MODEL_DATA lpModel, LAYER lpLayer)
        {
            BOUND_GEOM lpGeom = lpLayer.BoundGeom;
            return new double[] { lpModel.dL1 != 0.0 ? lpModel.dL1 : lpGeom.fL1, lpModel.dL2 != 0.0 ? lpModel.dL2 : lpGeom.fL2,
                lpModel.dL3 != 0.0 ? lpModel.dL3 : lpGeom.fL3, lpModel.dL4 != 0.0 ? lpModel.dL4 : lpGeom.fL4 };
        }   //  dBoundaryDistances()

        /// <summary>
        /// The type of each side L1..L4 (0 sealing, 1 constant pressure) of the boundary model
        /// iGenBoundType of the geometry lpGeom.iBoundaryType: from lpBoundarySides, else (a model
        /// that takes its sides from the parameters, or one not modelled) lpGeom.iL1Type..iL4Type.
        /// </summary>
        public static int[] iBoundarySideTypes(BOUND_GEOM lpGeom, int iGenBoundType)
        {
            int[] iTypes = { lpGeom.iL1Type, lpGeom.iL2Type, lpGeom.iL3Type, lpGeom.iL4Type };
            string szSides;
            if (lpBoundarySides.TryGetValue(lpGeom.iBoundaryType * 100 + iGenBoundType, out szSides))
                for (int i = 0; i < szSides.Length; i++)
                    iTypes[i] = szSides[i] == 'S' ? 0 : 1;
            return iTypes;
        }   //  iBoundarySideTypes()

        /// <summary>
        /// The layer's boundary for the kernel: null (infinite-acting) for geometry 0, else its
        /// sides from lpBoundarySides for lpModel.iGenBoundType and the distances of
        /// dBoundaryDistances over dRw. False where that boundary model is not modelled or a
        /// distance does not lie beyond the (effective, rw e^-S for S &lt; 0) wellbore radius.
        /// </summary>
        public static bool bGetBoundary(GEN_MODEL_DATA lpModel, LAYER lpLayer, double dRw, out CBoundary lpBound)
        {
            lpBound = null;
            int iGeometry = lpLayer.BoundGeom.iBoundaryType;
            if (iGeometry == iBOUNDARY_INFINITE)
                return true;
            string szSides;
            if (!lpBoundarySides.TryGetValue(iGeometry * 100 + lpModel.iGenBoundType, out szSides))
                return false;
            double[] dL = dBoundaryDistances(lpModel, lpLayer);
            int[] iTypes = iBoundarySideTypes(lpLayer.BoundGeom, lpModel.iGenBoundType);
            lpBound = new CBoundary { iGeometry = iGeometry };
            for (int i = 0; i < szSides.Length; i++)
            {
                if (!(dL[i] > dRw * Math.Exp(-Math.Min(lpModel.dSkin, 0.0))))
                    return false;
                lpBound.dLD[i] = dL[i] / dRw;
                lpBound.dSign[i] = iTypes[i] == 0 ? 1.0 : -1.0;
            }
            return true;
        }   //  bGetBoundary()

        /// <summary>
        /// True for a gas or gas-condensate reservoir (Reservoir.iFluidType 1 or 2), which the
        /// forward model computes in real-gas pseudo-pressure.
        /// </summary>
        private bool bGasReservoir()
        {
            return Reservoir.iFluidType == (int)Enums.FluidInPlaceType.iFLUIDTYPE_GAS ||
                Reservoir.iFluidType == (int)Enums.FluidInPlaceType.iFLUIDTYPE_GASCOND;
        }   //  bGasReservoir()

        /// <summary>
        /// The variable the forward model superposes in, of lpLayer at dPressure (psia): for a gas
        /// reservoir the real-gas pseudo-pressure of the layer's gas, otherwise the pressure
        /// itself. dFromModelVariable turns it back into pressure.
        /// </summary>
        private double dToModelVariable(double dPressure, LAYER lpLayer)
        {
            return bGasReservoir() ? dGasPseudoPressure(dPressure, lpLayer) : dPressure;
        }   //  dToModelVariable()

        /// <summary>
        /// The pressure (psia) of lpLayer whose forward-model variable is dValue.
        /// </summary>
        private double dFromModelVariable(double dValue, LAYER lpLayer)
        {
            return bGasReservoir() ? dGasPressure(dValue, lpLayer) : dValue;
        }   //  dFromModelVariable()

        /// <summary>
        /// The change of the forward model's variable per unit of rate change and of pD:
        /// 141.2 B mu / (k h) psi per STB/d for liquids, 1422 T / (k h) psia^2/cp per Mscf/d for
        /// gas (T the layer's temperature in degR).
        /// </summary>
        private double dModelPressureFactor(LAYER lpLayer, double dFVF, double dViscosity, double dPerm, double dThickness)
        {
            if (bGasReservoir())
                return dGAS_PD_CONSTANT * (lpLayer.RockProp.fLayerTemperature + 459.67) / (dPerm * dThickness);
            return dPD_CONSTANT * dFVF * dViscosity / (dPerm * dThickness);
        }   //  dModelPressureFactor()

        /// <summary>
        /// The gas properties of lpLayer at dPressure (psia) that the forward model takes for a
        /// gas reservoir: the viscosity dViscosity (cp) and total compressibility dCt (1/psi),
        /// GasPVT.fGasViscosity and GasPVT.fSystemCompress where the layer gives them, else the
        /// correlations of the gas's gravity and the layer's temperature (dGasViscosity; the
        /// gas compressibility dGasCompressibility, the rock and water left out); and the gas FVF
        /// dFVF = dGasFVF (ft3/scf) in RB/Mscf. False where the pressure or the gas
        /// gravity is not positive.
        /// </summary>
        private bool bGetGasModelProperties(LAYER lpLayer, double dPressure, out double dViscosity, out double dCt, out double dFVF)
        {
            double dTemperature = lpLayer.RockProp.fLayerTemperature, dGravity = lpLayer.GasPVT.fGasGravity;
            dViscosity = dCt = dFVF = 0.0;
            if (dPressure <= 0.0 || dGravity <= 0.0)
                return false;
            dViscosity = lpLayer.GasPVT.fGasViscosity > 0.0 ? lpLayer.GasPVT.fGasViscosity : dGasViscosity(dPressure, dTemperature, dGravity);
            dCt = lpLayer.GasPVT.fSystemCompress > 0.0 ? lpLayer.GasPVT.fSystemCompress : dGasCompressibility(dPressure, dTemperature, dGravity);
            dFVF = dGAS_DOWNHOLE_FACTOR * dGasFVF(dPressure, lpLayer);
            return true;
        }   //  bGetGasModelProperties()

        /// <summary>
        /// Dimensionless wellbore pressure pwD(tD) of a well at constant surface rate in a
        /// homogeneous infinite-acting reservoir with dimensionless wellbore storage dCD and skin
        /// dSkin: the Stehfest inversion of
        /// pwD(s) = [K0(sqrt s) + S sqrt(s) K1(sqrt s)] / ( s { sqrt(s) K1(sqrt s) + CD s [K0(sqrt s) + S sqrt(s) K1(sqrt s)] } ).
        /// A negative skin is taken as the effective wellbore radius rwa = rw e^-S (see dWellboreLaplace).
        /// </summary>
        public static double dPwdHomogeneous(double dTD, double dCD, double dSkin)
        {
            return dPwdHomogeneous(dTD, dCD, dSkin, null);
        }   //  dPwdHomogeneous()

        /// <summary>
        /// pwD(tD) of the same well inside the boundary lpBound (null: infinite-acting): K0/K1
        /// of the infinite reservoir becomes dBoundedRatio's.
        /// </summary>
        public static double dPwdHomogeneous(double dTD, double dCD, double dSkin, CBoundary lpBound)
        {
            return dWellboreLaplace(dTD, dCD, dSkin, lpBound, false);
        }   //  dPwdHomogeneous()

        /// <summary>
        /// Dimensionless sandface rate qsD(tD) = 1 - CD dpwD/dtD of the same well (1 without
        /// storage): the Stehfest inversion of sqrt(s) K1 / ( s { sqrt(s) K1 + CD s [K0 + S sqrt(s) K1] } ).
        /// </summary>
        private static double dSandfaceRateHomogeneous(double dTD, double dCD, double dSkin, CBoundary lpBound = null)
        {
            return dWellboreLaplace(dTD, dCD, dSkin, lpBound, true);
        }   //  dSandfaceRateHomogeneous()

        /// <summary>
        /// The Stehfest inversion of pwD(s) (bRate false) or qsD(s) (bRate true) above. A
        /// negative skin would give the Laplace function a pole (K0/K1 + S sqrt(s) changes sign at
        /// large s); it is modelled instead by the effective wellbore radius rwa = rw e^-S:
        /// tD and CD scale by (rw/rwa)^2 = e^2S, the boundary distances over rw by e^S, and the
        /// kernel runs with S = 0. This gives the same late-time pwD (ln and skin terms) and a
        /// finite response for every skin.
        /// </summary>
        private static double dWellboreLaplace(double dTD, double dCD, double dSkin, CBoundary lpBound, bool bRate)
        {
            double dScale = 1.0;
            if (dSkin < 0.0)
            {
                dScale = Math.Exp(dSkin);
                dTD *= dScale * dScale;
                dCD *= dScale * dScale;
                dSkin = 0.0;
            }
            return dStehfestInvert(dTD, s =>
            {
                double dX = Math.Sqrt(s);
                // Dividing through by K1 leaves the ratio K0/K1, which the scaled functions give
                // without underflow at large s.
                double dNum = dBoundedRatio(dX, lpBound, dScale) + dSkin * dX;
                return (bRate ? dX : dNum) / (s * (dX + dCD * s * dNum));
            });
        }   //  dWellboreLaplace()

        /// <summary>
        /// K0(x)/K1(x) at x = sqrt(s) for the infinite reservoir (lpBound null), else
        /// R(s) = s^(3/2) pwD(s) of the well (rD = 1, no skin, no storage) inside lpBound, with its
        /// distances over rw times dScale (rw/rwa for a negative skin). Straight sides: the image
        /// wells, K0/K1 plus the sum of +-K0(x d)/K1(x) over the images at their distances d
        /// (dImageSum; + behind a sealing side, - behind one at constant pressure). Circle of
        /// radius reD (well at its centre), with a = reD x:
        /// sealing R = [K1(a) I0(x) + I1(a) K0(x)] / [I1(a) K1(x) - K1(a) I1(x)],
        /// constant pressure R = [K0(x) I0(a) - I0(x) K0(a)] / [K1(x) I0(a) + I1(x) K0(a)],
        /// both divided through by their first denominator term so that the scaled functions
        /// leave only exp(-2 (a - x)).
        /// </summary>
        private static double dBoundedRatio(double dX, CBoundary lpBound, double dScale)
        {
            double dK1 = dBesselK1Scaled(dX);
            double dRatio = dBesselK0Scaled(dX) / dK1;
            if (lpBound == null)
                return dRatio;
            double[] dL = new double[4];
            for (int i = 0; i < 4; i++)
                dL[i] = lpBound.dLD[i] * dScale;
            double[] dS = lpBound.dSign;
            switch (lpBound.iGeometry)
            {
                case iBOUNDARY_CIRCLE:
                    double dA = dL[0] * dX;
                    double dE = Math.Exp(-2.0 * (dA - dX));
                    double dI0 = dBesselIScaled(0, dX), dI1 = dBesselIScaled(1, dX);
                    if (dS[0] > 0.0)
                    {
                        double dF = dE * dBesselK1Scaled(dA) / (dBesselIScaled(1, dA) * dK1);
                        return (dRatio + dF * dI0) / (1.0 - dF * dI1);
                    }
                    double dG = dE * dBesselK0Scaled(dA) / (dBesselIScaled(0, dA) * dK1);
                    return (dRatio - dG * dI0) / (1.0 + dG * dI1);
                default:
                    return dRatio + dStraightImageSum(dX, lpBound.iGeometry, dL, dS, 0.0, 0.0) / dK1;
            }
        }   //  dBoundedRatio()

        /// <summary>
        /// dImageSum for the straight sides of geometry iGeometry (distances dL over rw from the
        /// source well, signs dS), seen from a point at the offset source - point (dXD, dYD) over
        /// rw: single boundary L1 towards -x; parallel L1 towards -x, L2 towards +x; U shape
        /// those and L3 towards -y; rectangle L1 -x, L2 -y, L3 +x, L4 +y.
        /// </summary>
        private static double dStraightImageSum(double dX, int iGeometry, double[] dL, double[] dS, double dXD, double dYD)
        {
            switch (iGeometry)
            {
                case iBOUNDARY_SINGLE_FAULT:
                    return dImageSum(dX, lpImageFamilies(1, dL[0], dS[0], 0.0, 0.0, dXD), lpImageFamilies(0, 0.0, 0.0, 0.0, 0.0, dYD));
                case iBOUNDARY_CHANNEL:
                    return dImageSum(dX, lpImageFamilies(2, dL[0], dS[0], dL[1], dS[1], dXD), lpImageFamilies(0, 0.0, 0.0, 0.0, 0.0, dYD));
                case iBOUNDARY_U_SHAPE:
                    return dImageSum(dX, lpImageFamilies(2, dL[0], dS[0], dL[1], dS[1], dXD), lpImageFamilies(1, dL[2], dS[2], 0.0, 0.0, dYD));
                default:        // iBOUNDARY_CLOSED
                    return dImageSum(dX, lpImageFamilies(2, dL[0], dS[0], dL[2], dS[2], dXD), lpImageFamilies(2, dL[1], dS[1], dL[3], dS[3], dYD));
            }
        }   //  dStraightImageSum()

        /// <summary>
        /// Beyond this x (d - 1) an image's exp(x) K0(x d) is below 1e-19 and left out.
        /// </summary>
        private const double dIMAGE_CUTOFF = 45.0;

        /// <summary>
        /// The source well and its images along one axis for iNoOfSides straight sides across it
        /// (the first at dL1 towards -, with dS1 = +1 sealing, -1 constant pressure; the second at
        /// dL2 towards +), as offsets from a point that lies dOffset behind the source: families
        /// {period, offset, sign}, the images at offset + period m for every integer m (one image
        /// where the period is 0), the source itself at offset dOffset of the first. No side: the
        /// source; one side: the source and its mirror 2 L1 towards -; two sides: the lattice of
        /// period 2 (L1 + L2), or 4 (L1 + L2) with alternating signs where the two sides differ.
        /// </summary>
        private static List<double[]> lpImageFamilies(int iNoOfSides, double dL1, double dS1, double dL2, double dS2, double dOffset)
        {
            List<double[]> lpFamilies = new List<double[]>();
            double dW = dL1 + dL2;
            if (iNoOfSides == 0)
                lpFamilies.Add(new[] { 0.0, dOffset, 1.0 });
            else if (iNoOfSides == 1)
            {
                lpFamilies.Add(new[] { 0.0, dOffset, 1.0 });
                lpFamilies.Add(new[] { 0.0, dOffset - 2.0 * dL1, dS1 });
            }
            else if (dS1 * dS2 > 0.0)
            {
                lpFamilies.Add(new[] { 2.0 * dW, dOffset, 1.0 });
                lpFamilies.Add(new[] { 2.0 * dW, dOffset - 2.0 * dL1, dS1 });
            }
            else
            {
                lpFamilies.Add(new[] { 4.0 * dW, dOffset, 1.0 });
                lpFamilies.Add(new[] { 4.0 * dW, dOffset + 2.0 * dW, -1.0 });
                lpFamilies.Add(new[] { 4.0 * dW, dOffset - 2.0 * dL1, dS1 });
                lpFamilies.Add(new[] { 4.0 * dW, dOffset - 2.0 * dL1 + 2.0 * dW, -dS1 });
            }
            return lpFamilies;
        }   //  lpImageFamilies()

        /// <summary>
        /// exp(x) times the sum of sign K0(x d) over the images (X, Y) of the families lpX across x
        /// and lpY across y, d = sqrt(X^2 + Y^2), an image at (0, 0) (the well itself) left out. Row by row (one Y):
        /// a family of period P along the row is summed image by image, or where that takes fewer
        /// terms (rows off the well's, |Y| &gt; 0) by its Poisson sum
        /// (pi / P) [exp(-|Y| x) / x + 2 sum over k &gt;= 1 of exp(-|Y| w) / w cos(omega c)],
        /// omega = 2 pi k / P, w = sqrt(x^2 + omega^2), c the family's offset.
        /// </summary>
        private static double dImageSum(double dX, List<double[]> lpX, List<double[]> lpY)
        {
            double dReach = dIMAGE_CUTOFF / dX + 1.0;
            double dSum = 0.0;
            foreach (double[] lpRows in lpY)
            {
                double dQ = lpRows[0];
                long nFirst = dQ > 0.0 ? (long)Math.Ceiling((-dReach - lpRows[1]) / dQ) : 0;
                long nLast = dQ > 0.0 ? (long)Math.Floor((dReach - lpRows[1]) / dQ) : 0;
                for (long n = nFirst; n <= nLast; n++)
                {
                    double dY = Math.Abs(lpRows[1] + dQ * n);
                    foreach (double[] lpImages in lpX)
                    {
                        double dP = lpImages[0], dC = lpImages[1];
                        double dRow = 0.0;
                        if (dP > 0.0 && dY > 0.0 && dIMAGE_CUTOFF * dP / (2.0 * Math.PI * dY) < 2.0 * dReach / dP)
                        {
                            double dW = dX;
                            dRow = Math.Exp(-dY * dX + dX) / dX;
                            for (int k = 1; dY * dW - dX < dIMAGE_CUTOFF; k++)
                            {
                                double dOmega = 2.0 * Math.PI * k / dP;
                                dW = Math.Sqrt(dX * dX + dOmega * dOmega);
                                dRow += 2.0 * Math.Exp(-dY * dW + dX) / dW * Math.Cos(dOmega * dC);
                            }
                            dRow *= Math.PI / dP;
                        }
                        else
                        {
                            long mFirst = dP > 0.0 ? (long)Math.Ceiling((-dReach - dC) / dP) : 0;
                            long mLast = dP > 0.0 ? (long)Math.Floor((dReach - dC) / dP) : 0;
                            for (long m = mFirst; m <= mLast; m++)
                            {
                                double dXm = dC + dP * m;
                                double dD = Math.Sqrt(dXm * dXm + dY * dY);
                                if (dD > 0.0 && dX * (dD - 1.0) < dIMAGE_CUTOFF)
                                    dRow += dBesselK0Scaled(dX * dD) * Math.Exp(-dX * (dD - 1.0));
                            }
                        }
                        dSum += lpRows[2] * lpImages[2] * dRow;
                    }
                }
            }
            return dSum;
        }   //  dImageSum()

        /// <summary>
        /// exp(-x) I0(x) (iOrder 0) or exp(-x) I1(x) (iOrder 1) for dX &gt;= 0: up to 30 by the
        /// ascending series sum of (x/2)^(2k+n) / (k! (k+n)!) (all terms positive); above by the
        /// asymptotic expansion 1/sqrt(2 pi x) sum of t_k, t_0 = 1,
        /// t_k = -t_k-1 (4n^2 - (2k-1)^2) / (8 k x), while its terms fall.
        /// </summary>
        private static double dBesselIScaled(int iOrder, double dX)
        {
            if (dX <= 30.0)
            {
                double dY = dX * dX / 4.0;
                double dTerm = iOrder == 0 ? 1.0 : dX / 2.0;
                double dSum = dTerm;
                for (int k = 1; k < 200 && dTerm > 1.0e-17 * dSum; k++)
                {
                    dTerm *= dY / ((double)k * (k + iOrder));
                    dSum += dTerm;
                }
                return dSum * Math.Exp(-dX);
            }
            double dMu = 4.0 * iOrder * iOrder;
            double dT = 1.0, dTotal = 1.0;
            for (int k = 1; k < 100; k++)
            {
                double dNext = -dT * (dMu - (2.0 * k - 1.0) * (2.0 * k - 1.0)) / (8.0 * k * dX);
                if (Math.Abs(dNext) >= Math.Abs(dT) || Math.Abs(dNext) < 1.0e-17)
                    break;
                dT = dNext;
                dTotal += dT;
            }
            return dTotal / Math.Sqrt(2.0 * Math.PI * dX);
        }   //  dBesselIScaled()

        /// <summary>
        /// Dimensionless pressure pD(rD, tD) of a line source (no storage, no skin) at the
        /// dimensionless distance dRD = r / rw, in a homogeneous infinite-acting reservoir: the
        /// Stehfest inversion of K0(rD sqrt s) / s. It equals -0.5 Ei(-rD^2 / (4 tD)); used for
        /// observation points and other wells.
        /// </summary>
        public static double dPdLineSource(double dRD, double dTD)
        {
            return dStehfestInvert(dTD, s => dBesselK0(dRD * Math.Sqrt(s)) / s);
        }   //  dPdLineSource()

        /// <summary>
        /// pD of the line source at a point inside the straight sides of lpBound (null: the
        /// infinite reservoir, dPdLineSource(dRD, dTD)), the source lying (dXD, dYD) over rw from
        /// the point: the source's K0 and its images' (dStraightImageSum) over s.
        /// </summary>
        public static double dPdLineSource(double dRD, double dTD, CBoundary lpBound, double dXD, double dYD)
        {
            if (lpBound == null)
                return dPdLineSource(dRD, dTD);
            return dStehfestInvert(dTD, s =>
            {
                double dX = Math.Sqrt(s);
                return dStraightImageSum(dX, lpBound.iGeometry, lpBound.dLD, lpBound.dSign, dXD, dYD) * Math.Exp(-dX) / s;
            });
        }   //  dPdLineSource()

        /// <summary>
        /// Modified Bessel function of the second kind, order 0, for dX &gt; 0 (relative error
        /// about 1e-14).
        /// </summary>
        public static double dBesselK0(double dX)
        {
            return dBesselK0Scaled(dX) * Math.Exp(-dX);
        }   //  dBesselK0()

        /// <summary>
        /// Modified Bessel function of the second kind, order 1, for dX &gt; 0 (relative error
        /// about 1e-14).
        /// </summary>
        public static double dBesselK1(double dX)
        {
            return dBesselK1Scaled(dX) * Math.Exp(-dX);
        }   //  dBesselK1()

        /// <summary>
        /// exp(x) K0(x). Up to 2 by the ascending series
        /// K0 = -(ln(x/2) + gamma) I0(x) + sum over k &gt;= 1 of H_k (x^2/4)^k / (k!)^2, H_k = 1 + 1/2 + .. + 1/k;
        /// above 2 by the integral exp(x) K0(x) = integral over u from 0 to infinity of
        /// exp(-u^2) 2 / sqrt(2x + u^2) du (from K0 = integral of exp(-x cosh t) dt with
        /// u = sqrt(2x) sinh(t/2)), by the trapezoidal rule, which converges geometrically here.
        /// </summary>
        private static double dBesselK0Scaled(double dX)
        {
            if (dX <= 2.0)
            {
                double dY = dX * dX / 4.0;
                double dTerm = 1.0;
                double dHarmonic = 0.0;
                double dI0 = 1.0;
                double dSum = 0.0;
                for (int k = 1; k < 40; k++)
                {
                    dTerm *= dY / ((double)k * k);
                    dHarmonic += 1.0 / k;
                    dI0 += dTerm;
                    dSum += dHarmonic * dTerm;
                    if (dTerm < 1.0e-17 * dI0)
                        break;
                }
                return (-(Math.Log(dX / 2.0) + dEULER_GAMMA) * dI0 + dSum) * Math.Exp(dX);
            }

            double dTotal = 0.0;
            for (int k = 0; k < lpGaussWeights.Length; k++)
            {
                double dU = k * dBESSEL_STEP;
                double dF = lpGaussWeights[k] * 2.0 / Math.Sqrt(2.0 * dX + dU * dU);
                dTotal += (k == 0) ? 0.5 * dF : dF;
            }
            return dBESSEL_STEP * dTotal;
        }   //  dBesselK0Scaled()

        /// <summary>
        /// exp(x) K1(x). Up to 2 by the ascending series
        /// K1 = 1/x + ln(x/2) I1(x) - (x/4) sum over k &gt;= 0 of (psi(k+1) + psi(k+2)) (x^2/4)^k / (k! (k+1)!);
        /// above 2 by the integral of exp(-u^2) (1 + u^2/x) 2 / sqrt(2x + u^2) du (as for K0,
        /// with cosh t = 1 + u^2/x).
        /// </summary>
        private static double dBesselK1Scaled(double dX)
        {
            if (dX <= 2.0)
            {
                double dY = dX * dX / 4.0;
                double dTerm = 1.0;
                double dPsi1 = -dEULER_GAMMA;
                double dPsi2 = 1.0 - dEULER_GAMMA;
                double dI1Sum = 1.0;
                double dSum = dPsi1 + dPsi2;
                for (int k = 1; k < 40; k++)
                {
                    dTerm *= dY / ((double)k * (k + 1));
                    dPsi1 = dPsi2;
                    dPsi2 += 1.0 / (k + 1);
                    dI1Sum += dTerm;
                    dSum += (dPsi1 + dPsi2) * dTerm;
                    if (dTerm < 1.0e-17 * dI1Sum)
                        break;
                }
                double dI1 = dX / 2.0 * dI1Sum;
                return (1.0 / dX + Math.Log(dX / 2.0) * dI1 - dX / 4.0 * dSum) * Math.Exp(dX);
            }

            double dTotal = 0.0;
            for (int k = 0; k < lpGaussWeights.Length; k++)
            {
                double dU = k * dBESSEL_STEP;
                double dF = lpGaussWeights[k] * (1.0 + dU * dU / dX) * 2.0 / Math.Sqrt(2.0 * dX + dU * dU);
                dTotal += (k == 0) ? 0.5 * dF : dF;
            }
            return dBESSEL_STEP * dTotal;
        }   //  dBesselK1Scaled()

        /// <summary>
        /// Stehfest inversion: f(t) = ln2 / t * sum of V_i F(i ln2 / t), i = 1..N. Zero for t &lt;= 0.
        /// </summary>
        private static double dStehfestInvert(double dT, Func<double, double> lpLaplace)
        {
            if (dT <= 0.0)
                return 0.0;

            double dA = Math.Log(2.0) / dT;
            double dSum = 0.0;
            for (int i = 1; i <= lpStehfestWeights.Length; i++)
                dSum += lpStehfestWeights[i - 1] * lpLaplace(i * dA);

            return dA * dSum;
        }   //  dStehfestInvert()

        /// <summary>
        /// The Stehfest weights for iN terms (even):
        /// V_i = (-1)^(N/2+i) sum over k = (i+1)/2 .. min(i, N/2) of
        /// k^(N/2) (2k)! / ((N/2-k)! k! (k-1)! (i-k)! (2k-i)!).
        /// </summary>
        private static double[] lpGetStehfestWeights(int iN)
        {
            int iHalf = iN / 2;
            double[] lpWeights = new double[iN];

            for (int i = 1; i <= iN; i++)
            {
                double dSum = 0.0;
                for (int k = (i + 1) / 2; k <= Math.Min(i, iHalf); k++)
                {
                    dSum += Math.Pow(k, iHalf) * dFactorial(2 * k) /
                        (dFactorial(iHalf - k) * dFactorial(k) * dFactorial(k - 1) *
                         dFactorial(i - k) * dFactorial(2 * k - i));
                }
                lpWeights[i - 1] = ((iHalf + i) % 2 == 0 ? 1.0 : -1.0) * dSum;
            }

            return lpWeights;
        }   //  lpGetStehfestWeights()

        /// <summary>
        /// exp(-u^2) at u = k dBESSEL_STEP, k = 0..iN-1.
        /// </summary>
        private static double[] lpGetGaussWeights(int iN)
        {
            double[] lpWeights = new double[iN];
            for (int k = 0; k < iN; k++)
                lpWeights[k] = Math.Exp(-(k * dBESSEL_STEP) * (k * dBESSEL_STEP));
            return lpWeights;
        }   //  lpGetGaussWeights()

        /// <summary>
        /// n! as a double.
        /// </summary>
        private static double dFactorial(int iN)
        {
            double dResult = 1.0;
            for (int i = 2; i <= iN; i++)
                dResult *= i;
            return dResult;
        }   //  dFactorial()
        #endregion
    }   //  CPanSysGlobalData

    /// <summary>
    /// A layer's boundary as the forward model's kernel takes it (bGetBoundary makes it):
    /// the geometry (BOUND_GEOM.iBoundaryType: 1 single boundary, 2 parallel boundaries, 8 U
    /// shape, 10 rectangle, 11 circle) and, for each side L1..L4, its distance from the well
    /// over the wellbore radius (for the circle L1 is its radius) and +1 for a sealing side,
    /// -1 for one at constant pressure.
    /// </summary>
    public class CBoundary
    {
        public int iGeometry;
        public double[] dLD = new double[4];
        public double[] dSign = new double[4];
    }   //  CBoundary
}   //  namespace PanSysData
