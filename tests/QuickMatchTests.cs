/*
 * Drives the main form's model dialogs against a loaded sample. These include quick match, edit
 * matches, boundary model and distances, layer pressure, pressure overlays and auto match, along
 * with a few direct calls on CPanSysGlobalData. Menu items are clicked and dialogs are operated
 * through CDialogDriver. Because the quick match is modeless and its calculation runs behind a
 * progress window, WaitFor pumps the message loop until a condition holds. Each test reads the
 * shared CobjPS afterwards to check layer, well, interpretation and plot data sets. The order
 * matters: open the quick match, run Calculate, then press OK or Cancel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PanSysData;
using TorraRo;
using Xunit;

namespace WellTestAnalysis.Tests
{
    public class QuickMatchTests
    {
        /// <summary>
        /// Runs the message loop until bDone holds (at most about 20 s).
        /// </summary>
        internal static void WaitFor(Func<bool> bDone)
        {
            // The loop runs at most 2000 rounds of 10 ms. DoEvents lets the modeless forms and
            // completion callbacks run on this thread while the test waits.
            for (int i = 0; i < 2000 && !bDone(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // Checks once more after the loop so that a timeout fails the test.
            Assert.True(bDone());
        }

        /// <summary>
        /// Opens the modeless quick match and waits until it is filled.
        /// </summary>
        internal static CFrmMatch1 frmOpenQuickMatch(CFrmMain frmMain)
        {
            frmMain.mnuModelQuickMatch.PerformClick();
            CFrmMatch1 frm = null;
            // The lambda assigns frm while testing it. It takes the match form bound to this main
            // form's CobjPS and treats a non-empty txt_End as the sign that the dialog has been
            // filled.
            WaitFor(() => (frm = Application.OpenForms.OfType<CFrmMatch1>().FirstOrDefault(f => f.CobjPS == frmMain.CobjPS)) != null && frm.txt_End.Text.Length > 0);
            return frm;
        }

        /// <summary>
        /// Sets k, S, C and clicks Calculate; waits for the progress window's worker to finish.
        /// </summary>
        internal static void Calculate(CFrmMain frmMain, CFrmMatch1 frm, string szK)
        {
            frm.txt_1.Text = szK;
            frm.txt_2.Text = "3";
            frm.txt_3.Text = "0.01";
            // Clears the flag first so the wait below cannot see a true left over from an earlier
            // calculation.
            frmMain.CobjPS.bgGenerateCalculateDone = false;
            CDialogDriver.Find<Button>(frm, "btn_Calculate").PerformClick();
            // Waits both for the done flag and for every progress window to close.
            WaitFor(() => frmMain.CobjPS.bgGenerateCalculateDone && !Application.OpenForms.OfType<CFrmGenProg>().Any());
        }

        internal static DATASET[] lpGenerated(GRAPH lpGraph, int iTrace = 0)
        {
            // Selects sets whose flags carry the generated bit and whose iReserved matches the
            // trace. Trace 0 is the current match and trace 1 the previous one.
            return lpGraph.lpDataSets.Where(d => (d.iFlags & CPanSysGlobalData.iDATASET_GENERATED) != 0 && d.iReserved == iTrace).ToArray();
        }

        internal static double[] dY(DATASET lpSet)
        {
            // Plot data 1 holds the Y values; plot data 0 holds time, as the dT read below shows.
            return lpSet.lpPlotData[1].lpDataBuffer[0];
        }

        [Fact]
        public void QuickMatchWithTheStatedParametersOverlaysTheDataAndOkCommitsThem()
        {
            using (CFrmMain frmMain = CDialogDriver.frmOpenSample("oil-drawdown-buildup.txt"))
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                CFrmMatch1 frm = frmOpenQuickMatch(frmMain);
                // The fourth row is expected to open at 5000.
                Assert.Equal("5000", frm.txt_4.Text);
                Calculate(frmMain, frm, "50");

                // On every analysis plot; on the Cartesian one the pressures, a few psi at most
                // from the data after early time.
                GRAPH lpCartesian = CobjPS.lpAnalysisPlots.Graphs[CobjPS.iFindGraph(PLOTTYPE.CARTESIAN, 0)];
                GRAPH lpLoglog = CobjPS.lpAnalysisPlots.Graphs[CobjPS.iFindGraph(PLOTTYPE.LOGLOG, 0)];
                Assert.Single(lpGenerated(lpCartesian));
                // The log-log plot carries two generated sets; the one at index 1 is read below as
                // the derivative.
                Assert.Equal(2, lpGenerated(lpLoglog).Length);
                Assert.NotEqual(-1, lpLoglog.igLoglogDataset);
                DATASET lpData = lpCartesian.lpDataSets.First(d => d.iFlags == CPanSysGlobalData.iDATASET_DATA);
                double[] dT = lpData.lpPlotData[0].lpDataBuffer[0];
                double[] dGen = dY(lpGenerated(lpCartesian)[0]);
                Assert.Equal(dT.Length, dGen.Length);
                // Points at or before 0.01 are skipped, so early-time mismatch does not count
                // toward the worst difference.
                double dWorst = Enumerable.Range(0, dT.Length).Where(i => dT[i] > 0.01).Max(i => Math.Abs(dGen[i] - dY(lpData)[i]));
                Assert.True(dWorst < 0.5, "difference " + dWorst);
                // The generated log-log derivative levels at m / ln 10 = 21.18 psi late on.
                Assert.Equal(21.2, dY(lpGenerated(lpLoglog)[1]).Last(), 0);

                // k halved: visibly off; the previous match stays as quick-match trace 1.
                Calculate(frmMain, frm, "25");
                dGen = dY(lpGenerated(lpCartesian)[0]);
                // At k = 25 the worst difference over all points must exceed 20 psi.
                Assert.True(Enumerable.Range(0, dT.Length).Max(i => Math.Abs(dGen[i] - dY(lpData)[i])) > 20.0);
                Assert.Single(lpGenerated(lpCartesian, 1));
                // The previous match's data is kept in slot 1 of the plot's quick-match control.
                Assert.NotNull(lpCartesian.QMControl.lpTPR[1]);

                CDialogDriver.Find<Button>(frm, "btn_Ok").PerformClick();
                Assert.True(frm.IsDisposed);
                // OK writes k and skin to the first layer and the storage to both the well and the
                // first interpretation.
                Assert.Equal(25.0, CobjPS.Reservoir.lpLayers[0].RockProp.fRadialPerm, 6);
                Assert.Equal(3.0, CobjPS.Reservoir.lpLayers[0].Completion.fDarcySkin[0], 6);
                Assert.Equal(0.01, CobjPS.Reservoir.lpWells[0].fWellboreStorage, 9);
                Assert.Equal(0.01, CobjPS.gInterpretation[0][0].fWellboreStorage, 9);

                // Cancel restores the layer and the match shown before.
                frm = frmOpenQuickMatch(frmMain);
                // The reopened dialog starts from the committed k.
                Assert.Equal("25", frm.txt_1.Text);
                Calculate(frmMain, frm, "80");
                CDialogDriver.Find<Button>(frm, "btn_Cancel").PerformClick();
                Assert.Equal(25.0, CobjPS.Reservoir.lpLayers[0].RockProp.fRadialPerm, 6);
                // dGen still holds the k = 25 curve taken earlier, so Cancel must bring back that
                // curve rather than the k = 80 one.
                Assert.Equal(dGen, dY(lpGenerated(lpCartesian)[0]));
            }
        }

        [Fact]
        public void EditMatchesHidesOnAllAnalysisPlotsAndDeletesTraces()
        {
            using (CFrmMain frmMain = CDialogDriver.frmOpenSample("oil-drawdown-buildup.txt"))
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                CFrmMatch1 frm = frmOpenQuickMatch(frmMain);
                Calculate(frmMain, frm, "50");
                Calculate(frmMain, frm, "40");
                CDialogDriver.Find<Button>(frm, "btn_Ok").PerformClick();
                // A production forecast's graph, which keeps its curves whatever is ticked.
                CDialogDriver.RunFullModelForecast(frmMain, "3000");
                GRAPH lpForecast = CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot];
                // Captured so the checks below can show that the forecast's sets are untouched.
                DATASET[] lpForecastSets = lpForecast.lpDataSets;

                // "This plot" then "all plots": the second box takes over (the boxes exclude each
                // other); trace 1 deleted.
                CDialogDriver.Run<CFrmGenerate22>(frmMain.mnuModelEditMatches.PerformClick, frmEdit =>
                {
                    CDialogDriver.Find<CheckBox>(frmEdit, "chk_HideMatch_ThisPlot").Checked = true;
                    CDialogDriver.Find<CheckBox>(frmEdit, "chk_HideMatch_AllPlots").Checked = true;
                    // Ticking the all-plots box unticks the this-plot box.
                    Assert.False(CDialogDriver.Find<CheckBox>(frmEdit, "chk_HideMatch_ThisPlot").Checked);
                    Assert.True(CDialogDriver.Find<CheckBox>(frmEdit, "chk_HideMatch_AllPlots").Checked);
                    CDialogDriver.Find<CheckBox>(frmEdit, "chk_QuickMatch1").Checked = true;
                    CDialogDriver.Find<Button>(frmEdit, "btn_OK").PerformClick();
                });
                // On every analysis plot except the forecast, both the current and the previous
                // generated traces are gone, and so is the saved trace data.
                foreach (GRAPH lpGraph in CobjPS.lpAnalysisPlots.Graphs.Where(g => g != lpForecast))
                {
                    Assert.Empty(lpGenerated(lpGraph));
                    Assert.Empty(lpGenerated(lpGraph, 1));
                    Assert.Null(lpGraph.QMControl.lpTPR[1]);
                }
                // Hiding also resets the log-log plot's generated-dataset index to -1.
                Assert.Equal(-1, CobjPS.lpAnalysisPlots.Graphs[CobjPS.iFindGraph(PLOTTYPE.LOGLOG, 0)].igLoglogDataset);
                Assert.Equal(lpForecastSets, lpForecast.lpDataSets);

                // Neither box: every analysis plot shows its match again.
                CDialogDriver.Run<CFrmGenerate22>(frmMain.mnuModelEditMatches.PerformClick, frmEdit =>
                    CDialogDriver.Find<Button>(frmEdit, "btn_OK").PerformClick());
                Assert.All(CobjPS.lpAnalysisPlots.Graphs.Where(g => g != lpForecast), g => Assert.NotEmpty(lpGenerated(g)));
                Assert.Equal(lpForecastSets, lpForecast.lpDataSets);
            }
        }

        [Fact]
        public void BoundaryModelOfAGeometryIsStoredInTheInterpretation()
        {
            using (CFrmMain frmMain = CDialogDriver.frmOpenSample("oil-drawdown-buildup.txt"))
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                // Parallel boundaries (geometry 2): starts at its default, the choice is stored.
                ToolStripItem mnuParallel = frmMain.mnuModelBoundary.DropDownItems.Cast<ToolStripItem>().First(m => (int)m.Tag == 2);
                CDialogDriver.Run<CFrmGenBound2>(mnuParallel.PerformClick, frm =>
                {
                    // A new choice opens on the first model option.
                    Assert.True(CDialogDriver.Find<RadioButton>(frm, "rdb_0").Checked);
                    CDialogDriver.Find<RadioButton>(frm, "rdb_9").Checked = true;
                    CDialogDriver.Find<Button>(frm, "btn_Ok").PerformClick();
                });
                // The geometry goes into the layer and the chosen model into the first
                // interpretation.
                Assert.Equal(2, CobjPS.Reservoir.lpLayers[0].BoundGeom.iBoundaryType);
                Assert.Equal(9, CobjPS.gInterpretation[0][0].iGenBoundType);

                // The layer's geometry item reopens it on the stored model; a model the geometry
                // does not offer falls back to its default.
                CDialogDriver.Run<CFrmGenBound2>(frmMain.mnuModelBoundary.DropDownItems[0].PerformClick, frm =>
                {
                    Assert.True(CDialogDriver.Find<RadioButton>(frm, "rdb_9").Checked);
                    CDialogDriver.Find<Button>(frm, "btn_Cancel").PerformClick();
                });
                CobjPS.iGenBoundType = 9;
                // With 9 set as the model, geometry 11 returns 0.
                Assert.Equal(0, CobjPS.SetupDefaultGenModel(11));

                // A geometry without a dialog is reported.
                CQuietPanUtils objQuiet = new CQuietPanUtils();
                // The quiet utils collect messages in lpMessages instead of showing them.
                CobjPS.objPanUtils = objQuiet;
                CobjPS.Reservoir.lpLayers[0].BoundGeom.iBoundaryType = 0;
                // With geometry 0, the first boundary item opens no dialog and adds one message.
                frmMain.mnuModelBoundary.DropDownItems[0].PerformClick();
                Assert.Single(objQuiet.lpMessages);
            }
        }

        [Fact]
        public void LayerPressureTakesTheTestPressureOnYes()
        {
            using (CFrmMain frmMain = CDialogDriver.frmOpenSample("oil-drawdown-buildup.txt"))
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                // The layer pressure is set away from the test pressure so the dialog shows two
                // different values.
                CobjPS.Reservoir.lpLayers[0].RockProp.fLayerPressure = 4990.0;
                CDialogDriver.Run<CFrmGenPressCopy>(frmMain.mnuModelLayerPressure.PerformClick, frm =>
                {
                    Assert.Equal("4990", frm.txt_Edit1.Text);
                    Assert.Equal("5000", frm.txt_Edit2.Text);
                    CDialogDriver.Find<Button>(frm, "btn_No").PerformClick();
                });
                // No leaves the layer pressure as it was.
                Assert.Equal(4990.0, CobjPS.Reservoir.lpLayers[0].RockProp.fLayerPressure);
                CDialogDriver.Run<CFrmGenPressCopy>(frmMain.mnuModelLayerPressure.PerformClick, frm =>
                    CDialogDriver.Find<Button>(frm, "btn_Yes").PerformClick());
                Assert.Equal(5000.0, CobjPS.Reservoir.lpLayers[0].RockProp.fLayerPressure);
            }
        }

        [Fact]
        public void PressureOverlayAddsTheSecondGaugeToTheCurrentPlot()
        {
            using (CFrmMain frmMain = CDialogDriver.frmOpenSample("oil-drawdown-buildup.txt"))
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                // The overlay goes on the current plot, so log-log is made current first.
                CobjPS.iCurrentPlot = CobjPS.iFindGraph(PLOTTYPE.LOGLOG, 0);
                GRAPH lpLoglog = CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot];
                CDialogDriver.Run<CFrmPressureOvl>(frmMain.mnuModelPressureOverlay.PerformClick, frm =>
                {
                    ListBox lst = CDialogDriver.Find<ListBox>(frm, "lst_PressureColumns");
                    // Only the second gauge column is offered in the list.
                    Assert.Equal(new object[] { "Pressure2(psia)" }, lst.Items.Cast<object>());
                    lst.SetSelected(0, true);
                    CDialogDriver.Find<Button>(frm, "btn_OK").PerformClick();
                });
                // From its own start the 3 psi lower gauge gives the data's delta-p.
                DATASET lpOverlay = lpLoglog.lpDataSets.Single(d => d.iFlags == CPanSysGlobalData.iDATASET_OVERLAY);
                double[] dData = dY(lpLoglog.lpDataSets.First(d => d.iFlags == CPanSysGlobalData.iDATASET_DATA));
                Assert.Equal(dData.Length, dY(lpOverlay).Length);
                // Each overlay point must equal the data point to six decimals.
                Assert.All(dData.Zip(dY(lpOverlay), (a, b) => a - b), d => Assert.Equal(0.0, d, 6));

                // With the main gauge's start as its reference, delta-p is 3 psi less (buildup).
                CDialogDriver.Run<CFrmPressureOvl_P0>(frmMain.mnuModelPressureOverlayP0.PerformClick, frm =>
                {
                    CDialogDriver.Find<ListBox>(frm, "lst_PressureColumns").SetSelected(0, true);
                    TextBox txtRef = CDialogDriver.Find<TextBox>(frm, "txt_OverlaidPressure1");
                    Assert.True(txtRef.Visible);
                    Assert.False(CDialogDriver.Find<TextBox>(frm, "txt_OverlaidPressure2").Visible);
                    // This reference pressure replaces the overlaid gauge's own start as the base
                    // for delta-p.
                    txtRef.Text = "4540.9434";
                    CDialogDriver.Find<Button>(frm, "btn_OK").PerformClick();
                });
                lpOverlay = lpLoglog.lpDataSets.Single(d => d.iFlags == CPanSysGlobalData.iDATASET_OVERLAY);
                // Point 10 is used to check the 3 psi offset.
                Assert.Equal(dData[10] - 3.0, dY(lpOverlay)[10], 6);
            }
        }
    

        [Fact]
        public void GeneratedDerivativeOfTheDataItselfIsTheDataDerivativeAgainstDeltaTime()
        {
            using (CFrmMain frmMain = CDialogDriver.frmOpenSample("oil-drawdown-buildup.txt"))
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                CobjPS.iCurrentPlot = CobjPS.iFindGraph(PLOTTYPE.LOGLOG, 0);
                GRAPH lpLoglog = CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot];
                // Turns on the delta-time derivative; the replot recomputes the data's derivative
                // with it.
                CobjPS.bgDeltaTimeDerivative = true;
                CobjPS.ReplotAllAnalysisPlots();
                // A generated set that is the buildup's own data gives the data's derivative.
                TPR_DATA lpTPR = CobjPS.lpGetAnalysisTPR();
                double[] dT = lpTPR.lpColData[0].lpDataBuffer[0], dP = lpTPR.lpColData[lpTPR.iPressureColumn].lpDataBuffer[0];
                // Only rows after the plot's start time fT0 go into the generated set.
                int[] iRows = Enumerable.Range(0, dT.Length).Where(i => dT[i] > lpLoglog.fT0).ToArray();
                GEN_DATA lpGen = new GEN_DATA { dT0 = lpLoglog.fT0, dP0 = lpLoglog.fP0, iNoOfPoints = iRows.Length,
                    dTime = iRows.Select(i => dT[i]).ToArray(), dPressure = iRows.Select(i => dP[i]).ToArray() };
                CobjPS.lpOtherGenerateSet = lpGen;
                // The hand-made set is assigned as the other generate set and then plotted.
                CobjPS.DoGenerateShow(true);
                double[] dData = dY(lpLoglog.lpDataSets.First(d => d.iFlags == CPanSysGlobalData.iDATASET_DERIVATIVE));
                // The generated derivative is the set whose flags combine the generated and
                // derivative bits.
                double[] dGen = dY(lpLoglog.lpDataSets.First(d => d.iFlags == (CPanSysGlobalData.iDATASET_GENERATED | CPanSysGlobalData.iDATASET_DERIVATIVE)));
                Assert.Equal(dData.Length, dGen.Length);
                Assert.All(dData.Zip(dGen, (a, b) => a - b), d => Assert.Equal(0.0, d, 6));
            }
        }

        [Fact]
        public void VariableSkinTakesTheSkinTableOfTheWellAsked()
        {
            // Works on the global data alone, with no form open.
            CPanSysGlobalData CobjPS = new CPanSysGlobalData(new CQuietPanUtils());
            // A ref local, so the edits below change the array element itself rather than a copy.
            ref SKINTABLE lpTable = ref CobjPS.Reservoir.lpLayers[0].SkinTable[1];
            lpTable.InitializeSkinTable(1);
            lpTable.iNoInTable = 1;
            lpTable.lpDarcySkin[0] = 4.5;
            // The second argument, 1, matches the table index filled above, and the layer's first
            // Darcy skin must then be 4.5.
            CobjPS.DoSkinTable(0, 1, false, new INTERPRETATION());
            Assert.Equal(4.5, CobjPS.Reservoir.lpLayers[0].Completion.fDarcySkin[0]);
        }

        [Fact]
        public void BoundaryDistancesAreAskedByParametersShownAsRowsCheckedAndKept()
        {
            // WithSample passes the main form and the quiet utils that collect its messages.
            CDialogDriver.WithSample("oil-drawdown-buildup.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                Func<int, ToolStripItem> mnuGeometry = iGeometry => frmMain.mnuModelBoundary.DropDownItems.Cast<ToolStripItem>().First(m => (int)m.Tag == iGeometry);
                // Types a value into the prompt dialog and presses OK.
                Action<Form, string> lpDistance = (frm, szValue) =>
                {
                    CDialogDriver.Find<TextBox>(frm, "txt_ModelParamValue").Text = szValue;
                    CDialogDriver.Find<Button>(frm, "btn_OK").PerformClick();
                };
                // Three boundaries, one side may be open (16): Parameters... asks L1, L2, L3 and
                // keeps them in the layer; the dialog closes with its model.
                CDialogDriver.RunChain(mnuGeometry(16).PerformClick,
                    frm => CDialogDriver.Find<Button>(frm, "btn_BoundParams").PerformClick(),
                    frm => { Assert.Equal("Distance L1", CDialogDriver.Find<Label>(frm, "lbl_Prompt").Text); lpDistance(frm, "150"); },
                    frm => { lpDistance(frm, "abc"); Assert.False(frm.IsDisposed); lpDistance(frm, "250"); },
                    frm => lpDistance(frm, "350"));
                // "abc" produced the only message and left the prompt open, so the next value,
                // 250, became L2.
                Assert.Equal(objQuiet.szLoadString("ST_VALUE_ERROR1", "TorraRo.PanSystem40"), objQuiet.lpMessages.Single());
                objQuiet.lpMessages.Clear();
                BOUND_GEOM lpGeom = CobjPS.Reservoir.lpLayers[0].BoundGeom;
                Assert.Equal(new[] { 150.0, 250.0, 350.0 }, new[] { lpGeom.fL1, lpGeom.fL2, lpGeom.fL3 });

                // The quick match shows them as rows; this geometry is not modelled.
                CFrmMatch1 frmMatch = frmOpenQuickMatch(frmMain);
                // The third distance takes row 7, with ft added to its label.
                Assert.Equal("Distance L3 (ft)", frmMatch.lbl_7.Text);
                Assert.Equal("350", frmMatch.txt_7.Text);
                // Three distances leave row 8 hidden.
                Assert.False(frmMatch.txt_8.Visible);
                frmMatch.txt_1.Text = "50";
                CDialogDriver.Find<Button>(frmMatch, "btn_Calculate").PerformClick();
                // Calculate is refused for this geometry with a message.
                Assert.Equal(objQuiet.szLoadString("ST_BOUNDARY_NOT_MODELLED", "TorraRo.PanSystem40"), objQuiet.lpMessages.Single());
                CDialogDriver.Find<Button>(frmMatch, "btn_Cancel").PerformClick();

                // Single boundary: one row; a distance inside the wellbore (rw 0.35 ft) is refused,
                // one beyond it kept on OK.
                CDialogDriver.RunChain(mnuGeometry(1).PerformClick, frm => CDialogDriver.Find<Button>(frm, "btn_Ok").PerformClick());
                frmMatch = frmOpenQuickMatch(frmMain);
                // A single boundary uses only row 5, so row 6 is hidden.
                Assert.False(frmMatch.txt_6.Visible);
                frmMatch.txt_1.Text = "50";
                frmMatch.txt_5.Text = "0.2";
                CDialogDriver.Find<Button>(frmMatch, "btn_Ok").PerformClick();
                // 0.2 ft lies inside the 0.35 ft wellbore, so OK is refused and L1 keeps 150.
                Assert.Equal(objQuiet.szLoadString("ST_BOUNDARY_DISTANCE", "TorraRo.PanSystem40"), objQuiet.lpMessages.Last());
                Assert.Equal(150.0, CobjPS.Reservoir.lpLayers[0].BoundGeom.fL1);
                frmMatch.txt_5.Text = "120";
                CDialogDriver.Find<Button>(frmMatch, "btn_Ok").PerformClick();
                Assert.Equal(120.0, CobjPS.Reservoir.lpLayers[0].BoundGeom.fL1);
                // The accepted distance is stored both in the layer and in the current plot's
                // generate parameters.
                Assert.Equal(120.0, CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].lpGenerateParameters.dL1);
            });
        }

        [Fact]
        public void AutoMatchFindsTheFaultDistanceInItsDistanceRow()
        {
            CDialogDriver.WithSample("oil-drawdown-buildup.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                // The sample remade with a sealing fault at 150 ft (Single boundary, its default).
                CDialogDriver.RunChain(frmMain.mnuModelBoundary.DropDownItems.Cast<ToolStripItem>().First(m => (int)m.Tag == 1).PerformClick,
                    frm => CDialogDriver.Find<Button>(frm, "btn_Ok").PerformClick());
                TPR_DATA lpTPR = CobjPS.lpGetAnalysisTPR();
                GEN_DATA lpGen = new GEN_DATA();
                GEN_MODEL_DATA lpModel = new GEN_MODEL_DATA { dPermeability = 50.0, dSkin = 3.0, dWellboreStorage = 0.01, dPi = 5000.0, dL1 = 150.0 };
                // The sample's data is rebuilt from this model, and a response is generated at the
                // flow periods' times.
                CDialogDriver.RemakeData(CobjPS, lpModel);
                Assert.True(CobjPS.bGenerateModelResponse(ref lpGen, lpModel, lpTPR, lpTPR.lpFlowPeriods.Select(f => f.fTime).ToArray(), CobjPS.Reservoir.lpLayers[0], CobjPS.Reservoir.lpWells[0]));
                for (int j = 0; j < lpTPR.iNoOfFlowPeriods; j++)
                    lpTPR.lpFlowPeriods[j].fPressure = lpGen.dPressure[j];
                CobjPS.ReplotAllAnalysisPlots();
                CobjPS.iCurrentPlot = CobjPS.iFindGraph(PLOTTYPE.LOGLOG, 0);

                // k, S, C, pi fixed at the sample's; the distance row L1 varies from 250 ft.
                CDialogDriver.RunChain(frmMain.mnuModelAutoMatch.PerformClick,
                    frm =>
                    {
                        Assert.Equal("Distance L1", CDialogDriver.Find<Label>(frm, "lbl_5").Text);
                        // Start values in row order: C, k, S, pi and L1.
                        string[] szStart = { "0.01", "50", "3", "5000", "250" };
                        for (int i = 0; i < 5; i++)
                        {
                            CDialogDriver.Find<TextBox>(frm, "txt_Start" + (i + 1)).Text = szStart[i];
                            // Only the fifth row, the distance, is made variable.
                            CDialogDriver.Find<CheckBox>(frm, "chk_Variable" + (i + 1)).Checked = i == 4;
                        }
                        // The distance may range from 100 to 400 ft.
                        CDialogDriver.Find<TextBox>(frm, "txt_Lower5").Text = "100";
                        CDialogDriver.Find<TextBox>(frm, "txt_Upper5").Text = "400";
                        CDialogDriver.Find<Button>(frm, "btn_OK").PerformClick();
                    },
                    frm => CDialogDriver.Find<Button>(frm, "btn_OK").PerformClick(),
                    frm =>
                    {
                        CDialogDriver.Find<TextBox>(frm, "txt_MaximumPoints").Text = "60";
                        CDialogDriver.Find<Button>(frm, "btn_OK").PerformClick();
                    },
                    frm =>
                    {
                        CFrmDISPAUTO frmDisp = (CFrmDISPAUTO)frm;
                        // Waits until the status thread has ended and OK is enabled, which marks
                        // the fit as finished.
                        WaitFor(() => frmDisp.StatusThread != null && !frmDisp.StatusThread.IsAlive && CDialogDriver.Find<Button>(frm, "btn_Ok").Enabled);
                        CDialogDriver.Find<Button>(frm, "btn_Ok").PerformClick();
                    });
                // The fitted distance must lie within 1.5 ft of the 150 ft used to build the data.
                Assert.InRange(CobjPS.Reservoir.lpLayers[0].BoundGeom.fL1, 148.5, 151.5);
                // k was fixed, so it stays at exactly 50.
                Assert.Equal(50.0, CobjPS.Reservoir.lpLayers[0].RockProp.fRadialPerm);
            });
        }

        [Fact]
        public void TypedValuesThatAreNoNumberOrEndBeforeStartAreReportedAndNothingIsDone()
        {
            CQuietPanUtils objQuiet = new CQuietPanUtils();
            using (CFrmMain frmMain = CDialogDriver.frmOpenSample("oil-drawdown-buildup.txt", objQuiet))
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                CFrmMatch1 frm = frmOpenQuickMatch(frmMain);
                string szNoNumber = objQuiet.szLoadString("ST_VALUE_ERROR1", "TorraRo.PanSystem40");
                Button btnCalculate = CDialogDriver.Find<Button>(frm, "btn_Calculate");
                frm.txt_1.Text = "50";
                foreach (TextBox txt in new[] { frm.txt_2, frm.txt_3, frm.txt_Start, frm.txt_End })
                {
                    string szKept = txt.Text;
                    // The third row is emptied rather than filled with letters; an empty field
                    // must also count as no number.
                    txt.Text = txt == frm.txt_3 ? "" : "abc";
                    btnCalculate.PerformClick();
                    // Restores the text so that each click has exactly one bad field.
                    txt.Text = szKept;
                }
                frm.txt_End.Text = "0.5";
                frm.txt_Start.Text = "1";
                btnCalculate.PerformClick();
                // The four bad fields give four no-number messages, then an end before start gives
                // ST_VALUE_ERROR2.
                Assert.Equal(Enumerable.Repeat(szNoNumber, 4).Concat(new[] { objQuiet.szLoadString("ST_VALUE_ERROR2", "TorraRo.PanSystem40") }), objQuiet.lpMessages);
                // No calculation ran, so the done flag is still false.
                Assert.False(CobjPS.bgGenerateCalculateDone);
                // OK with a skin that is no number keeps the dialog and the layer's skin.
                frm.txt_2.Text = "abc";
                CDialogDriver.Find<Button>(frm, "btn_Ok").PerformClick();
                Assert.False(frm.IsDisposed);
                // The layer's skin keeps its value of 0.
                Assert.Equal(0.0, CobjPS.Reservoir.lpLayers[0].Completion.fDarcySkin[0]);
                CDialogDriver.Find<Button>(frm, "btn_Cancel").PerformClick();

                // The overlay's reference pressure that is no number: reported, the plot unchanged.
                CobjPS.iCurrentPlot = CobjPS.iFindGraph(PLOTTYPE.LOGLOG, 0);
                int iSets = CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iNoOfDataSets;
                CDialogDriver.Run<CFrmPressureOvl_P0>(frmMain.mnuModelPressureOverlayP0.PerformClick, frmOverlay =>
                {
                    CDialogDriver.Find<ListBox>(frmOverlay, "lst_PressureColumns").SetSelected(0, true);
                    CDialogDriver.Find<TextBox>(frmOverlay, "txt_OverlaidPressure1").Text = "abc";
                    CDialogDriver.Find<Button>(frmOverlay, "btn_OK").PerformClick();
                    // After bad input the dialog stays open, so the test closes it itself.
                    Assert.True(frmOverlay.Visible);
                    frmOverlay.Close();
                });
                Assert.Equal(szNoNumber, objQuiet.lpMessages.Last());
                // The plot's data set count is unchanged.
                Assert.Equal(iSets, CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iNoOfDataSets);
            }
        }
    }
}
