/*
 * Tests straight-line analysis on pressure plots by driving the New line, New and Edit regime,
 * Line results, Confirm results, skin table and boundary model dialogs. Most tests use the oil
 * sample through CDialogDriver. They check fitted permeability, skin, storage, extrapolated
 * pressure and boundary distance or area against the sample's stated values. Small helpers wrap
 * control lookup, button clicks and reading a line's results by ID. The boundary tests write
 * temporary drawdown files built from flow-regime formulas and delete them in finally blocks. The
 * last two tests call CPanSysGlobalData without any window, to check the line-fitting rules and
 * the least-squares and regime formulas.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PanSysData;
using TorraRo;
using WFTPlotComp;
using Xunit;

namespace WellTestAnalysis.Tests
{
    public class LineTests
    {
        /// <summary>
        /// Opens the main window on the oil sample with quiet messages, makes the plot of
        /// iPlotType current and runs lpTest.
        /// </summary>
        private static void WithSample(int iPlotType, Action<CFrmMain, CQuietPanUtils> lpTest)
        {
            CDialogDriver.WithSample("oil-drawdown-buildup.txt", (frmMain, objQuiet) =>
            {
                frmMain.CobjPS.iCurrentPlot = frmMain.CobjPS.iFindGraph(iPlotType, 0);
                // The radial flow of the buildup, after the wellbore storage.
                if (iPlotType == PLOTTYPE.SEMILOG)
                    CDialogDriver.SelectBox(frmMain, 10.0, 72.0);
                lpTest(frmMain, objQuiet);
            });
        }

        private static T Get<T>(Form frm, string szName) where T : Control { return CDialogDriver.Find<T>(frm, szName); }
        private static void Click(Form frm, string szName) { Get<Button>(frm, szName).PerformClick(); }
        /// <summary>
        /// Label text is parsed in the current culture; a comma-decimal culture would otherwise
        /// misread the values.
        /// </summary>
        private static double dValue(Form frm, string szName) { return Double.Parse(Get<Control>(frm, szName).Text, CultureInfo.CurrentCulture); }

        /// <summary>
        /// Analysis > New line with valid line iButton - 1 (button 0: Undefined).
        /// </summary>
        private static void NewLine(CFrmMain frmMain, int iButton)
        {
            // The radio button's name is built from iButton, so the value 0 picks the "Undefined"
            // entry.
            CDialogDriver.Run<CFrmLineDefMultiple>(frmMain.mnuAnalysisNewLine.PerformClick, frm =>
            {
                Get<RadioButton>(frm, "rdb_LineType" + iButton).Checked = true;
                Click(frm, "btn_OK");
            });
        }

        private static LINE_DATA CurrentLine(CPanSysGlobalData CobjPS)
        {
            LINE_DATA lpLine;
            // Asserting here makes a missing line fail at the lookup instead of returning default
            // data.
            Assert.True(CobjPS.bGetCurrentLine(out lpLine));
            return lpLine;
        }

        private static double dResult(LINE_DATA lpLine, int iCode)
        {
            // If iCode is not among the line's results, IndexOf returns -1 and the indexing
            // throws.
            return lpLine.fResult[Array.IndexOf(lpLine.iResultID, iCode)];
        }

        [Fact]
        public void RadialFlowLineOfTheBuildupShowsTheSamplesKAndSkinInLineResults()
        {
            WithSample(PLOTTYPE.SEMILOG, (frmMain, objQuiet) =>
            {
                CDialogDriver.Run<CFrmLineDefMultiple>(frmMain.mnuAnalysisNewLine.PerformClick, frm =>
                {
                    // On this semilog plot the first line type is radial flow and the second
                    // button is hidden.
                    Assert.Equal("Radial flow", Get<RadioButton>(frm, "rdb_LineType1").Text);
                    Assert.False(Get<RadioButton>(frm, "rdb_LineType2").Visible);
                    Click(frm, "btn_OK");
                });
                LINE_DATA lpLine = CurrentLine(frmMain.CobjPS);
                // The radial-flow line returns exactly these three results, in this order.
                Assert.Equal(new[] { CParameterTable.iPERMEABILITY, CParameterTable.iSKIN, CParameterTable.iEXTRAPOLATED_PRESSURE }, lpLine.iResultID);
                // The fit over 10 to 72 h must have a determination coefficient of at least 0.999.
                Assert.InRange(lpLine.dDetCoeff, 0.999, 1.0);
                // The ranges bracket the sample's stated k of 50 md, its S of 3 and an
                // extrapolated pressure near 5000 psia.
                Assert.InRange(dResult(lpLine, CParameterTable.iPERMEABILITY), 48.5, 51.5);
                Assert.InRange(dResult(lpLine, CParameterTable.iSKIN), 2.8, 3.2);
                Assert.InRange(dResult(lpLine, CParameterTable.iEXTRAPOLATED_PRESSURE), 4995.0, 5005.0);

                // The Line results dialog shows the same values, with row 0 holding permeability
                // in md.
                CDialogDriver.Run<CFrmLineResults1>(frmMain.mnuAnalysisLineResults.PerformClick, frm =>
                {
                    Assert.Equal("Radial flow", Get<Label>(frm, "lbl_LineTypeRes").Text);
                    Assert.Equal("Permeability", Get<Label>(frm, "lbl_Results0").Text);
                    Assert.InRange(dValue(frm, "lbl_Results_Val0"), 48.5, 51.5);
                    Assert.Equal("md", Get<Label>(frm, "lbl_Units0").Text);
                    Assert.InRange(dValue(frm, "lbl_Results_Val1"), 2.8, 3.2);
                    Click(frm, "btn_ok");
                });
                Assert.Empty(objQuiet.lpMessages);
            });
        }

        [Fact]
        public void ConfirmResultsStoresOnlyTheTickedOnes()
        {
            WithSample(PLOTTYPE.SEMILOG, (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                NewLine(frmMain, 1);
                // Setting the stored skin to 7 first makes the dialog show 7 as the stored value,
                // so that keeping the box unticked can be observed.
                CobjPS.Reservoir.lpLayers[0].Completion.fDarcySkin[0] = 7.0;
                CDialogDriver.Run<CFrmConfirmResults>(frmMain.mnuAnalysisConfirmResults.PerformClick, frm =>
                {
                    Assert.Equal("Skin", Get<CheckBox>(frm, "chk_Parameter1").Text);
                    Assert.Equal("7", Get<TextBox>(frm, "txt_Stored1").Text);
                    // There are three results, numbered from 0, so a fourth checkbox is hidden.
                    Assert.False(Get<CheckBox>(frm, "chk_Parameter3").Visible);
                    Get<CheckBox>(frm, "chk_Parameter1").Checked = false;
                    Click(frm, "btn_OK");
                });
                LINE_DATA lpLine = CurrentLine(CobjPS);
                // The ticked permeability is stored in the layer; the unticked skin keeps the
                // value 7.
                Assert.Equal(dResult(lpLine, CParameterTable.iPERMEABILITY), CobjPS.Reservoir.lpLayers[0].RockProp.fRadialPerm);
                Assert.Equal(7.0, CobjPS.Reservoir.lpLayers[0].Completion.fDarcySkin[0]);
                // The extrapolated pressure goes to test period 1 of the analysis table.
                Assert.Equal(dResult(lpLine, CParameterTable.iEXTRAPOLATED_PRESSURE), CobjPS.lpGetAnalysisTPR().tpTestPeriod[1].fExtrapolatedPressure);
                Assert.True(CobjPS.bgDataToSave);
            });
        }

        [Fact]
        public void UndefinedMakesNoLineAndTheLineJobsThenSaySo()
        {
            WithSample(PLOTTYPE.SEMILOG, (frmMain, objQuiet) =>
            {
                NewLine(frmMain, 0);
                LINE_DATA lpLine;
                Assert.False(frmMain.CobjPS.bGetCurrentLine(out lpLine));
                frmMain.mnuAnalysisLineResults.PerformClick();
                frmMain.mnuAnalysisEditRegime.PerformClick();
                // Both Line results and Edit regime report "has no line", so exactly two such
                // messages are expected.
                Assert.Equal(2, objQuiet.lpMessages.Count(s => s.Contains("has no line")));
            });
        }

        [Fact]
        public void NewAndEditRegimeSetChangeAndDeleteTheLogLogLine()
        {
            WithSample(PLOTTYPE.LOGLOG, (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                CDialogDriver.Run<CFrmNewRegime>(frmMain.mnuAnalysisNewRegime.PerformClick, frm =>
                {
                    Assert.Equal("Wellbore storage", Get<RadioButton>(frm, "rdb_RegimeType1").Text);
                    Assert.False(Get<RadioButton>(frm, "rdb_RegimeType3").Visible);
                    Click(frm, "btn_OK");
                });
                LINE_DATA lpLine = CurrentLine(CobjPS);
                // The wellbore storage regime fixes the slope at exactly 1 on the log-log plot.
                Assert.Equal(1.0, lpLine.dSlope);
                // The storage comes from the intercept: 10^intercept is the pressure change at 1
                // h, used with q 500 and B 1.25.
                Assert.Equal(CPanSysGlobalData.dUnitSlopeStorage(500.0, 1.25, 1.0, Math.Pow(10.0, lpLine.dIntercept)), dResult(lpLine, CParameterTable.iWELLBORE_STORAGE));

                // Radial flow on the log-log plot: k from the derivative's level m / ln 10.
                CDialogDriver.SelectBox(frmMain, 10.0, 72.0);
                CDialogDriver.Run<CFrmEditRegime>(frmMain.mnuAnalysisEditRegime.PerformClick, frm =>
                {
                    // The second regime button gives iRegimeIndex 1 and a slope of 0.
                    Get<RadioButton>(frm, "rdb_RegimeType2").Checked = true;
                    Click(frm, "btn_OK");
                });
                lpLine = CurrentLine(CobjPS);
                Assert.Equal(1, lpLine.iRegimeIndex);
                Assert.Equal(0.0, lpLine.dSlope);
                Assert.InRange(dResult(lpLine, CParameterTable.iPERMEABILITY), 48.5, 51.5);

                // Delete removes the line, after which there is no current line.
                CDialogDriver.Run<CFrmEditRegime>(frmMain.mnuAnalysisEditRegime.PerformClick, frm => Click(frm, "btn_Delete"));
                Assert.False(CobjPS.bGetCurrentLine(out lpLine));
            });
        }

        [Fact]
        public void MoreThanNineRegimesAreOfferedInTheListAndTheChosenOneIsFitted()
        {
            WithSample(PLOTTYPE.SEMILOG, (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                // The layer's table is built, then replaced.
                Assert.True(CobjPS.bSetValidLines());
                RULES_TABLE2 Table = new RULES_TABLE2();
                // Ten regimes, with IDs 0 to 9 and string indices 1034 to 1043.
                Table.lpRegimeEntries = Enumerable.Range(0, 10).Select(i => new REGIME_ENTRY { iStringIndex = (short)(1024 + 10 + i), iRegimeID = (short)i }).ToArray();
                // The table is sized to the full row count, but only the semilog row is filled.
                Table.LineTable = new LINE_TABLE[CPanSysGlobalData.iNO_OF_ROWS];
                Table.LineTable[CPanSysGlobalData.iROW_SEMILOG] = new LINE_TABLE { iNoOfLines = 10,
                    lpLineEntry = Enumerable.Range(0, 10).Select(i => new LINE_ENTRY { iRegimeID = (short)i, iLineNo = (short)i }).ToArray() };
                CobjPS.AnalysisMethodsList = Table;
                CDialogDriver.Run<CFrmLineDef>(frmMain.mnuAnalysisNewLine.PerformClick, frm =>
                {
                    ComboBox cmbLineType = Get<ComboBox>(frm, "cmb_LineType");
                    // With ten lines, the dialog is CFrmLineDef with a combo box: ten entries plus
                    // "Undefined" last, 11 items in all.
                    Assert.Equal(11, cmbLineType.Items.Count);
                    Assert.Equal("Undefined", cmbLineType.Items[10]);
                    cmbLineType.SelectedIndex = 3;
                    Click(frm, "btn_OK");
                });
                // Choosing combo index 3 fits the regime with index 3.
                Assert.Equal(3, CurrentLine(CobjPS).iRegimeIndex);
            });
        }

        [Fact]
        public void SkinTableIsEditedInTheGridWithColumnsRenamedAndNoBlankName()
        {
            WithSample(PLOTTYPE.SEMILOG, (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                CDialogDriver.Run<CFrmSkinTable>(frmMain.mnuAnalysisSkinTable.PerformClick, frm =>
                {
                    Assert.Equal("Variable Skin Table - oil-drawdown-buildup", frm.Text);
                    VirtualGrid vgrid = frm.Controls.Find("pnl_SkinTable_Grid", true)[0].Controls.OfType<VirtualGrid>().Single();
                    Assert.Equal(5, vgrid.RowCount);
                    // Cells are indexed [column, row]: row 0 gets time 10 h and skin 1.5; row 1
                    // gets time 2 h, skin 4 and storage 0.01 in column 3.
                    vgrid[0, 0].Value = 10.0; vgrid[1, 0].Value = 1.5;
                    vgrid[0, 1].Value = 2.0; vgrid[1, 1].Value = 4.0; vgrid[3, 1].Value = 0.01;
                    CDialogDriver.Run<CFrmEditColumnNames>(Get<Button>(frm, "btn_Names").PerformClick, frmNames =>
                    {
                        // A name of one space is rejected with a message, and the column keeps its
                        // name "Skin".
                        Get<TextBox>(frmNames, "txt_Col2").Text = " ";
                        Click(frmNames, "btn_OK");
                        Assert.Contains(objQuiet.lpMessages, s => s.Contains("Every column must have a name"));
                        Assert.Equal("Skin", CobjPS.lpTPR.lpColData[1].szDataName);
                        // Still open once its message loop runs again: the name is typed anew there.
                        EventHandler lpIdle = null;
                        // The dialog stays open after the rejection. This handler runs on the next
                        // idle, removes itself first so it runs once, and does nothing if the
                        // dialog has already closed.
                        lpIdle = (sender, e) =>
                        {
                            Application.Idle -= lpIdle;
                            if (!frmNames.Visible)
                                return;
                            Get<TextBox>(frmNames, "txt_Col2").Text = "Mechanical skin";
                            Click(frmNames, "btn_OK");
                        };
                        Application.Idle += lpIdle;
                    });
                    Assert.Equal("Mechanical skin", vgrid.Columns[1].HeaderText);
                    Click(frm, "btn_OK");
                });
                SKINTABLE lpSkinTable = CobjPS.Reservoir.lpLayers[0].SkinTable[0];
                Assert.Equal(2, lpSkinTable.iNoInTable);
                // Rows are stored sorted by time, so the 2 h row comes first; the blank storage of
                // the 10 h row is stored as 0.
                Assert.Equal(new[] { 2.0, 10.0 }, lpSkinTable.lpTime);
                Assert.Equal(new[] { 4.0, 1.5 }, lpSkinTable.lpDarcySkin);
                Assert.Equal(new[] { 0.01, 0.0 }, lpSkinTable.lpWellboreStorage);
                // Rebuilding the table must carry the new column name.
                CobjPS.SetSkinTableTPR();
                Assert.Equal("Mechanical skin", CobjPS.lpTPR.lpColData[1].szDataName);
                Assert.Equal(7, CobjPS.lpTPR.lNoOfDataRows);
            });
        }

        [Fact]
        public void CartesianStorageLineGivesTheSamplesStorage()
        {
            WithSample(PLOTTYPE.CARTESIAN, (frmMain, objQuiet) =>
            {
                // The box covers the early data between 0.001 h and 0.003 h.
                CDialogDriver.SelectBox(frmMain, 0.001, 0.003);
                NewLine(frmMain, 1);
                // The storage must fall between 0.0095 and 0.0115 bbl/psi.
                Assert.InRange(dResult(CurrentLine(frmMain.CobjPS), CParameterTable.iWELLBORE_STORAGE), 0.0095, 0.0115);
            });
        }

        [Fact]
        public void RadialFlowOnGasPseudoPressureGivesTheModelsKAndSkin()
        {
            CDialogDriver.WithSample("gas-flow-after-flow.txt", (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                // The gas sample remade by the forward model with k 10, S 2, no storage; the file
                // gives no gas viscosity or compressibility.
                CDialogDriver.RemakeData(CobjPS, new GEN_MODEL_DATA { dPermeability = 10.0, dSkin = 2.0, dPi = 3000.0 });
                CDialogDriver.Run<SelectTestPeriod>(frmMain.mnuAnalysisTestPeriod.PerformClick, frm =>
                {
                    // Selects test period 0 before the pressure transform is applied.
                    Get<ComboBox>(frm, "comboBox1").SelectedIndex = 0;
                    Click(frm, "button1");
                });
                CDialogDriver.Run<CFrmPseudoP>(frmMain.mnuAnalysisPressureTransform.PerformClick, frm =>
                {
                    // The semilog line is fitted on real-gas pseudo-pressure.
                    Get<RadioButton>(frm, "rdb_Pseudo_Pressure").Checked = true;
                    Click(frm, "btn_OK");
                });
                CobjPS.iCurrentPlot = CobjPS.iFindGraph(PLOTTYPE.SEMILOG, 0);
                CDialogDriver.SelectBox(frmMain, 1.0, 6.0);
                NewLine(frmMain, 1);
                LINE_DATA lpLine = CurrentLine(CobjPS);
                // The fit must give back the remade model's k 10 and S 2 to within 1% and 5%
                // respectively.
                Assert.InRange(dResult(lpLine, CParameterTable.iPERMEABILITY), 9.9, 10.1);
                Assert.InRange(dResult(lpLine, CParameterTable.iSKIN), 1.9, 2.1);
                CDialogDriver.Run<CFrmConfirmResults>(frmMain.mnuAnalysisConfirmResults.PerformClick, frm => Click(frm, "btn_OK"));
                // The confirmed skin is stored in the layer, matching to 6 places.
                Assert.Equal(dResult(lpLine, CParameterTable.iSKIN), CobjPS.Reservoir.lpLayers[0].Completion.fDarcySkin[0], 6);
            });
        }

        /// <summary>
        /// A drawdown at 500 STB/d of the oil sample's well and layer, k 50 md and S 3 stated,
        /// whose delta-p is that of radial flow and then the late-time line of iBoundary: a
        /// sealing fault 200 ft away, a channel 400 ft wide, a closed 40 acres, a constant-pressure
        /// boundary 300 ft away. Returns the file's path.
        /// </summary>
        private static string szBoundaryDrawdown(int iBoundary)
        {
            // With q 500, B 1.25, mu 1.2 and kh 50 × 50: m = 162.6 × 750 / 2500 = 48.78 psi per
            // log cycle.
            double m = 162.6 * 500.0 * 1.25 * 1.2 / (50.0 * 50.0);
            // The semilog drawdown with S 3, since 3 / 1.151 = 0.869 S, for phi 0.15, ct 1.5e-5
            // and rw 0.35.
            Func<double, double> dRadial = t => m * (Math.Log10(t) + Math.Log10(50.0 / (0.15 * 1.2 * 1.5e-5 * 0.35 * 0.35)) - 3.23 + 3.0 / 1.151);
            // The time at which the fault's image well doubles the slope: 40000 × 2.7e-6 / 0.0074
            // ≈ 14.6 h.
            double dFault = 200.0 * 200.0 * 0.15 * 1.2 * 1.5e-5 / (0.000148 * 50.0);
            // The linear-flow slope in psi per square root of hours for a channel 400 ft wide; the
            // channel regime starts at 50 h.
            double dLinear = 8.128 * 500.0 * 1.25 / (400.0 * 50.0) * Math.Sqrt(1.2 / (50.0 * 0.15 * 1.5e-5));
            // The pseudo-steady slope for 40 acres: 146.2 / (1.125e-4 × 1742400) ≈ 0.746 psi/h
            // after 50 h.
            double dPss = 0.2339 * 500.0 * 1.25 / (0.15 * 1.5e-5 * 50.0 * 40.0 * 43560.0);
            // The constant-pressure cap: 42.36 × (ln(600 / 0.35) + 3) ≈ 442.5 psi, and delta-p
            // never exceeds it.
            double dSteady = 141.2 * 500.0 * 1.25 * 1.2 / (50.0 * 50.0) * (Math.Log(2.0 * 300.0 / 0.35) + 3.0);
            Func<double, double> dDeltaP =
                iBoundary == CPanSysGlobalData.iBOUNDARY_SINGLE_FAULT ? t => t < dFault ? dRadial(t) : dRadial(dFault) + 2.0 * m * Math.Log10(t / dFault) :
                iBoundary == CPanSysGlobalData.iBOUNDARY_CHANNEL ? t => t < 50.0 ? dRadial(t) : dRadial(50.0) + dLinear * (Math.Sqrt(t) - Math.Sqrt(50.0)) :
                iBoundary == CPanSysGlobalData.iBOUNDARY_CLOSED ? t => t < 50.0 ? dRadial(t) : dRadial(50.0) + dPss * (t - 50.0) :
                (Func<double, double>)(t => Math.Min(dRadial(t), dSteady));
            string szFile = Path.GetTempFileName();
            // 301 times from 0.01 h to 1000 h, 60 per log cycle; each row holds time, 5000 −
            // delta-p and the rate 500.
            string[] szRows = Enumerable.Range(0, 301).Select(i => Math.Pow(10.0, -2.0 + i / 60.0))
                .Select(t => String.Format(CultureInfo.InvariantCulture, "{0}\t{1}\t500", t, 5000.0 - dDeltaP(t))).ToArray();
            // Keeps the sample's first 7 lines, then adds the stated k and S, the column header
            // and a row at time 0.
            File.WriteAllLines(szFile, File.ReadLines(CDialogDriver.szDataFile("oil-drawdown-buildup.txt")).Take(7)
                .Concat(new[] { "Permeability = 50 md", "Skin = 3", "Time(hr)\tPressure(psia)\tRate(STB/d)", "0\t5000\t500" }).Concat(szRows));
            return szFile;
        }

        [Theory]
        [InlineData(CPanSysGlobalData.iBOUNDARY_SINGLE_FAULT, PLOTTYPE.SEMILOG, 2, CParameterTable.iDISTANCE, 200.0)]
        [InlineData(CPanSysGlobalData.iBOUNDARY_SINGLE_FAULT, PLOTTYPE.LOGLOG, 3, CParameterTable.iDISTANCE, 200.0)]
        [InlineData(CPanSysGlobalData.iBOUNDARY_CHANNEL, PLOTTYPE.LOGLOG, 3, CParameterTable.iDISTANCE, 400.0)]
        [InlineData(CPanSysGlobalData.iBOUNDARY_CLOSED, PLOTTYPE.CARTESIAN, 2, CParameterTable.iDRAINAGE_AREA, 40.0)]
        [InlineData(CPanSysGlobalData.iBOUNDARY_CLOSED, PLOTTYPE.LOGLOG, 3, CParameterTable.iDRAINAGE_AREA, 40.0)]
        [InlineData(CPanSysGlobalData.iBOUNDARY_CONSTANT_PRESSURE, PLOTTYPE.SEMILOG, 2, CParameterTable.iDISTANCE, 300.0)]
        [InlineData(CPanSysGlobalData.iBOUNDARY_CONSTANT_PRESSURE, PLOTTYPE.LOGLOG, 3, CParameterTable.iDISTANCE, 300.0)]
        public void BoundaryRegimeLineGivesItsBoundary(int iBoundary, int iPlotType, int iButton, int iCode, double dExpected)
        {
            string szFile = szBoundaryDrawdown(iBoundary);
            try
            {
                CDialogDriver.WithSample(szFile, (frmMain, objQuiet) =>
                {
                    CPanSysGlobalData CobjPS = frmMain.CobjPS;
                    // The boundary type is set before New line so that the offered regime under
                    // iButton belongs to that boundary.
                    CobjPS.Reservoir.lpLayers[0].BoundGeom.iBoundaryType = iBoundary;
                    CobjPS.iCurrentPlot = CobjPS.iFindGraph(iPlotType, 0);
                    // The box takes the late data from 200 h to 1000 h, after each synthetic
                    // regime has begun.
                    CDialogDriver.SelectBox(frmMain, 200.0, 1000.0);
                    NewLine(frmMain, iButton);
                    // The result must lie within 1% of the distance or area that was built into
                    // the file.
                    Assert.InRange(dResult(CurrentLine(CobjPS), iCode) / dExpected, 0.99, 1.01);
                    Assert.Empty(objQuiet.lpMessages);
                });
            }
            finally
            {
                // The temporary file is deleted even when the test fails.
                File.Delete(szFile);
            }
        }

        [Fact]
        public void NewLineOffersTheBoundaryModelsRegimeAndCancelKeepsTheGeometry()
        {
            WithSample(PLOTTYPE.SEMILOG, (frmMain, objQuiet) =>
            {
                NewLine(frmMain, 1);
                // Boundary menu items are found by their Tag, which holds the geometry number.
                Func<int, ToolStripItem> mnuGeometry = i => frmMain.mnuModelBoundary.DropDownItems.Cast<ToolStripItem>().First(m => (int)m.Tag == i);
                CDialogDriver.Run<CFrmGenBound1>(mnuGeometry(1).PerformClick, frm => Click(frm, "btn_Ok"));
                CDialogDriver.Run<CFrmLineDefMultiple>(frmMain.mnuAnalysisNewLine.PerformClick, frm =>
                {
                    Assert.Equal("Single sealing fault", Get<RadioButton>(frm, "rdb_LineType2").Text);
                    Click(frm, "btn_Cancel");
                });
                CDialogDriver.Run<CFrmGenBound2>(mnuGeometry(2).PerformClick, frm => Click(frm, "btn_Cancel"));
                // Cancelling geometry 2 keeps geometry 1 in the layer.
                Assert.Equal(1, frmMain.CobjPS.Reservoir.lpLayers[0].BoundGeom.iBoundaryType);
                // A closed system's late regime on the log-log plot takes the extra S.
                CDialogDriver.Run<CFrmGenBound10>(mnuGeometry(10).PerformClick, frm => Click(frm, "btn_Ok"));
                frmMain.CobjPS.iCurrentPlot = frmMain.CobjPS.iFindGraph(PLOTTYPE.LOGLOG, 0);
                CDialogDriver.Run<CFrmLineDefMultiple>(frmMain.mnuAnalysisNewLine.PerformClick, frm =>
                {
                    Assert.Equal("Pseudo-steady state (SPSS)", Get<RadioButton>(frm, "rdb_LineType3").Text);
                    Click(frm, "btn_Cancel");
                });
            });
        }

        [Fact]
        public void ConstantPressureSideOfTheBoundaryModelOffersItsRegimeAndDistance()
        {
            string szFile = szBoundaryDrawdown(CPanSysGlobalData.iBOUNDARY_CONSTANT_PRESSURE);
            try
            {
                CDialogDriver.WithSample(szFile, (frmMain, objQuiet) =>
                {
                    CPanSysGlobalData CobjPS = frmMain.CobjPS;
                    // Single boundary, constant pressure; the drawdown remade by the forward model with that side at 300 ft.
                    CDialogDriver.Run<CFrmGenBound1>(frmMain.mnuModelBoundary.DropDownItems.Cast<ToolStripItem>().First(m => (int)m.Tag == 1).PerformClick, frm =>
                    {
                        // Chooses the constant-pressure side in the single-boundary dialog.
                        Get<RadioButton>(frm, "rdb_1").Checked = true;
                        Click(frm, "btn_Ok");
                    });
                    CDialogDriver.RemakeData(CobjPS, new GEN_MODEL_DATA { dPermeability = 50.0, dSkin = 3.0, dPi = 5000.0, dL1 = 300.0, iGenBoundType = 1 });
                    // Replots the plots so that they show the remade data.
                    CobjPS.ReplotAllAnalysisPlots();
                    CobjPS.iCurrentPlot = CobjPS.iFindGraph(PLOTTYPE.LOGLOG, 0);
                    CDialogDriver.SelectBox(frmMain, 500.0, 1000.0);
                    CDialogDriver.Run<CFrmLineDefMultiple>(frmMain.mnuAnalysisNewLine.PerformClick, frm =>
                    {
                        Assert.Equal("Constant pressure boundary", Get<RadioButton>(frm, "rdb_LineType3").Text);
                        Get<RadioButton>(frm, "rdb_LineType3").Checked = true;
                        Click(frm, "btn_OK");
                    });
                    // The distance must be within 2% of the 300 ft used in the remade data.
                    Assert.InRange(dResult(CurrentLine(CobjPS), CParameterTable.iDISTANCE), 294.0, 306.0);
                });
            }
            finally
            {
                File.Delete(szFile);
            }
        }

        [Fact]
        public void ABoxWithoutPointsSaysSoAndKeepsTheSelection()
        {
            WithSample(PLOTTYPE.SEMILOG, (frmMain, objQuiet) =>
            {
                GRAPH lpGraph = frmMain.CobjPS.lpAnalysisPlots.Graphs[frmMain.CobjPS.iCurrentPlot];
                int iSelected = lpGraph.iNumSelectedPoints;
                // A box from 50 h to 50.5 h holds no points; a message is expected and the
                // selection count stays as it was.
                CDialogDriver.SelectBox(frmMain, 50.0, 50.5);
                Assert.Contains(objQuiet.lpMessages, s => s.Contains("holds no points"));
                Assert.Equal(iSelected, lpGraph.iNumSelectedPoints);
            });
        }

        [Fact]
        public void VariableSkinChangesTheGeneratedBuildupAfterTheTablesStepOnly()
        {
            WithSample(PLOTTYPE.SEMILOG, (frmMain, objQuiet) =>
            {
                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                CFrmMatch1 frmMatch = QuickMatchTests.frmOpenQuickMatch(frmMain);
                QuickMatchTests.Calculate(frmMain, frmMatch, "50");
                // Keeps the constant-skin response for the comparison below.
                GEN_DATA lpConstant = (GEN_DATA)CobjPS.lpOtherGenerateSet;
                // Skin 3 from the start, 0 from 100 h on.
                CDialogDriver.Run<CFrmSkinTable>(frmMain.mnuAnalysisSkinTable.PerformClick, frm =>
                {
                    VirtualGrid vgrid = frm.Controls.Find("pnl_SkinTable_Grid", true)[0].Controls.OfType<VirtualGrid>().Single();
                    vgrid[0, 0].Value = 0.001; vgrid[1, 0].Value = 3.0;
                    vgrid[0, 1].Value = 100.0; vgrid[1, 1].Value = 0.0;
                    Click(frm, "btn_OK");
                });
                Assert.True(CobjPS.bgUseVariableSkin);
                // The first match dialog is closed before the skin table's effect is checked.
                Get<Button>(frmMatch, "btn_Cancel").PerformClick();
                // The quick match now shows the skin as variable and takes it so.
                frmMatch = QuickMatchTests.frmOpenQuickMatch(frmMain);
                Assert.Equal("Variable", frmMatch.txt_2.Text);
                frmMatch.txt_1.Text = "50";
                frmMatch.txt_3.Text = "0.01";
                // Clearing the flag keeps the wait below from returning at once on the previous
                // run's flag.
                CobjPS.bgGenerateCalculateDone = false;
                Get<Button>(frmMatch, "btn_Calculate").PerformClick();
                QuickMatchTests.WaitFor(() => CobjPS.bgGenerateCalculateDone && !Application.OpenForms.OfType<CFrmGenProg>().Any());
                Assert.Empty(objQuiet.lpMessages);
                GEN_DATA lpVariable = (GEN_DATA)CobjPS.lpOtherGenerateSet;
                for (int i = 0; i < lpConstant.iNoOfPoints; i++)
                {
                    double dChange = Math.Abs(lpVariable.dPressure[i] - lpConstant.dPressure[i]);
                    // Before 100 h the pressures must be identical; from 100 h on they must differ
                    // by more than 0.001 psi.
                    Assert.True(lpConstant.dTime[i] < 100.0 ? dChange == 0.0 : dChange > 1e-3, lpConstant.dTime[i] + " h: " + dChange);
                }
                Get<Button>(frmMatch, "btn_Cancel").PerformClick();
            });
        }

        [Fact]
        public void DrawdownLineAndSelectedPointsFollowTheRules()
        {
            // Runs without any window, with quiet messages.
            CPanSysGlobalData CobjPS = new CPanSysGlobalData(new CQuietPanUtils());
            string szError;
            Assert.True(CobjPS.bLoadTestData(CDialogDriver.szDataFile("oil-drawdown-buildup.txt"), out szError), szError);
            // Test period 0 is the drawdown, so the line reports no extrapolated pressure.
            CobjPS.SetAnalysisTestPeriod(0);
            CobjPS.bBuildAnalysisPlots();
            CobjPS.iCurrentPlot = CobjPS.iFindGraph(PLOTTYPE.SEMILOG, 0);
            Assert.True(CobjPS.bSetValidLines());
            GRAPH lpGraph = CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot];
            CobjPS.iBoxSelectType = 1;
            CobjPS.ApplyBoxSelection(10.0, 72.0);

            // Drawdown: delta-p grows with log time; k and S as stated, no p*.
            CobjPS.iAddLine(CobjPS.iCurrentPlot, CobjPS.lpLTable.lpLineEntry[0]);
            LINE_DATA lpLine = CurrentLine(CobjPS);
            Assert.Equal(new[] { CParameterTable.iPERMEABILITY, CParameterTable.iSKIN }, lpLine.iResultID);
            // The slope range brackets m = 48.78 psi per cycle.
            Assert.InRange(lpLine.dSlope, 47.8, 49.8);
            Assert.InRange(lpLine.fResult[0], 49.0, 51.0);
            Assert.InRange(lpLine.fResult[1], 2.8, 3.2);

            // Selected points of the data only are fitted.
            lpGraph.lpSelectedPoints = new[] { new SELPOINT { lPoint = 100 }, new SELPOINT { lPoint = 120 }, new SELPOINT { iDataSet = 1, lPoint = 5 } };
            lpGraph.iNumSelectedPoints = 3;
            double[] dX, dY;
            CobjPS.GetLinePoints(lpGraph, out dX, out dY);
            // Only set 0's points are returned for fitting.
            Assert.Equal(new[] { lpGraph.lpDataSets[0].lpPlotData[0].lpDataBuffer[0][100], lpGraph.lpDataSets[0].lpPlotData[0].lpDataBuffer[0][120] }, dX);
            lpGraph.lpSelectedPoints = new[] { new SELPOINT { lPoint = 100 } };
            lpGraph.iNumSelectedPoints = 1;
            // A single selected point gives no line, and iAddLine returns -1.
            Assert.Equal(-1, CobjPS.iAddLine(CobjPS.iCurrentPlot, CobjPS.lpLTable.lpLineEntry[0]));
        }

        [Fact]
        public void LeastSquaresAndRegimeFormulasGiveKnownAnswers()
        {
            double dSlope, dIntercept, dDetCoeff;
            // The points lie on y = 2x + 1, so slope 2, intercept 1 and R² 1.
            Assert.True(CPanSysGlobalData.bLeastSquares(new[] { 1.0, 2.0, 3.0, 4.0 }, new[] { 3.0, 5.0, 7.0, 9.0 }, Double.NaN, out dSlope, out dIntercept, out dDetCoeff));
            Assert.Equal(2.0, dSlope, 12);
            Assert.Equal(1.0, dIntercept, 12);
            Assert.Equal(1.0, dDetCoeff, 12);
            // Sxy = 1, Sxx = 2 and Syy = 2, so R² = 1 / (2 × 2) = 0.25.
            Assert.True(CPanSysGlobalData.bLeastSquares(new[] { 0.0, 1.0, 2.0 }, new[] { 0.0, 2.0, 1.0 }, Double.NaN, out dSlope, out dIntercept, out dDetCoeff));
            Assert.Equal(0.25, dDetCoeff, 12);
            // A fourth argument that is not NaN fixes the slope at 1, so the intercept is mean(y −
            // x) = (1 + 2) / 2 = 1.5.
            Assert.True(CPanSysGlobalData.bLeastSquares(new[] { 0.0, 1.0 }, new[] { 1.0, 3.0 }, 1.0, out dSlope, out dIntercept, out dDetCoeff));
            Assert.Equal(1.5, dIntercept, 12);
            // Identical x values cannot be fitted, and a single point fails even with a fixed
            // slope.
            Assert.False(CPanSysGlobalData.bLeastSquares(new[] { 2.0, 2.0 }, new[] { 1.0, 3.0 }, Double.NaN, out dSlope, out dIntercept, out dDetCoeff));
            Assert.False(CPanSysGlobalData.bLeastSquares(new[] { 2.0 }, new[] { 1.0 }, 1.0, out dSlope, out dIntercept, out dDetCoeff));

            // m = 162.6 q B mu / (k h) = 48.78 psi/cycle for the sample; either sign of m.
            Assert.Equal(50.0, CPanSysGlobalData.dSemilogPermeability(-48.78, 500.0, 1.25, 1.2, 50.0), 2);
            // dp1hr for S = 3: m [log10(k / (phi mu ct rw^2)) - 3.23 + 0.869 S].
            double dM = 48.78, dLog = Math.Log10(50.0 / (0.15 * 1.2 * 1.5e-5 * 0.35 * 0.35));
            Assert.Equal(3.0, CPanSysGlobalData.dSemilogSkin(dM * (dLog - 3.23 + 3.0 / 1.151), dM, 50.0, 0.15, 1.2, 1.5e-5, 0.35), 6);
            // 480 × 1.25 × 2 / (24 × 50) = 1.
            Assert.Equal(1.0, CPanSysGlobalData.dUnitSlopeStorage(480.0, 1.25, 2.0, 50.0), 12);
        }
    }
}
