/*
 * Tests for type-curve matching on the oil drawdown/buildup sample, driven in two ways. The window
 * tests open the sample through CDialogDriver and accept the default family with frmSelected. They
 * then drive one type-curve menu dialog at a time and check the match state kept on
 * frmMain.CobjPS. The other tests build a CPanSysGlobalData with CobjWithFamily and call the
 * match, import and filter arithmetic directly. Both kinds check against the two constants, which
 * are worked out from the sample's stated properties in field units.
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
    public class TypeCurveTests
    {
        // The sample: k 50 md, S 3, h 50 ft, phi 0.15, mu 1.2 cp, ct 1.5e-5, rw 0.35 ft, B 1.25, q 500 STB/d.
        private const double dPRESSURE_MATCH = 50.0 * 50.0 / (141.2 * 500.0 * 1.25 * 1.2);
        /// <summary>
        /// Dimensionless time per hour, 0.0002637 k / (phi mu ct rw^2) = 0.013185 / 3.3075e-7 ≈
        /// 39864; dividing by CD gives the family's tD/CD per hour.
        /// </summary>
        private const double dTD_PER_HOUR = 0.0002637 * 50.0 / (0.15 * 1.2 * 1.5e-5 * 0.35 * 0.35);

        /// <summary>
        /// The main window with the sample loaded and the default family selected.
        /// </summary>
        private static CFrmMain frmSelected()
        {
            // CQuietPanUtils is passed in place of the normal utilities so the tests can run
            // unattended.
            CFrmMain frmMain = CDialogDriver.frmOpenSample("oil-drawdown-buildup.txt", new CQuietPanUtils());
            // Opens the selection dialog from its menu item and presses OK without changing
            // anything, so the default family is the one imported.
            CDialogDriver.Run<CFrmTypeCurve>(frmMain.mnuTypeCurvesSelect.PerformClick, frm => CDialogDriver.Find<Button>(frm, "btnOK").PerformClick());
            return frmMain;
        }

        /// <summary>
        /// Counts the data sets that have the flag bit set; a set carrying several flag bits is
        /// counted once under each of them.
        /// </summary>
        private static int iCount(GRAPH lpGraph, int iFlag)
        {
            return lpGraph.lpDataSets.Count(lpSet => (lpSet.iFlags & iFlag) != 0);
        }

        /// <summary>
        /// The match: offsets, totals, closest curve and results.
        /// </summary>
        private static double[] dMatch(CPanSysGlobalData CobjPS)
        {
            // The integer iClosestCurve and the float offsets are widened into one double array,
            // so a single Assert.Equal compares the whole match exactly.
            return new[] { CobjPS.fOffsetX, CobjPS.fOffsetY, CobjPS.fTotalX, CobjPS.fTotalY, CobjPS.iClosestCurve, CobjPS.dTCPermeability, CobjPS.dTCWellboreStorage, CobjPS.dTCSkin };
        }

        private static CPanSysGlobalData CobjWithFamily()
        {
            // Builds the global data without the main window, so these tests skip the dialogs and
            // the graph children.
            CPanSysGlobalData CobjPS = new CPanSysGlobalData(new CQuietPanUtils());
            string szError;
            // On failure szError carries the loader's message, so a failed assertion shows why the
            // sample did not load.
            Assert.True(CobjPS.bLoadTestData(CDialogDriver.szDataFile("oil-drawdown-buildup.txt"), out szError), szError);
            CobjPS.SetupTCStages();
            string szFolder = "";
            // LoadFileName fills szFolder through the ref argument; the name built from it is what
            // iTCImport reads next.
            CobjPS.LoadFileName(ref szFolder, 0, 0, 0);
            CobjPS.FileInfo1.szFilename = szFolder + CobjPS.szDefExt;
            // iTCImport returns an empty string on success and an error key otherwise, as the
            // import test further down shows.
            Assert.Equal("", CobjPS.iTCImport(true));
            return CobjPS;
        }

        [Fact]
        public void SelectTypeCurveShowsTheDefaultFamilyWithTheDataAndCancelKeepsTheMatch()
        {
            CFrmMain frmMain = frmSelected();
            GRAPH lpGraph = frmMain.CobjPS.lpTypeCurveGraph();
            Assert.NotNull(lpGraph.CobjFrmChildTemplate);
            // The default family is RADWBS.txt in a typecurves folder beside the assembly that
            // holds CPanSysGlobalData, not beside the test assembly.
            Assert.Equal(Path.Combine(Path.GetDirectoryName(typeof(CPanSysGlobalData).Assembly.Location), "typecurves", "RADWBS.txt"), frmMain.CobjPS.FileInfo1.szFilename);
            // One data set and one derivative set are plotted against 49 curves and 49 curve
            // derivatives, matching the 49 + 49 + time columns of the imported family.
            Assert.Equal(1, iCount(lpGraph, CPanSysGlobalData.iDATASET_DATA));
            Assert.Equal(1, iCount(lpGraph, CPanSysGlobalData.iDATASET_DERIVATIVE));
            Assert.Equal(49, iCount(lpGraph, CPanSysGlobalData.iDATASET_TYPECURVE));
            Assert.Equal(49, iCount(lpGraph, CPanSysGlobalData.iDATASET_TYPECURVE_DERIVATIVE));
            // Unmatched yet, the free match already finds the sample's k from the derivative's level.
            Assert.InRange(frmMain.CobjPS.dTCPermeability, 48.0, 52.0);

            CDialogDriver.Run<CFrmTypeCurve3>(frmMain.mnuTypeCurvesForceK.PerformClick, frm =>
            {
                // Setting the spinner before OK forces k = 50, which puts iStageStatus[0] into the
                // forced-Y stage checked below.
                CDialogDriver.Find<NumericUpDown>(frm, "nupd_Permeability").Value = 50m;
                CDialogDriver.Find<Button>(frm, "btn_OK").PerformClick();
            });
            // User-selected ticked, its file dialog and then the dialog cancelled.
            CDialogDriver.RunChain(frmMain.mnuTypeCurvesSelect.PerformClick,
                frm => { CDialogDriver.Find<RadioButton>(frm, "rdb_UserSelected_TypeCurve").Checked = true; CDialogDriver.Find<Button>(frm, "btnCancel").PerformClick(); },
                frm => frm.Close());
            // Cancelling the chain leaves bUserSelected false, and the forced stage from the
            // earlier Force K survives the reselection attempt.
            Assert.False(frmMain.CobjPS.bUserSelected);
            Assert.Equal(CPanSysGlobalData.iSTAGE_Y_FORCED, frmMain.CobjPS.iStageStatus[0]);
            frmMain.Close();
        }

        [Fact]
        public void ForcingTheStatedPermeabilityGivesTheStatedSkinAndCancelRestores()
        {
            CFrmMain frmMain = frmSelected();
            CPanSysGlobalData CobjPS = frmMain.CobjPS;
            double dSpinnerY = 0.0;
            CDialogDriver.Run<CFrmTypeCurve3>(frmMain.mnuTypeCurvesForceK.PerformClick, frm =>
            {
                CDialogDriver.Find<NumericUpDown>(frm, "nupd_Permeability").Value = 80m;
                // Read while the dialog is still open: changing the spinner applies at once, so
                // the sum reflects k = 80 before the value goes back to 50.
                dSpinnerY = CobjPS.fOffsetY + CobjPS.fTotalY;
                CDialogDriver.Find<NumericUpDown>(frm, "nupd_Permeability").Value = 50m;
                CDialogDriver.Find<Button>(frm, "btn_OK").PerformClick();
            });
            // The spinner's own (first) Apply forces k 80.
            Assert.Equal(-Math.Log10(dPRESSURE_MATCH * 80.0 / 50.0), dSpinnerY, 9);
            // After OK the offset is the k = 50 value, -log10(0.023607) ≈ 1.627.
            Assert.Equal(-Math.Log10(dPRESSURE_MATCH), CobjPS.fOffsetY, 9);
            Assert.Equal(CPanSysGlobalData.iSTAGE_Y_FORCED, CobjPS.iStageStatus[0]);
            Assert.Equal(50.0, CobjPS.dTCPermeability, 6);
            Assert.InRange(CobjPS.dTCSkin, 2.9, 3.1);
            // The nearest curve's CD e^2S is the matched CD times e^(2 x 3).
            Assert.InRange(Math.Log(CobjPS.dTCLabelValue(CobjPS.iClosestCurve, 0) / CobjPS.dTCCD) / 2.0, 2.9, 3.1);
            // The graph's result array holds k, storage and skin in that order, the same values as
            // the dTC fields.
            Assert.Equal(new[] { CobjPS.dTCPermeability, CobjPS.dTCWellboreStorage, CobjPS.dTCSkin }, CobjPS.lpTypeCurveGraph().Results.fResult);

            CDialogDriver.Run<CFrmTypeCurve4>(frmMain.mnuTypeCurvesNearest.PerformClick, frm =>
            {
                // Picks curve 2 so there is a non-default match for the following Cancel to keep.
                CDialogDriver.Find<NumericUpDown>(frm, "nump_NearestCurve").Value = 2m;
                CDialogDriver.Find<Button>(frm, "btn_OK").PerformClick();
            });
            double[] dBefore = dMatch(CobjPS);
            CDialogDriver.Run<CFrmTypeCurve3>(frmMain.mnuTypeCurvesForceK.PerformClick, frm =>
            {
                CDialogDriver.Find<NumericUpDown>(frm, "nupd_Permeability").Value = 80m;
                CDialogDriver.Find<Button>(frm, "btn_Cancel").PerformClick();
            });
            // Cancel keeps the nearest curve chosen.
            Assert.Equal(dBefore, dMatch(CobjPS));
            Assert.Equal(-Math.Log10(dPRESSURE_MATCH), CobjPS.fOffsetY, 9);
            Assert.Equal(CPanSysGlobalData.iSTAGE_Y_FORCED, CobjPS.iStageStatus[0]);
            frmMain.Close();
        }

        [Fact]
        public void CurvesShownDrawsDerivativesOnly()
        {
            CFrmMain frmMain = frmSelected();
            CDialogDriver.Run<CFrmTypeCurve2>(frmMain.mnuTypeCurvesShown.PerformClick, frm =>
            {
                CDialogDriver.Find<CheckBox>(frm, "chk_PdCurve").Checked = false;
                CDialogDriver.Find<Button>(frm, "btn_OK").PerformClick();
            });
            // Unticking the Pd box sets iPdCurves to 2, and the graph then carries no pressure
            // type curves but keeps all 49 derivatives.
            Assert.Equal(2, frmMain.CobjPS.iPdCurves);
            Assert.Equal(0, iCount(frmMain.CobjPS.lpTypeCurveGraph(), CPanSysGlobalData.iDATASET_TYPECURVE));
            Assert.Equal(49, iCount(frmMain.CobjPS.lpTypeCurveGraph(), CPanSysGlobalData.iDATASET_TYPECURVE_DERIVATIVE));
            frmMain.Close();
        }

        [Fact]
        public void MatchResultsShowKStorageAndSkinWithUnits()
        {
            CFrmMain frmMain = frmSelected();
            RESULT_DATA Results = frmMain.CobjPS.lpTypeCurveGraph().Results;
            CDialogDriver.Run<CFrmResultForm>(frmMain.mnuTypeCurvesResults.PerformClick, frm =>
            {
                // Splits on both CR and LF and drops empty pieces, so the label reads as three
                // lines whatever line endings it uses.
                string[] szLines = frm.lbl_Results.Text.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal("Permeability: " + IPanUtils.szFormatValue(Results.fResult[0]) + " md", szLines[0]);
                Assert.StartsWith("Wellbore storage: ", szLines[1]);
                Assert.EndsWith(" bbl/psi", szLines[1]);
                // Skin has no unit, so its line ends in the separating space alone.
                Assert.Equal("Skin: " + IPanUtils.szFormatValue(Results.fResult[2]) + " ", szLines[2]);
                frm.Close();
            });
            frmMain.Close();
        }

        [Fact]
        public void NearestCurveBecomesTheMatchCurve()
        {
            CFrmMain frmMain = frmSelected();
            CPanSysGlobalData CobjPS = frmMain.CobjPS;
            CDialogDriver.Run<CFrmTypeCurve4>(frmMain.mnuTypeCurvesNearest.PerformClick, frm =>
            {
                // The spinner is 1-based, so display value 27 selects raw curve index 26, the
                // number the CLOSEST data set also keeps in iReserved.
                CDialogDriver.Find<NumericUpDown>(frm, "nump_NearestCurve").Value = 27m;
                CDialogDriver.Find<Button>(frm, "btn_OK").PerformClick();
            });
            Assert.Equal(26, CobjPS.iClosestCurve);
            DATASET lpClosest = CobjPS.lpTypeCurveGraph().lpDataSets.First(lpSet => (lpSet.iFlags & CPanSysGlobalData.iDATASET_CLOSEST) != 0);
            Assert.Equal(26, lpClosest.iReserved);
            // Matched on curve 27 (CD e^2S = 10^5.5, the nearest to the sample's), it gives the sample's skin.
            Assert.InRange(CobjPS.dTCSkin, 2.8, 3.2);
            // The assertions here and below place index 0 at 1e-1, index 26 at 10^5.5 and index 36
            // at 1e8, a quarter decade apart. For the sample, CD ≈ 0.8936 × 0.01 / 1.378e-5 ≈ 648
            // and e^6 ≈ 403, which gives about 2.6e5, or 10^5.42, closest to 10^5.5.
            Assert.Equal(0.5 * Math.Log(Math.Pow(10.0, 5.5) / CobjPS.dTCCD), CobjPS.dTCSkin, 3);
            frmMain.Close();
        }

        [Fact]
        public void SmoothingChangesTheTypeCurvePlotsDerivative()
        {
            CFrmMain frmMain = frmSelected();
            // Picks the data set whose flags equal the derivative flag exactly; the type-curve
            // derivatives carry other bits and are skipped.
            Func<double[]> dDerivative = () => frmMain.CobjPS.lpTypeCurveGraph().lpDataSets.First(lpSet => lpSet.iFlags == CPanSysGlobalData.iDATASET_DERIVATIVE).lpPlotData[1].lpDataBuffer[0];
            double[] dBefore = dDerivative();
            CDialogDriver.Run<CFrmTypeCurve8>(frmMain.mnuTypeCurvesSmoothing.PerformClick, frm =>
            {
                CDialogDriver.Find<TextBox>(frm, "txt_SmoothingConstant_Value").Text = "0.5";
                CDialogDriver.Find<Button>(frm, "btn_OK").PerformClick();
            });
            // The derivative smoothing constant sits in slot 1 of fSmoothingConsts, and changing
            // it re-derives the plotted derivative.
            Assert.Equal(0.5, frmMain.CobjPS.fSmoothingConsts[1]);
            Assert.NotEqual(dBefore, dDerivative());
            frmMain.Close();
        }

        [Fact]
        public void ForcingPermeabilityAndAreaGivesTheStatedStorageAndSkinAndCancelRestores()
        {
            CFrmMain frmMain = frmSelected();
            CPanSysGlobalData CobjPS = frmMain.CobjPS;
            CDialogDriver.Run<CFrmTypeCurve10>(frmMain.mnuTypeCurvesForceKArea.PerformClick, frm =>
            {
                CDialogDriver.Find<NumericUpDown>(frm, "nupd_Permeability").Value = 50m;
                CDialogDriver.Find<NumericUpDown>(frm, "nupd_Area").Value = 100m;
                CDialogDriver.Find<Button>(frm, "btn_OK").PerformClick();
            });
            // The family's time is tD/CD: k forces the pressure match, the time match is fitted.
            Assert.Equal(-Math.Log10(dPRESSURE_MATCH), CobjPS.fOffsetY, 9);
            Assert.Equal(CPanSysGlobalData.iSTAGE_Y_FORCED, CobjPS.iStageStatus[0]);
            Assert.Equal(50.0, CobjPS.dTCPermeability, 6);
            Assert.InRange(CobjPS.dTCWellboreStorage, 0.0095, 0.0105);
            Assert.InRange(CobjPS.dTCSkin, 2.9, 3.1);
            // Pore volume in cubic feet: 100 acres × 50 ft × 0.15 × 43560 ft² per acre =
            // 32,670,000.
            Assert.Equal(100.0 * 50.0 * 0.15 * 43560.0, CobjPS.dgPDAPoreVolume, 3);

            double[] dBefore = dMatch(CobjPS);
            CDialogDriver.Run<CFrmTypeCurve10>(frmMain.mnuTypeCurvesForceKArea.PerformClick, frm =>
            {
                CDialogDriver.Find<NumericUpDown>(frm, "nupd_Area").Value = 80m;
                // Apply writes the area before Cancel, so the checks below need Cancel to undo
                // what Apply did.
                CDialogDriver.Find<Button>(frm, "btn_Apply").PerformClick();
                CDialogDriver.Find<Button>(frm, "btn_Cancel").PerformClick();
            });
            Assert.Equal(100.0 * 50.0 * 0.15 * 43560.0, CobjPS.dgPDAPoreVolume, 3);
            Assert.Equal(CPanSysGlobalData.iSTAGE_Y_FORCED, CobjPS.iStageStatus[0]);
            // The layer's radial permeability and drainage area are expected at zero after Cancel,
            // so the forced values must not stay in the reservoir description.
            Assert.Equal(0.0, CobjPS.Reservoir.lpLayers[0].RockProp.fRadialPerm);
            Assert.Equal(dBefore, dMatch(CobjPS));
            Assert.Equal(0.0, CobjPS.Reservoir.lpLayers[0].BoundGeom.fDrainageArea);
            frmMain.Close();
        }

        [Fact]
        public void FilterShowsEverySecondCurveAndTheNearestCurveKeepsItsName()
        {
            CFrmMain frmMain = frmSelected();
            CDialogDriver.Run<CFrmTypeCurve11>(frmMain.mnuTypeCurvesFilter.PerformClick, frm =>
            {
                // Skip option 1 shows every second curve, raw indices 0, 2, …, 48, which gives 25
                // curves, and the closest curve lands on an even index.
                CDialogDriver.Find<ComboBox>(frm, "cmb_Skip1").SelectedIndex = 1;
                CDialogDriver.Find<Button>(frm, "btn_Ok").PerformClick();
            });
            CPanSysGlobalData CobjPS = frmMain.CobjPS;
            int iShown = 0;
            Assert.Equal(25, CobjPS.TCEnumDisplayedCurves(ref iShown));
            Assert.Equal(25, iCount(CobjPS.lpTypeCurveGraph(), CPanSysGlobalData.iDATASET_TYPECURVE));
            Assert.Equal(0, CobjPS.iClosestCurve % 2);
            // The nearest-curve dialog names the closest curve by its own column, not its display number's.
            string szShown = null;
            CDialogDriver.Run<CFrmTypeCurve4>(frmMain.mnuTypeCurvesNearest.PerformClick, frm =>
            {
                szShown = CDialogDriver.Find<Label>(frm, "lbl_TC_CurveValue").Text;
                CDialogDriver.Find<Button>(frm, "btn_OK").PerformClick();
            });
            // Column 0 of the family is time, so raw curve i is named by column i + 1.
            Assert.Equal(CobjPS.lpTCFamilyTPR.lpColData[CobjPS.iClosestCurve + 1].szDataName, szShown);
            frmMain.Close();
        }

        [Fact]
        public void MatchPointArithmeticGivesPermeabilityStorageAndSkin()
        {
            CPanSysGlobalData CobjPS = CobjWithFamily();
            // fCalculateTypeCurveOffset returns +log10 of the pressure match, while the stored
            // fOffsetY uses the opposite sign.
            Assert.Equal(Math.Log10(dPRESSURE_MATCH), CobjPS.fCalculateTypeCurveOffset(0, 0, 50.0, CParameterTable.iPERMEABILITY), 12);
            // Pressure match for k = 50, time match for CD = 1000, curve CD e^2S = 1e8 (index 36).
            CobjPS.fOffsetY = -Math.Log10(dPRESSURE_MATCH);
            // A time offset of log10(CD / tD per hour) sets CD = 1000.
            CobjPS.fOffsetX = Math.Log10(1000.0 / dTD_PER_HOUR);
            CobjPS.iClosestCurve = 36;
            GRAPH lpGraph = new GRAPH();
            CobjPS.CalculateTypeCurveResults(lpGraph);
            Assert.Equal(50.0, CobjPS.dTCPermeability, 9);
            // Storage C = CD × phi ct h rw^2 / 0.8936 = 1000 × 1.378e-5 / 0.8936 ≈ 0.01542
            // bbl/psi.
            Assert.Equal(1000.0 * 0.15 * 1.5e-5 * 50.0 * 0.35 * 0.35 / 0.8936, CobjPS.dTCWellboreStorage, 9);
            // Skin is half the natural log of curve value over CD, 0.5 ln(1e5) ≈ 5.756.
            Assert.Equal(0.5 * Math.Log(1e8 / 1000.0), CobjPS.dTCSkin, 9);
            Assert.Equal(1.0, CobjPS.fGetSpinControlIncrement(50.0));
        }

        [Fact]
        public void ShippedFamilyImportsAsTheForwardModelsCurves()
        {
            CPanSysGlobalData CobjPS = CobjWithFamily();
            TPR_DATA lpFamily = CobjPS.lpTCFamilyTPR;
            // 99 columns are time plus 49 pD and 49 derivative curves; iDeriv 2 is checked
            // alongside.
            Assert.Equal(99, lpFamily.iNoOfDataColumns);
            Assert.Equal(2, CobjPS.iDeriv);
            Assert.Equal("CDe2S", CobjPS.aslabelNames[0]);
            Assert.Equal(1e-1, CobjPS.dTCLabelValue(0, 0));
            int iLast = lpFamily.lNoOfDataRows - 1;
            double dTime = lpFamily.lpColData[0].lpDataBuffer[0][iLast];
            // Radial flow: pD = (ln(tD/CD CD e^2S) + 0.80907) / 2, derivative 1/2; early: pD = tD/CD.
            Assert.Equal(0.5 * (Math.Log(dTime * 0.1) + 0.80907), lpFamily.lpColData[1].lpDataBuffer[0][iLast], 3);
            Assert.Equal(0.5, lpFamily.lpColData[50].lpDataBuffer[0][iLast], 3);
            // The last pD curve is still in wellbore storage at the first row, so its pD equals
            // tD/CD at the first time.
            Assert.Equal(0.01, lpFamily.lpColData[49].lpDataBuffer[0][0], 4);
            Assert.Equal(CPanSysGlobalData.dPwdHomogeneous(1e3 * 1e3, 1e3, 0.0), lpFamily.lpColData[17].lpDataBuffer[0][50], 4);

            string szFile = Path.GetTempFileName();
            CobjPS.FileInfo1.szFilename = szFile + ".missing";
            // A missing file gives ERROR1, a file with only comment lines gives ERROR3, and a
            // non-numeric cell gives ERROR2.
            Assert.Equal("ST_TC_ERROR1", CobjPS.iTCImport(true));
            CobjPS.FileInfo1.szFilename = szFile;
            File.WriteAllText(szFile, "# notes only\n");
            Assert.Equal("ST_TC_ERROR3", CobjPS.iTCImport(true));
            File.WriteAllText(szFile, "t\tA=1\n1\t2\n2\tx\n");
            Assert.Equal("ST_TC_ERROR2", CobjPS.iTCImport(true));
            File.Delete(szFile);
        }

        [Fact]
        public void FilterNumbersTheShownCurves()
        {
            CPanSysGlobalData CobjPS = CobjWithFamily();
            CobjPS.aiFilterSkipIndex[0] = 2;
            CobjPS.aiFilterFromIndex[0] = 1;
            CobjPS.aiFilterToIndex[0] = 7;
            int iShown = 0;
            // From 1 to 7 with skip option 2 shows raw curves 1, 4 and 7; a display number past
            // the last one maps to -1.
            Assert.Equal(3, CobjPS.TCEnumDisplayedCurves(ref iShown));
            Assert.Equal(new[] { 1, 4, 7, -1 }, Enumerable.Range(0, 4).Select(CobjPS.TCDisplayNumToRawCurveNum));
            Assert.Equal(2, CobjPS.TCRawCurveNumToDisplayNum(7));
            CobjPS.aiFilterSkipIndex[0] = 3;
            // With skip option 3 the same range counts 7 curves.
            Assert.Equal(7, CobjPS.TCEnumDisplayedCurves(ref iShown));
        }

        [Fact]
        public void WellPositionPromptTakesATypedFraction()
        {
            // The prompt of the horizontal-well families, which the shipped library does not hold.
            CPanSysGlobalData CobjPS = new CPanSysGlobalData(new CQuietPanUtils());
            // The dialog is built and shown modally inside the trigger, and Run drives whichever
            // CFrmTypeCurve7 appears.
            CDialogDriver.Run<CFrmTypeCurve7>(() => { using (CFrmTypeCurve7 frmZwd = new CFrmTypeCurve7(CobjPS)) frmZwd.ShowDialog(); }, frm =>
            {
                TextBox txtRatio = CDialogDriver.Find<TextBox>(frm, "txt_ZwdValue");
                txtRatio.Text = "";
                // The text is cleared and then typed key by key, so the fraction passes through
                // the box's key handling rather than a direct Text assignment.
                CDialogDriver.TypeKeys(txtRatio, "0.3");
                CDialogDriver.Find<Button>(frm, "btn_OK").PerformClick();
            });
            Assert.Equal(0.3, CobjPS.fZwd, 9);
        }
    }
}
