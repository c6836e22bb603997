/*
 * Drives the deliverability dialogs (oil transient, gas transient with LIT, C and n) through the
 * main window's menus and checks what OK, Cancel and refused input leave behind. Each window test
 * opens a sample with a CQuietPanUtils, so every message box is recorded rather than shown and can
 * be asserted on. Layer values are written into CobjPS.Reservoir before a dialog is opened, so the
 * dialog picks them up when it opens. CDialogDriver.Run or RunChain then acts on the modal dialog
 * from Application.Idle. Results are read back from IPRDataByAnalysisType pages and the layer's
 * LayerIPR. Two tests call the static correlations and the C and n fit directly, with no window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PanSysData;
using TorraRo;
using Xunit;

namespace WellTestAnalysis.Tests
{
    public class DeliverabilityTests
    {
        /// <summary>
        /// A shown main window with quiet messages and the sample loaded.
        /// </summary>
        private static IPRDATA lpPage(CPanSysGlobalData CobjPS, int iType, int iPage = 0)
        {
            // Page iPage (default the first) of the IPR results for analysis type iType, such as
            // CPanSysGlobalData.iIPR_OIL. The tests read it after the dialog has closed, so it
            // holds whatever the dialog left committed.
            return CobjPS.IPRDataByAnalysisType[iType].lpIPRData[iPage];
        }

        private static void Click(Form frm, string szButton)
        {
            // Find takes element 0 of the search, so a misspelt button name fails with an index
            // error. PerformClick runs the click handler before returning.
            CDialogDriver.Find<Button>(frm, szButton).PerformClick();
        }

        [Fact]
        public void OilTransientIprGivesAndPlotsPseudoSteadyStateJAndAofAndCancelKeepsThem()
        {
            // With messages recorded, Assert.Empty further down proves that the whole run showed
            // no message at all.
            CQuietPanUtils objQuiet = new CQuietPanUtils();
            using (CFrmMain frmMain = CDialogDriver.frmOpenSample("oil-drawdown-buildup.txt", objQuiet))
            {
                // A ref local makes the writes below land in the array element itself, whether
                // LAYER is a struct or a class.
                ref LAYER lpLayer = ref frmMain.CobjPS.Reservoir.lpLayers[0];
                // These are the permeability, skin, drainage area in acres and Dietz factor that
                // feed the J formula checked after the dialog closes.
                lpLayer.RockProp.fRadialPerm = 50.0;
                lpLayer.Completion.fDarcySkin[0] = 3.0;
                lpLayer.BoundGeom.fDrainageArea = 80.0;
                lpLayer.BoundGeom.fDietzShape = 31.62;
                CDialogDriver.Run<CFrmTRANSIENT>(frmMain.mnuDeliverabilityOil.PerformClick, frm =>
                {
                    Assert.True(CDialogDriver.Find<CheckBox>(frm, "chk_Page").Checked);
                    Assert.True(CDialogDriver.Find<CheckBox>(frm, "chk_DietzShape").Enabled);
                    // Calculate fills the label but leaves the dialog open. The label shows six
                    // significant digits of J 1.150509, hence "1.15051".
                    Click(frm, "btn_Calculate");
                    Assert.Equal("1.15051", CDialogDriver.Find<Label>(frm, "lbl_ProductiveIndexValue").Text);
                    Click(frm, "btn_OK");
                });

                // J = 50 * 50 / (141.2 * 1.25 * 1.2 * (0.5 ln(4 * 80 * 43560 / (1.781 * 31.62 * 0.35^2)) + 3)).
                IPRDATA lpOil = lpPage(frmMain.CobjPS, CPanSysGlobalData.iIPR_OIL);
                // Traced: the log argument is about 2.02e6, ln 14.52, half plus skin 3 gives
                // 10.26, 211.8 x 10.26 is about 2173, and 2500 / 2173 = 1.1505.
                Assert.Equal(1.150509, lpOil.fJ, 5);
                // AOF is J times the 5000 psia layer pressure, the rate at zero flowing pressure
                // on a straight-line IPR; only one decimal is compared.
                Assert.Equal(1.150509 * 5000.0, lpOil.fAOF, 1);
                // The test point: the drawdown's last pressure at 500 STB/d against the static 5000 psia.
                Assert.Equal(5000.0, lpOil.fTestLayerPressure);
                // The measured J is the rate over the drawdown from the layer pressure to flow
                // period 1's pressure.
                Assert.Equal(500.0 / (5000.0 - frmMain.CobjPS.lpGetAnalysisTPR().lpFlowPeriods[1].fPressure), lpOil.fTestJ, 4);
                // OK also copies J onto the layer itself and leaves the production forecast
                // enabled.
                Assert.Equal(lpOil.fJ, frmMain.CobjPS.Reservoir.lpLayers[0].LayerIPR.fJ);
                Assert.True(frmMain.bProdForecastEnabled);
                Assert.Empty(objQuiet.lpMessages);

                // Single throws unless there is exactly one IPR graph, so a second plot made by OK
                // would fail here.
                GRAPH lpGraph = frmMain.CobjPS.lpAnalysisPlots.Graphs.Single(g => g.iPlotType == PLOTTYPE.IPR);
                Assert.NotNull(lpGraph.CobjFrmChildTemplate);
                // The plotted rates run from 0 up to the AOF, and axis 1 tops out at 1.1 x 5000 =
                // 5500.
                double[] dRates = lpGraph.lpDataSets[0].lpPlotData[0].lpDataBuffer[0];
                Assert.Equal(0.0, dRates[0]);
                Assert.Equal(lpOil.fAOF, dRates[dRates.Length - 1], 6);
                Assert.Equal(1.1 * 5000.0, lpGraph.arrAXIS[1].fMax, 6);

                // A typed skin that is cancelled is gone at the next opening.
                CDialogDriver.Run<CFrmTRANSIENT>(frmMain.mnuDeliverabilityOil.PerformClick, frm =>
                {
                    // Skin 5 changes the dialog's calculation. The reopening below checks that
                    // Cancel threw it away.
                    CDialogDriver.Find<CheckBox>(frm, "chk_Skin").Checked = false;
                    CDialogDriver.Find<TextBox>(frm, "txt_Skin").Text = "5";
                    Click(frm, "btn_Calculate");
                    Click(frm, "btn_Cancel");
                });
                // Opening again and taking OK with nothing typed must give J 1.150509 again, so
                // neither the typed skin nor its calculation survived Cancel.
                CDialogDriver.Run<CFrmTRANSIENT>(frmMain.mnuDeliverabilityOil.PerformClick, frm => Click(frm, "btn_OK"));
                Assert.Equal(1.150509, lpPage(frmMain.CobjPS, CPanSysGlobalData.iIPR_OIL).fJ, 5);
            }
        }

        [Fact]
        public void EmptyRequiredInputGetsTheDialogsErrorAndModelParametersGiveTheFractureSkin()
        {
            CQuietPanUtils objQuiet = new CQuietPanUtils();
            using (CFrmMain frmMain = CDialogDriver.frmOpenSample("oil-drawdown-buildup.txt", objQuiet))
            {
                frmMain.CobjPS.Reservoir.lpLayers[0].RockProp.fRadialPerm = 50.0;
                // Model type 2 with a fracture half length makes the model-parameters dialog label
                // row 2 as xf and hide row 5.
                frmMain.CobjPS.Reservoir.lpLayers[0].ResModel.iModelType = 2;
                frmMain.CobjPS.Reservoir.lpLayers[0].Completion.fFractureHalfLen = 50.0;
                CDialogDriver.Run<CFrmTRANSIENT>(frmMain.mnuDeliverabilityOil.PerformClick, frm =>
                {
                    // The inner Run is started from inside the outer dialog's action. Its Idle
                    // handler fires in the nested modal loop that btn_ModelParameters opens.
                    CDialogDriver.Run<CFrmIPRExData>(CDialogDriver.Find<Button>(frm, "btn_ModelParameters").PerformClick, frmEx =>
                    {
                        Assert.Equal("xf (ft)", CDialogDriver.Find<Label>(frmEx, "lbl_Model2").Text);
                        Assert.False(CDialogDriver.Find<TextBox>(frmEx, "txt_Model5").Visible);
                        // "x" is refused: OK shows exactly one message and keeps the dialog open,
                        // so the second OK with 100 is the one that closes it.
                        CDialogDriver.Find<TextBox>(frmEx, "txt_Model2").Text = "x";
                        Click(frmEx, "btn_OK");
                        Assert.Single(objQuiet.lpMessages);
                        CDialogDriver.Find<TextBox>(frmEx, "txt_Model2").Text = "100";
                        Click(frmEx, "btn_OK");
                    });
                    // Infinite-conductivity fracture: S = ln(2 rw / xf).
                    Assert.Equal(Math.Log(2.0 * 0.35 / 100.0), frmMain.CobjPS.IPRExData[0].fPseudoRadialSkin, 10);

                    CDialogDriver.Find<CheckBox>(frm, "chk_Permeability").Checked = false;
                    CDialogDriver.Find<TextBox>(frm, "txt_Permeability").Text = "";
                    Click(frm, "btn_Calculate");
                    // The empty permeability gets the range message from Calculate.
                    Assert.StartsWith("Permeability must be between", objQuiet.lpMessages.Last());
                    Click(frm, "btn_NextPage");
                    // NextPage is refused as well, so the page index stays at 0.
                    Assert.Equal(0, frmMain.CobjPS.iCurrentIPRPage);
                    // A page whose AOF fails (no layer pressure) keeps the dialog open with a message.
                    CDialogDriver.Find<TextBox>(frm, "txt_Permeability").Text = "50";
                    CDialogDriver.Find<TextBox>(frm, "txt_LayerPressure").Text = "";
                    Click(frm, "btn_OK");
                    // The expected text is loaded from resources through the same IPanUtils, so
                    // the test does not depend on the wording.
                    Assert.Equal(frmMain.CobjPS.objPanUtils.szLoadString("ST_IPR_ERROR1", "TorraRo.PanSystem40"), objQuiet.lpMessages.Last());
                    Click(frm, "btn_Cancel");
                });
                // After the refused OK and the Cancel, nothing reached the layer: its J is still
                // 0.
                Assert.Equal(0.0, frmMain.CobjPS.Reservoir.lpLayers[0].LayerIPR.fJ);
            }
        }

        [Fact]
        public void GasTransientAndLitGiveBFAndAof()
        {
            CQuietPanUtils objQuiet = new CQuietPanUtils();
            using (CFrmMain frmMain = CDialogDriver.frmOpenSample("gas-flow-after-flow.txt", objQuiet))
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                // Without a permeability no page has a B, yet the dialog opens with the layer's data.
                CobjPS.Reservoir.lpLayers[0].RockProp.fRadialPerm = 0.0;
                CDialogDriver.Run<CFrmTRANSIENTLIT>(frmMain.mnuDeliverabilityGas.PerformClick, frm =>
                {
                    // Even with no permeability, the dialog shows the layer pressure of 3000 psia.
                    Assert.Equal("3000", CDialogDriver.Find<TextBox>(frm, "txt_LayerPressure").Text);
                    Click(frm, "btn_Cancel");
                });
                CobjPS.Reservoir.lpLayers[0].RockProp.fRadialPerm = 10.0;
                CobjPS.Reservoir.lpLayers[0].Completion.fDarcySkin[0] = 2.0;
                CDialogDriver.Run<CFrmTRANSIENTLIT>(frmMain.mnuDeliverabilityGas.PerformClick, frm =>
                {
                    CDialogDriver.Find<CheckBox>(frm, "chk_IncludeLITData").Checked = true;
                    // These are LIT coefficients: the typed 30000000 comes back as LIT_fB 30000, a
                    // factor of 1000 lower.
                    CDialogDriver.Find<TextBox>(frm, "txt_LITDarcy").Text = "30000000";
                    CDialogDriver.Find<TextBox>(frm, "txt_LITNonDarcy").Text = "0.5";
                    TextBox txtPressure = CDialogDriver.Find<TextBox>(frm, "txt_LayerPressure");
                    txtPressure.Text = "";
                    Click(frm, "btn_Calculate");
                    // Single also proves that this is the first message of the run.
                    Assert.Equal(CobjPS.objPanUtils.szLoadString("ST_IPR_ERROR14", "TorraRo.PanSystem40"), objQuiet.lpMessages.Single());
                    txtPressure.Text = "3000";
                    // A refused Dietz shape factor keeps the page.
                    CDialogDriver.Find<CheckBox>(frm, "chk_Dietz").Checked = false;
                    CDialogDriver.Find<TextBox>(frm, "txt_Dietz").Text = "500";
                    Click(frm, "btn_NextPage");
                    // The refused Dietz factor keeps page 0. Re-checking chk_Dietz below lets OK
                    // go through.
                    Assert.Equal(0, CobjPS.iCurrentIPRPage);
                    CDialogDriver.Find<CheckBox>(frm, "chk_Dietz").Checked = true;
                    Click(frm, "btn_OK");
                });

                // B = 1422 T / (k h) (0.5 ln(4 A / (1.781 C_A rw^2)) + S): T 659.67 degR, kh 300, A 640 acres, rw 0.3 ft, S 2.
                IPRDATA lpGas = lpPage(CobjPS, CPanSysGlobalData.iIPR_GAS);
                // Traced: 1422 x 659.67 / 300 is about 3126.8, and 32685.81 / 3126.8 is about
                // 10.45, so the log bracket gives about 8.45 beyond the skin of 2.
                Assert.Equal(32685.81, lpGas.fB, 1);
                // The transient page has no non-Darcy term here, so F stays 0.
                Assert.Equal(0.0, lpGas.fF);
                Assert.Equal(30000.0, lpGas.LIT_fB);
                // LIT_fD is the typed 0.5 scaled by kh / (1422 T).
                Assert.Equal(0.5 * 300.0 / (1422.0 * 659.67), lpGas.LIT_fD, 12);
                double dM = CobjPS.dPseudoPressure(3000.0);
                // The LIT AOF solves a q + b q^2 = m(p) with m taken at the 3000 psia layer
                // pressure.
                Assert.Equal(dM, 30000.0 * lpGas.LIT_fAOF + 0.5 * lpGas.LIT_fAOF * lpGas.LIT_fAOF, 3);
                Assert.Equal(lpGas.LIT_fAOF, CobjPS.Reservoir.lpLayers[0].LayerIPR.LIT_fAOF);

                Assert.True(CobjPS.CalculateGasAOF(0));
                // With F at 0, page 0's recomputed AOF is just m(p) / B.
                Assert.Equal(dM / lpGas.fB, lpPage(CobjPS, CPanSysGlobalData.iIPR_GAS).fAOF, 6);

                // A refused OK (no layer pressure) sets no injection well, and Cancel keeps the LIT choice.
                CDialogDriver.Run<CFrmTRANSIENTLIT>(frmMain.mnuDeliverabilityGas.PerformClick, frm =>
                {
                    CDialogDriver.Find<CheckBox>(frm, "chk_InjectionWell").Checked = true;
                    CDialogDriver.Find<TextBox>(frm, "txt_LayerPressure").Text = "";
                    Click(frm, "btn_OK");
                    CDialogDriver.Find<CheckBox>(frm, "chk_IncludeLITData").Checked = false;
                    Click(frm, "btn_Cancel");
                });
                // Nothing from the refused dialog stuck: there is still no injection well, the
                // forecast is still on, and the LIT choice from before survived the Cancel.
                Assert.False(CobjPS.bgInjectionWell);
                Assert.True(frmMain.bProdForecastEnabled);
                Assert.True(CobjPS.bgIPRShowLIT);
            }
        }

        [Fact]
        public void CandNOfTheFlowAfterFlowTestItsPagesAndACancelledRate()
        {
            CQuietPanUtils objQuiet = new CQuietPanUtils();
            using (CFrmMain frmMain = CDialogDriver.frmOpenSample("gas-flow-after-flow.txt", objQuiet))
            {
                frmMain.CobjPS.Reservoir.lpLayers[0].RockProp.fRadialPerm = 10.0;
                // The second action gets the results window that opens after OK. lpSeen stops the
                // closing C and n dialog from being acted on again.
                CDialogDriver.RunChain(frmMain.mnuDeliverabilityCandN.PerformClick, frm =>
                {
                    Click(frm, "btn_NextPage");
                    Assert.Equal(1, frmMain.CobjPS.iCurrentIPRPage);
                    Click(frm, "btn_PreviousPage");
                    Click(frm, "btn_PreviousPage");
                    // Paging wraps: NextPage goes 0 to 1, then PreviousPage goes 1 to 0 and 0 to
                    // 4, the last of five pages.
                    Assert.Equal(4, frmMain.CobjPS.iCurrentIPRPage);
                    Click(frm, "btn_OK");
                }, frm =>
                {
                    // The results window after OK shows page 0's C, n and AOF.
                    Assert.Equal("C coefficient: 0.0200006 Mscf/d/psi2n\nn exponent: 0.799998 \nAbsolute open flow: 7318.53 Mscf/d\n",
                        CDialogDriver.Find<Label>(frm, "lbl_Results").Text.Replace(Environment.NewLine, "\n"));
                    frm.Close();
                });
                IPRDATA lpCandN = lpPage(frmMain.CobjPS, CPanSysGlobalData.iIPR_CANDN);
                Assert.Equal(0.02, lpCandN.Can_fC, 5);
                Assert.Equal(0.8, lpCandN.Can_fn, 4);
                // Traced: 0.02 x (3000^2)^0.8 = 0.02 x 365,900, which is about 7318 Mscf/d.
                Assert.InRange(lpCandN.Can_fAOF, 7318.0, 7319.0);
                Assert.Equal(4000.0, lpCandN.Qstable);
                // Traced: 4000 / 0.02 = 200000, and 200000^1.25 is about 4,229,500. sqrt(9e6 -
                // 4,229,500) is about 2184.15.
                Assert.Equal(2184.15, lpCandN.Pstable, 1);
                // The flow capacity is kh, the 10 md set above times the sample's thickness.
                Assert.Equal(300.0, lpCandN.fFlowCapacity);
                Assert.True(lpCandN.fStabilisationTime > 0.0 && lpCandN.fInvestigationRadius > 0.0);
                Assert.Equal(lpCandN.Can_fC, frmMain.CobjPS.Reservoir.lpLayers[0].LayerIPR.Can_fC);
                Assert.Empty(objQuiet.lpMessages);

                // A cancelled stabilised rate is gone at the next opening.
                CDialogDriver.Run<CFrmCanResults2>(frmMain.mnuDeliverabilityCandN.PerformClick, frm =>
                {
                    CDialogDriver.Find<TextBox>(frm, "txt_FlowRate").Text = "2500";
                    Click(frm, "btn_Calculate");
                    Click(frm, "btn_Cancel");
                });
                // The layer's area, a quarter of the 640 acres committed, gives a quarter of the
                // stabilisation time at the next opening.
                frmMain.CobjPS.Reservoir.lpLayers[0].BoundGeom.fDrainageArea = 160.0;
                CDialogDriver.Run<CFrmCanResults2>(frmMain.mnuDeliverabilityCandN.PerformClick, frm =>
                {
                    // The 2500 typed and calculated before Cancel is gone; the committed 4000 is
                    // back.
                    Assert.Equal("4000", CDialogDriver.Find<TextBox>(frm, "txt_FlowRate").Text);
                    Assert.Equal("181.763", CDialogDriver.Find<TextBox>(frm, "txt_StabilisationRatio").Text);
                    Click(frm, "btn_NextPage");
                    // The stabilisation ratio reads the same after moving to page 1.
                    Assert.Equal("181.763", CDialogDriver.Find<TextBox>(frm, "txt_StabilisationRatio").Text);
                    Click(frm, "btn_Cancel");
                });
            }
        }

        [Fact]
        public void CandNFromThreeTypedPointsNeedsTwo()
        {
            // No window is used here: the results are computed straight on a fresh data object.
            CPanSysGlobalData CobjPS = new CPanSysGlobalData(new CQuietPanUtils());
            CobjPS.iCurrentIPRAnalysisType = CPanSysGlobalData.iIPR_CANDN;
            // The ref local writes the test pressures and rates into the page itself.
            ref IPRDATA lpData = ref CobjPS.IPRDataByAnalysisType[CPanSysGlobalData.iIPR_CANDN].lpIPRData[0];
            lpData.fTestLayerPressure = 3000.0;
            lpData.fTestPres = new[] { 2872.69, 2687.33, 2459.27 };
            lpData.fTestRate = new[] { 1000.0, 2000.0, 3000.0 };
            // Traced for the first point: 9e6 - 2872.69^2 is about 747,650, and 0.02 x 747,650^0.8
            // is about 1000.
            CobjPS.CalculateCandnResults(0);
            Assert.Equal(0.02, lpData.Can_fC, 4);
            Assert.Equal(0.8, lpData.Can_fn, 4);

            // With two rates at zero only one usable point is left, and the fit needs two, so it
            // reports failure.
            lpData.fTestRate[1] = lpData.fTestRate[2] = 0.0;
            Assert.False(CobjPS.CalculateCandnResults(0));
        }

        [Fact]
        public void CorrelationsAndSkinsAgainstKnownValues()
        {
            // Standing-Katz: z = 0.82 at Ppr 2, Tpr 1.5 (gravity 0.7: Tpc 377.59 degR, Ppc 663.336 psia).
            Assert.Equal(0.82, CPanSysGlobalData.dZFactor(2.0 * 663.336, 1.5 * 377.59 - 459.67, 0.7), 2);
            // At zero pressure, z is exactly 1.
            Assert.Equal(1.0, CPanSysGlobalData.dZFactor(0.0, 140.0, 0.7));
            // Lee-Gonzalez-Eakin: the textbook case of gravity 0.72 at 2000 psia, 140 degF (z 0.78) gives 0.0173 cp.
            Assert.InRange(CPanSysGlobalData.dGasViscosity(2000.0, 140.0, 0.72), 0.0168, 0.0183);

            // Vogel below the bubble point, straight line above.
            Assert.Equal(2000.0 / 1.8 * (1.0 - 0.1 - 0.2), CPanSysGlobalData.dOilRateFactor(2000.0, 2000.0, 1000.0), 10);
            // Traced: above the 1000 psia bubble point the line gives 2000 - 1000 = 1000, and
            // Vogel adds pb / 1.8 for pwf 0. A pwf of 1500 stays on the line: 2000 - 1500 = 500.
            Assert.Equal(1000.0 + 1000.0 / 1.8, CPanSysGlobalData.dOilRateFactor(2000.0, 1000.0, 0.0), 10);
            Assert.Equal(500.0, CPanSysGlobalData.dOilRateFactor(2000.0, 1000.0, 1500.0), 10);

            double dQ = CPanSysGlobalData.dQuadraticRate(2.0, 0.01, 1000.0);
            // The root is checked by putting it back into a q + b q^2 = 1000. With b at 0 it falls
            // back to 1000 / 2 = 500.
            Assert.Equal(1000.0, 2.0 * dQ + 0.01 * dQ * dQ, 9);
            Assert.Equal(500.0, CPanSysGlobalData.dQuadraticRate(2.0, 0.0, 1000.0));

            IPREXDATA lpEx = new IPREXDATA { fWellboreRadius = 0.3, fSkin = 2.0, fFractureHalfLength = 60.0, fFractureConductivity = 1.0,
                fMobilityRatio = 2.0, fRadialDiscontinuityDistance = 100.0 };
            // Model type 0 returns the given skin as it is.
            Assert.Equal(2.0, CPanSysGlobalData.dModelSkin(0, lpEx, 30.0));
            // Traced: ln(0.3 / 60) = ln 0.005, about -5.30, so type 3 gives about -4.30.
            Assert.Equal(1.0 + Math.Log(0.3 / 60.0), CPanSysGlobalData.dModelSkin(3, lpEx, 30.0), 10);
            // Finite conductivity FcD = 1 (u = 0): 1.65 - ln(xf / rw).
            Assert.Equal(1.65 - Math.Log(200.0), CPanSysGlobalData.dModelSkin(4, lpEx, 30.0), 10);
            // Traced: ln(100 / 0.3) is about 5.81, so type 8 gives about 1 - 2.90 = -1.90. An
            // unknown type such as 1001 gives NaN.
            Assert.Equal(1.0 - 0.5 * Math.Log(100.0 / 0.3), CPanSysGlobalData.dModelSkin(8, lpEx, 30.0), 10);
            Assert.True(double.IsNaN(CPanSysGlobalData.dModelSkin(1001, lpEx, 30.0)));
        }

        [Fact]
        public void InjectionWellDisablesTheProductionForecasts()
        {
            CDialogDriver.WithSample("oil-drawdown-buildup.txt", (frmMain, objQuiet) =>
            {
                frmMain.CobjPS.Reservoir.lpLayers[0].RockProp.fRadialPerm = 50.0;
                // Not before the checks pass: a refused OK and Cancel leave it a production well.
                CDialogDriver.Run<CFrmTRANSIENT>(frmMain.mnuDeliverabilityOil.PerformClick, frm =>
                {
                    // Injection is checked together with an empty permeability, so OK is refused
                    // and Cancel ends the dialog.
                    CDialogDriver.Find<CheckBox>(frm, "chk_InjectionWell").Checked = true;
                    CDialogDriver.Find<CheckBox>(frm, "chk_Permeability").Checked = false;
                    CDialogDriver.Find<TextBox>(frm, "txt_Permeability").Text = "";
                    Click(frm, "btn_OK");
                    Click(frm, "btn_Cancel");
                });
                Assert.False(frmMain.CobjPS.bgInjectionWell);
                Assert.True(frmMain.mnuForecastProduction.Enabled);
                // With the layer's permeability left in place, the same check is now accepted by
                // OK.
                CDialogDriver.Run<CFrmTRANSIENT>(frmMain.mnuDeliverabilityOil.PerformClick, frm =>
                {
                    CDialogDriver.Find<CheckBox>(frm, "chk_InjectionWell").Checked = true;
                    Click(frm, "btn_OK");
                });
                // An injection well turns off the production and C and n forecasts but leaves the
                // field-wide forecast enabled.
                Assert.False(frmMain.bProdForecastEnabled);
                Assert.False(frmMain.mnuForecastProduction.Enabled);
                Assert.False(frmMain.mnuForecastCandn.Enabled);
                Assert.True(frmMain.mnuForecastFieldWide.Enabled);
            });
        }
    }
}
