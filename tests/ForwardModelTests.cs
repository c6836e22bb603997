using System;
using System.Linq;
using System.Windows.Forms;
using PanSysData;
using TorraRo;
using Xunit;

namespace WellTestAnalysis.Tests
{
    /// <summary>
    /// The forward model on known answers: Bessel values, the line source against the exponential
    /// integral, wellbore storage's unit slope, the semilog slope and a superposed buildup; through
    /// the menus, the boundary models (sealing and constant-pressure sides, closed systems), a
    /// negative skin and the simulation's boundary.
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

        /// <summary>
        /// The oil sample with its drawdown analysed and the layer's geometry iGeometry with the
        /// boundary model szModel (the rdb_ suffix) chosen in its dialog (Model > Boundary model);
        /// then a quick match of k 50, skin szSkin, C 0.01 and the distances szDistances (the
        /// rows after pi) is calculated and taken with OK. lpCheck gets the window and the
        /// generated log-log delta p and derivative with their delta t.
        /// </summary>
        private static void QuickMatchWithBoundary(int iGeometry, string szModel, string szSkin, string[] szDistances,
            Action<CFrmMain, double[], double[], double[]> lpCheck)
        {
            CDialogDriver.WithSample("oil-drawdown-buildup.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                CDialogDriver.Run<SelectTestPeriod>(frmMain.mnuAnalysisTestPeriod.PerformClick, frm =>
                {
                    CDialogDriver.Find<ComboBox>(frm, "comboBox1").SelectedIndex = 0;
                    CDialogDriver.Find<Button>(frm, "button1").PerformClick();
                });
                if (iGeometry != 0)
                    CDialogDriver.RunChain(frmMain.mnuModelBoundary.DropDownItems.Cast<ToolStripItem>().First(m => (int)m.Tag == iGeometry).PerformClick, frm =>
                    {
                        CDialogDriver.Find<RadioButton>(frm, "rdb_" + szModel).Checked = true;
                        CDialogDriver.Find<Button>(frm, "btn_Ok").PerformClick();
                    });
                CFrmMatch1 frmMatch = QuickMatchTests.frmOpenQuickMatch(frmMain);
                string[] szValues = new[] { "50", szSkin, "0.01", "5000" }.Concat(szDistances).ToArray();
                for (int i = 0; i < szValues.Length; i++)
                    CDialogDriver.Find<TextBox>(frmMatch, "txt_" + (i + 1)).Text = szValues[i];
                CDialogDriver.Find<Button>(frmMatch, "btn_Calculate").PerformClick();
                QuickMatchTests.WaitFor(() => CobjPS.bgGenerateCalculateDone && !Application.OpenForms.OfType<CFrmGenProg>().Any());
                CDialogDriver.Find<Button>(frmMatch, "btn_Ok").PerformClick();
                Assert.Empty(objQuiet.lpMessages);
                DATASET[] lpSets = QuickMatchTests.lpGenerated(CobjPS.lpAnalysisPlots.Graphs[CobjPS.iFindGraph(PLOTTYPE.LOGLOG, 0)]);
                lpCheck(frmMain, lpSets[0].lpPlotData[0].lpDataBuffer[0], QuickMatchTests.dY(lpSets[0]), QuickMatchTests.dY(lpSets[1]));
            });
        }   //  QuickMatchWithBoundary()

        /// <summary>
        /// The sample's model pressure drop of the quick match just taken (the graph's
        /// parameters, the layer and well) after dHours of drawdown at 500 STB/d.
        /// </summary>
        private static double dDrawdown(CPanSysGlobalData CobjPS, double dHours)
        {
            TPR_DATA lpTPR = new TPR_DATA { lpFlowPeriods = new FLOW_PERIOD[1], iNoOfFlowPeriods = 1 };
            lpTPR.lpFlowPeriods[0].fRate = 500.0;
            GEN_DATA lpGen = new GEN_DATA();
            Assert.True(CobjPS.bGenerateModelResponse(ref lpGen, CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].lpGenerateParameters,
                lpTPR, new[] { dHours }, CobjPS.Reservoir.lpLayers[0], CobjPS.Reservoir.lpWells[0]));
            return 5000.0 - lpGen.dPressure[0];
        }   //  dDrawdown()

        /// <summary>
        /// d ln(y) / d ln(t) between the points at 10 h and 40 h (the derivative's smoothing
        /// window still inside the drawdown).
        /// </summary>
        private static double dLateLogSlope(double[] dT, double[] dY)
        {
            int i = Array.FindIndex(dT, t => t >= 10.0), j = Array.FindIndex(dT, t => t >= 40.0);
            return Math.Log(dY[j] / dY[i]) / Math.Log(dT[j] / dT[i]);
        }   //  dLateLogSlope()

        /// <summary>
        /// The derivative over delta t (the depletion rate dp/dt in pseudo-steady state) at 40 h.
        /// </summary>
        private static double dRateAt40Hours(double[] dT, double[] dDerivative)
        {
            int j = Array.FindIndex(dT, t => t >= 40.0);
            return dDerivative[j] / dT[j];
        }   //  dRateAt40Hours()
        #endregion

        [Fact]
        public void SealingFaultAt200FtDoublesTheLateSemilogSlope()
        {
            QuickMatchWithBoundary(1, "0", "3", new[] { "200" }, (frmMain, dT, dDeltaP, dDerivative) =>
            {
                // Radial flow's derivative is m / ln 10 = 21.2 psi; at 72 h the image well has
                // nearly doubled it.
                Assert.InRange(dDerivative.Last(), 38.0, 42.0);
                Assert.Equal(200.0, frmMain.CobjPS.Reservoir.lpLayers[0].BoundGeom.fL1);
                double dSlope = (dDrawdown(frmMain.CobjPS, 3000.0) - dDrawdown(frmMain.CobjPS, 1000.0)) / Math.Log10(3.0);
                Assert.InRange(dSlope, 96.6, 98.6);
            });
        }

        [Fact]
        public void ConstantPressureSidesMakeThePressureStabilise()
        {
            // Steady state 42.36 psi (pD + S): ln (d / rw) for a side at 200 ft (image at d = 400
            // ft) and a circle of radius d = 400 ft; between a sealing and a constant-pressure
            // side 200 ft away each, the strip of twice the width with both sides at constant
            // pressure: ln (2 w / (pi rw) sin (pi a / w)) + ln (1 / sin (pi / 4)), w = 800 ft, a = 200 ft.
            double dRadial = Math.Log(400.0 / 0.35);
            double dStrip = Math.Log(1600.0 / (Math.PI * 0.35) * Math.Sin(Math.PI / 4.0)) + Math.Log(Math.Sqrt(2.0));
            foreach (var lpCase in new[] { (1, "1", new[] { "200" }, dRadial), (11, "35", new[] { "400" }, dRadial), (2, "9", new[] { "200", "200" }, dStrip) })
                QuickMatchWithBoundary(lpCase.Item1, lpCase.Item2, "3", lpCase.Item3, (frmMain, dT, dDeltaP, dDerivative) =>
                {
                    double dSteady = 42.36 * (lpCase.Item4 + 3.0);
                    Assert.InRange(dDeltaP.Last(), dSteady - 3.0, dSteady + 0.1);
                    // The derivative falls below a fifth of radial flow's 21.2 psi.
                    Assert.True(dDerivative[dDerivative.Length - 5] < 4.0, "derivative " + dDerivative[dDerivative.Length - 5]);
                    // OK kept the last side's type: constant pressure.
                    BOUND_GEOM lpGeom = frmMain.CobjPS.Reservoir.lpLayers[0].BoundGeom;
                    Assert.Equal(1, lpCase.Item3.Length == 1 ? lpGeom.iL1Type : lpGeom.iL2Type);
                });
        }

        [Fact]
        public void ClosedRectangleAndCircleGiveTheLateUnitSlopeOfPseudoSteadyState()
        {
            // Depletion dp/dt = 0.2339 q B / (phi ct h A): 8.13 psi/h for 400 ft by 400 ft, 4.60
            // psi/h for a circle of radius 300 ft; the derivative t dp/dt.
            QuickMatchWithBoundary(10, "0", "3", new[] { "200", "200", "200", "200" }, (frmMain, dT, dDeltaP, dDerivative) =>
            {
                Assert.InRange(dLateLogSlope(dT, dDerivative), 0.97, 1.03);
                Assert.Equal(8.13, dRateAt40Hours(dT, dDerivative), 1);
            });
            QuickMatchWithBoundary(11, "0", "3", new[] { "300" }, (frmMain, dT, dDeltaP, dDerivative) =>
            {
                Assert.InRange(dLateLogSlope(dT, dDerivative), 0.97, 1.03);
                Assert.Equal(4.60, dRateAt40Hours(dT, dDerivative), 1);
            });
        }

        [Fact]
        public void NegativeSkinActsAsTheEffectiveWellboreRadius()
        {
            // S = -2 instead of 3 lowers the radial-flow drawdown by 5 x 42.36 psi.
            double dDropS3 = 0.0;
            foreach (string szSkin in new[] { "3", "-2" })
                QuickMatchWithBoundary(0, "", szSkin, new string[0], (frmMain, dT, dDeltaP, dDerivative) =>
                {
                    // At 0.001 h storage alone bounds the drop (q B t / 24 C = 2.6 psi), it rises
                    // throughout, radial flow last.
                    Assert.InRange(dDeltaP[0], 2.0, 2.61);
                    Assert.All(dDeltaP.Zip(dDeltaP.Skip(1), (a, b) => b - a), d => Assert.True(d > 0.0));
                    Assert.Equal(21.2, dDerivative.Last(), 0);
                    if (szSkin == "3")
                        dDropS3 = dDeltaP.Last();
                    else
                        Assert.Equal(dDropS3 - 5.0 * 42.36, dDeltaP.Last(), 0);
                });
        }

        [Fact]
        public void SimulationTakesTheBoundaryOfItsBoundaryLayer()
        {
            QuickMatchWithBoundary(1, "0", "3", new[] { "200" }, (frmMain, dT, dDeltaP, dDerivative) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                // An observation point on the fault, 200 ft towards -x (the side of L1).
                CDialogDriver.Run<CFrmCompPreg>(() => CDialogDriver.Run<CFrmComplex>(frmMain.mnuSimulationMultiWell.PerformClick, frm =>
                {
                    CDialogDriver.Run<CFrmObsWells>(CDialogDriver.Find<Button>(frm, "btn_ObservationPoints").PerformClick, frmObs =>
                    {
                        CDialogDriver.Find<TextBox>(frmObs, "txt_XDistance1").Text = "-200";
                        CDialogDriver.Find<TextBox>(frmObs, "txt_YDistance1").Text = "0";
                        CDialogDriver.Find<Button>(frmObs, "btn_OK").PerformClick();
                    });
                    CDialogDriver.Find<Button>(frm, "btn_OK").PerformClick();
                }), frmProgress =>
                {
                    QuickMatchTests.WaitFor(() => !CDialogDriver.Find<Button>(frmProgress, "btn_Stop").Enabled);
                    CDialogDriver.Find<Button>(frmProgress, "btn_OK").PerformClick();
                });
                TPR_DATA lpTPR = CobjPS.lpGetAnalysisTPR();
                double[] dTimes = lpTPR.lpColData[0].lpDataBuffer[0];
                Func<string, double[]> dColumn = szName => lpTPR.lpColData.Single(c => c.szDataName == szName).lpDataBuffer[0];
                int iShutIn = Array.IndexOf(dTimes, 72.0);
                // The well as the quick match's model with the fault; the point on the fault sees
                // the well and its image, each 200 ft away.
                Assert.Equal(5000.0 - dDrawdown(CobjPS, 72.0), dColumn("SIM PRESSURE")[iShutIn], 2);
                double dPD = 2.0 * CPanSysGlobalData.dPdLineSource(200.0 / 0.35, 0.0002637 * 50.0 / (0.15 * 1.2 * 1.5e-5 * 0.35 * 0.35) * 72.0);
                Assert.Equal(5000.0 - 141.2 * 500.0 * 1.25 * 1.2 / (50.0 * 50.0) * dPD, dColumn("OBS1 PRESSURE")[iShutIn], 2);
            });
        }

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
