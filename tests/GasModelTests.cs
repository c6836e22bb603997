/*
 * Runs the gas sample through the main window and checks the forward model against the sample's
 * stated properties. Each test opens the sample through CDialogDriver with quiet messages and
 * drives dialogs by control name. It waits for background generation where one is started, then
 * reads results from the shared CPanSysGlobalData object: plot data sets, the analysis test-period
 * table, the forecast data or a line's results. The expected values are either the sample's own
 * data or closed-form radial-flow and pseudo-pressure relations that the tests compute themselves.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PanSysData;
using TorraRo;
using Xunit;

namespace WellTestAnalysis.Tests
{
    /// <summary>
    /// Gas in the forward model (real-gas pseudo-pressure) on the gas sample (k 10 md, S 2, h 30 ft,
    /// phi 0.12, 200 degF, gravity 0.7, rw 0.3 ft, pi 3000 psia): quick match, multi-well
    /// simulation and full-model forecast.
    /// </summary>
    public class GasModelTests
    {
        [Fact]
        public void QuickMatchOfTheGasSampleWithItsPermeabilityAndSkinFollowsTheData()
        {
            CDialogDriver.WithSample("gas-flow-after-flow.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                CFrmMatch1 frm = QuickMatchTests.frmOpenQuickMatch(frmMain);
                // The quick match dialog starts from the file's permeability and skin, shown as
                // the text "10" and "2".
                Assert.Equal("10", frm.txt_1.Text);
                Assert.Equal("2", frm.txt_2.Text);
                CDialogDriver.Find<Button>(frm, "btn_Calculate").PerformClick();
                // Polls until the done flag is set and no progress form is still open, so the
                // generated set is read only once generation has finished.
                QuickMatchTests.WaitFor(() => CobjPS.bgGenerateCalculateDone && !Application.OpenForms.OfType<CFrmGenProg>().Any());
                GRAPH lpCartesian = CobjPS.lpAnalysisPlots.Graphs[CobjPS.iFindGraph(PLOTTYPE.CARTESIAN, 0)];
                // Takes the first data set flagged as data, with plot column 1 and buffer 0 as its
                // pressures; Single also asserts that there is exactly one generated set.
                double[] dP = lpCartesian.lpDataSets.First(d => d.iFlags == CPanSysGlobalData.iDATASET_DATA).lpPlotData[1].lpDataBuffer[0];
                double[] dGen = lpCartesian.lpDataSets.Single(d => d.iFlags == CPanSysGlobalData.iDATASET_GENERATED).lpPlotData[1].lpDataBuffer[0];
                // Equal lengths mean the model was generated at the data's own times, which makes
                // the index-by-index comparisons below valid.
                Assert.Equal(dP.Length, dGen.Length);
                // At 4000 Mscf/d both fall throughout; the data's deliverability (n 0.8) draws down
                // more than Darcy flow with k and S alone (340 of the data's 816 psi at the end).
                for (int i = 1; i < dP.Length; i++)
                    Assert.True(dGen[i] < dGen[i - 1] && dP[i] <= dP[i - 1], "at " + i);
                // Every data pressure lies below its generated value, and every generated value
                // lies below the initial 3000 psia.
                Assert.All(dP.Zip(dGen, (p, g) => p < g && g < 3000.0), Assert.True);
                // With the data's final drawdown of 816 psi, the generated drawdown must lie
                // between 0.3 × 816 = 244.8 and 816 psi; the 340 psi in the comment above falls
                // inside that range.
                Assert.InRange(3000.0 - dGen.Last(), 0.3 * (3000.0 - dP.Last()), 3000.0 - dP.Last());
            });
        }

        [Fact]
        public void GeneratedDerivativeOnHornersFormOfTheFullHistoryFollowsTheDatas()
        {
            CDialogDriver.WithSample("gas-flow-after-flow.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                // The data remade by the forward model with the quick match's k 10, S 2 and no storage.
                CDialogDriver.RemakeData(CobjPS, new GEN_MODEL_DATA { dPermeability = 10.0, dSkin = 2.0, dPi = 3000.0 });
                // The semilog plot is made current before the time-function dialog runs.
                CobjPS.iCurrentPlot = CobjPS.iFindGraph(PLOTTYPE.SEMILOG, 0);
                CDialogDriver.Run<CFrmTimeFunc>(frmMain.mnuAnalysisTimeFunction.PerformClick, frm =>
                {
                    CDialogDriver.Find<RadioButton>(frm, "rdb_FullHistory").Checked = true;
                    CDialogDriver.Find<CheckBox>(frm, "chk_Horner").Checked = true;
                    CDialogDriver.Find<Button>(frm, "btn_Ok").PerformClick();
                });
                GRAPH lpLogLog = CobjPS.lpAnalysisPlots.Graphs[CobjPS.iFindGraph(PLOTTYPE.LOGLOG, 0)];
                Assert.Equal(6, lpLogLog.iTimeAxis);
                CFrmMatch1 frmMatch = QuickMatchTests.frmOpenQuickMatch(frmMain);
                // Storage is set to 0 to match the remade data, which has none.
                frmMatch.txt_3.Text = "0";
                CDialogDriver.Find<Button>(frmMatch, "btn_Calculate").PerformClick();
                QuickMatchTests.WaitFor(() => CobjPS.bgGenerateCalculateDone && !Application.OpenForms.OfType<CFrmGenProg>().Any());
                // The graph is looked up again after the calculation so that the data sets
                // produced by it are seen.
                lpLogLog = CobjPS.lpAnalysisPlots.Graphs[CobjPS.iFindGraph(PLOTTYPE.LOGLOG, 0)];
                // Picks the first set whose flags equal the given value exactly; the generated
                // derivative carries both flags combined.
                Func<int, double[]> dDerivative = iFlags => lpLogLog.lpDataSets.First(d => d.iFlags == iFlags).lpPlotData[1].lpDataBuffer[0];
                double[] dData = dDerivative(CPanSysGlobalData.iDATASET_DERIVATIVE);
                double[] dGenerated = dDerivative(CPanSysGlobalData.iDATASET_GENERATED | CPanSysGlobalData.iDATASET_DERIVATIVE);
                // The radial derivative rises (Horner's form negated) and the generated one follows it.
                for (int i = 1; i <= 10; i++)
                {
                    Assert.True(dData[dData.Length - i] > 0.0);
                    // Over the last ten points, the generated derivative must stay within 2% of
                    // the data's derivative.
                    Assert.InRange(dGenerated[dGenerated.Length - i] / dData[dData.Length - i], 0.98, 1.02);
                }
            });
        }

        [Fact]
        public void MultiWellSimulationOfTheGasSampleIsTheQuickMatchsModel()
        {
            CDialogDriver.WithSample("gas-flow-after-flow.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                // The outer Run waits for CFrmCompPreg, which opens after OK is pressed in the
                // inner CFrmComplex; SimulationTests.FinishProgress handles what follows.
                CDialogDriver.Run<CFrmCompPreg>(() => CDialogDriver.Run<CFrmComplex>(frmMain.mnuSimulationMultiWell.PerformClick,
                    frm =>
                    {
                        CDialogDriver.Find<Button>(frm, "btn_OK").PerformClick();
                        frm.Close();
                    }), SimulationTests.FinishProgress);
                Assert.Empty(objQuiet.lpMessages);
                TPR_DATA lpTPR = CobjPS.lpGetAnalysisTPR();
                double[] dTimes = lpTPR.lpColData[0].lpDataBuffer[0];
                GEN_DATA lpGen = new GEN_DATA();
                GEN_MODEL_DATA lpModel = new GEN_MODEL_DATA { dPermeability = 10.0, dSkin = 2.0, dPi = 3000.0 };
                // Runs the forward model directly on the simulated times, with the quick match's k
                // 10, S 2 and pi 3000, on the first layer and the first well.
                Assert.True(CobjPS.bGenerateModelResponse(ref lpGen, lpModel, lpTPR, dTimes, CobjPS.Reservoir.lpLayers[0], CobjPS.Reservoir.lpWells[0]));
                double[] dSim = lpTPR.lpColData.Single(c => c.szDataName == "SIM PRESSURE").lpDataBuffer[0];
                for (int i = 0; i < dTimes.Length; i++)
                    Assert.True(Math.Abs(dSim[i] - lpGen.dPressure[i]) < 0.01, "t " + dTimes[i] + ": " + dSim[i] + " vs " + lpGen.dPressure[i]);
                // The simulated rate column must be typed as a gas rate.
                Assert.Equal(CParameterTable.iGAS_RATE, lpTPR.lpColData.Single(c => c.szDataName == "SIM RATE").iDataType);
            });
        }

        /// <summary>
        /// Log-log box 0.15-0.6 h and New line > Wellbore storage: the line's storage (bbl/psi).
        /// </summary>
        private static double dStorageLine(CFrmMain frmMain)
        {
            CPanSysGlobalData CobjPS = frmMain.CobjPS;
            CobjPS.iCurrentPlot = CobjPS.iFindGraph(PLOTTYPE.LOGLOG, 0);
            CDialogDriver.SelectBox(frmMain, 0.15, 0.6);
            CDialogDriver.Run<CFrmLineDefMultiple>(frmMain.mnuAnalysisNewLine.PerformClick, frm =>
            {
                CDialogDriver.Find<RadioButton>(frm, "rdb_LineType1").Checked = true;
                CDialogDriver.Find<Button>(frm, "btn_OK").PerformClick();
            });
            LINE_DATA lpLine;
            Assert.True(CobjPS.bGetCurrentLine(out lpLine));
            // The storage is found through its ID's position in iResultID; if the ID were absent,
            // IndexOf would return -1 and the indexing would throw.
            return lpLine.fResult[Array.IndexOf(lpLine.iResultID, CParameterTable.iWELLBORE_STORAGE)];
        }

        [Fact]
        public void GasVolumeFactorOfTheFileOrOfAForecastLeavesTheStorageLine()
        {
            // Captured by the lambda so that the second sample can be compared with the first
            // one's storage.
            double dStorage = 0.0;
            CDialogDriver.WithSample("gas-flow-after-flow.txt", (frmMain, objQuiet) =>
            {
                dStorage = dStorageLine(frmMain);
                CDialogDriver.RunFullModelForecast(frmMain, "1000");
                Assert.Equal(dStorage, dStorageLine(frmMain), 9);
            });
            // A file giving the volume factor that the sample's gas has at 3000 psia, 0.9804 RB/Mscf.
            string szFile = Path.Combine(Path.GetTempPath(), "gas-with-volume-factor.txt");
            // Writes a copy of the sample with a volume-factor line inserted before each
            // occurrence of "Permeability".
            File.WriteAllText(szFile, File.ReadAllText(CDialogDriver.szDataFile("gas-flow-after-flow.txt"))
                .Replace("Permeability", "Formation volume factor = 0.9804 RB/Mscf\nPermeability"));
            // Compared to 5 decimal places, looser than the 9 places used after the forecast,
            // since the stated factor is given to four figures.
            CDialogDriver.WithSample(szFile, (frmMain, objQuiet) => Assert.Equal(dStorage, dStorageLine(frmMain), 5));
        }

        [Fact]
        public void FullModelForecastOfGasFollowsThePseudoPressureDrop()
        {
            CDialogDriver.WithSample("gas-flow-after-flow.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                // Runs a full-model forecast at a flowing pressure of 1000 psia.
                CDialogDriver.RunFullModelForecast(frmMain, "1000");
                Assert.Empty(objQuiet.lpMessages);
                PRODFOREDATA Data = CobjPS.ProdForeData;
                Assert.All(Data.lpPwf, p => Assert.Equal(1000.0, p, 3));
                // Late in a year: m(pi) - m(pwf) = 1422 q T / (k h) (0.5 ln tD + 0.4045 + S), tD with
                // the gas viscosity and compressibility at pi.
                double dTD = 0.0002637 * 10.0 * 8766.0 / (0.12 * CPanSysGlobalData.dGasViscosity(3000.0, 200.0, 0.7)
                    * CPanSysGlobalData.dGasCompressibility(3000.0, 200.0, 0.7) * 0.3 * 0.3);
                // Solves the radial relation for q: 659.67 is 200 degF in degrees Rankine, and
                // 8766 h is one year of hours used in tD.
                double dExpected = (CobjPS.dPseudoPressure(3000.0) - CobjPS.dPseudoPressure(1000.0)) * 10.0 * 30.0 / (1422.0 * 659.67)
                    / (0.5 * Math.Log(dTD) + 0.4045 + 2.0);
                // The 40th forecast rate must lie within 2% of the closed-form rate.
                Assert.InRange(Data.lpRate[39], 0.98 * dExpected, 1.02 * dExpected);
                // The rate declines from the first forecast step to the 40th.
                Assert.True(Data.lpRate[0] > Data.lpRate[39]);
            });
        }
    }
}
