/*
 * Tests the production-forecast features, mostly through their dialogs, on the oil and gas sample
 * files. CDialogDriver.WithSample provides the main form and a quiet message sink, and its
 * lpMessages list must stay empty whenever nothing should have been refused. The results in
 * ProdForeData (time, rate, pwf, average pressure, cumulative volume) are checked against
 * closed-form answers: infinite-acting radial flow, closed-volume expansion, gas p/z balance and
 * the C and n deliverability law. Other tests call CalculateProdForeRate, dCalculatePBar and the
 * lift-curve reader directly on a bare CPanSysGlobalData.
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
    public class ForecastTests
    {
        /// <summary>
        /// Each helper finds a control by name. Set writes Text as typing would leave it, and Click
        /// uses PerformClick so the button's handler runs as it would for a user.
        /// </summary>
        private static void Set(Form frm, string szName, string szText) { CDialogDriver.Find<Control>(frm, szName).Text = szText; }
        private static void Check(Form frm, string szName) { CDialogDriver.Find<RadioButton>(frm, szName).Checked = true; }
        private static void Click(Form frm, string szName) { CDialogDriver.Find<Button>(frm, szName).PerformClick(); }

        /// <summary>
        /// A year of C and n forecast of the gas sample over 640 acres at constant BHP, as the
        /// production forecast set-up leaves it.
        /// </summary>
        private static void SetUpGasForecast(CPanSysGlobalData CobjPS)
        {
            CobjPS.Reservoir.lpLayers[0].LayerIPR.Can_fC = 0.02;
            CobjPS.Reservoir.lpLayers[0].LayerIPR.Can_fn = 0.8;
            CobjPS.Reservoir.lpLayers[0].BoundGeom.fDrainageArea = 640.0;
            // The end time is 8766 h, a year of 365.25 days. With 40 linear steps, the last point,
            // index 39, falls at 8766 h.
            CobjPS.ProdForeData.dTimeEnd = 8766.0;
            CobjPS.ProdForeData.siNumSteps = 40;
            CobjPS.ProdForeData.siTimeStepping = (short)PFTimeStepping.LINEAR;
            CobjPS.ProdForeData.dBotHolePressure = 1000.0;
            CobjPS.ProdForeData.siAnalysisType = (short)PFAnalysisType.C_N_DATA;
        }

        /// <summary>
        /// This check is strict: equal neighbours fail it. An array of zero or one value passes.
        /// </summary>
        private static void AssertDeclining(double[] dValues)
        {
            for (int i = 1; i < dValues.Length; i++)
                Assert.True(dValues[i] < dValues[i - 1], "not declining at " + i);
        }

        /// <summary>
        /// The full-model forecast of CDialogDriver.RunFullModelForecast of the oil sample's layer
        /// with k 50 and S 3 at a constant BHP of 3000 psia; the full model is the oil's own choice.
        /// </summary>
        private static void RunFullModelForecast(CFrmMain frmMain, Action<CFrmProdForecasting> lpFirst = null)
        {
            // The permeability and skin go onto layer 0 before the dialog opens. lpFirst then runs
            // inside the open dialog, after the full-model radio button is confirmed, so a caller
            // can act on the form first.
            frmMain.CobjPS.Reservoir.lpLayers[0].RockProp.fRadialPerm = 50.0;
            frmMain.CobjPS.Reservoir.lpLayers[0].Completion.fDarcySkin[0] = 3.0;
            CDialogDriver.RunFullModelForecast(frmMain, "3000", frm =>
            {
                Assert.True(CDialogDriver.Find<RadioButton>(frm, "rdb_FullAnalysis").Checked);
                lpFirst?.Invoke(frm);
            });
        }

        [Fact]
        public void ProductionForecastGivesTheFullModelsDecliningRateAtConstantBhp()
        {
            CDialogDriver.WithSample("oil-drawdown-buildup.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                RunFullModelForecast(frmMain);
                Assert.Empty(objQuiet.lpMessages);
                PRODFOREDATA Data = CobjPS.ProdForeData;
                // Index 39 is the last of the 40 steps.
                Assert.Equal(8766.0, Data.lpTime[39], 6);
                AssertDeclining(Data.lpRate);
                Assert.All(Data.lpPwf, p => Assert.Equal(3000.0, p, 3));
                // Every average pressure stays at 5000 psia, so this infinite-acting run shows no
                // depletion.
                Assert.All(Data.lpPBar, p => Assert.Equal(5000.0, p, 6));
                // Infinite-acting radial flow at constant pressure, late time:
                // q = (pi - pwf) k h / (141.2 B mu) / (0.5 ln tD + 0.4045 + S).
                double dTD = 0.0002637 * 50.0 * 8766.0 / (0.15 * 1.2 * 1.5e-5 * 0.35 * 0.35);
                // With phi 0.15, mu 1.2, ct 1.5e-5 and rw 0.35 as the formulas take them, tD is
                // about 3.49e8 and ln tD about 19.67. The rate is then 5,000,000 / 211.8 / 13.24,
                // about 1783 STB/d, and the forecast must lie within 2% of it.
                double dExpected = 2000.0 * 50.0 * 50.0 / (141.2 * 1.25 * 1.2) / (0.5 * Math.Log(dTD) + 0.4045 + 3.0);
                Assert.InRange(Data.lpRate[39], 0.98 * dExpected, 1.02 * dExpected);
                // Because the rate only falls, a year's cumulative lies between a year at the last
                // rate and a year at the first.
                Assert.InRange(Data.lpVol[39], Data.lpRate[39] * 365.25, Data.lpRate[0] * 365.25);
                GRAPH Graph = CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot];
                Assert.Equal(PLOTTYPE.PERMX_FORECAST, Graph.iPlotType);
                // Like the C and n forecast, this run leaves four data sets on the current plot.
                Assert.Equal(4, Graph.iNoOfDataSets);
                Assert.Equal(1.0, Graph.lpDataSets[0].lpPlotData[0].lpDataBuffer[0][39], 6);
            });
        }

        [Fact]
        public void ProductionForecastInAClosedRectangleDepletesIt()
        {
            CDialogDriver.WithSample("oil-drawdown-buildup.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                // A closed 1000 x 1000 ft rectangle, the well at its centre.
                CDialogDriver.Run<CFrmGenBound10>(frmMain.mnuModelBoundary.DropDownItems.Cast<ToolStripItem>().First(m => (int)m.Tag == 10).PerformClick, frm => Click(frm, "btn_Ok"));
                // Each of the four distances from the well to a side is 500 ft. That makes the box
                // 1000 by 1000 ft, 1e6 sq ft, about 22.96 acres.
                CobjPS.Reservoir.lpLayers[0].BoundGeom.fL1 = CobjPS.Reservoir.lpLayers[0].BoundGeom.fL2 = 500.0;
                CobjPS.Reservoir.lpLayers[0].BoundGeom.fL3 = CobjPS.Reservoir.lpLayers[0].BoundGeom.fL4 = 500.0;
                RunFullModelForecast(frmMain);
                Assert.Empty(objQuiet.lpMessages);
                PRODFOREDATA Data = CobjPS.ProdForeData;
                AssertDeclining(Data.lpRate);
                // All the oil the rock and fluid give up from 5000 to 3000 psia, A h phi ct dp / (5.615 B)
                // STB, and no more (the constants' rounding aside); the infinite-acting case produces
                // some 1780 STB/d at a year.
                double dExpansion = 1.0e6 * 50.0 * 0.15 * 1.5e-5 * 2000.0 / (5.615 * 1.25);
                Assert.InRange(Data.lpVol[39], 0.99 * dExpansion, 1.001 * dExpansion);
                // After a year the rate is below 1 STB/d, since the box has nearly reached the
                // 3000 psia flowing pressure.
                Assert.InRange(Data.lpRate[39], 0.0, 1.0);
                // The average pressure of the 22.96 acres it encloses: pi - Np B / (ct 7758 A h phi).
                for (int i = 0; i < 40; i++)
                    Assert.Equal(5000.0 - Data.lpVol[i] * 1.25 / (1.5e-5 * 7758.0 * 1.0e6 / 43560.0 * 50.0 * 0.15), Data.lpPBar[i], 3);
            });
        }

        [Fact]
        public void RefusedOksOfTheProductionForecastWriteNothingCancelPutsAllBackAndOneForecastWindowIsLeft()
        {
            CDialogDriver.WithSample("oil-drawdown-buildup.txt", (frmMain, objQuiet) =>
            {
                // This is the data before the dialog opens. The test needs Cancel to return it to
                // equal this.
                PRODFOREDATA Before = frmMain.CobjPS.ProdForeData;
                int iUnit = -1;
                // Lift curves imported (as the file button does), another time unit, a refused OK, Cancel.
                CDialogDriver.Run<CFrmProdForecasting>(frmMain.mnuForecastProduction.PerformClick, frm =>
                {
                    // The dialog's starting time unit is recorded. (iUnit + 1) % 4 then picks a
                    // different index, wrapping 3 to 0.
                    iUnit = CDialogDriver.Find<ComboBox>(frm, "cmb_TimeUnits").SelectedIndex;
                    Check(frm, "rdb_ConstantTHP");
                    // The lift curves are read while the dialog is open, as its file button would
                    // do.
                    Assert.True(frmMain.CobjPS.bReadVFPFile(CDialogDriver.szDataFile("sample-lift-curves.vfp")));
                    CDialogDriver.Find<ComboBox>(frm, "cmb_TimeUnits").SelectedIndex = (iUnit + 1) % 4;
                    // An end time of zero must be refused, so the following OK may leave
                    // ProdForeData just as it was when OK was pressed.
                    Set(frm, "txt_End", "0");
                    PRODFOREDATA AtOk = frmMain.CobjPS.ProdForeData;
                    Click(frm, "btn_OK");
                    Assert.Equal(AtOk, frmMain.CobjPS.ProdForeData);
                    Click(frm, "btn_Cancel");
                });
                // After Cancel, the data equals what it was before the dialog, and no forecast
                // graph was made.
                Assert.Equal(Before, frmMain.CobjPS.ProdForeData);
                Assert.DoesNotContain(frmMain.CobjPS.lpAnalysisPlots.Graphs, g => g.iPlotType == PLOTTYPE.PERMX_FORECAST);
                RunFullModelForecast(frmMain, frm =>
                {
                    // The reopened dialog shows the original time unit, so the unit changed before
                    // Cancel was not kept.
                    Assert.Equal(iUnit, CDialogDriver.Find<ComboBox>(frm, "cmb_TimeUnits").SelectedIndex);
                    // Each pair is refused: an empty end time, "36S" for the end time, and "4O"
                    // with a letter O for the steps. Each refused OK leaves the dialog open for
                    // the next pair.
                    foreach (string[] szTyped in new[] { new[] { "", "40" }, new[] { "36S", "40" }, new[] { "1", "4O" } })
                    {
                        Set(frm, "txt_End", szTyped[0]);
                        Set(frm, "txt_NoOfSteps", szTyped[1]);
                        Click(frm, "btn_OK");
                    }
                });
                // Four refused OKs happen in this test: the zero end time and these three pairs.
                Assert.Equal(4, objQuiet.lpMessages.Count);
                // Single demands exactly one forecast graph, even though OK was pressed several
                // times.
                GRAPH Graph = frmMain.CobjPS.lpAnalysisPlots.Graphs.Single(g => g.iPlotType == PLOTTYPE.PERMX_FORECAST);
                Assert.StartsWith("Production forecast - test period 2 (buildup, 40 points)", Graph.CobjFrmChildTemplate.Text);
            });
        }

        [Fact]
        public void FieldWideTrendLowersTheForecastsPressureAndRateAndCancelKeepsIt()
        {
            CDialogDriver.WithSample("oil-drawdown-buildup.txt", (frmMain, objQuiet) =>
            {
                RunFullModelForecast(frmMain);
                // These are the baseline year-end rate and average pressure, taken with no
                // field-wide trend.
                double dRate = frmMain.CobjPS.ProdForeData.lpRate[39], dPBar = frmMain.CobjPS.ProdForeData.lpPBar[39];
                // Trend opens the field-wide dialog, checks its unit label, types the correction
                // and presses the given button.
                Action<string, string> Trend = (szTrend, szButton) => CDialogDriver.Run<CFrmFieldWide>(frmMain.mnuForecastFieldWide.PerformClick, frm =>
                {
                    Assert.Equal("psi/hr", CDialogDriver.Find<Label>(frm, "lbl_TrendCorrectionUnit").Text);
                    Set(frm, "txt_TrendCorrection", szTrend);
                    Click(frm, szButton);
                });
                Trend("-0.01", "btn_OK");
                // Cancel with 2 must leave the earlier -0.01 in force, and the next forecast shows
                // it.
                Trend("2", "btn_Cancel");
                RunFullModelForecast(frmMain);
                // -0.01 psi/hr over the year: 87.66 psi off the pressure, and the rate drawn by 2000 psi less that.
                Assert.Equal(dPBar - 87.66, frmMain.CobjPS.ProdForeData.lpPBar[39], 6);
                // The drawdown falls from 2000 to 1912.34 psi, a ratio of about 0.956, and the
                // rate is expected to fall with it.
                Assert.InRange(frmMain.CobjPS.ProdForeData.lpRate[39] / dRate, 0.95, 0.97);
            });
        }

        [Fact]
        public void CandnForecastDeclinesKeepsPOverZBalanceAndSavesTheLayer()
        {
            CDialogDriver.WithSample("gas-flow-after-flow.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                SetUpGasForecast(CobjPS);
                CDialogDriver.Run<CFrmProdForeCandn>(frmMain.mnuForecastCandn.PerformClick, frm =>
                {
                    // The dialog opens showing the layer's C and a pressure of 3000. OK then
                    // writes the typed n of 0.82 back to the layer.
                    Assert.Equal("0.02", CDialogDriver.Find<TextBox>(frm, "txt_C").Text);
                    Assert.Equal("3000", CDialogDriver.Find<TextBox>(frm, "txt_Pressure").Text);
                    Set(frm, "txt_n", "0.82");
                    Click(frm, "btn_OK");
                });
                Assert.Empty(objQuiet.lpMessages);
                Assert.Equal(0.82, CobjPS.Reservoir.lpLayers[0].LayerIPR.Can_fn);
                PRODFOREDATA Data = CobjPS.ProdForeData;
                // The first step flows from the layer pressure: q = C (pbar^2 - pwf^2)^n.
                Assert.Equal(0.02 * Math.Pow(3000.0 * 3000.0 - 1000.0 * 1000.0, 0.82), Data.lpRate[0], 0);
                AssertDeclining(Data.lpRate);
                AssertDeclining(Data.lpPBar);
                // p/z = pi/zi (1 - Gp/G); lpPBar[m] is the average pressure after lpVol[m - 1].
                double dZ(double p) => CPanSysGlobalData.dZFactor(p, 200.0, 0.7);
                // The pore volume is 43560 × 640 × 30 × 0.12, about 1.0036e8 cu ft. Bg is 0.02827
                // z × 659.67 / 3000, about 0.006216 z cu ft/scf. G is therefore about 1.61e7 / z
                // after the division by 1000.
                double dG = 43560.0 * 640.0 * 30.0 * 0.12 / (0.02827 * dZ(3000.0) * 659.67 / 3000.0) / 1000.0;
                // Point m's pressure is checked against the volume through the step before it, so
                // the loop starts at 1. The check is to one decimal.
                for (int m = 1; m < Data.siNumPoints; m++)
                    Assert.Equal(3000.0 / dZ(3000.0) * (1.0 - Data.lpVol[m - 1] / dG), Data.lpPBar[m] / dZ(Data.lpPBar[m]), 1);
                Assert.Equal(4, CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iNoOfDataSets);
            });
        }

        [Fact]
        public void FirstCalculateOfTheCandnForecastUsesTheTypedArea()
        {
            CDialogDriver.WithSample("gas-flow-after-flow.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                SetUpGasForecast(CobjPS);
                // The layer's area is zeroed so the forecast can only have used the 640 typed into
                // the dialog.
                CobjPS.Reservoir.lpLayers[0].BoundGeom.fDrainageArea = 0.0;
                CDialogDriver.Run<CFrmProdForeCandn>(frmMain.mnuForecastCandn.PerformClick, frm =>
                {
                    Set(frm, "txt_Area", "640");
                    Click(frm, "btn_Calculate");
                    // Cancel after Calculate keeps the layer's area at zero, yet the forecast that
                    // Calculate made stays in ProdForeData.
                    Click(frm, "btn_Cancel");
                });
                AssertDeclining(CobjPS.ProdForeData.lpRate);
                Assert.Equal(0.0, CobjPS.Reservoir.lpLayers[0].BoundGeom.fDrainageArea);
                Assert.Empty(objQuiet.lpMessages);
            });
        }

        [Fact]
        public void MaterialBalanceOfAClosedVolume()
        {
            CPanSysGlobalData CobjPS = new CPanSysGlobalData(new CQuietPanUtils());
            // This is a ref local, so each assignment changes the array's layer, which
            // dCalculatePBar is then given by ref.
            ref LAYER Layer = ref CobjPS.Reservoir.lpLayers[0];
            Layer.BoundGeom.fDrainageArea = 40.0;
            Layer.RockProp.fLayerThickness = 50.0;
            Layer.RockProp.fAvPorosity = 0.15;
            Layer.OilPVT.fSystemCompress = 1.5e-5;
            // The downhole rate is 1000 bbl/d over two 24 h steps, 2000 bbl in all.
            double[] dTime = { 0.0, 24.0, 48.0 }, dDownhole = { 0.0, 1000.0, 1000.0 };
            // Oil: 2000 bbl out of 7758 * 40 * 50 * 0.15 bbl of pore volume.
            Assert.Equal(5000.0 - 2000.0 / (1.5e-5 * 7758.0 * 40.0 * 50.0 * 0.15), CobjPS.dCalculatePBar(dDownhole, dTime, 2, 5000.0, ref Layer, null, null), 6);
            Layer.BoundGeom.fDrainageArea = 0.0;
            // A zero area gives no depletion, so the pressure returns exactly the initial 5000.
            Assert.Equal(5000.0, CobjPS.dCalculatePBar(dDownhole, dTime, 2, 5000.0, ref Layer, null, null));

            // Gas: producing half the gas in place halves p/z.
            CobjPS.Reservoir.iFluidType = (int)Enums.FluidInPlaceType.iFLUIDTYPE_GAS;
            Layer.BoundGeom.fDrainageArea = 40.0;
            Layer.RockProp.fLayerTemperature = 200.0;
            Layer.GasPVT.fGasGravity = 0.7;
            // The gas formation volume factor is fixed at 3000 psia, the initial pressure passed
            // below.
            Layer.GasPVT.fGasFVF = CobjPS.dGasFVF(3000.0);
            double dG = 43560.0 * 40.0 * 50.0 * 0.15 / Layer.GasPVT.fGasFVF;
            // Over the two days this rate takes out half of dG, so p/z must halve. The cumulative
            // must equal dG / 1000 / 2.
            double dRate = dG / 2.0 / 2.0 * Layer.GasPVT.fGasFVF * 1000.0 / 5.615;
            double[] dGas = { 0.0, dRate, dRate };
            double p = CobjPS.dCalculatePBar(dGas, dTime, 2, 3000.0, ref Layer, null, null);
            Assert.Equal(0.5 * 3000.0 / CPanSysGlobalData.dZFactor(3000.0, 200.0, 0.7), p / CPanSysGlobalData.dZFactor(p, 200.0, 0.7), 3);
            Assert.Equal(dG / 1000.0 / 2.0, CobjPS.dCalculateCumulativeRate(dTime, dGas, 0, 2, true), 3);
        }

        [Fact]
        public void ContractRateCapsAndMinimumRateShutsIn()
        {
            CPanSysGlobalData CobjPS = new CPanSysGlobalData(new CQuietPanUtils());
            // These flags are static on CPanSysGlobalData, so the C and n, non-LIT choice outlives
            // this object.
            CPanSysGlobalData.bCandN = true;
            CPanSysGlobalData.bLIT = false;
            CobjPS.ProdForeData.dBotHolePressure = 1000.0;
            CobjPS.ProdForeData.dContractRate = 5000.0;
            CobjPS.ProdForeData.dMinRate = 100.0;
            // dAvg is 9e6. A cap of 5000 gives dPwf = 9e6 - 5e6 = 4e6. With no cap, q = (9e6 -
            // 1000²) / 1000 = 8000. With 1e5 as the second argument, q would be 80, below the 100
            // minimum, so the well shuts in: q is 0 and dPwf is dAvg.
            double dAvg = 3000.0 * 3000.0, q = 0.0, dPwf = 0.0;
            CobjPS.CalculateProdForeRate(dAvg, 1000.0, ref q, ref dPwf);
            Assert.Equal(5000.0, q);
            Assert.Equal(dAvg - 1000.0 * 5000.0, dPwf);
            CobjPS.ProdForeData.dContractRate = 0.0;
            CobjPS.CalculateProdForeRate(dAvg, 1000.0, ref q, ref dPwf);
            Assert.Equal(8000.0, q, 9);
            Assert.Equal(1000.0 * 1000.0, dPwf);
            CobjPS.CalculateProdForeRate(dAvg, 1.0e5, ref q, ref dPwf);
            Assert.Equal(0.0, q);
            Assert.Equal(dAvg, dPwf);
        }

        [Fact]
        public void LiftCurvesInterpolateInRateAndDriveAConstantThpForecast()
        {
            CDialogDriver.WithSample("gas-flow-after-flow.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                // The separator-pressure choice of 1 selects the curve used for the three lookups.
                // The 10 and 9000 lookups lie at the rate extremes.
                Assert.True(CobjPS.bReadVFPFile(CDialogDriver.szDataFile("sample-lift-curves.vfp")));
                CobjPS.ProdForeData.VFPData.siSepPressureChoice = 1;
                Assert.Equal(1220.0, CobjPS.dVFPBottomHolePressure(750.0), 9);
                Assert.Equal(1100.0, CobjPS.dVFPBottomHolePressure(10.0));
                Assert.Equal(2100.0, CobjPS.dVFPBottomHolePressure(9000.0));

                SetUpGasForecast(CobjPS);
                CobjPS.ProdForeData.VFPData.siSepPressureChoice = 0;
                // Choice 0 at a constant THP makes each step's pwf follow the lift curve at that
                // step's rate, which the loop below checks to whole psi.
                CobjPS.ProdForeData.siPressureProfile = (short)PFPressureProfile.CONSTANT_THP;
                CDialogDriver.Run<CFrmProdForeCandn>(frmMain.mnuForecastCandn.PerformClick, frm => Click(frm, "btn_OK"));
                PRODFOREDATA Data = CobjPS.ProdForeData;
                AssertDeclining(Data.lpRate);
                for (int i = 0; i < Data.siNumPoints; i++)
                    Assert.Equal(CobjPS.dVFPBottomHolePressure(Data.lpRate[i]), Data.lpPwf[i], 0);
                Assert.Empty(objQuiet.lpMessages);
            });
        }

        [Fact]
        public void MalformedLiftCurvesAreRefusedAndLeaveTheTable()
        {
            CPanSysGlobalData CobjPS = new CPanSysGlobalData(new CQuietPanUtils());
            // A good table is loaded first, so the test can show that a failed read leaves it in
            // place.
            Assert.True(CobjPS.bReadVFPFile(CDialogDriver.szDataFile("sample-lift-curves.vfp")));
            // One temporary file is rewritten for each bad text and deleted in the finally block,
            // even when an assertion fails.
            string szFile = Path.GetTempFileName();
            try
            {
                foreach (string szText in new string[] {
                    "RATES 100 200\nTHP 300\nBHP 700\n",               // a BHP short of the rates
                    "RATES 200 100\nTHP 300\nBHP 700 800\n",           // rates not increasing
                    "RATES 100 200\nTHP 300 600\nBHP 700 800\n",       // a THP without its BHP line
                    "RATES 100 abc\nTHP 300\nBHP 700 800\n",           // no number
                    "RATES 100 200\nTHP 300\nBHP 700 800\nPUMP 1\n" })  // an unknown line
                {
                    File.WriteAllText(szFile, szText);
                    Assert.False(CobjPS.bReadVFPFile(szFile));
                }
                // The table still holds the sample's six rates and its file name after all five
                // refusals.
                Assert.Equal(6, CobjPS.ProdForeData.VFPData.iNumRates);
                Assert.EndsWith("sample-lift-curves.vfp", CobjPS.ProdForeData.VFPData.lpszFileName);
            }
            finally
            {
                File.Delete(szFile);
            }
        }
    }
}
