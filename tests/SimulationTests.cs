/*
 * Runs the multi-well simulation and its PanFlow mode, either through the main window's dialogs or
 * by calling bSetUpComplexSimulation and then DoComplexCalculation directly, and checks the
 * pressure and rate columns they write against independent results. The well's pressure is
 * compared with the quick-match response from dModelResponse. Distant points and wells are
 * compared with the line-source solution dPdLineSource, turned into psi and hours with dPSI_PER_PD
 * and dTD_PER_HOUR. Dialog tests nest CDialogDriver.Run calls: the simulation dialog's OK starts
 * the calculation, and the progress dialog it opens goes to FinishProgress. Direct tests build
 * their data with CobjSample and call set-up again after changing wells or points.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PanSysData;
using TorraRo;
using Xunit;

namespace WellTestAnalysis.Tests
{
    /// <summary>
    /// The Simulation menu's jobs (multi-well simulation, its PanFlow mode) and the superposition
    /// rules of the calculation.
    /// </summary>
    public class SimulationTests
    {
        #region Helpers
        /// <summary>
        /// Permeability, skin and storage that LoadSample writes over the sample, with the initial
        /// pressure and wellbore radius; the simulations and the independent model and line-source
        /// checks share them, so both sides describe the same reservoir.
        /// </summary>
        private const double dK = 50.0, dSKIN = 3.0, dC = 0.01, dPI = 5000.0, dRW = 0.35;
        /// <summary>
        /// psi per unit pD of the sample's 500 STB/d: 141.2 q B mu / (k h); tD per hour at rw.
        /// </summary>
        private const double dPSI_PER_PD = 141.2 * 500.0 * 1.25 * 1.2 / (dK * 50.0);
        /// <summary>
        /// Field-unit tD = 0.0002637 k t / (phi mu ct rw^2) with phi 0.15, mu 1.2 and ct 1.5e-5:
        /// one hour is about 39,860 tD at rw = 0.35, and dPSI_PER_PD above works out to 42.36 psi.
        /// </summary>
        private const double dTD_PER_HOUR = 0.0002637 * dK / (0.15 * 1.2 * 1.5e-5 * dRW * dRW);

        /// <summary>
        /// The sample loaded into CobjPS, with the test's permeability, skin and storage.
        /// </summary>
        private static void LoadSample(CPanSysGlobalData CobjPS, Func<string, bool> lpOpen, double dSkin, double dStorage)
        {
            // The open is passed in, so the same set-up runs through the main window
            // (bOpenTestData) or straight on a data object (bLoadTestData); the three values are
            // written after the open, so these values and not what the load set reach the
            // calculation.
            Assert.True(lpOpen(CDialogDriver.szDataFile("oil-drawdown-buildup.txt")));
            CobjPS.Reservoir.lpLayers[0].RockProp.fRadialPerm = dK;
            CobjPS.Reservoir.lpLayers[0].Completion.fDarcySkin[0] = dSkin;
            CobjPS.Reservoir.lpWells[0].fWellboreStorage = dStorage;
        }

        /// <summary>
        /// A data object with no main window; CQuietPanUtils collects messages in lpMessages, so
        /// direct tests run without dialogs.
        /// </summary>
        private static CPanSysGlobalData CobjSample(double dSkin, double dStorage)
        {
            CPanSysGlobalData CobjPS = new CPanSysGlobalData(new CQuietPanUtils());
            string szError;
            // The lambda fills szError through its out parameter; LoadSample checks only the
            // returned bool.
            LoadSample(CobjPS, szFile => CobjPS.bLoadTestData(szFile, out szError), dSkin, dStorage);
            // Both input-column slots take the analysis TPR's rate column, so a second well added
            // later, as in the superposition test, produces at the same rates as the first.
            CobjPS.lpComplex.iInputColumns[0] = CobjPS.lpComplex.iInputColumns[1] = CobjPS.lpGetAnalysisTPR().iRateColumn;
            return CobjPS;
        }

        /// <summary>
        /// Single throws when no column, or more than one, has the name, so a missing or duplicated
        /// output column fails the test here; only the first data buffer is read.
        /// </summary>
        private static double[] dColumn(TPR_DATA lpTPR, string szName)
        {
            return lpTPR.lpColData.Single(c => c.szDataName == szName).lpDataBuffer[0];
        }

        /// <summary>
        /// The quick match's response of the sample well at the TPR's times.
        /// </summary>
        private static double[] dModelResponse(CPanSysGlobalData CobjPS, TPR_DATA lpTPR, double dPi)
        {
            // The model always uses dSKIN and dC, whatever LoadSample was given, so it matches
            // only samples loaded with those values; the TPR's first column is passed as the time
            // base, so the returned pressures line up row by row with the TPR.
            GEN_DATA lpGen = new GEN_DATA();
            GEN_MODEL_DATA lpModel = new GEN_MODEL_DATA { dPermeability = dK, dSkin = dSKIN, dWellboreStorage = dC, dPi = dPi };
            Assert.True(CobjPS.bGenerateModelResponse(ref lpGen, lpModel, lpTPR, dColumn(lpTPR, lpTPR.lpColData[0].szDataName),
                CobjPS.Reservoir.lpLayers[0], CobjPS.Reservoir.lpWells[0]));
            return lpGen.dPressure;
        }

        /// <summary>
        /// Waits for the running calculation and accepts its progress dialog.
        /// </summary>
        internal static void FinishProgress(CFrmCompPreg frmProgress)
        {
            // OK is looked up before waiting. The loop pumps window messages every 5 ms until Stop
            // is disabled, with no time limit.
            Button btnOK = CDialogDriver.Find<Button>(frmProgress, "btn_OK");
            while (CDialogDriver.Find<Button>(frmProgress, "btn_Stop").Enabled)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
            // Before accepting, the step counter must have reached the total and bgInComplex must
            // be clear, so an unfinished run fails here rather than at the column checks.
            Assert.Equal(frmProgress.lbl_CompTotal.Text, frmProgress.lbl_CompStep.Text);
            Assert.False(frmProgress.CobjPS.bgInComplex);
            btnOK.PerformClick();
        }
        #endregion

        [Fact]
        public void MultiWellSimulationWritesWellAndObservationPressures()
        {
            // Goes through the real main window and its menu, so the test covers the dialogs as
            // well as the calculation.
            using (CFrmMain frmMain = Program.CreateMainWindow())
            {
                frmMain.Show();
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                LoadSample(CobjPS, frmMain.bOpenTestData, dSKIN, dC);
                CQuietPanUtils objQuiet = new CQuietPanUtils();

                // The outer Run expects the progress dialog opened by the simulation dialog's OK
                // and hands it to FinishProgress; the inner Run fills in that simulation dialog.
                CDialogDriver.Run<CFrmCompPreg>(() => CDialogDriver.Run<CFrmComplex>(frmMain.mnuSimulationMultiWell.PerformClick, frm =>
                {
                    // The first well's input defaults to the sample's rate column, shown as file
                    // name and column name.
                    Assert.Equal("oil-drawdown-buildup: Rate(STB/d)", CDialogDriver.Find<ComboBox>(frm, "cmb_WellTestDatafileName_1").Text);
                    CDialogDriver.Run<CFrmObsWells>(CDialogDriver.Find<Button>(frm, "btn_ObservationPoints").PerformClick, frmObs =>
                    {
                        Assert.Equal("ft", CDialogDriver.Find<Label>(frmObs, "lbl_XDistanceUnit").Text);
                        // A blank x distance for the first point makes OK refuse: the dialog stays
                        // open and shows the ST_COMPLEX_ERROR6 string.
                        CDialogDriver.Find<TextBox>(frmObs, "txt_XDistance1").Text = "";
                        // The quiet utilities are swapped in only here, so the one message checked
                        // below is the one raised by the refused OK.
                        CobjPS.objPanUtils = objQuiet;
                        CDialogDriver.Find<Button>(frmObs, "btn_OK").PerformClick();
                        Assert.Equal(CobjPS.objPanUtils.szLoadString("ST_COMPLEX_ERROR6", "TorraRo.PanSystem40"), objQuiet.lpMessages.Single());
                        Assert.True(frmObs.Visible);
                        // 500 ft on the x axis is accepted and stored as the single observation
                        // point checked after the dialog.
                        CDialogDriver.Find<TextBox>(frmObs, "txt_XDistance1").Text = "500";
                        CDialogDriver.Find<Button>(frmObs, "btn_OK").PerformClick();
                    });
                    Assert.Equal(1, CobjPS.ObservationWells.iNoObsWells);
                    // A refused OK and then Cancel keep the points stored before.
                    CDialogDriver.Run<CFrmObsWells>(CDialogDriver.Find<Button>(frm, "btn_ObservationPoints").PerformClick, frmObs =>
                    {
                        CDialogDriver.Find<TextBox>(frmObs, "txt_XDistance1").Text = "300";
                        CDialogDriver.Find<TextBox>(frmObs, "txt_XDistance2").Text = "";
                        CDialogDriver.Find<Button>(frmObs, "btn_OK").PerformClick();
                        CDialogDriver.Find<Button>(frmObs, "btn_Cancel").PerformClick();
                    });
                    Assert.Equal(500.0, CobjPS.ObservationWells.dXCoord[0]);
                    // This OK starts the calculation, whose progress dialog returns control to the
                    // outer Run.
                    CDialogDriver.Find<Button>(frm, "btn_OK").PerformClick();
                }), FinishProgress);

                // The calculation adds named columns to the analysis TPR: well pressure, rate and
                // one pressure column per observation point.
                TPR_DATA lpTPR = CobjPS.lpGetAnalysisTPR();
                double[] dTimes = dColumn(lpTPR, "Time(hr)");
                double[] dWell = dColumn(lpTPR, "SIM PRESSURE");
                double[] dObs = dColumn(lpTPR, "OBS1 PRESSURE");
                double[] dModel = dModelResponse(CobjPS, lpTPR, dPI);
                // Every row of the simulated well pressure must match the quick-match response to
                // 0.01 psi, since both use the same k, skin, storage and initial pressure.
                for (int i = 0; i < dTimes.Length; i++)
                    Assert.True(Math.Abs(dWell[i] - dModel[i]) < 0.01, "t " + dTimes[i] + ": " + dWell[i] + " vs " + dModel[i]);
                // Row 10 must carry the 500 STB/d of the drawdown and the last row zero, after the
                // 72 h shut-in.
                Assert.Equal(500.0, dColumn(lpTPR, "SIM RATE")[10]);
                Assert.Equal(0.0, dColumn(lpTPR, "SIM RATE").Last());

                // The point 500 ft away feels nothing at first, and later less than the well.
                int iEarly = Array.FindIndex(dTimes, t => t >= 0.1);
                // IndexOf needs a row at exactly 72 h; without one it returns -1 and the indexing
                // below throws.
                int iShutIn = Array.IndexOf(dTimes, 72.0);
                // At the first row from 0.1 h, rD = 500/0.35 ≈ 1429 and tD ≈ 3,990, so tD/rD² ≈
                // 0.002 and the line source is still negligible; the drawdown there must be under
                // 0.01 psi.
                Assert.True(dPI - dObs[iEarly] < 0.01);
                // At shut-in the point has drawn down more than 5 psi, yet less than half of the
                // well's own drawdown.
                Assert.True(dPI - dObs[iShutIn] > 5.0 && dPI - dObs[iShutIn] < (dPI - dWell[iShutIn]) / 2.0);
                // After shut-in the interference drawdown goes on deepening for a while.
                Assert.True(dObs[iShutIn + 5] < dObs[iShutIn]);
            }
        }

        [Fact]
        public void PanFlowSimulationUsesLayerStartPressureAndNamedChannels()
        {
            using (CFrmMain frmMain = Program.CreateMainWindow())
            {
                frmMain.Show();
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                LoadSample(CobjPS, frmMain.bOpenTestData, dSKIN, dC);
                // A point is stored before the PanFlow dialog opens; its button is disabled there,
                // and the final column list holds no observation column.
                CobjPS.ObservationWells.dXCoord[0] = 500.0;

                CDialogDriver.Run<CFrmCompPreg>(() => CDialogDriver.Run<CFrmComplex>(frmMain.mnuSimulationPanFlow.PerformClick, frm =>
                {
                    // The same dialog opens under a different title, read from the resources.
                    Assert.Equal(CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRING247", "TorraRo.PanSystem40"), frm.Text);
                    Assert.False(CDialogDriver.Find<Button>(frm, "btn_ObservationPoints").Enabled);
                    CDialogDriver.Run<CFrmPanFlowPressures>(CDialogDriver.Find<Button>(frm, "btn_StartPressure").PerformClick, frmP =>
                    {
                        // The start-pressure dialog shows the layer's 5000 and hides the second
                        // layer's box; 4000 is typed so the model check below can tell the layer
                        // value was used.
                        Assert.Equal("5000", CDialogDriver.Find<TextBox>(frmP, "txt_LayerValue1").Text);
                        Assert.False(CDialogDriver.Find<TextBox>(frmP, "txt_LayerValue2").Visible);
                        CDialogDriver.Find<TextBox>(frmP, "txt_LayerValue1").Text = "4000";
                        CDialogDriver.Find<Button>(frmP, "btn_OK").PerformClick();
                    });
                    CDialogDriver.Run<CFrmSimChannels>(CDialogDriver.Find<Button>(frm, "btn_Names1").PerformClick, frmC =>
                    {
                        Assert.Equal("SIM PRESSURE", CDialogDriver.Find<TextBox>(frmC, "txt_Pressure").Text);
                        // Renaming the pressure channel changes the written column's name to PF
                        // PRESSURE.
                        CDialogDriver.Find<TextBox>(frmC, "txt_Pressure").Text = "PF PRESSURE";
                        CDialogDriver.Find<Button>(frmC, "btn_OK").PerformClick();
                    });
                    // A name in the output box sends the results to a new TPR of that name on the
                    // well, at index 1.
                    CDialogDriver.Find<TextBox>(frm, "txt_WellTestOutputColumnName_1").Text = "PANFLOW";
                    CDialogDriver.Find<RadioButton>(frm, "rdb_Speed4").Checked = true;
                    CDialogDriver.Find<Button>(frm, "btn_OK").PerformClick();
                }), FinishProgress);

                WELL lpWell = CobjPS.Reservoir.lpWells[0];
                // The well now holds the loaded TPR and the new PANFLOW one.
                Assert.Equal(2, lpWell.iNoOfTPR);
                TPR_DATA lpTPR = lpWell.lpTPR[1];
                Assert.Equal("PANFLOW", lpTPR.szTPRDescription);
                Assert.Equal(new[] { "Time(hr)", "PF PRESSURE", "SIM RATE" }, lpTPR.lpColData.Select(c => c.szDataName));
                // The model runs at 4000 psi, the start pressure typed above, over the new TPR's
                // times.
                double[] dModel = dModelResponse(CobjPS, lpTPR, 4000.0);
                double[] dSim = dColumn(lpTPR, "PF PRESSURE");
                // Speed 4 computes every fourth row and interpolates the others.
                Assert.True(CobjPS.lpSim.iNoTimes < 100);
                for (int i = 0; i < dSim.Length; i++)
                    Assert.True(Math.Abs(dSim[i] - dModel[i]) < (i % 4 == 0 ? 0.01 : 2.0), i + ": " + dSim[i] + " vs " + dModel[i]);
            }
        }

        [Fact]
        public void SuperpositionInSpaceFollowsLineSourceAndWellResponse()
        {
            // A point at the well's radius reproduces the well's own response (no storage or skin).
            CPanSysGlobalData CobjPS = CobjSample(0.0, 0.0);
            CobjPS.ObservationWells.dXCoord[0] = dRW;
            // Another at 500 ft (300, 400) follows the line source at that distance.
            CobjPS.ObservationWells.dXCoord[1] = 300.0;
            CobjPS.ObservationWells.dYCoord[1] = 400.0;
            // Direct set-up and calculation with no progress form (null), on data from CobjSample
            // with zero skin and storage.
            Assert.True(CobjPS.bSetUpComplexSimulation());
            Assert.True(CobjPS.DoComplexCalculation(null));
            TPR_DATA lpTPR = CobjPS.lpGetAnalysisTPR();
            double[] dTimes = dColumn(lpTPR, "Time(hr)");
            double[] dWell = dColumn(lpTPR, "SIM PRESSURE");
            double[] dAtRadius = dColumn(lpTPR, "OBS1 PRESSURE");
            double[] dAt500 = dColumn(lpTPR, "OBS2 PRESSURE");
            // Row 0 is left out. Rows within 0.01 h of the start or of the 72 h shut-in skip the
            // check at rw: 0.01 h is about 399 tD at rw.
            for (int i = 1; i < dTimes.Length; i++)
            {
                // The line source at rD = 1 meets the finite wellbore's response as tD grows (0.2 % by 400).
                if ((dTimes[i] > 72.0 ? dTimes[i] - 72.0 : dTimes[i]) >= 0.01)
                    Assert.True(Math.Abs(dAtRadius[i] - dWell[i]) < 0.002 * (dPI - dWell[i]), "at rw, t " + dTimes[i] + ": " + dAtRadius[i] + " vs " + dWell[i]);
                // The point at 500 ft has rD = 500/0.35 ≈ 1428.6; pD is the line source at the tD
                // of the elapsed time.
                double dPD = CPanSysGlobalData.dPdLineSource(500.0 / dRW, dTD_PER_HOUR * dTimes[i]);
                // After shut-in the -500 STB/d step at 72 h is superposed by subtracting the line
                // source at the time since shut-in.
                if (dTimes[i] > 72.0)
                    dPD -= CPanSysGlobalData.dPdLineSource(500.0 / dRW, dTD_PER_HOUR * (dTimes[i] - 72.0));
                // Pressure is pi minus 42.36 psi per unit pD, to 0.01 psi.
                Assert.True(Math.Abs(dAt500[i] - (dPI - dPSI_PER_PD * dPD)) < 0.01, "at 500 ft, t " + dTimes[i] + ": " + dAt500[i] + " vs " + (dPI - dPSI_PER_PD * dPD));
            }

            // A second well 1000 ft away with the same rates draws the first down by its line source.
            CobjPS.Reservoir.iNoOfWells = 2;
            // The second well starts as a copy of the first with a cloned TPR array, so only its
            // position differs.
            CobjPS.Reservoir.lpWells[1] = CobjPS.Reservoir.lpWells[0];
            CobjPS.Reservoir.lpWells[1].lpTPR = (TPR_DATA[])CobjPS.Reservoir.lpWells[0].lpTPR.Clone();
            CobjPS.Reservoir.lpWells[1].fXOffset = 1000.0;
            // Fresh coordinate arrays of five zeros replace the observation points used above.
            CobjPS.ObservationWells.dXCoord = new double[5];
            CobjPS.ObservationWells.dYCoord = new double[5];
            // The second well's results go to a TPR named SECOND, read below as its lpTPR[1].
            CobjPS.szComplexOutputTPR[1] = "SECOND";
            Assert.True(CobjPS.bSetUpComplexSimulation());
            Assert.True(CobjPS.DoComplexCalculation(null));
            // The first well writes again into the analysis TPR's SIM PRESSURE column, now with
            // the second well's interference.
            double[] dBoth = dColumn(lpTPR, "SIM PRESSURE");
            double[] dSecond = dColumn(CobjPS.Reservoir.lpWells[1].lpTPR[1], "SIM PRESSURE");
            int iShutIn = Array.IndexOf(dTimes, 72.0);
            // Interference at shut-in: 42.36 psi times the line source at rD = 1000/0.35 ≈ 2857
            // and tD = 72 × 39,860 ≈ 2.87 million.
            double dInterference = dPSI_PER_PD * CPanSysGlobalData.dPdLineSource(1000.0 / dRW, dTD_PER_HOUR * 72.0);
            // The first well's pressure must be its lone value from the first run minus that
            // interference, to six decimals; the second well, with the same rates, must show the
            // same pressure.
            Assert.Equal(dWell[iShutIn] - dInterference, dBoth[iShutIn], 6);
            Assert.Equal(dBoth[iShutIn], dSecond[iShutIn], 6);

            // Stop ends the calculation without writing.
            CobjPS.bgComplexEscape = true;
            // With the escape flag set before the call, the calculation returns false and SIM
            // PRESSURE keeps the last run's values.
            Assert.False(CobjPS.DoComplexCalculation(null));
            Assert.Equal(dBoth, dColumn(lpTPR, "SIM PRESSURE"));
        }

        [Fact]
        public void SecondWellOfTheSampleAddsItsDrawdownAndTheLayersSplitTheRate()
        {
            // WithSample opens the named sample in a main window and hands over the window and the
            // quiet utilities collecting its messages.
            CDialogDriver.WithSample("two-wells-two-layers.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                CDialogDriver.Run<CFrmCompPreg>(() => CDialogDriver.Run<CFrmComplex>(frmMain.mnuSimulationMultiWell.PerformClick, frm =>
                {
                    // The second well's input defaults to its own rate column, Rate2.
                    Assert.Equal("two-wells-two-layers: Rate2(STB/d)", CDialogDriver.Find<ComboBox>(frm, "cmb_WellTestDatafileName_2").Text);
                    Assert.Equal("Lower", CDialogDriver.Find<Label>(frm, "lbl_Layer1").Text);
                    // Naming the output BOTH puts this run into the first well's TPR at index 1;
                    // the later ALONE run goes to index 2.
                    CDialogDriver.Find<TextBox>(frm, "txt_WellTestOutputColumnName_1").Text = "BOTH";
                    CDialogDriver.Find<Button>(frm, "btn_OK").PerformClick();
                }), FinishProgress);
                // Well 1 alone.
                CobjPS.Reservoir.lpWells[1].bWellActive = false;
                // The repeat with the second well inactive gives the first well's pressure without
                // interference.
                CobjPS.szComplexOutputTPR[0] = "ALONE";
                Assert.True(CobjPS.bSetUpComplexSimulation() && CobjPS.DoComplexCalculation(null));

                TPR_DATA lpData = CobjPS.lpGetAnalysisTPR(), lpBoth = CobjPS.Reservoir.lpWells[0].lpTPR[1], lpAlone = CobjPS.Reservoir.lpWells[0].lpTPR[2];
                double[] dTimes = dColumn(lpData, "Time(hr)"), dFile = dColumn(lpData, "Pressure(psia)");
                double[] dBoth = dColumn(lpBoth, "SIM PRESSURE"), dAlone = dColumn(lpAlone, "SIM PRESSURE");
                // With both wells active, the simulated pressure must reproduce the sample file's
                // pressure column to 0.001 psi.
                for (int i = 0; i < dTimes.Length; i++)
                    Assert.True(Math.Abs(dBoth[i] - dFile[i]) < 0.001, "t " + dTimes[i] + ": " + dBoth[i] + " vs " + dFile[i]);
                // Well 2's 800 STB/d from 24 h, 500 ft away: the line source over the total kh 2400 md.ft.
                int i72 = Array.IndexOf(dTimes, 72.0);
                // tD uses 60 in place of k, with the same phi, mu, ct and rw as dTD_PER_HOUR, over
                // the 48 h from the second well's start at 24 h to 72 h: about 47,840 tD per hour,
                // so about 2.30 million.
                double dTD = 0.0002637 * 60.0 / (0.15 * 1.2 * 1.5e-5 * dRW * dRW) * 48.0;
                // 141.2 × 800 × 1.25 × 1.2 / 2400 = 70.6 psi per unit pD; the gap between the lone
                // and two-well pressures at 72 h must equal that times the line source, to six
                // decimals.
                Assert.Equal(141.2 * 800.0 * 1.25 * 1.2 / 2400.0 * CPanSysGlobalData.dPdLineSource(500.0 / dRW, dTD), dAlone[i72] - dBoth[i72], 6);
                // kh 1800 and 600 md.ft take three quarters and a quarter of the 500 STB/d.
                Assert.Equal(375.0, dColumn(lpBoth, "SIM RATE L1")[10], 9);
                Assert.Equal(125.0, dColumn(lpBoth, "SIM RATE L2")[10], 9);
                // No message passed through the quiet utilities during the dialogs or either run.
                Assert.Empty(objQuiet.lpMessages);
            });
        }

        [Fact]
        public void GaugeDetailsShowEachWellsPositionWellboreAndSkins()
        {
            CDialogDriver.WithSample("two-wells-two-layers.txt", (frmMain, objQuiet) =>
                CDialogDriver.Run<CFrmComplex>(frmMain.mnuSimulationMultiWell.PerformClick, frm =>
                {
                    // The details button opens a result form listing each well's name and
                    // position, then an indented line with radius, storage and two skin values.
                    CDialogDriver.Run<CFrmResultForm>(CDialogDriver.Find<Button>(frm, "btn_GuageDetails").PerformClick, frmDetails =>
                    {
                        // The text is split on both line-ending forms; the final empty string
                        // comes from the trailing line break.
                        Assert.Equal(new[] { "Well 1 Producer: at x 0 ft, y 0 ft", "    wellbore radius 0.35 ft, storage 0 bbl/psi, skin 2, 2",
                            "Well 2 Offset: at x 500 ft, y 0 ft", "    wellbore radius 0.35 ft, storage 0 bbl/psi, skin 0, 0", "" },
                            frmDetails.lbl_Results.Text.Split(new[] { Environment.NewLine, "\n" }, StringSplitOptions.None));
                        frmDetails.Close();
                    });
                    // Cancel closes the simulation dialog without running, so no progress dialog
                    // follows.
                    CDialogDriver.Find<Button>(frm, "btn_Cancel").PerformClick();
                }));
        }

        [Fact]
        public void SetUpRefusesMissingParametersAndFluidsNeitherOilNorGas()
        {
            CQuietPanUtils objQuiet = new CQuietPanUtils();
            CPanSysGlobalData CobjPS = CobjSample(dSKIN, dC);
            CobjPS.objPanUtils = objQuiet;
            // Zero permeability makes set-up fail with ST_COMPLEX_ERROR3.
            CobjPS.Reservoir.lpLayers[0].RockProp.fRadialPerm = 0.0;
            Assert.False(CobjPS.bSetUpComplexSimulation());
            // With fluid type 3 and the permeability still zero, this call must add only
            // ST_COMPLEX_ERROR4, as the list below holds exactly two messages.
            CobjPS.Reservoir.iFluidType = 3;
            Assert.False(CobjPS.bSetUpComplexSimulation());
            // Expected texts are looked up from the keys through the same utilities, so the test
            // holds whatever strings the resources contain.
            Assert.Equal(new[] { "ST_COMPLEX_ERROR3", "ST_COMPLEX_ERROR4" }.Select(k => objQuiet.szLoadString(k, "TorraRo.PanSystem40")), objQuiet.lpMessages);
        }
    }
}
