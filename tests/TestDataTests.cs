/*
 * Loads sample and hand-written text files with bLoadTestData and checks what the load puts into
 * the analysis TPR, its flow and test periods, the fluid type and the well and layer properties,
 * and that bad lines are refused with their line number. Other tests build the analysis plots from
 * the loaded data and recover 50 md from semilog slopes and the derivative through a least-squares
 * helper. A further test chooses another test period, directly or through the main window's
 * dialog, and checks that the plots are rebuilt over it.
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
    public class TestDataTests
    {
        /// <summary>
        /// Asserts the load, using szError as the failure message.
        /// </summary>
        private static CPanSysGlobalData CobjLoad(string szFile)
        {
            CPanSysGlobalData CobjPS = new CPanSysGlobalData(new CQuietPanUtils());
            string szError;
            Assert.True(CobjPS.bLoadTestData(CDialogDriver.szDataFile(szFile), out szError), szError);
            return CobjPS;
        }

        /// <summary>
        /// The least-squares slope of y against x over the points with dFrom &lt;= t &lt;= dTo.
        /// </summary>
        private static double dSlope(double[] dT, double[] dX, double[] dY, double dFrom, double dTo)
        {
            // Rows whose time lies in [dFrom, dTo]; t, x and y are indexed alike, so the three
            // arrays must line up row by row. An empty window makes Average throw, and equal x
            // values give a zero denominator.
            int[] lpIndex = Enumerable.Range(0, dT.Length).Where(i => dT[i] >= dFrom && dT[i] <= dTo).ToArray();
            double dMeanX = lpIndex.Average(i => dX[i]), dMeanY = lpIndex.Average(i => dY[i]);
            // Least-squares slope: the sum of (x - x̄)(y - ȳ) over the sum of (x - x̄)².
            return lpIndex.Sum(i => (dX[i] - dMeanX) * (dY[i] - dMeanY)) / lpIndex.Sum(i => (dX[i] - dMeanX) * (dX[i] - dMeanX));
        }

        private static double[] dColumn(GRAPH lpGraph, int iDataSet, int iColumn)
        {
            // Plot column iColumn of data set iDataSet, first buffer only.
            return lpGraph.lpDataSets[iDataSet].lpPlotData[iColumn].lpDataBuffer[0];
        }

        [Fact]
        public void SampleGivesItsFlowAndTestPeriodsAndFluid()
        {
            CPanSysGlobalData CobjPS = CobjLoad("oil-drawdown-buildup.txt");
            TPR_DATA lpTPR = CobjPS.lpGetAnalysisTPR();
            // 301 rows; the columns are elapsed time, two pressure columns and an oil rate.
            Assert.Equal(301, lpTPR.lNoOfDataRows);
            Assert.Equal(new[] { CParameterTable.iELAPSED_TIME, CParameterTable.iPRESSURE, CParameterTable.iPRESSURE, CParameterTable.iOIL_RATE },
                lpTPR.lpColData.Select(c => c.iDataType));
            // Two flow periods: the second begins at 72 h with zero rate, the shut-in.
            Assert.Equal(2, lpTPR.iNoOfFlowPeriods);
            Assert.Equal(72.0, lpTPR.lpFlowPeriods[1].fTime);
            Assert.Equal(0.0, lpTPR.lpFlowPeriods[1].fRate);
            // The first two test periods have types 2 then 1, and analysis starts on period 1; the
            // dialog test below shows period 0 with type 2 as the drawdown.
            Assert.Equal(new[] { 2, 1 }, lpTPR.tpTestPeriod.Take(2).Select(tp => tp.iTestType));
            Assert.Equal(1, CobjPS.iAnalysisTP[0]);
            Assert.Equal(1, CobjPS.igTestType);
            Assert.Equal((int)Enums.FluidInPlaceType.iFLUIDTYPE_BLACKOIL, CobjPS.Reservoir.iFluidType);
            // Thickness, FVF and radius read from the file; the first two enter dKFactor below.
            Assert.Equal(50.0, CobjPS.Reservoir.lpLayers[0].RockProp.fLayerThickness);
            Assert.Equal(1.25, CobjPS.Reservoir.lpLayers[0].OilPVT.fOilFVF);
            Assert.Equal(0.35, CobjPS.Reservoir.lpWells[0].fWellboreRadius);

            // The gas sample gives one type-2 period, then three of type 3, a gas-rate third
            // column and gas fluid.
            CobjPS = CobjLoad("gas-flow-after-flow.txt");
            lpTPR = CobjPS.lpGetAnalysisTPR();
            Assert.Equal(new[] { 2, 3, 3, 3 }, lpTPR.tpTestPeriod.Take(4).Select(tp => tp.iTestType));
            Assert.Equal(CParameterTable.iGAS_RATE, lpTPR.lpColData[2].iDataType);
            Assert.Equal((int)Enums.FluidInPlaceType.iFLUIDTYPE_GAS, CobjPS.Reservoir.iFluidType);
        }

        [Fact]
        public void MalformedLineIsReportedAndNothingLoaded()
        {
            string szFile = Path.GetTempFileName();
            File.WriteAllText(szFile, "Time(hr)\tPressure(psia)\tRate(STB/d)\n0\t5000\t500\n1\t49x0\t500\n");
            CPanSysGlobalData CobjPS = new CPanSysGlobalData(new CQuietPanUtils());
            string szError;
            Assert.False(CobjPS.bLoadTestData(szFile, out szError));
            Assert.Contains("Line 3", szError);
            Assert.Equal(0, CobjPS.Reservoir.lpWells[0].iNoOfTPR);

            File.WriteAllText(szFile, "Time(hr)\tPressure(psia)\n0\t5000\n");
            Assert.False(CobjPS.bLoadTestData(szFile, out szError));
            Assert.Contains("Line 1", szError);
            File.Delete(szFile);
        }

        [Fact]
        public void SemilogSlopesAndDerivativeGiveTheStatedPermeability()
        {
            // k = 162.6 q B mu / (m h) with the sample's q = 500, B = 1.25, mu = 1.2, h = 50.
            const double dKFactor = 162.6 * 500.0 * 1.25 * 1.2 / 50.0;
            // dKFactor is 162.6 × 750 / 50 = 2439, so 50 md needs a semilog slope of about 48.8
            // psi per log cycle; each check allows 1 md, or 1.5 for the derivative.
            CPanSysGlobalData CobjPS = CobjLoad("oil-drawdown-buildup.txt");
            CobjPS.bBuildAnalysisPlots();
            GRAPH lpSemilog = CobjPS.lpAnalysisPlots.Graphs[CobjPS.iFindGraph(PLOTTYPE.SEMILOG, 0)];
            GRAPH lpLoglog = CobjPS.lpAnalysisPlots.Graphs[CobjPS.iFindGraph(PLOTTYPE.LOGLOG, 0)];

            // Buildup, superposition time.
            double[] dDeltaT = dColumn(lpLoglog, 0, 0);
            Assert.Equal(1, lpSemilog.iTimeAxis);
            // Rows are picked by the log-log plot's Δt because the semilog x is a transformed
            // time, which relies on both plots holding the same rows in the same order.
            Assert.Equal(50.0, dKFactor / dSlope(dDeltaT, dColumn(lpSemilog, 0, 0), dColumn(lpSemilog, 0, 1), 10.0, 72.0), 1.0);
            // Radial derivative: m / ln 10.
            double dDerivative = dColumn(lpLoglog, 1, 1).Where((d, i) => dDeltaT[i] > 10.0).Average();
            // The mean derivative past 10 h, times ln 10, gives m back.
            Assert.Equal(50.0, dKFactor / (dDerivative * Math.Log(10.0)), 1.5);

            // Horner on the buildup has the same slope, falling.
            lpSemilog.iTimeAxis = 2;
            // The semilog plot is reinitialised after its axis changes, so its x column is rebuilt
            // as Horner time.
            CobjPS.InitialiseAnalysisPlot(PLOTTYPE.SEMILOG);
            Assert.Equal(-50.0, dKFactor / dSlope(dDeltaT, dColumn(lpSemilog, 0, 0), dColumn(lpSemilog, 0, 1), 10.0, 72.0), 1.0);

            // The drawdown on elapsed time, after choosing it.
            CobjPS.SetAnalysisTestPeriod(0);
            // SetAnalysisTestPeriod(0) chooses the drawdown; the axis goes back to elapsed time
            // and all plots are replotted.
            lpSemilog.iTimeAxis = 0;
            CobjPS.ReplotAllAnalysisPlots();
            // Δt is read again because the replot fills the log-log plot with the drawdown's
            // points.
            dDeltaT = dColumn(lpLoglog, 0, 0);
            Assert.Equal(50.0, dKFactor / dSlope(dDeltaT, dColumn(lpSemilog, 0, 0), dColumn(lpSemilog, 0, 1), 10.0, 72.0), 1.0);
        }

        [Fact]
        public void SelectingTheDrawdownRebuildsThePlotsOverItsPoints()
        {
            using (CFrmMain frmMain = Program.CreateMainWindow())
            {
                frmMain.Show();
                // Opening through the main window creates three MDI child windows along with the
                // plots.
                Assert.True(frmMain.bOpenTestData(CDialogDriver.szDataFile("oil-drawdown-buildup.txt")));
                Assert.Equal(3, frmMain.MdiChildren.Length);
                GRAPH lpLoglog = frmMain.CobjPS.lpAnalysisPlots.Graphs[frmMain.CobjPS.iFindGraph(PLOTTYPE.LOGLOG, 0)];
                // The buildup gives 150 points on the log-log plot.
                Assert.Equal(150, dColumn(lpLoglog, 0, 0).Length);

                CDialogDriver.Run<SelectTestPeriod>(frmMain.mnuAnalysisTestPeriod.PerformClick, frm =>
                {
                    // Entry 0 is the drawdown; button1 confirms it.
                    CDialogDriver.Find<ComboBox>(frm, "comboBox1").SelectedIndex = 0;
                    CDialogDriver.Find<Button>(frm, "button1").PerformClick();
                });
                // The choice sets period 0 and test type 2, rebuilds the log-log plot with 149
                // points and retitles its window.
                Assert.Equal(0, frmMain.CobjPS.iAnalysisTP[0]);
                Assert.Equal(2, frmMain.CobjPS.igTestType);
                Assert.Equal(149, dColumn(lpLoglog, 0, 0).Length);
                Assert.Contains("drawdown", lpLoglog.CobjFrmChildTemplate.Text);
            }
        }

        [Fact]
        public void FurtherWellsAndLayersOfTheSampleAndTheirFaults()
        {
            CPanSysGlobalData CobjPS = CobjLoad("two-wells-two-layers.txt");
            Assert.Equal(2, CobjPS.Reservoir.iNoOfWells);
            Assert.Equal(2, CobjPS.Reservoir.iNoOfLayers);
            // The first well's analysis TPR keeps time, pressure and rate.
            Assert.Equal(new[] { "Time(hr)", "Pressure(psia)", "Rate(STB/d)" }, CobjPS.lpGetAnalysisTPR().lpColData.Select(c => c.szDataName));
            WELL lpWell = CobjPS.Reservoir.lpWells[1];
            Assert.True(lpWell.bWellActive);
            // The second well's name, x offset of 500 ft and radius come from the file.
            Assert.Equal(new object[] { "Offset", 500.0, 0.35 }, new object[] { lpWell.szWellName, lpWell.fXOffset, lpWell.fWellboreRadius });
            Assert.Equal(new[] { "Time(hr)", "Rate2(STB/d)" }, lpWell.lpTPR[0].lpColData.Select(c => c.szDataName));
            // Its rate change comes at 24 h.
            Assert.Equal(24.0, lpWell.lpTPR[0].lpFlowPeriods[1].fTime);
            LAYER lpLayer = CobjPS.Reservoir.lpLayers[1];
            // The second layer's name, permeability, porosity, oil viscosity and its two Darcy
            // skins.
            Assert.Equal(new object[] { "Lower", 20.0, 0.05, 1.2, 2.0, 0.0 }, new object[] { lpLayer.szLayerName, lpLayer.RockProp.fRadialPerm,
                lpLayer.RockProp.fAvPorosity, lpLayer.OilPVT.fOilViscosity, lpLayer.Completion.fDarcySkin[0], lpLayer.Completion.fDarcySkin[1] });

            string szFile = Path.GetTempFileName();
            string szError;
            File.WriteAllText(szFile, "Well 6 x position = 500 ft\nTime(hr)\tPressure(psia)\tRate(STB/d)\n0\t5000\t500\n1\t4900\t500\n");
            Assert.False(CobjPS.bLoadTestData(szFile, out szError));
            Assert.Contains("Line 1", szError);
            // A rate column absent from the table's header fails with an error naming that column.
            File.WriteAllText(szFile, "Well 2 rate column = Rate3(STB/d)\nTime(hr)\tPressure(psia)\tRate(STB/d)\n0\t5000\t500\n1\t4900\t500\n");
            Assert.False(CobjPS.bLoadTestData(szFile, out szError));
            Assert.Contains("Rate3(STB/d)", szError);
            // The failed loads leave the second well with its one TPR from the first load.
            Assert.Equal(1, CobjPS.Reservoir.lpWells[1].iNoOfTPR);
            File.Delete(szFile);
        }
    }
}
