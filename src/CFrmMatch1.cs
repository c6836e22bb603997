/*
 * A parameter dialog that shows up to twenty numeric fields plus start and end fields on one tab
 * per interpretation, and passes Calculate, OK and Cancel to the shared CPanSysGlobalData object
 * held in CobjPS. The constructor records the designer layout before HideUnUsedParams runs, so
 * later tab switches can restore it. The Shown handler fills the fields through
 * QuickMatchLoadDialog and only then sets bIsManually, which turns tab selection on. A tab switch
 * copies the chosen interpretation into the current well, layer and methods list, then
 * regenerates. If the bound form is cancelled during that, the earlier interpretation is copied
 * back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infosys.QReuse.Reuse.GenericTextboxWindows;
using System.Reflection;

namespace PanSysData
{
    public partial class CFrmMatch1 : Form
    {
        private bool bCalculate;
        /// <summary>
        /// Boxed copy of the container bounds, read from CobjPS when the form is built.
        /// </summary>
        private ValueType parentBounds;
        private Timer toolTipTimer;
        private Control ctrlToolTip;

        /// <summary>
        /// The initial sizes and locations are captured right after InitializeComponent.
        /// tbc_QuickMatch_Selecting writes them back before each HideUnUsedParams call, so every
        /// call starts from the designer positions.
        /// </summary>
        Size initialGroupBoxSize;
        Size initialFormSize;
        int yHasReduced;
        Point initialCalCulateLoc;
        Point initialCancelLoc;
        Point initialOKLoc;
        Point initialgrpbStartLoc;
        /// <summary>
        /// Index of the tab being left. A TabControl raises Deselected before Selecting, so this
        /// holds the outgoing tab when tbc_QuickMatch_Selecting needs a rollback target.
        /// </summary>
        private int iLastSelectedTab;
        public Label lbl_1;
        public CPanSysGlobalData CobjPS;
        public System.Windows.Forms.ToolTip toolTip;
        public CustomToolTip customToolTip;

        /// <summary>
        /// Stays false until the Shown handler has loaded the dialog, so tab selection events
        /// raised before then do nothing.
        /// </summary>
        bool bIsManually;
        public Label lbl_7;
        public Label lbl_5;
        public Label lbl_3;
        public Label lbl_15;
        public Label lbl_13;
        public Label lbl_11;
        public Label lbl_9;
        public Label lbl_17;
        public GenericTextboxControl txt_7;
        public GenericTextboxControl txt_5;
        public GenericTextboxControl txt_3;
        public GenericTextboxControl txt_1;
        public GenericTextboxControl txt_17;
        public GenericTextboxControl txt_15;
        public GenericTextboxControl txt_13;
        public GenericTextboxControl txt_11;
        public GenericTextboxControl txt_9;
        public Label lbl_19;
        public GenericTextboxControl txt_19;
        public Label lbl_20;
        public GenericTextboxControl txt_20;
        public GenericTextboxControl txt_18;
        public GenericTextboxControl txt_16;
        public GenericTextboxControl txt_14;
        public GenericTextboxControl txt_12;
        public GenericTextboxControl txt_10;
        public GenericTextboxControl txt_8;
        public GenericTextboxControl txt_6;
        public GenericTextboxControl txt_4;
        public GenericTextboxControl txt_2;
        public Label lbl_18;
        public Label lbl_16;
        public Label lbl_14;
        public Label lbl_12;
        public Label lbl_10;
        public Label lbl_8;
        public Label lbl_6;
        public Label lbl_4;
        public Label lbl_2;
        private GroupBox gpb_Parameters;
        private int NumberOfParams;
        private Panel pnl_MatchParameters;
        private Button btn_Cancel;
        private Button btn_Ok;
        private Button btn_Calculate;
        private GroupBox gpb_StartEnd;
        public CheckBox chk_Show;
        public GenericTextboxControl txt_End;
        private Label lbl_End;
        public GenericTextboxControl txt_Start;
        private Label lbl_Start;
        private TabControl tbc_QuickMatch;
        private TabPage tbp_Interpretation1;

        /// <summary>
        /// Interpretation index that was current when the dialog was shown. It is -1 before Shown,
        /// and btn_Ok_Click writes it back into the global selection.
        /// </summary>
        private int iCurrentInterp;

        public CFrmMatch1(CPanSysGlobalData objPanSys, int noOfParams)
        {
            // If construction fails, the partly built form is disposed and the exception is
            // rethrown, so no half-initialised form leaks.
            try
            {
                CobjPS = objPanSys;

                parentBounds = CobjPS.mdiContainerRecBounds;

                NumberOfParams = noOfParams;
                InitializeComponent();
                initialFormSize = this.Size;
                initialCalCulateLoc = btn_Calculate.Location;
                initialCancelLoc = btn_Cancel.Location;
                initialOKLoc = btn_Ok.Location;
                initialgrpbStartLoc = gpb_StartEnd.Location;
                initialGroupBoxSize = gpb_Parameters.Size;

                // Set to zero at construction; the shown code does not read it again.
                yHasReduced = 0;

                // Must run after the initial locations are captured, because those captured values
                // are what tab switching restores before calling it again.
                HideUnUsedParams();
                toolTip = new System.Windows.Forms.ToolTip();
                customToolTip = new CustomToolTip();
                iCurrentInterp = -1;
                bCalculate = true;
                toolTipTimer = new Timer();
                // Interval is 5000 ms; lbl_MouseLeave stops the timer when the pointer leaves a
                // parameter label.
                toolTipTimer.Interval = 5000;
                toolTipTimer.Tick += new EventHandler(toolTipTimer_Tick);
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        #region Dispose Method
        protected override void Dispose(bool disposing)
        {
            // Cleanup runs only on an explicit dispose, and the finally block makes sure the base
            // form is still disposed if Cleanup throws.
            if (disposing)
            {
                try
                {
                    Cleanup();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        #endregion // Dispose Method

        #region Cleanup

        private void Cleanup()
        {
            if (this.components != null)
            {
                if (this.components != null)
                    this.components.Dispose();
            }
        }

        #endregion // Cleanup

        /// <summary>
        /// Loads all the parameter string on the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CFrmMatch1_Load(object sender, EventArgs e)
        {
            // this.Controls holds only the tab control at this level, so the font and resource
            // strings are applied from that top control. LoadResourceString receives each control
            // together with the form name and this assembly.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.Font = new System.Drawing.Font("Calibri", 11F);
                CobjPS.objPanUtils.LoadResourceString(ctrl, this.Name, Assembly.GetExecutingAssembly());
            }
            // The caption is replaced only when the resource lookup returns a non-empty string;
            // otherwise the designer text "Match" is kept.
            if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString(this.Name + ".Text", this.Name, Assembly.GetExecutingAssembly())))
                this.Text = CobjPS.objPanUtils.szLoadString(this.Name + ".Text", this.Name, Assembly.GetExecutingAssembly());

            this.Font = new System.Drawing.Font("Calibri", 11F);
            // Attaches txt_TextChanged to the Enter event, not TextChanged, of txt_1 through
            // txt_19 (i + 1 runs 1..19), so txt_20 gets no handler. Find searches nested controls,
            // and indexing [0] throws if a name is missing.
            for (int i = 0; i < 19; i++)
                this.Controls.Find("txt_" + (i + 1), true)[0].Enter += new EventHandler(txt_TextChanged);
        }

        private void CFrmMatch1_Shown(object sender, EventArgs e)
        {
            // The tab caption and iCurrentInterp both come from the interpretation that is current
            // for the current layer at the moment of showing.
            iCurrentInterp = CobjPS.igCurrentInterpretation[CobjPS.iCurrentLayer];

            tbp_Interpretation1.Text = CobjPS.gInterpretation[CobjPS.iCurrentLayer][CobjPS.igCurrentInterpretation[CobjPS.iCurrentLayer]].szName;

            CobjPS.QuickMatchLoadDialog(this);

            // Set after QuickMatchLoadDialog, so selection events raised while the dialog is being
            // filled are ignored by tbc_QuickMatch_Selecting.
            bIsManually = true;

            // When the global flag asks for it, the dialog hides itself and presses OK in code.
            // The flag is cleared first, so this happens once per request.
            if (CobjPS.bHideProdForeDlg)
            {
                this.Visible = false;
                CobjPS.bHideProdForeDlg = false;
                btn_Ok_Click(btn_Ok, new EventArgs());
            }
        }

        private void LoadDialog()
        {

        }

        #region Calculate Ok Cancel Buttons Click

        /// <summary>
        /// Tells the rest of the program to do a
        /// Calculate operation. Handled by the global declaration
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Calculate_Click(object sender, EventArgs e)
        {
            bool bUCTError = true;
            // Removal list for the current plot is emptied before the shared calculate handler
            // runs.
            CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].lstDataSetToRemove.Clear();

            // Marks that Calculate has been pressed; the constructor sets it true.
            bCalculate = false;
            CobjPS.HandleCalculateClick(this);
            // A UCT table error reported by the calculate handler is cleared and then handled like
            // a Cancel click.
            if (CobjPS.bUCTTableError == bUCTError)
            {
                CobjPS.bUCTTableError = false;
                this.btn_Cancel_Click(sender , e);
            }
        }

        /// <summary>
        /// Closes the form and tells the rest of the program to do a
        /// Ok operation. Handled by the global declaration
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            bool bUCTError = true , bIsExists = false;
            CGenSet search = null;

            // HandleOkClick returning true takes the full OK path. When it returns false, the
            // second branch still backs up and closes if a generate or calculate has already been
            // done; otherwise the form stays open.
            if (CobjPS.HandleOkClick(this) == bUCTError)
            {
                // A UCT table error raised during OK is cleared and handled as a cancel, and the
                // OK steps below are skipped.
                if (CobjPS.bUCTTableError == bUCTError)
                {
                    CobjPS.bUCTTableError = false;
                    this.btn_Cancel_Click(sender, e);
                    return;
                }
                // Only the successful OK path sets DialogResult before closing.
                DialogResult = DialogResult.OK;

                // backing up the newly generated generate set
                if (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 1)
                {
                    // Plot type 1 backs up the DST generate set. bIsGenSetAlreadyPresent fills
                    // search through ref, and the backup copies are made only when a matching set
                    // exists and the live set has points. For example, iNoOfPoints 0 skips both
                    // copies.
                    bIsExists = CobjPS.bIsGenSetAlreadyPresent(CobjPS.iCurrentWell, CobjPS.iCurrentLayer, CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].arriTestPeriod, ref search);
                    if (bIsExists && ((GEN_DATA)CobjPS.lpDSTGenerateSet).iNoOfPoints > 0)
                    {
                        CobjPS.bBackupGenerate(ref CobjPS.lpDSTGenerateSet, ref search.lpDSTGenerateSet);
                        CobjPS.bBackupGenerate(ref CobjPS.lpBackupGenerateSet, ref search.lpBackupGenerateSet);
                    }

                }
                else if (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType > 1 && CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType <= 8)
                {
                    // Plot types 2 to 8 back up the other generate set instead, under the same
                    // existence and point-count test.
                    bIsExists = CobjPS.bIsGenSetAlreadyPresent(CobjPS.iCurrentWell, CobjPS.iCurrentLayer,
                                                               CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].arriTestPeriod,
                                                               ref search);
                    if (bIsExists && ((GEN_DATA)CobjPS.lpOtherGenerateSet).iNoOfPoints > 0)
                    {
                        CobjPS.bBackupGenerate(ref CobjPS.lpOtherGenerateSet, ref search.lpOtherGenerateSet);
                        CobjPS.bBackupGenerate(ref CobjPS.lpBackupGenerateSet, ref search.lpBackupGenerateSet);
                    }
                }
                // The found set is tagged with the current plot index whenever a search result was
                // returned.
                if (search != null)
                    search.iPlot = CobjPS.iCurrentPlot;
                CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].lstChalInfo.Clear();
                // A replot is raised only for a negative iTagInformation. Plot type 13 passes
                // false as the last argument; every other type passes true.
                if (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iTagInformation < 0)
                {
                    if (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 13)
                        PanSystemEvent.RaiseReplotAnalysisPlotsEvent(this, null, false);
                    else   
                        PanSystemEvent.RaiseReplotAnalysisPlotsEvent(this, null, true);
                }
                this.Close();
            }

            else if (CobjPS.bgGenerateCalculateDone)
            {
                // Same backup steps as the successful branch, but DialogResult is not set. The
                // challenge list is cleared only when a replot is raised, and the replot always
                // passes true.
                if (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 1)
                {
                    bIsExists = CobjPS.bIsGenSetAlreadyPresent(CobjPS.iCurrentWell, CobjPS.iCurrentLayer, CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].arriTestPeriod, ref search);
                    if (bIsExists && ((GEN_DATA)CobjPS.lpDSTGenerateSet).iNoOfPoints > 0)
                    {
                        CobjPS.bBackupGenerate(ref CobjPS.lpDSTGenerateSet, ref search.lpDSTGenerateSet);
                        CobjPS.bBackupGenerate(ref CobjPS.lpBackupGenerateSet, ref search.lpBackupGenerateSet);
                    }

                }
                else if (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType > 1 && CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType <= 8)
                {
                    bIsExists = CobjPS.bIsGenSetAlreadyPresent(CobjPS.iCurrentWell, CobjPS.iCurrentLayer,
                                                               CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].arriTestPeriod,
                                                               ref search);
                    if (bIsExists && ((GEN_DATA)CobjPS.lpOtherGenerateSet).iNoOfPoints > 0)
                    {
                        CobjPS.bBackupGenerate(ref CobjPS.lpOtherGenerateSet, ref search.lpOtherGenerateSet);
                        CobjPS.bBackupGenerate(ref CobjPS.lpBackupGenerateSet, ref search.lpBackupGenerateSet);
                    }
                }
                if (search != null)
                    search.iPlot = CobjPS.iCurrentPlot;
                if (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iTagInformation < 0)
                {
                    CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].lstChalInfo.Clear();
                    PanSystemEvent.RaiseReplotAnalysisPlotsEvent(this, null, true);
                }
                this.Close();
            }

            // Runs on both close paths and when the form stays open. If the global interpretation
            // for the layer no longer matches the one current at Shown, that original
            // interpretation is copied back into the well, layer and methods list.
            if (CobjPS.igCurrentInterpretation[CobjPS.iCurrentLayer] != iCurrentInterp)
            {
                CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].lstDataSetToRemove.Clear();
                CobjPS.igCurrentInterpretation[CobjPS.iCurrentLayer] = iCurrentInterp;
                CobjPS.iBlockType = CobjPS.gInterpretation[CobjPS.iCurrentLayer][iCurrentInterp].iBlockType;
                CobjPS.iGenBoundType = CobjPS.gInterpretation[CobjPS.iCurrentLayer][iCurrentInterp].iGenBoundType;
                CobjPS.bInitialiseGenerate(ref CobjPS.lpOtherGenerateSet);

                CobjPS.CopyInterpretationToWellParams(ref CobjPS.Reservoir.lpWells[CobjPS.iCurrentWell], CobjPS.gInterpretation[CobjPS.iCurrentLayer][iCurrentInterp]);
                CobjPS.CopyInterpretationToLayerParams(ref CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer], CobjPS.gInterpretation[CobjPS.iCurrentLayer][iCurrentInterp]);
                CobjPS.CopyAnalysisMethodsList(ref CobjPS.AnalysisMethodsList, ref CobjPS.gInterpretation[CobjPS.iCurrentLayer][iCurrentInterp].lpAnalysisMethodsList);
            }
        }

        /// <summary>
        /// Closes the form and tells the rest of the program to do a
        /// Cancel operation. Handled by the global declaration
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            int iCurrentInt = CobjPS.igCurrentInterpretation[CobjPS.iCurrentLayer];
            // Cancel work is done by the shared handler. The button's designer DialogResult is
            // Cancel, and the form uses it as its CancelButton.
            CobjPS.HandleCancelClick(this);

            // A completed generate or calculate leads to a delete-channel event so its output is
            // removed.
            if (CobjPS.bgGenerateCalculateDone)
            {
                PanSystemEvent.RaiseDeleteChannelEvent(this, new EventArgs());
            }
        }
        #endregion //Calculate Ok Cancel Buttons Click

        #region Controls Events

        /// <summary>
        /// Sets the global declaration for replacing the previous generate when the calculate
        /// button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_Show_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the check box into the global flag that decides whether quick match data
            // replaces the previous generate.
            CobjPS.bgReplaceQMData = chk_Show.Checked;
        }
        #endregion //Controls Events

        #region Parameter labels Events

        private void tbc_QuickMatch_Selecting(object sender, TabControlCancelEventArgs e)
        {
			
            bool bDoGenerate = true;
            // bDoGenerate is the constant true, so this only tests that the Shown handler has
            // finished.
            if (bIsManually == bDoGenerate)
            {
                // The generate and calculate flag is saved before DoGenerate and is written back
                // only when the switch is accepted.
                bool bCurrentGenerateCalculateDone = CobjPS.bgGenerateCalculateDone;
				
                // Plot type 13 never allows a switch of interpretation tab.
                if (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 13)
                {
                    e.Cancel = true;
                    return;
                }
                // Commits the new tab as the current interpretation before regenerating. The block
                // type, bound type, cleared generate set, well and layer parameters and methods
                // list all come from that interpretation.
                CobjPS.igCurrentInterpretation[CobjPS.iCurrentLayer] = e.TabPageIndex;
                
                CobjPS.iBlockType = CobjPS.gInterpretation[CobjPS.iCurrentLayer][e.TabPageIndex].iBlockType;
                CobjPS.iGenBoundType = CobjPS.gInterpretation[CobjPS.iCurrentLayer][e.TabPageIndex].iGenBoundType;
                CobjPS.bInitialiseGenerate(ref CobjPS.lpOtherGenerateSet);

                CobjPS.CopyInterpretationToWellParams(ref CobjPS.Reservoir.lpWells[CobjPS.iCurrentWell], CobjPS.gInterpretation[CobjPS.iCurrentLayer][e.TabPageIndex]);
                CobjPS.CopyInterpretationToLayerParams(ref CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer], CobjPS.gInterpretation[CobjPS.iCurrentLayer][e.TabPageIndex]);
                CobjPS.CopyAnalysisMethodsList(ref CobjPS.AnalysisMethodsList, ref CobjPS.gInterpretation[CobjPS.iCurrentLayer][e.TabPageIndex].lpAnalysisMethodsList);

                // A single parameter panel is shared by every tab; adding it to a page moves it
                // from its previous parent.
                this.tbc_QuickMatch.SelectedTab.Controls.Add(pnl_MatchParameters);

				CobjPS.RemoveDataSet(CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot]);
                CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].lstDataSetToRemove.Clear();
                // Plot types 1 to 8 map to cases 0 to 7 and reset that type's dataset index. For
                // example, iPlotType 3 gives case 2, so igSemilogDataset becomes -1; other types
                // are left unchanged.
                switch (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType-1)
                {
                    case 0:
                        CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].igDSTDataset = -1;
                        break;
                    case 1:
                        CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].igCartesianDataset = -1;
                        break;
                    case 2:
                        CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].igSemilogDataset = -1;
                        break;
                    case 3:
                        CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].igSquareDataset = -1;
                        break;
                    case 4:
                        CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].igQuarterDataset = -1;
                        break;
                    case 5:
                        CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].igSphereDataset = -1;
                        break;
                    case 6:
                        CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].igLoglogDataset = -1;
                        break;
                    case 7:
                        CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].igTypeCurveDataset = -1;
                        break;
                }						
				
                // These flags tell DoGenerate it is running from a quick match tab selection;
                // bInQuickMatch is reset right after the call.
                CobjPS.bIsInQMDialogTabSelect = bDoGenerate;
                CobjPS.bInQuickMatch = true; 
                CobjPS.DoGenerate(this);
                CobjPS.bInQuickMatch = false;
                // A cancelled bound form cancels the tab change and copies the interpretation at
                // iLastSelectedTab back into the globals. The panel goes back to that page, and
                // both flags are cleared.
                if (CobjPS.bIsBoundFormCanceled == bDoGenerate)
                {
                    e.Cancel = true;
                    CobjPS.igCurrentInterpretation[CobjPS.iCurrentLayer] = iLastSelectedTab;
                    CobjPS.iBlockType = CobjPS.gInterpretation[CobjPS.iCurrentLayer][iLastSelectedTab].iBlockType;
                    CobjPS.iGenBoundType = CobjPS.gInterpretation[CobjPS.iCurrentLayer][iLastSelectedTab].iGenBoundType;
                    CobjPS.bInitialiseGenerate(ref CobjPS.lpOtherGenerateSet);

                    CobjPS.CopyInterpretationToWellParams(ref CobjPS.Reservoir.lpWells[CobjPS.iCurrentWell], CobjPS.gInterpretation[CobjPS.iCurrentLayer][iLastSelectedTab]);
                    CobjPS.CopyInterpretationToLayerParams(ref CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer], CobjPS.gInterpretation[CobjPS.iCurrentLayer][iLastSelectedTab]);
                    CobjPS.CopyAnalysisMethodsList(ref CobjPS.AnalysisMethodsList, ref CobjPS.gInterpretation[CobjPS.iCurrentLayer][iLastSelectedTab].lpAnalysisMethodsList);
                    tbc_QuickMatch.TabPages[iLastSelectedTab].Controls.Add(pnl_MatchParameters);
                    CobjPS.bIsBoundFormCanceled = false;
                    CobjPS.bIsInQMDialogTabSelect = false;
                }
                else
                {
                    // The parameter count comes from the static iGen. All twenty label and text
                    // pairs are made visible, and the designer positions are restored so
                    // HideUnUsedParams can hide the unused ones from a known layout.
                    NumberOfParams = CPanSysGlobalData.iGen;
                    for (int i = 20; i > 0; --i)
                    {
                        this.Controls.Find("lbl_" + i, true)[0].Visible = true;
                        this.Controls.Find("txt_" + i, true)[0].Visible = true;
                    }
                    gpb_StartEnd.Location = new Point(initialgrpbStartLoc.X, initialgrpbStartLoc.Y);
                    btn_Cancel.Location = new Point(this.initialCancelLoc.X, this.initialCancelLoc.Y);
                    btn_Calculate.Location = new Point(this.initialCalCulateLoc.X, this.initialCalCulateLoc.Y);
                    btn_Ok.Location = new Point(this.initialOKLoc.X, this.initialOKLoc.Y);

                    HideUnUsedParams();
                    CobjPS.bIsInQMDialogTabSelect = false;
                    CobjPS.bgGenerateCalculateDone = bCurrentGenerateCalculateDone;
                }
            }
        
        }
		
        private void tbc_QuickMatch_Deselected(object sender, TabControlEventArgs e)
        {
            // Saved for a possible rollback in the Selecting handler that follows.
            iLastSelectedTab = e.TabPageIndex;
        }
		
        private void lbl_MouseLeave(object sender, EventArgs e)
        {
            toolTipTimer.Stop();
        }
        #endregion // Parameter labels Events
        #region textbox changed event
        public void txt_TextChanged(object sender, EventArgs e)
        {
            // The sender is cast to TextBox, so only TextBox-derived controls may use this
            // handler. The skin table is rebuilt for the current layer, well and interpretation
            // only when the field text equals the loaded resource string and variable skin is
            // enabled.
            if (((TextBox)sender).Text == CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRING248", "TorraRo.PanSystem40", null) && CobjPS.bgUseVariableSkin)
            {
                CobjPS.DoSkinTable(CobjPS.iCurrentLayer, CobjPS.iCurrentWell, false, CobjPS.gInterpretation[CobjPS.iCurrentLayer][CobjPS.igCurrentInterpretation[CobjPS.iCurrentLayer]]);
            }
        }
        #endregion
    }
}
