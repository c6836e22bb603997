using System;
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
        /// Fills a GEN_DATA with the response of the layer's default model (homogeneous,
        /// infinite-acting radial flow of one well with wellbore storage and skin) to the rate
        /// history of lpTPR, at the times dTimes. Boundaries and the other reservoir models are
        /// not modelled: the layer's ResModel and BoundGeom are not read.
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
        /// (ft). dNonDarcySkin is not used.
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
        /// <returns>False for missing data or a parameter that is not positive.</returns>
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

                    dDrop += dRateChange * dPwdHomogeneous(dTD, dCD, dSkin);
                    dSandfaceRate += dRateChange * dSandfaceRateHomogeneous(dTD, dCD, dSkin);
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
        /// dFVF = 0.02827 z T / p (ft3/scf) in RB/Mscf. False where the pressure or the gas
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
            dFVF = dGAS_DOWNHOLE_FACTOR * 0.02827 * dZFactor(dPressure, dTemperature, dGravity) * (dTemperature + 459.67) / dPressure;
            return true;
        }   //  bGetGasModelProperties()

        /// <summary>
        /// Dimensionless wellbore pressure pwD(tD) of a well at constant surface rate in a
        /// homogeneous infinite-acting reservoir with dimensionless wellbore storage dCD and skin
        /// dSkin: the Stehfest inversion of
        /// pwD(s) = [K0(sqrt s) + S sqrt(s) K1(sqrt s)] / ( s { sqrt(s) K1(sqrt s) + CD s [K0(sqrt s) + S sqrt(s) K1(sqrt s)] } ).
        /// </summary>
        public static double dPwdHomogeneous(double dTD, double dCD, double dSkin)
        {
            return dStehfestInvert(dTD, s =>
            {
                double dX = Math.Sqrt(s);
                // Dividing through by K1 leaves the ratio K0/K1, which the scaled functions give
                // without underflow at large s.
                double dNum = dBesselK0Scaled(dX) / dBesselK1Scaled(dX) + dSkin * dX;
                return dNum / (s * (dX + dCD * s * dNum));
            });
        }   //  dPwdHomogeneous()

        /// <summary>
        /// Dimensionless sandface rate qsD(tD) = 1 - CD dpwD/dtD of the same well (1 without
        /// storage): the Stehfest inversion of sqrt(s) K1 / ( s { sqrt(s) K1 + CD s [K0 + S sqrt(s) K1] } ).
        /// </summary>
        private static double dSandfaceRateHomogeneous(double dTD, double dCD, double dSkin)
        {
            return dStehfestInvert(dTD, s =>
            {
                double dX = Math.Sqrt(s);
                double dNum = dBesselK0Scaled(dX) / dBesselK1Scaled(dX) + dSkin * dX;
                return dX / (s * (dX + dCD * s * dNum));
            });
        }   //  dSandfaceRateHomogeneous()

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
}   //  namespace PanSysData
