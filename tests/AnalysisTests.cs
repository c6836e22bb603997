/*
 * Drives the program's analysis dialogs against the sample data files and checks what they leave
 * in CPanSysGlobalData and on the analysis graphs; a few tests call the calculation methods
 * directly with hand-worked numbers. Most tests run inside CDialogDriver.WithSample, which hands
 * over a main form with a sample loaded and a quiet utils object whose lpMessages collects each
 * message the program shows. CDialogDriver.Run opens a dialog by clicking a menu item and passes
 * the dialog of the named type to an action. Inside that action the helpers below find controls by
 * their designer names, tick them and press buttons. Expected messages are loaded by key with
 * szLoadString, so the tests compare keys and not wording.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PanSysData;
using TorraRo;
using Xunit;

namespace WellTestAnalysis.Tests
{
    public class AnalysisTests
    {
        /// <summary>
        /// Looks a control up by its name on the form and returns it as T; every helper below goes
        /// through this one lookup.
        /// </summary>
        private static T Get<T>(Form frm, string szName) where T : Control { return CDialogDriver.Find<T>(frm, szName); }
        /// <summary>
        /// PerformClick raises the button's Click as a user's press would, so the dialog's own OK
        /// or Cancel handler runs.
        /// </summary>
        private static void Click(Form frm, string szName) { Get<Button>(frm, szName).PerformClick(); }
        /// <summary>
        /// Ticks a radio button or a check box by name; any other kind of control makes the cast in
        /// the else branch throw.
        /// </summary>
        private static void Check(Form frm, string szName)
        {
            Control objControl = Get<Control>(frm, szName);
            if (objControl is RadioButton)
                ((RadioButton)objControl).Checked = true;
            else
                ((CheckBox)objControl).Checked = true;
        }
        /// <summary>
        /// The first data set's column iColumn, read from its first buffer. On the plots used here
        /// column 0 holds time or the time function and column 1 holds pressure.
        /// </summary>
        private static double[] dColumn(GRAPH lpGraph, int iColumn) { return lpGraph.lpDataSets[0].lpPlotData[iColumn].lpDataBuffer[0]; }

        /// <summary>
        /// Makes the semilog plot current and chooses Analysis > Time function with szChecks ticked.
        /// </summary>
        private static void ChooseTimeFunction(CFrmMain frmMain, params string[] szChecks)
        {
            // The semilog graph is made current first; the tests that follow read the time
            // function back from this current plot's column 0 and its iTimeAxis.
            frmMain.CobjPS.iCurrentPlot = frmMain.CobjPS.iFindGraph(PLOTTYPE.SEMILOG, 0);
            CDialogDriver.Run<CFrmTimeFunc>(frmMain.mnuAnalysisTimeFunction.PerformClick, frm =>
            {
                foreach (string szCheck in szChecks)
                    Check(frm, szCheck);
                Click(frm, "btn_Ok");
            });
        }

        [Fact]
        public void WellAndLayerShowsTheOneWellOnlyAndMakesTheChosenLayerCurrentWithItsMethodTable()
        {
            CDialogDriver.WithSample("oil-drawdown-buildup.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                CDialogDriver.Run<CFrmAnalysis1>(frmMain.mnuAnalysisWellLayer.PerformClick, frm =>
                {
                    // The sample has one well, so only the first of the five well radio buttons is
                    // shown.
                    Assert.Equal(new[] { true, false, false, false, false }, Enumerable.Range(1, 5).Select(i => Get<RadioButton>(frm, "rdb_Analysis_Well" + i).Visible));
                    Click(frm, "btn_Cancel");
                });
                // A second active, named layer is added by hand so that the dialog offers
                // rdb_Analysis_Layer2.
                CobjPS.Reservoir.iNoOfLayers = 2;
                CobjPS.Reservoir.lpLayers[1].bLayerActive = true;
                CobjPS.Reservoir.lpLayers[1].szLayerName = "Lower";
                CDialogDriver.Run<CFrmAnalysis1>(frmMain.mnuAnalysisWellLayer.PerformClick, frm => { Check(frm, "rdb_Analysis_Layer2"); Click(frm, "btn_Ok"); });
                // Layers are counted from zero, so choosing the second layer gives 1.
                Assert.Equal(1, CobjPS.iCurrentLayer);
                RULES_TABLE2 Table = CobjPS.AnalysisMethodsList;
                // Regime string numbers are offset by CeP.ePLibStringMax (1024), so 1025 and 1026
                // name regime strings 1 and 2.
                Assert.Equal(new short[] { 1025, 1026 }, Table.lpRegimeEntries.Select(r => r.iStringIndex));
                Assert.Equal(0, Table.LineTable[CPanSysGlobalData.iROW_LOGLOG].lpLineEntry[0].iRegimeID);
                Assert.Equal(1, Table.LineTable[CPanSysGlobalData.iROW_SEMILOG].lpLineEntry.Single().iRegimeID);
            });
        }

        [Fact]
        public void HornerAndVaryingRateTimeFunctionsGoOnEveryGraph()
        {
            CDialogDriver.WithSample("oil-drawdown-buildup.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                // Rate history with Horner ticked sets time axis 2 on every graph and not only on
                // the current one.
                ChooseTimeFunction(frmMain, "rdb_UseHistory", "chk_Horner");
                Assert.All(CobjPS.lpAnalysisPlots.Graphs, g => Assert.Equal(2, g.iTimeAxis));
                GRAPH lpSemilog = CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot];
                // The buildup starts at 72 h, so its elapsed time is the last time minus 72, and
                // Horner's value is log10((72 + dt) / dt) with tp = 72.
                double dDeltaT = CobjPS.lpGetAnalysisTPR().lpColData[0].lpDataBuffer[0].Last() - 72.0;
                Assert.Equal(Math.Log10((72.0 + dDeltaT) / dDeltaT), dColumn(lpSemilog, 0).Last(), 9);

                // The drawdown's history with varying rate, ticked while Horner is: it takes Horner's place.
                CDialogDriver.Run<SelectTestPeriod>(frmMain.mnuAnalysisTestPeriod.PerformClick, frm =>
                {
                    // Index 0 in the list is the drawdown period; the varying-rate box ticked on
                    // it replaces Horner, which moves every graph to time axis 3.
                    Get<ComboBox>(frm, "comboBox1").SelectedIndex = 0;
                    Click(frm, "button1");
                });
                CDialogDriver.Run<CFrmTimeFunc>(frmMain.mnuAnalysisTimeFunction.PerformClick, frm =>
                {
                    Check(frm, "chk_VaryingRate");
                    Click(frm, "btn_Ok");
                });
                Assert.All(CobjPS.lpAnalysisPlots.Graphs, g => Assert.Equal(3, g.iTimeAxis));
            });
        }

        [Fact]
        public void DerivativesStoreCurvesAndSmoothingAndARefusedConstantKeepsTheMask()
        {
            CDialogDriver.WithSample("oil-drawdown-buildup.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                CDialogDriver.Run<CFrmDerivatives>(frmMain.mnuAnalysisDerivatives.PerformClick, frm =>
                {
                    Check(frm, "chk_SSS");
                    // A negative and an empty smoothing constant are each refused: the dialog
                    // stays open, and each refusal adds one ST_TC_ERROR17 message.
                    foreach (string szBad in new[] { "-1", "" })
                    {
                        Get<TextBox>(frm, "txt_Radial").Text = szBad;
                        Click(frm, "btn_OK");
                        Assert.True(frm.Visible);
                    }
                    Click(frm, "btn_Cancel");
                });
                // After Cancel the mask is still 2, the value it had before the dialog opened, so
                // the ticked SSS box was not stored.
                Assert.Equal(2, CobjPS.wDerivativeMask);
                CDialogDriver.Run<CFrmDerivatives>(frmMain.mnuAnalysisDerivatives.PerformClick, frm =>
                {
                    Get<TextBox>(frm, "txt_Radial").Text = "0.3";
                    Check(frm, "chk_Linear");
                    Click(frm, "btn_OK");
                });
                string szError = objQuiet.szLoadString("ST_TC_ERROR17", "TorraRo.PanSystem40");
                Assert.Equal(new[] { szError, szError }, objQuiet.lpMessages);
                // Ticking Linear adds bit 4 to the stored bit 2. The radial constant 0.3 is kept
                // at index 1, and the log-log plot gains one derivative data set for each set bit,
                // two in all.
                Assert.Equal(2 | 4, CobjPS.wDerivativeMask);
                Assert.Equal(0.3, CobjPS.fSmoothingConsts[1]);
                GRAPH lpLogLog = CobjPS.lpAnalysisPlots.Graphs[CobjPS.iFindGraph(PLOTTYPE.LOGLOG, 0)];
                Assert.Equal(2, lpLogLog.lpDataSets.Count(d => d.iFlags == CPanSysGlobalData.iDATASET_DERIVATIVE));
            });
        }

        [Fact]
        public void PressureSquaredIsStoredAndPlotted()
        {
            CDialogDriver.WithSample("oil-drawdown-buildup.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                CDialogDriver.Run<CFrmPseudoP>(frmMain.mnuAnalysisPressureTransform.PerformClick, frm => { Check(frm, "rdb_Pressure_Squared"); Click(frm, "btn_OK"); });
                // Type 1 is pressure squared; the p-bar correction stays off because its box was
                // not ticked.
                Assert.Equal(1, CobjPS.iPseudoPressureType);
                Assert.False(CobjPS.bgUsePBar);
                double dLast = CobjPS.lpGetAnalysisTPR().lpColData[1].lpDataBuffer[0].Last();
                // Cartesian column 1 holds p squared; for example, a last pressure of 4800 would
                // give 23,040,000. The check runs to 6 decimals.
                Assert.Equal(dLast * dLast, dColumn(CobjPS.lpAnalysisPlots.Graphs[CobjPS.iFindGraph(PLOTTYPE.CARTESIAN, 0)], 1).Last(), 6);
            });
        }

        [Fact]
        public void PseudoTimeWithoutATableIsRefusedRealTimeKept()
        {
            CDialogDriver.WithSample("oil-drawdown-buildup.txt", (frmMain, objQuiet) =>
            {
                CDialogDriver.Run<CFrmPseudoTime>(frmMain.mnuAnalysisPseudoTime.PerformClick, frm =>
                {
                    // radioButton2 asks for pseudo-time, which the oil sample has no table for, so
                    // it is refused with one ST_PSEUDOT_ERROR1 and the dialog stays open;
                    // radioButton0, real time, is then accepted.
                    Check(frm, "radioButton2");
                    Click(frm, "btn_Ok");
                    Assert.True(frm.Visible);
                    Check(frm, "radioButton0");
                    Click(frm, "btn_Ok");
                });
                Assert.Equal(objQuiet.szLoadString("ST_PSEUDOT_ERROR1", "TorraRo.PanSystem40"), objQuiet.lpMessages.Single());
                Assert.Equal(0, frmMain.CobjPS.iPseudoTime);
            });
        }

        [Fact]
        public void ChangeT0MovesTheFlowPeriodOnlyWithinItsNeighboursAndRefusesAnEmptyOrNonNumber()
        {
            CDialogDriver.WithSample("oil-drawdown-buildup.txt", (frmMain, objQuiet) =>
            {
                CDialogDriver.Run<CFrmChangeT0>(frmMain.mnuAnalysisChangeT0.PerformClick, frm =>
                {
                    // The dialog opens showing the current start of the second flow period, 72 h.
                    Assert.Equal("72", Get<TextBox>(frm, "txt_T0").Text);
                    Get<TextBox>(frm, "txt_T0").Text = "72.5";
                    // An empty and a non-number pressure are each refused with ST_VALUE_ERROR1;
                    // fgT0 is still 0 afterwards, so nothing was stored by the refusals.
                    foreach (string szBad in new[] { "", "x" })
                    {
                        Get<TextBox>(frm, "txt_P0").Text = szBad;
                        Click(frm, "btn_OK");
                        Assert.True(frm.Visible);
                    }
                    Assert.Equal(0.0, frmMain.CobjPS.fgT0);
                    Get<TextBox>(frm, "txt_P0").Text = "4800";
                    // A time of 0 lies outside the period's neighbours and is refused with
                    // ST_MISC_ANALYSIS_ERROR2, leaving the period at 72 h. That is the third
                    // message in the list checked below.
                    Get<TextBox>(frm, "txt_T0").Text = "0";
                    Click(frm, "btn_OK");
                    Assert.Equal(72.0, frmMain.CobjPS.lpGetAnalysisTPR().lpFlowPeriods[1].fTime);
                    Get<TextBox>(frm, "txt_T0").Text = "72.5";
                    Click(frm, "btn_OK");
                });
                string szNoNumber = objQuiet.szLoadString("ST_VALUE_ERROR1", "TorraRo.PanSystem40");
                Assert.Equal(new[] { szNoNumber, szNoNumber, objQuiet.szLoadString("ST_MISC_ANALYSIS_ERROR2", "TorraRo.PanSystem40") }, objQuiet.lpMessages);
                FLOW_PERIOD lpFP = frmMain.CobjPS.lpGetAnalysisTPR().lpFlowPeriods[1];
                // The accepted 72.5 h and 4800 psi are stored in the flow period, and graph 0's
                // fT0 follows the new time.
                Assert.Equal(72.5, lpFP.fTime);
                Assert.Equal(4800.0, lpFP.fPressure);
                Assert.Equal(72.5, frmMain.CobjPS.lpAnalysisPlots.Graphs[0].fT0);
            });
        }

        [Fact]
        public void ExtrapolatedPressureIsStoredAndShownAgain()
        {
            CDialogDriver.WithSample("oil-drawdown-buildup.txt", (frmMain, objQuiet) =>
            {
                CDialogDriver.Run<CFrmTypeCurve9>(frmMain.mnuAnalysisExtrapolatedPressure.PerformClick, frm => { Get<TextBox>(frm, "txt_ExtrapolateddPressure").Text = "5010"; Click(frm, "btn_OK"); });
                // The typed pressure goes to the second test period of the analysed data.
                Assert.Equal(5010.0, frmMain.CobjPS.lpGetAnalysisTPR().tpTestPeriod[1].fExtrapolatedPressure);
                CDialogDriver.Run<CFrmTypeCurve9>(frmMain.mnuAnalysisExtrapolatedPressure.PerformClick, frm =>
                {
                    Assert.Equal("5010", Get<TextBox>(frm, "txt_ExtrapolateddPressure").Text);
                    Click(frm, "btn_Cancel");
                });
                // A pressure typed with decimals keeps them.
                CDialogDriver.Run<CFrmTypeCurve9>(frmMain.mnuAnalysisExtrapolatedPressure.PerformClick, frm =>
                {
                    Get<TextBox>(frm, "txt_ExtrapolateddPressure").Text = "";
                    // The text is typed key by key rather than set, so any key filtering on the
                    // box runs; the decimal point and the 5 after it must come through.
                    CDialogDriver.TypeKeys(Get<TextBox>(frm, "txt_ExtrapolateddPressure"), "4945.5");
                    Click(frm, "btn_OK");
                });
                Assert.Equal(4945.5, frmMain.CobjPS.lpGetAnalysisTPR().tpTestPeriod[1].fExtrapolatedPressure);
            });
        }

        [Fact]
        public void WellboreVolumeConvertsStorageByTheGasCompressibility()
        {
            CDialogDriver.WithSample("gas-flow-after-flow.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                CDialogDriver.Run<WellboreVolumeDialog>(frmMain.mnuAnalysisWellboreVolume.PerformClick, frm =>
                {
                    // Typing a storage fills in the volume as storage divided by the gas
                    // compressibility; the ratio is checked to within 1e-5 instead of for exact
                    // equality.
                    Get<TextBox>(frm, "txtWellboreStorage").Text = "0.020";
                    Assert.Equal("0.020", Get<TextBox>(frm, "txtWellboreStorage").Text);
                    Assert.InRange(frm.fWellboreVolume * CobjPS.Reservoir.lpLayers[0].GasPVT.fGasCompress / 0.02, 0.99999, 1.00001);
                    // Typing a volume of 100 runs the other way: storage becomes 100 times cg.
                    Get<TextBox>(frm, "txtWellboreVolume").Text = "100";
                    Assert.InRange(frm.WellboreStorage / CobjPS.Reservoir.lpLayers[0].GasPVT.fGasCompress / 100.0, 0.99999, 1.00001);
                    Check(frm, "chkBUUsePseudoT");
                    Click(frm, "btnOK");
                });
                double dCg = CobjPS.Reservoir.lpLayers[0].GasPVT.fGasCompress;
                // The gas sample's compressibility falls in this range, which shows that the
                // conversion used a value the dialog worked out itself.
                Assert.InRange(dCg, 2.5e-4, 3.5e-4);
                Assert.InRange(CobjPS.Reservoir.lpWells[0].fWellboreStorage / dCg / 100.0, 0.99999, 1.00001);
                // Only the buildup pseudo-time flag was ticked, so the drawdown flag stays false.
                Assert.True(CobjPS.bgBUUsePseudoT);
                Assert.False(CobjPS.bgDDUsePseudoT);
            });
        }

        [Fact]
        public void RateDependentSkinFromDIsStoredInTheLayer()
        {
            CDialogDriver.WithSample("oil-drawdown-buildup.txt", (frmMain, objQuiet) =>
            {
                // The ref local writes straight into the stored array element, so the dialog sees
                // these rock and IPR values.
                ref LAYER lpLayer = ref frmMain.CobjPS.Reservoir.lpLayers[0];
                lpLayer.RockProp.fRadialPerm = 50.0;
                lpLayer.RockProp.fLayerTemperature = 200.0;
                lpLayer.LayerIPR.fD = 0.001;
                CDialogDriver.Run<CFrmChangeF>(frmMain.mnuAnalysisRateDependentSkin.PerformClick, frm => { Check(frm, "chk_RateDependencyCorrection"); Click(frm, "btn_OK"); });
                // F = 1422 × T in degrees Rankine × D / k². With 200 °F (659.67 °R), D 0.001 and k
                // 50, that is 1422 × 659.67 × 0.001 / 2500 ≈ 0.3752.
                Assert.Equal(1422.0 * 659.67 * 0.001 / (50.0 * 50.0), frmMain.CobjPS.Reservoir.lpLayers[0].LayerIPR.fF, 9);
            });
        }

        [Fact]
        public void BoxSelectionStartsAtDeselectAndStoresSelectAndWeightOnOkOnly()
        {
            CDialogDriver.WithSample("oil-drawdown-buildup.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                // A stored type of 2 is set first, so that the OK below can be seen storing 0, the
                // deselect option the window starts at.
                CobjPS.iBoxSelectType = 2;
                // RunChain drives the box window and then the window that follows its OK; that
                // second window is cancelled each time.
                CDialogDriver.RunChain(frmMain.mnuAnalysisBoxSelection.PerformClick, frm => Click(frm, "btn_OK"), frm => Click(frm, "btn_Cancel"));
                Assert.Equal(0, CobjPS.iBoxSelectType);
                CDialogDriver.RunChain(frmMain.mnuAnalysisBoxSelection.PerformClick, frm =>
                {
                    Check(frm, "rdb_SelectAndWeight");
                    Click(frm, "btn_High");
                    Get<TextBox>(frm, "txt_MaximumPoints").Text = "200";
                    Click(frm, "btn_OK");
                }, frm => Click(frm, "btn_Cancel"));
                // Select-and-weight is stored as type 1, the High button as weight 0, and the
                // typed maximum as 200 points.
                Assert.Equal(new[] { 1, 0, 200 }, new[] { CobjPS.iBoxSelectType, CobjPS.iBoxWeightType, CobjPS.iRequiredNumberOfBoxPts });
                // Reopened, the stored weight is highlighted; a weight chosen and cancelled is not stored.
                CDialogDriver.Run<CFrmBoxWindow>(frmMain.mnuAnalysisBoxSelection.PerformClick, frm =>
                {
                    // On reopening, the stored weight's button is drawn flat; Low is then chosen
                    // but cancelled, so weight 0 stays.
                    Assert.Equal(FlatStyle.Flat, Get<Button>(frm, "btn_High").FlatStyle);
                    Check(frm, "rdb_SelectAndWeight");
                    Click(frm, "btn_Low");
                    Click(frm, "btn_Cancel");
                });
                Assert.Equal(0, CobjPS.iBoxWeightType);

                // The box: every row of the analysed period from 10 to 72 hours is selected.
                CDialogDriver.SelectBox(frmMain, 10.0, 72.0);
                GRAPH lpGraph = CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot];
                double[] dDeltaT = CobjPS.lpAnalysisPlots.Graphs[CobjPS.iFindGraph(PLOTTYPE.LOGLOG, 0)].lpDataSets[0].lpPlotData[0].lpDataBuffer[0];
                Assert.Equal(dDeltaT.Count(d => d >= 10.0 && d <= 72.0), lpGraph.iNumSelectedPoints);
                Assert.All(lpGraph.lpSelectedPoints, p => Assert.InRange(dDeltaT[p.lPoint], 10.0, 72.0));
            });
        }

        [Fact]
        public void MethodTableFollowsModelAndBoundary()
        {
            CPanSysGlobalData CobjPS = new CPanSysGlobalData(new CQuietPanUtils());
            // Built without a form: model 0 with a single fault gives two semilog lines, with
            // regimes 1 and 2.
            Assert.True(CobjPS.bCreateAnalysisMethodList(0, CPanSysGlobalData.iBOUNDARY_SINGLE_FAULT));
            LINE_TABLE lpSemilog = CobjPS.AnalysisMethodsList.LineTable[CPanSysGlobalData.iROW_SEMILOG];
            Assert.Equal(new short[] { 1, 2 }, lpSemilog.lpLineEntry.Select(l => l.iRegimeID));
            // Regime 2 uses string 1024 + 9. The single semilog intersection computes the fault
            // distance, and its time mark uses the same string.
            Assert.Equal(1024 + 9, CobjPS.AnalysisMethodsList.lpRegimeEntries[2].iStringIndex);
            INTERSECT_ENTRY lpCross = CobjPS.AnalysisMethodsList.IntersectTable[CPanSysGlobalData.iROW_SEMILOG].lpIntersects.Single();
            Assert.Equal(CPanSysGlobalData.iCALC_FAULT_DISTANCE, lpCross.iCalcID);
            Assert.Equal(1024 + 9, CobjPS.AnalysisMethodsList.TimeMarkTable[CPanSysGlobalData.iROW_SEMILOG].lpTMarks[lpCross.iTimeMarkID].iStringIndex);
            // An unknown model number is refused, and the table still reports three flow regimes
            // afterwards.
            Assert.False(CobjPS.bCreateAnalysisMethodList(999, 0));
            Assert.Equal(3, CobjPS.AnalysisMethodsList.iNoOfFlowRegimes);
        }

        [Fact]
        public void HornerAndSuperpositionTimeFunctions()
        {
            CPanSysGlobalData CobjPS = new CPanSysGlobalData(new CQuietPanUtils());
            TPR_DATA lpTPR = new TPR_DATA();
            // Rates 100 from 0 h and 300 from 10 h, with the well shut at 20 h; period index 2 is
            // the buildup.
            lpTPR.lpFlowPeriods = new[] { new FLOW_PERIOD { fTime = 0, fRate = 100 }, new FLOW_PERIOD { fTime = 10, fRate = 300 }, new FLOW_PERIOD { fTime = 20, fRate = 0 } };
            // Buildup after 100 for 10 h and 300 for 10 h: tp = 4000 / 300 h.
            Assert.Equal(Math.Log10((4000.0 / 300.0 + 5.0) / 5.0), CobjPS.dTimeFunctionValue(2, lpTPR, 2, 5.0), 12);
            // Superposition with rate changes +100 at 0 h, +200 at 10 h and −300 at 20 h. At dt =
            // 5 the times since each change are 25, 15 and 5 h, and the sum is divided by the last
            // change, −300.
            double dExpected = (100.0 * Math.Log10(25.0) + 200.0 * Math.Log10(15.0) - 300.0 * Math.Log10(5.0)) / -300.0;
            Assert.Equal(dExpected, CobjPS.dTimeFunctionValue(3, lpTPR, 2, 5.0), 12);
            // Time function 0 is plain log10 of the elapsed time.
            Assert.Equal(Math.Log10(5.0), CobjPS.dTimeFunctionValue(0, lpTPR, 2, 5.0), 12);
        }

        [Fact]
        public void SmoothingWindowSkipsNearPoints()
        {
            // Twenty points on the line y = 2x, 0.1 apart, so every slope is 2 except near the
            // bump added to point 8.
            double[] dX = Enumerable.Range(0, 20).Select(i => 0.1 * i).ToArray();
            double[] dY = dX.Select(x => 2.0 * x).ToArray();
            dY[8] += 0.05;
            // With no window, point 9 takes its neighbour at point 8 and picks up the bump. With a
            // 0.5 window the near points are skipped, so the slope is exactly 2 again.
            Assert.NotEqual(2.0, CPanSysGlobalData.dBourdetDerivative(dX, dX, dY, 0.0)[9], 6);
            Assert.Equal(2.0, CPanSysGlobalData.dBourdetDerivative(dX, dX, dY, 0.5)[9], 9);
        }

        [Fact]
        public void GasZFactorPseudoPressureAndFFromD()
        {
            // Gravity 0.7: Tpc 377.59 degR, Ppc 663.29 psia; at Tpr 1.5, Ppr 2 the chart gives z = 0.825.
            Assert.InRange(CPanSysGlobalData.dZFactor(2.0 * 663.29, 1.5 * 377.59 - 459.67, 0.7), 0.815, 0.835);
            CPanSysGlobalData CobjPS = new CPanSysGlobalData(new CQuietPanUtils());
            CobjPS.Reservoir.iFluidType = (int)Enums.FluidInPlaceType.iFLUIDTYPE_GAS;
            CobjPS.Reservoir.lpLayers[0].GasPVT.fGasGravity = 0.7;
            CobjPS.Reservoir.lpLayers[0].RockProp.fLayerTemperature = 200.0;
            double dMuZ = CPanSysGlobalData.dGasViscosity(50.0, 200.0, 0.7) * CPanSysGlobalData.dZFactor(50.0, 200.0, 0.7);
            // m(p) = 2∫p/(μz)dp. Over 0 to 100 psia, μz barely changes, so m(100) ≈ 100² / (μz at
            // the midpoint of 50 psia), to within 1%.
            Assert.InRange(CobjPS.dPseudoPressure(100.0) / (100.0 * 100.0 / dMuZ), 0.99, 1.01);
            // The temperature is chosen so that its Rankine value is 1000/1422; then 1422 ×
            // 1000/1422 × 0.002 = 2 when the other two arguments are 1.
            Assert.Equal(2.0, CFrmChangeF.dFFromD(0.002, 1.0, 1000.0 / 1422.0 - 459.67, 1.0), 9);
        }

        [Fact]
        public void FullHistoryWithHornerGivesHornersFormOfTheRateHistory()
        {
            CDialogDriver.WithSample("gas-flow-after-flow.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                // Full history with Horner ticked is time axis 6 on the current plot.
                ChooseTimeFunction(frmMain, "rdb_FullHistory", "chk_Horner");
                Assert.Equal(6, CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iTimeAxis);
                // Rates 1000, 2000, 3000 from 0, 6, 12 h, then 4000 from 18 h.
                double t = CobjPS.lpGetAnalysisTPR().lpColData[0].lpDataBuffer[0].Last();
                // Each earlier rate is weighted by log10((t − start) / (t − end)) over its own
                // period, and the sum is divided by the last of those rates, 3000, where t is the
                // time since 0 h.
                double dExpected = (1000.0 * Math.Log10(t / (t - 6.0)) + 2000.0 * Math.Log10((t - 6.0) / (t - 12.0)) + 3000.0 * Math.Log10((t - 12.0) / (t - 18.0))) / 3000.0;
                Assert.Equal(dExpected, dColumn(CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot], 0).Last(), 9);
            });
        }

        [Fact]
        public void ConstantRateHistoryTakesTheEquivalentProducingTimeThenTheLastRateChange()
        {
            CDialogDriver.WithSample("gas-flow-after-flow.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                // Constant-rate history is time axis 1.
                ChooseTimeFunction(frmMain, "rdb_ConstRate");
                Assert.Equal(1, CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iTimeAxis);
                // The fourth period: 3000 Mscf/d over tp = (6000 + 12000 + 18000) / 3000 = 12 h, then 4000 from 18 h.
                double dt = CobjPS.lpGetAnalysisTPR().lpColData[0].lpDataBuffer[0].Last() - 18.0;
                // A two-rate form: 3000 over tp = 12 h, then the rise of 1000 at 18 h. Divided by
                // that rise, this gives (3000·log(12 + dt) + 1000·log(dt)) / 1000.
                double dExpected = (3000.0 * Math.Log10(12.0 + dt) + 1000.0 * Math.Log10(dt)) / 1000.0;
                Assert.Equal(dExpected, dColumn(CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot], 0).Last(), 9);
            });
        }

        [Fact]
        public void PseudoTimeOnTheGasSampleChangesTheTimesAndRealTimeRestoresThem()
        {
            CDialogDriver.WithSample("gas-flow-after-flow.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                GRAPH lpLogLog = CobjPS.lpAnalysisPlots.Graphs[CobjPS.iFindGraph(PLOTTYPE.LOGLOG, 0)];
                double dReal = dColumn(lpLogLog, 0).Last();
                // If the dialog refuses and stays open it is closed here, so Run can return and
                // the assertion below reports the refusal.
                bool bRefused = false;
                CDialogDriver.Run<CFrmPseudoTime>(frmMain.mnuAnalysisPseudoTime.PerformClick, frm =>
                {
                    Check(frm, "radioButton2");
                    Click(frm, "btn_Ok");
                    bRefused = frm.Visible;
                    if (bRefused)
                        frm.Close();
                });
                Assert.False(bRefused);
                Assert.Empty(objQuiet.lpMessages);
                // Pseudo-time is stored as 2 with no message at all.
                Assert.Equal(2, CobjPS.iPseudoTime);
                // Below the layer pressure mu ct is larger: pseudo-time runs slower than real time.
                Assert.InRange(dColumn(lpLogLog, 0).Last() / dReal, 0.5, 0.95);
                CDialogDriver.Run<CFrmPseudoTime>(frmMain.mnuAnalysisPseudoTime.PerformClick, frm => { Check(frm, "radioButton0"); Click(frm, "btn_Ok"); });
                // Going back to real time gives exactly the first times, not a near value.
                Assert.Equal(dReal, dColumn(lpLogLog, 0).Last());
            });
        }

        [Fact]
        public void PressureTrendIsTakenOffTheBuildupCancelKeepsItAndNoneRestoresIt()
        {
            CDialogDriver.WithSample("oil-drawdown-buildup.txt", (frmMain, objQuiet) =>
            {
                GRAPH lpLogLog = frmMain.CobjPS.lpAnalysisPlots.Graphs[frmMain.CobjPS.iFindGraph(PLOTTYPE.LOGLOG, 0)];
                double[] dDeltaT = dColumn(lpLogLog, 0).ToArray(), dDeltaP = dColumn(lpLogLog, 1).ToArray();
                // Opens the pressure extrapolation dialog, chooses the trend type, types its
                // pressure and time, and presses the given button.
                Action<string, string, string, string> Trend = (szType, szPressure, szTime, szButton) =>
                    CDialogDriver.Run<CFrmPressExtrap>(frmMain.mnuAnalysisPressureExtrapolation.PerformClick, frm =>
                    {
                        Check(frm, szType);
                        Get<TextBox>(frm, "txt_Pressure").Text = szPressure;
                        Get<TextBox>(frm, "txt_Time").Text = szTime;
                        Click(frm, szButton);
                    });
                // A linear trend of 10 psi per 100 h; each point's delta-p loses 10 × dt / 100.
                Trend("rdb_Linear_Extrapolation", "10", "100", "btn_OK");
                // A rising trend of 10 psi per 100 h from the buildup's start: the buildup's own rise is that much less.
                Assert.Equal(dDeltaP.Last() - 10.0 * dDeltaT.Last() / 100.0, dColumn(lpLogLog, 1).Last(), 6);
                // Radial: 0 at its start and 10 psi at the typed 1 h, as log(1 + t).
                Trend("rdb_Radial_Flow", "10", "1", "btn_OK");
                // 10 × log(1 + t) / log 2 is 0 at t = 0 and 10 at t = 1. The expected values take
                // off only this trend, so each chosen trend replaces the one before.
                Func<double, double> dRadial = t => 10.0 * Math.Log10(1.0 + t) / Math.Log10(2.0);
                Assert.Equal(dDeltaP.First() - dRadial(dDeltaT.First()), dColumn(lpLogLog, 1).First(), 6);
                Assert.Equal(dDeltaP.Last() - dRadial(dDeltaT.Last()), dColumn(lpLogLog, 1).Last(), 6);
                // Cancel keeps the radial trend; None with OK gives back the first delta-p
                // exactly.
                Trend("rdb_None", "10", "1", "btn_Cancel");
                Assert.Equal(dDeltaP.Last() - dRadial(dDeltaT.Last()), dColumn(lpLogLog, 1).Last(), 6);
                Trend("rdb_None", "10", "1", "btn_OK");
                Assert.Equal(dDeltaP.Last(), dColumn(lpLogLog, 1).Last());
            });
        }

        [Fact]
        public void RemoveEndEffectLeavesTheLastSmoothingWindowOutOfTheDerivative()
        {
            CDialogDriver.WithSample("oil-drawdown-buildup.txt", (frmMain, objQuiet) =>
            {
                GRAPH lpLogLog = frmMain.CobjPS.lpAnalysisPlots.Graphs[frmMain.CobjPS.iFindGraph(PLOTTYPE.LOGLOG, 0)];
                // Data set 1 is the derivative on the log-log plot, and its column 1 holds the
                // derivative values.
                double[] dDerivative = lpLogLog.lpDataSets[1].lpPlotData[1].lpDataBuffer[0];
                CDialogDriver.Run<CFrmDerivatives>(frmMain.mnuAnalysisDerivatives.PerformClick, frm => { Check(frm, "chk_RemoveEndEffect"); Click(frm, "btn_OK"); });
                double[] dKept = lpLogLog.lpDataSets[1].lpPlotData[1].lpDataBuffer[0];
                // At least one point is dropped and at least one is kept, and the kept points are
                // the first ones, unchanged.
                Assert.InRange(dKept.Length, 1, dDerivative.Length - 1);
                Assert.Equal(dDerivative.Take(dKept.Length), dKept);
            });
        }

        [Fact]
        public void PBarCorrectionNormalisesThePseudoPressureAtTheLayerPressure()
        {
            CDialogDriver.WithSample("gas-flow-after-flow.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                CDialogDriver.Run<CFrmPseudoP>(frmMain.mnuAnalysisPressureTransform.PerformClick, frm =>
                {
                    Check(frm, "rdb_Pseudo_Pressure");
                    Check(frm, "chk_Balance_Correction");
                    Click(frm, "btn_OK");
                });
                // The balance correction sets the p-bar flag on the data.
                Assert.True(CobjPS.bgUsePBar);
                // m(p) in pressure units: p-bar 3000 psia plus m(p) - m(p-bar) over the slope of m at p-bar.
                double p = CobjPS.lpGetAnalysisTPR().lpColData[1].lpDataBuffer[0].Last();
                // The slope of m at 3000 psia is taken as a central difference over 10 psi.
                double dSlope = (CobjPS.dPseudoPressure(3005.0) - CobjPS.dPseudoPressure(2995.0)) / 10.0;
                double dExpected = 3000.0 + (CobjPS.dPseudoPressure(p) - CobjPS.dPseudoPressure(3000.0)) / dSlope;
                Assert.Equal(dExpected, dColumn(CobjPS.lpAnalysisPlots.Graphs[CobjPS.iFindGraph(PLOTTYPE.CARTESIAN, 0)], 1).Last(), 6);
            });
        }

        [Fact]
        public void ChangeT0AppliesOnADrawdownOnlyTest()
        {
            string szFile = System.IO.Path.GetTempFileName();
            // The sample is copied without its lines that end in a tab and 0, which leaves test
            // data with one flow period.
            System.IO.File.WriteAllLines(szFile, System.IO.File.ReadAllLines(CDialogDriver.szDataFile("oil-drawdown-buildup.txt")).Where(l => !l.EndsWith("\t0")));
            CQuietPanUtils objQuiet = new CQuietPanUtils();
            using (CFrmMain frmMain = CDialogDriver.frmOpenSample("oil-drawdown-buildup.txt", objQuiet))
            {
                // The main form opens the full sample first, and this temporary file is then
                // loaded into it.
                Assert.True(frmMain.bOpenTestData(szFile));
                Assert.Equal(1, frmMain.CobjPS.lpGetAnalysisTPR().iNoOfFlowPeriods);
                CDialogDriver.Run<CFrmChangeT0>(frmMain.mnuAnalysisChangeT0.PerformClick, frm =>
                {
                    Get<TextBox>(frm, "txt_T0").Text = "0.5";
                    Click(frm, "btn_OK");
                });
                Assert.Empty(objQuiet.lpMessages);
                // With one period, the period's start is its first entry, and the new T0 is stored
                // there and on graph 0 with no message.
                Assert.Equal(0.5, frmMain.CobjPS.lpGetAnalysisTPR().lpFlowPeriods[0].fTime);
                Assert.Equal(0.5, frmMain.CobjPS.lpAnalysisPlots.Graphs[0].fT0);
            }
            System.IO.File.Delete(szFile);
        }

        [Fact]
        public void SelectingATestPeriodTakesTheTypeCurvePlotAndEveryTitleToIt()
        {
            CDialogDriver.WithSample("oil-drawdown-buildup.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                // A type curve plot is made before the period is chosen, so that choosing the
                // period can be seen moving that plot to it.
                CDialogDriver.Run<CFrmTypeCurve>(frmMain.mnuTypeCurvesSelect.PerformClick, frm => Click(frm, "btnOK"));
                CDialogDriver.Run<SelectTestPeriod>(frmMain.mnuAnalysisTestPeriod.PerformClick, frm =>
                {
                    Get<ComboBox>(frm, "comboBox1").SelectedIndex = 0;
                    Click(frm, "button1");
                });
                GRAPH lpTypeCurve = CobjPS.lpTypeCurveGraph();
                // The drawdown's delta-p against elapsed time, as on the log-log plot.
                Assert.Equal(dColumn(CobjPS.lpAnalysisPlots.Graphs[CobjPS.iFindGraph(PLOTTYPE.LOGLOG, 0)], 1), dColumn(lpTypeCurve, 1));
                // List index 0 appears to the user as test period 1, and every analysis window
                // title names it.
                Assert.All(CobjPS.lpAnalysisPlots.Graphs, g => Assert.Contains("test period 1 (drawdown", g.CobjFrmChildTemplate.Text));
            });
        }

        [Fact]
        public void ProgressWindowShowsItsStatusAndCancelInsideIt()
        {
            // As the forecast shows it.
            using (CFrmProgressBarCtrl frmProgress = new CFrmProgressBarCtrl())
            {
                // The window is shown and the message queue is run, so the controls are laid out
                // before their bounds are read.
                frmProgress.Show();
                Application.DoEvents();
                // The status label and the Cancel button must each lie wholly within the window's
                // client area; the control name is passed along as the assertion's message.
                Assert.All(new[] { "label_Status", "button_Cancel" }, szName => Assert.True(frmProgress.ClientRectangle.Contains(Get<Control>(frmProgress, szName).Bounds), szName));
            }
        }
    }
}
