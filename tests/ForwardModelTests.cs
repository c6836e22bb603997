using System;
using PanSysData;
using TorraRo;
using Xunit;

namespace WellTestAnalysis.Tests
{
    /// <summary>
    /// The forward model on known answers: Bessel values, the line source against the exponential
    /// integral, wellbore storage's unit slope, the semilog slope and a superposed buildup.
    /// </summary>
    public class ForwardModelTests
    {
        #region Helpers
        /// <summary>
        /// E1(x) by its series, for small x: -gamma - ln x - sum of (-x)^k / (k k!).
        /// </summary>
        private static double dE1(double dX)
        {
            double dTerm = 1.0;
            double dSum = 0.0;
            for (int k = 1; k < 60; k++)
            {
                dTerm *= -dX / k;
                dSum -= dTerm / k;
            }
            return -0.57721566490153286 - Math.Log(dX) + dSum;
        }   //  dE1()
        #endregion

        [Fact]
        public void BesselFunctionsMatchTabulatedValues()
        {
            Assert.Equal(0.42102443824070834, CPanSysGlobalData.dBesselK0(1.0), 12);
            Assert.Equal(0.6019072301972346, CPanSysGlobalData.dBesselK1(1.0), 12);
            Assert.Equal(0.03473950438627925, CPanSysGlobalData.dBesselK0(3.0), 12);
            Assert.Equal(0.04015643112819418, CPanSysGlobalData.dBesselK1(3.0), 12);
        }

        [Fact]
        public void LineSourceMatchesExponentialIntegral()
        {
            foreach (double dTD in new[] { 0.5, 1.0, 2.0, 5.0, 10.0, 100.0, 1000.0 })
            {
                double dExact = 0.5 * dE1(1.0 / (4.0 * dTD));
                double dPD = CPanSysGlobalData.dPdLineSource(1.0, dTD);
                Assert.True(Math.Abs(dPD / dExact - 1.0) < 0.005, "tD " + dTD + ": " + dPD + " vs " + dExact);
            }
        }

        [Fact]
        public void WellboreStorageGivesUnitSlopeAtEarlyTime()
        {
            double dCD = 1000.0;
            double dP1 = CPanSysGlobalData.dPwdHomogeneous(1.0, dCD, 5.0);
            double dP2 = CPanSysGlobalData.dPwdHomogeneous(10.0, dCD, 5.0);

            Assert.True(Math.Abs(dP1 / (1.0 / dCD) - 1.0) < 0.01);
            Assert.True(Math.Abs(Math.Log10(dP2 / dP1) - 1.0) < 0.01);
        }

        [Fact]
        public void LateTimeFollowsSemilogStraightLine()
        {
            double dSkin = 5.0;
            double dP1 = CPanSysGlobalData.dPwdHomogeneous(1.0e7, 100.0, dSkin);
            double dP2 = CPanSysGlobalData.dPwdHomogeneous(1.0e8, 100.0, dSkin);

            Assert.True(Math.Abs((dP2 - dP1) / 1.1513 - 1.0) < 0.005);
            Assert.True(Math.Abs(dP2 / (0.5 * (Math.Log(1.0e8) + 0.80907) + dSkin) - 1.0) < 0.001);
        }

        [Fact]
        public void BuildupApproachesInitialPressureWithDrawdownSlope()
        {
            CPanSysGlobalData CobjPS = new CPanSysGlobalData(new IPanUtils());
            LAYER lpLayer = CobjPS.Reservoir.lpLayers[0];
            lpLayer.RockProp.fLayerThickness = 50.0;
            lpLayer.RockProp.fAvPorosity = 0.2;
            lpLayer.OilPVT.fOilFVF = 1.2;
            lpLayer.OilPVT.fOilViscosity = 1.0;
            lpLayer.OilPVT.fSystemCompress = 1.0e-5;
            WELL lpWell = CobjPS.Reservoir.lpWells[0];
            lpWell.fWellboreRadius = 0.3;

            GEN_MODEL_DATA lpModel = new GEN_MODEL_DATA();
            lpModel.InitializeModelData();
            lpModel.dPermeability = 50.0;
            lpModel.dSkin = 2.0;
            lpModel.dWellboreStorage = 0.001;
            lpModel.dPi = 5000.0;

            // 500 STB/d from 0 to 100 h, then shut in.
            TPR_DATA lpTPR = new TPR_DATA();
            lpTPR.lpFlowPeriods = new FLOW_PERIOD[2];
            lpTPR.lpFlowPeriods[0].fTime = 0.0;
            lpTPR.lpFlowPeriods[0].fRate = 500.0;
            lpTPR.lpFlowPeriods[1].fTime = 100.0;
            lpTPR.lpFlowPeriods[1].fRate = 0.0;
            lpTPR.iNoOfFlowPeriods = 2;

            double[] dTimes = { 10.0, 100.0, 110.0, 200.0, 10100.0 };
            GEN_DATA lpGen = new GEN_DATA();
            lpGen.InitializeGenerateData();
            Assert.True(CobjPS.bGenerateModelResponse(ref lpGen, lpModel, lpTPR, dTimes, lpLayer, lpWell));
            Assert.Equal(5, lpGen.iNoOfPoints);

            // Semilog slope m = 162.6 q B mu / (k h) psi per log cycle.
            double dM = 162.6 * 500.0 * 1.2 * 1.0 / (50.0 * 50.0);
            double dDrawdownSlope = lpGen.dPressure[0] - lpGen.dPressure[1];
            Assert.True(Math.Abs(dDrawdownSlope / dM - 1.0) < 0.005);

            // Horner: pws against log10((tp + dt) / dt), dt = 10 h (ratio 11) and 100 h (ratio 2).
            double dHornerSlope = (lpGen.dPressure[3] - lpGen.dPressure[2]) / (Math.Log10(11.0) - Math.Log10(2.0));
            Assert.True(Math.Abs(dHornerSlope / dDrawdownSlope - 1.0) < 0.005);
            double dPStar = lpGen.dPressure[3] + dHornerSlope * Math.Log10(2.0);
            Assert.True(Math.Abs(dPStar - 5000.0) < 0.5);

            Assert.True(lpGen.dPressure[2] < lpGen.dPressure[3] && lpGen.dPressure[3] < lpGen.dPressure[4]);
            Assert.True(5000.0 - lpGen.dPressure[4] < 0.5 && lpGen.dPressure[4] < 5000.0);

            Assert.Equal(500.0, lpGen.dRate[0]);
            Assert.Equal(0.0, lpGen.dRate[3]);
            Assert.True(Math.Abs(lpGen.dDownholeRate[0] - 600.0) < 1.0);
            Assert.True(Math.Abs(lpGen.dDownholeRate[3]) < 1.0);
        }
    }
}
