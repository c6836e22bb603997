/*
 * Tests the auto match (nonlinear regression of model parameters) in two ways: through the main
 * window's Model > Auto match menu, with an idle-time driver answering each dialog the menu opens,
 * and directly on a CPanSysGlobalData document set up by CreateSampleMatch. The direct path needs
 * this order: load the sample, build the analysis plots, make the log-log plot current, fill
 * lpAuto's parameters, bounds and variable flags, then call bSelectAutoPoints before
 * DoAutoRegression. Every test routes message boxes to a CQuietPanUtils, which records them, so
 * nothing blocks. The sample's known answers (k 50 md, S 3, C 0.01 bbl/psi, pi 5000 psia) are the
 * targets the results are checked against.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PanSysData;
using TorraRo;
using Xunit;

namespace WellTestAnalysis.Tests
{
    /// <summary>
    /// Model > Auto match on the sample (k = 50 md, S = 3, C = 0.01 bbl/psi), and the rules of the regression: the
    /// bounds of the set-up dialog, the normalisation, the point selection, fixed parameters,
    /// Cancel.
    /// </summary>
    public class AutoMatchTests
    {
        #region Helpers
        /// <summary>
        /// Runs lpOpen; each dialog of a type in lpSteps, once shown, gets its action (also inside
        /// dialogs that an action opens).
        /// </summary>
        private static void Drive(Action lpOpen, Dictionary<Type, Action<Form>> lpSteps)
        {
            // Holds the dialog types already handled, so each type gets its action once even
            // though Idle keeps firing while that dialog stays open.
            HashSet<Type> lpDone = new HashSet<Type>();
            // Idle fires inside the modal loop of a shown dialog, so this handler can reach a
            // dialog even while lpOpen is blocked in its ShowDialog.
            EventHandler lpIdle = (sender, e) =>
            {
                // The open forms are copied to a list first, because an action that opens or
                // closes a form would change Application.OpenForms while it is being enumerated.
                foreach (Form frm in new List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    // lpDone.Add comes last, so a type is marked only once a visible form of it is
                    // found, and it returns false for a type already handled.
                    if (frm.Visible && lpSteps.ContainsKey(frm.GetType()) && lpDone.Add(frm.GetType()))
                    {
                        lpSteps[frm.GetType()](frm);
                        // Only one action per idle pass; a dialog that this action opens is
                        // handled on a later idle pass inside that dialog's own modal loop.
                        return;
                    }
                }
            };
            // The finally removes the handler even when lpOpen throws, so it cannot fire during
            // later tests.
            Application.Idle += lpIdle;
            try { lpOpen(); }
            finally { Application.Idle -= lpIdle; }
            // Fails when any listed dialog type was never shown.
            Assert.Equal(lpSteps.Count, lpDone.Count);
        }

        private static T Find<T>(Form frm, string szName) where T : Control
        {
            return CDialogDriver.Find<T>(frm, szName);
        }

        /// <summary>
        /// A document with the sample loaded, its plots built (the log-log plot current), and an
        /// auto match of k and skin from dK, dSkin (storage and pi fixed at the sample's) set up
        /// as the dialog would leave it.
        /// </summary>
        private static CPanSysGlobalData CreateSampleMatch(double dK, double dSkin, CQuietPanUtils objUtils = null)
        {
            // A fresh quiet utilities object is used unless the caller passes one to inspect its
            // messages.
            CPanSysGlobalData CobjPS = new CPanSysGlobalData(objUtils ?? new CQuietPanUtils());
            string szError;
            Assert.True(CobjPS.bLoadTestData(CDialogDriver.szDataFile("oil-drawdown-buildup.txt"), out szError));
            // The plots must exist before iFindGraph can find the log-log graph; later point and
            // box selection work on the current plot's graph.
            CobjPS.bBuildAnalysisPlots();
            CobjPS.iCurrentPlot = CobjPS.iFindGraph(PLOTTYPE.LOGLOG, 0);
            // Parameter order, as the checks below show: 0 wellbore storage, 1 permeability, 2
            // skin, 3 initial pressure.
            CobjPS.lpAuto.iNoOfParameters = 4;
            double[] dStart = { 0.01, dK, dSkin, 5000.0 };
            double[] dLower = { 0.0, 0.01, -7.0, 2500.0 };
            double[] dUpper = { 1.0, 1.0e5, 100.0, 10000.0 };
            for (int i = 0; i < 4; i++)
            {
                CobjPS.lpAuto.dParameters[i] = dStart[i];
                CobjPS.lpAuto.dLowerLimit[i] = dLower[i];
                CobjPS.lpAuto.dUpperLimit[i] = dUpper[i];
                // Only permeability and skin are variable (1); storage and pressure stay fixed
                // (0), so iNoOfVariable below must be 2 to match.
                CobjPS.lpAuto.iVariable[i] = (i == 1 || i == 2) ? 1 : 0;
            }
            CobjPS.lpAuto.iNoOfVariable = 2;
            CobjPS.lpAuto.iMaxNoOfIterations = 50;
            CobjPS.lpAuto.iQuality = 0;
            // Asks for 60 regression points; the point selection test checks that exactly 60 are
            // chosen.
            CobjPS.iRequiredNumberOfPts = 60;
            // Fills lpAuto's point arrays (dTime, iNoOfPoints), which the regression then fits.
            Assert.True(CobjPS.bSelectAutoPoints());
            return CobjPS;
        }
        #endregion

        [Fact]
        public void AutoMatchFromHalfTheValuesFindsPermeabilityAndSkinWithConfidenceIntervals()
        {
            using (CFrmMain frmMain = Program.CreateMainWindow())
            {
                // Set before Show, so no message box raised while the data opens can block the
                // test.
                frmMain.CobjPS.objPanUtils = new CQuietPanUtils();
                frmMain.Show();
                Assert.True(frmMain.bOpenTestData(CDialogDriver.szDataFile("oil-drawdown-buildup.txt")));
                string szInterval = null, szFixed = null;
                // Drive matches dialogs by type, not by order, so the dictionary's order does not
                // matter; each listed dialog must appear once.
                Drive(frmMain.mnuModelAutoMatch.PerformClick, new Dictionary<Type, Action<Form>>
                {
                    [typeof(CFrmAUTO)] = frm =>
                    {
                        // Starts at half the sample's values: storage 0.005 for 0.01, k 25 for 50,
                        // skin 1.5 for 3.
                        Find<TextBox>(frm, "txt_Start1").Text = "0.005";
                        Find<TextBox>(frm, "txt_Start2").Text = "25";
                        Find<TextBox>(frm, "txt_Start3").Text = "1.5";
                        Find<CheckBox>(frm, "chk_Variable1").Checked = true;
                        Find<CheckBox>(frm, "chk_Variable2").Checked = true;
                        Find<CheckBox>(frm, "chk_Variable3").Checked = true;
                        // Initial pressure is left fixed, so it must come back exactly 5000.
                        Find<CheckBox>(frm, "chk_Variable4").Checked = false;
                        Find<Button>(frm, "btn_OK").PerformClick();
                    },
                    [typeof(CFrmAutoPoints)] = frm => Find<Button>(frm, "btn_OK").PerformClick(),
                    [typeof(CFrmAutoSelect)] = frm =>
                    {
                        Find<TextBox>(frm, "txt_MaximumPoints").Text = "60";
                        Find<Button>(frm, "btn_OK").PerformClick();
                    },
                    [typeof(CFrmDISPAUTO)] = frm =>
                    {
                        CFrmDISPAUTO frmDisp = (CFrmDISPAUTO)frm;
                        // Waits until the regression's status thread has started and ended and OK
                        // is enabled; DoEvents keeps pumping the dialog's messages meanwhile.
                        while (frmDisp.StatusThread == null || frmDisp.StatusThread.IsAlive || !Find<Button>(frm, "btn_Ok").Enabled)
                        {
                            Application.DoEvents();
                            Thread.Sleep(5);
                        }
                        // A nonzero iteration count shows the regression actually iterated.
                        Assert.NotEqual("0", Find<Label>(frm, "lbl_IterationValue").Text);
                        // The confidence dialogs this opens are answered by the CFrmGetParam1 and
                        // CFrmAutoConf entries.
                        Find<Button>(frm, "btn_Confidence").PerformClick();
                        Find<Button>(frm, "btn_Ok").PerformClick();
                    },
                    [typeof(CFrmGetParam1)] = frm => Find<Button>(frm, "btn_OK").PerformClick(),
                    [typeof(CFrmAutoConf)] = frm =>
                    {
                        DataGridView dgvConf = Find<DataGridView>(frm, "dgvConf");
                        // Row 1 is permeability, a variable parameter, so its interval is a range
                        // "a to b"; row 3 is the fixed initial pressure, shown as "-".
                        szInterval = (string)dgvConf.Rows[1].Cells[2].Value;
                        szFixed = (string)dgvConf.Rows[3].Cells[2].Value;
                        Find<Button>(frm, "btn_OK").PerformClick();
                    },
                });

                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                LAYER lpLayer = CobjPS.Reservoir.lpLayers[0];
                // Matches within about 3 % of 50 md and 5 % of skin 3; storage ends within 3 % of
                // 0.01.
                Assert.InRange(lpLayer.RockProp.fRadialPerm, 48.5, 51.5);
                Assert.InRange(lpLayer.Completion.fDarcySkin[0], 2.85, 3.15);
                Assert.Equal(5000.0, lpLayer.RockProp.fLayerPressure);
                Assert.InRange(CobjPS.Reservoir.lpWells[0].fWellboreStorage, 0.0097, 0.0103);
                Assert.Contains(" to ", szInterval);
                Assert.Equal("-", szFixed);
                GRAPH lpLogLog = CobjPS.lpAnalysisPlots.Graphs[CobjPS.iFindGraph(PLOTTYPE.LOGLOG, 0)];
                // The log-log plot holds a generated data set, so the match curve was added to it.
                Assert.Contains(lpLogLog.lpDataSets, d => (d.iFlags & CPanSysGlobalData.iDATASET_GENERATED) != 0);
            }
        }

        [Fact]
        public void SetUpRefusesStartOutsideBoundsOfVariableParametersOnly()
        {
            CQuietPanUtils objUtils = new CQuietPanUtils();
            CPanSysGlobalData CobjPS = new CPanSysGlobalData(objUtils);
            // Gives the dialog a layer pressure to offer as the fourth parameter's start.
            CobjPS.Reservoir.lpLayers[0].RockProp.fLayerPressure = 5000.0;
            bool bRefusedOutside = false, bRefusedInverted = false;
            using (CFrmAUTO frmAuto = new CFrmAUTO(CobjPS, CPanSysGlobalData.iAUTO_NO_OF_PARAMS))
            {
                CDialogDriver.Run<CFrmAUTO>(() => frmAuto.ShowDialog(), frm =>
                {
                    Find<CheckBox>(frm, "chk_Variable2").Checked = true;
                    Find<TextBox>(frm, "txt_Lower2").Text = "1";
                    Find<TextBox>(frm, "txt_Upper2").Text = "100";
                    // Start 200 lies outside the 1..100 bounds: the dialog must stay open and
                    // record one message.
                    Find<TextBox>(frm, "txt_Start2").Text = "200";
                    Find<Button>(frm, "btn_OK").PerformClick();
                    bRefusedOutside = frm.Visible && objUtils.lpMessages.Count == 1;
                    Find<TextBox>(frm, "txt_Start2").Text = "50";
                    // Lower equal to upper (100..100) is refused as a second message, with the
                    // dialog again left open.
                    Find<TextBox>(frm, "txt_Lower2").Text = "100";
                    Find<TextBox>(frm, "txt_Upper2").Text = "100";
                    Find<Button>(frm, "btn_OK").PerformClick();
                    bRefusedInverted = frm.Visible && objUtils.lpMessages.Count == 2;
                    // At a bound, and a fixed parameter outside its (unused) bounds: accepted.
                    Find<TextBox>(frm, "txt_Lower2").Text = "50";
                    Find<CheckBox>(frm, "chk_Variable4").Checked = false;
                    Find<TextBox>(frm, "txt_Start4").Text = "99999";
                    Find<Button>(frm, "btn_OK").PerformClick();
                });
                // The third OK is accepted, so the dialog closes with OK.
                Assert.Equal(DialogResult.OK, frmAuto.DialogResult);
            }
            Assert.True(bRefusedOutside);
            Assert.True(bRefusedInverted);
            // Exactly two messages: the accepted OK added none.
            Assert.Equal(2, objUtils.lpMessages.Count);
            // The start lying on the new lower bound (50..100) is kept as given.
            Assert.Equal(50.0, CobjPS.lpAuto.dParameters[1]);
            Assert.Equal(99999.0, CobjPS.lpAuto.dParameters[3]);
            Assert.Equal(0, CobjPS.lpAuto.iVariable[3]);
        }

        /// <summary>
        /// Both regression methods, each with and without the log transform of the normalisation.
        /// </summary>
        [Theory]
        [InlineData(1, false)]
        [InlineData(0, true)]
        public void RegressionRecoversSampleAndKeepsFixedParameters(int iMethod, bool bTransform)
        {
            CPanSysGlobalData CobjPS = CreateSampleMatch(20.0, 0.0);
            CobjPS.lpAuto.iAutoMethod = iMethod;
            CobjPS.lpAutoInput.bTransform = bTransform;
            // Runs the regression on the points CreateSampleMatch chose, starting from k 20 md and
            // skin 0.
            CobjPS.DoAutoRegression(null);

            Assert.InRange(CobjPS.lpAuto.dParameters[1], 48.5, 51.5);
            Assert.InRange(CobjPS.lpAuto.dParameters[2], 2.85, 3.15);
            Assert.Equal(0.01, CobjPS.lpAuto.dParameters[0]);
            Assert.Equal(5000.0, CobjPS.lpAuto.dParameters[3]);
            // The covariance diagonal is positive for a variable parameter (k) and zero for a
            // fixed one (pressure).
            Assert.True(CobjPS.lpAuto.dCovarience[1, 1] > 0.0 && CobjPS.lpAuto.dCovarience[3, 3] == 0.0);
            Assert.True(CobjPS.dAutoConfidenceInterval(1) > 0.0);
            // A fixed parameter gets a zero confidence interval.
            Assert.Equal(0.0, CobjPS.dAutoConfidenceInterval(0));
        }

        [Fact]
        public void CancelStopsRegressionAtStartValues()
        {
            CPanSysGlobalData CobjPS = CreateSampleMatch(20.0, 0.0);
            // Escape is set before the run, so the regression stops without moving the start
            // values.
            CobjPS.bgEscape = true;
            CobjPS.DoAutoRegression(null);
            Assert.Equal(20.0, CobjPS.lpAuto.dParameters[1], 9);
            Assert.Equal(0.0, CobjPS.lpAuto.dParameters[2], 9);
            // The chi-squared value is still computed, and it is positive because k 20, S 0 does
            // not fit the sample.
            Assert.True(CobjPS.lpAuto.dChiSquared > 0.0);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void NormalisationMapsBoundsOntoUnitRangeAndBack(bool bTransform)
        {
            CPanSysGlobalData CobjPS = new CPanSysGlobalData(new CQuietPanUtils());
            CobjPS.lpAuto.iAutoMethod = 0;
            CobjPS.lpAutoInput.bTransform = bTransform;
            // Parameter 0 is variable on 1..100, parameter 1 is fixed, and parameter 2 is variable
            // on -5..5.
            double[] dLower = { 1.0, 1.0, -5.0 }, dUpper = { 100.0, 100.0, 5.0 };
            int[] iVariable = { 1, 0, 1 };
            double[] dReal = { 10.0, 7.0, 0.0 }, dNorm = new double[3], dBack = new double[3];
            // Example for 10 on 1..100: linear (10 - 1) / (100 - 1) = 9/99; with the log transform
            // (log 10 - log 1) / (log 100 - log 1) = 0.5.
            CobjPS.CreateNormParameters(dReal, dNorm, 3, dUpper, dLower, iVariable, 2);
            CobjPS.CreateUnnormParameters(dNorm, dBack, 3, dUpper, dLower, iVariable, 2);
            Assert.Equal(bTransform ? 0.5 : 9.0 / 99.0, dNorm[0], 12);
            // A fixed parameter passes through normalisation unchanged.
            Assert.Equal(7.0, dNorm[1]);
            // With a negative lower bound, 0 on -5..5 is expected to map to 0.5 whether the
            // transform is on or off.
            Assert.Equal(0.5, dNorm[2], 12);
            // Unnormalising must give the real values back to 10 places.
            for (int i = 0; i < 3; i++)
                Assert.Equal(dReal[i], dBack[i], 10);
        }

        [Fact]
        public void PointSelectionSpacesTheCountAskedAndFollowsBoxes()
        {
            CPanSysGlobalData CobjPS = CreateSampleMatch(50.0, 3.0);
            // Spacing of two neighbouring chosen times in decades; 60 points spread over the data
            // should give between 0.03 and 0.2.
            double dLogRatio = Math.Log10(CobjPS.lpAuto.dTime[30] / CobjPS.lpAuto.dTime[29]);
            Assert.Equal(60, CobjPS.lpAuto.iNoOfPoints);
            Assert.InRange(dLogRatio, 0.03, 0.2);
            // Selection type 1 with 10 points: the test expects the second chosen time to be past
            // 5 h.
            CobjPS.iAutoSelectType = 1;
            CobjPS.iRequiredNumberOfPts = 10;
            Assert.True(CobjPS.bSelectAutoPoints());
            Assert.Equal(10, CobjPS.lpAuto.iNoOfPoints);
            Assert.True(CobjPS.lpAuto.dTime[1] > 5.0);

            GRAPH lpGraph = CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot];
            // Box selection over 1..10 h with type 1 and weight 1; a count of 500 asks for more
            // points than the box should hold.
            CobjPS.iBoxSelectType = 1;
            CobjPS.iBoxWeightType = 1;
            CobjPS.iRequiredNumberOfBoxPts = 500;
            CobjPS.ApplyBoxSelection(1.0, 10.0);
            int iInBox = lpGraph.iNumSelectedPoints;
            Assert.True(iInBox > 5);
            CobjPS.iBoxSelectType = 0;
            // Type 0 over 1..2 h must leave fewer selected points than the 1..10 h box did, but at
            // least one.
            CobjPS.ApplyBoxSelection(1.0, 2.0);
            Assert.InRange(lpGraph.iNumSelectedPoints, 1, iInBox - 1);
            // Type 2 with weight 2 over 5..10 h: both weights must then be present, so points
            // selected earlier keep weight 1.
            CobjPS.iBoxSelectType = 2;
            CobjPS.iBoxWeightType = 2;
            CobjPS.ApplyBoxSelection(5.0, 10.0);
            Assert.Contains(lpGraph.lpSelectedPoints, p => p.bWeight == 2);
            Assert.Contains(lpGraph.lpSelectedPoints, p => p.bWeight == 1);

            // With control point selection, the auto points are the graph's selected points; the
            // test expects them to lie between 2 and 10 h.
            CobjPS.bControlPointSelection = true;
            Assert.True(CobjPS.bSelectAutoPoints());
            Assert.Equal(lpGraph.iNumSelectedPoints, CobjPS.lpAuto.iNoOfPoints);
            Assert.True(CobjPS.lpAuto.dTime[0] > 2.0 && CobjPS.lpAuto.dTime[CobjPS.lpAuto.iNoOfPoints - 1] <= 10.0);
        }

        /// <summary>
        /// The oil sample's file remade with the forward model for k 10 md, S 8, C 0.005 bbl/psi
        /// and q 300 STB/d (the rest as the sample); its path.
        /// </summary>
        private static string szMakeK10File()
        {
            CPanSysGlobalData CobjPS = new CPanSysGlobalData(new CQuietPanUtils());
            string szError, szSample = CDialogDriver.szDataFile("oil-drawdown-buildup.txt");
            Assert.True(CobjPS.bLoadTestData(szSample, out szError));
            TPR_DATA lpTPR = CobjPS.lpGetAnalysisTPR();
            // The rate is set on the first flow period before the model runs, so the response uses
            // 300 STB/d.
            lpTPR.lpFlowPeriods[0].fRate = 300.0;
            GEN_MODEL_DATA lpModel = new GEN_MODEL_DATA();
            lpModel.InitializeModelData();
            lpModel.dPermeability = 10.0;
            lpModel.dSkin = 8.0;
            lpModel.dWellboreStorage = 0.005;
            lpModel.dPi = 5000.0;
            GEN_DATA lpGen = new GEN_DATA();
            // Runs the forward model at the sample's own times, taken from the first column.
            Assert.True(CobjPS.bGenerateModelResponse(ref lpGen, lpModel, lpTPR, lpTPR.lpColData[0].lpDataBuffer[0], CobjPS.Reservoir.lpLayers[0], CobjPS.Reservoir.lpWells[0]));
            string[] szLines = System.IO.File.ReadAllLines(szSample);
            // Data rows start just after the header line that begins with "Time".
            int iHeader = Array.FindIndex(szLines, s => s.StartsWith("Time"));
            for (int i = 0; i < lpGen.iNoOfPoints; i++)
            {
                string[] szFields = szLines[iHeader + 1 + i].Split('\t');
                // Each row keeps its time, takes the model pressure, the model pressure minus 3 in
                // the next column, and a rate of 300 where the sample's rate is not "0" (shut-in
                // rows stay 0).
                szLines[iHeader + 1 + i] = String.Join("\t", szFields[0], lpGen.dPressure[i].ToString("F4", System.Globalization.CultureInfo.InvariantCulture),
                    (lpGen.dPressure[i] - 3.0).ToString("F4", System.Globalization.CultureInfo.InvariantCulture), szFields[3] == "0" ? "0" : "300");
            }
            // A fixed name in the temp folder, overwritten on every run.
            string szFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "k10-s8-c0.005.txt");
            System.IO.File.WriteAllLines(szFile, szLines);
            return szFile;
        }

        [Fact]
        public void DefaultMethodFindsTenMillidarcyFromTwenty()
        {
            using (CFrmMain frmMain = CDialogDriver.frmOpenSample("oil-drawdown-buildup.txt", new CQuietPanUtils()))
            {
                // Reopens the same window on the remade file, so the match targets k 10, S 8.
                Assert.True(frmMain.bOpenTestData(szMakeK10File()));
                Drive(frmMain.mnuModelAutoMatch.PerformClick, new Dictionary<Type, Action<Form>>
                {
                    [typeof(CFrmAUTO)] = frm =>
                    {
                        Find<TextBox>(frm, "txt_Start1").Text = "0.005";
                        Find<TextBox>(frm, "txt_Start2").Text = "20";
                        Find<TextBox>(frm, "txt_Start3").Text = "0";
                        Find<CheckBox>(frm, "chk_Variable1").Checked = true;
                        Find<CheckBox>(frm, "chk_Variable2").Checked = true;
                        Find<CheckBox>(frm, "chk_Variable3").Checked = true;
                        Find<CheckBox>(frm, "chk_Variable4").Checked = false;
                        // Levenberg must be the method the dialog starts with.
                        Assert.True(Find<RadioButton>(frm, "rdb_Levenberg").Checked);
                        Find<Button>(frm, "btn_OK").PerformClick();
                    },
                    [typeof(CFrmAutoPoints)] = frm => Find<Button>(frm, "btn_OK").PerformClick(),
                    [typeof(CFrmAutoSelect)] = frm => Find<Button>(frm, "btn_OK").PerformClick(),
                    [typeof(CFrmDISPAUTO)] = frm =>
                    {
                        CFrmDISPAUTO frmDisp = (CFrmDISPAUTO)frm;
                        while (frmDisp.StatusThread == null || frmDisp.StatusThread.IsAlive || !Find<Button>(frm, "btn_Ok").Enabled)
                        {
                            Application.DoEvents();
                            Thread.Sleep(5);
                        }
                        Find<Button>(frm, "btn_Ok").PerformClick();
                    },
                });
                Assert.InRange(frmMain.CobjPS.Reservoir.lpLayers[0].RockProp.fRadialPerm, 9.7, 10.3);
                Assert.InRange(frmMain.CobjPS.Reservoir.lpLayers[0].Completion.fDarcySkin[0], 7.7, 8.3);
            }
        }
    
        [Fact]
        public void BadStartIsReportedAndCancelledAdvancedOrPointSettingsAreKept()
        {
            CQuietPanUtils objUtils = new CQuietPanUtils();
            using (CFrmMain frmMain = CDialogDriver.frmOpenSample("oil-drawdown-buildup.txt", objUtils))
            {
                CDialogDriver.Run<CFrmAUTO>(frmMain.mnuModelAutoMatch.PerformClick, frm =>
                {
                    Find<CheckBox>(frm, "chk_Variable4").Checked = false;
                    // A non-number start for the now-fixed pressure must be refused, leaving the
                    // set-up dialog open.
                    Find<TextBox>(frm, "txt_Start4").Text = "abc";
                    Find<Button>(frm, "btn_OK").PerformClick();
                    Assert.True(frm.Visible);
                    // Advanced (adaptive method's): rescaling unticked then Cancel, transform ticked
                    // then the close box.
                    Find<RadioButton>(frm, "rdb_Adaptive").Checked = true;
                    CDialogDriver.Run<CFrmAutoAdvanced>(Find<Button>(frm, "btn_Advanced").PerformClick, frmAdvanced =>
                    {
                        Find<CheckBox>(frmAdvanced, "chk_Parameter_Rescaling").Checked = false;
                        Find<Button>(frmAdvanced, "btn_Cancel").PerformClick();
                    });
                    CDialogDriver.Run<CFrmAutoAdvanced>(Find<Button>(frm, "btn_Advanced").PerformClick, frmAdvanced =>
                    {
                        Find<CheckBox>(frmAdvanced, "chk_Parameter_Transform").Checked = true;
                        frmAdvanced.Close();
                    });
                    // Back to Levenberg, then Cancel closes the set-up without applying anything.
                    Find<RadioButton>(frm, "rdb_Levenberg").Checked = true;
                    Find<Button>(frm, "btn_Cancel").PerformClick();
                });
                // The only message is the value error from the non-number start.
                Assert.Equal(new[] { objUtils.szLoadString("ST_VALUE_ERROR1", "TorraRo.PanSystem40") }, objUtils.lpMessages);
                Assert.Equal(5000.0, frmMain.CobjPS.Reservoir.lpLayers[0].RockProp.fLayerPressure);
                // Rescaling stays on and the transform stays off: both Cancel and the close box
                // throw away the advanced dialog's changes.
                Assert.True(CPanSysGlobalData.bScaling);
                Assert.False(CPanSysGlobalData.bTransform);

                // An empty point count is refused; Cancel keeps the 100 offered.
                CDialogDriver.RunChain(frmMain.mnuModelAutoMatch.PerformClick,
                    frm => Find<Button>(frm, "btn_OK").PerformClick(),
                    frm => Find<Button>(frm, "btn_OK").PerformClick(),
                    frm =>
                    {
                        // An empty point count is refused, so the dialog stays open for the Cancel
                        // that follows.
                        Find<TextBox>(frm, "txt_MaximumPoints").Text = "";
                        Find<Button>(frm, "btn_OK").PerformClick();
                        Find<Button>(frm, "btn_Cancel").PerformClick();
                    });
                Assert.Equal(100, frmMain.CobjPS.iRequiredNumberOfPts);
            }
        }
    }
}
