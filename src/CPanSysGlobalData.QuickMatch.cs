using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TorraRo;

namespace PanSysData
{
    /// <summary>
    /// Quick match and generate: the model parameters of the current interpretation, the forward
    /// model's response on the analysis plots (generated datasets and quick-match traces), the
    /// boundary model of the layer's geometry, and pressure overlays.
    /// </summary>
    public partial class CPanSysGlobalData
    {
        #region Fields
        /// <summary>
        /// The generated set of the DST plot (plot type 1) and the generated set as it was before
        /// the last calculate (boxed GEN_DATA).
        /// </summary>
        public ValueType lpDSTGenerateSet = new GEN_DATA();
        public ValueType lpBackupGenerateSet = new GEN_DATA();
        /// <summary>
        /// The model parameters a quick-match calculate runs on; the two stored sets of the
        /// model-comparison runs, picked by iBELRENORunQMModelNumber (0, 1; -1 for the current).
        /// </summary>
        public GEN_MODEL_DATA lpCurrentGenerateParameters;
        public GEN_MODEL_DATA[] lpBELRENOGenParameters = new GEN_MODEL_DATA[2];
        public int iBELRENORunQMModelNumber = -1;
        /// <summary>
        /// Progress window state: Stop was pressed; the match dialog's Cancel stays usable.
        /// </summary>
        public volatile bool bgAbortQuickMatch;
        public bool bTCQMCancelShow;
        /// <summary>
        /// Quick-match state: a pressure-table error ends the dialog as a cancel; a calculate has
        /// been shown; the next calculate replaces the previous match instead of keeping it as a
        /// trace; a tab switch or DoGenerate is running; the boundary dialog was cancelled.
        /// </summary>
        public bool bUCTTableError;
        public bool bgGenerateCalculateDone;
        public bool bgReplaceQMData;
        public bool bIsInQMDialogTabSelect;
        public bool bInQuickMatch;
        public bool bIsBoundFormCanceled;
        /// <summary>
        /// The main window's bounds (boxed Rectangle), where the match dialog is placed.
        /// </summary>
        public ValueType mdiContainerRecBounds;
        /// <summary>
        /// Number of model parameters of the current model (the match dialog's rows).
        /// </summary>
        public static int iGen;
        /// <summary>
        /// The current interpretation's block type and generalised boundary model id.
        /// </summary>
        public int iBlockType;
        public int iGenBoundType;
        /// <summary>
        /// The boundary dialog is opened from auto match; the DST plot shows its match.
        /// </summary>
        public bool bgFromAuto;
        public bool bgShowDST;
        /// <summary>
        /// Generated sets kept per well, layer and analysed test periods.
        /// </summary>
        public List<CGenSet> lpGenSets = new List<CGenSet>();

        /// <summary>
        /// The parameters of the default model in the match dialog's rows: permeability, skin,
        /// wellbore storage, initial (layer) pressure.
        /// </summary>
        public static readonly int[] iQuickMatchCodes = { CParameterTable.iPERMEABILITY, CParameterTable.iSKIN,
            CParameterTable.iWELLBORE_STORAGE, CParameterTable.iLAYER_PRESSURE };

        /// <summary>
        /// The well and layer as the match dialog found them, restored by Cancel.
        /// </summary>
        private WELL lpQMWellBackup;
        private LAYER lpQMLayerBackup;
        private double[] lpQMSkinBackup;
        #endregion

        #region Quick match dialog
        /// <summary>
        /// Fills the match dialog: a tab per interpretation of the current layer (the current one
        /// selected), the rows of the default model with the layer's and well's values, the time
        /// range of the analysed period. Keeps the well and layer for Cancel; offers the test's
        /// pressure for the layer pressure where they differ.
        /// </summary>
        public void QuickMatchLoadDialog(CFrmMatch1 frm)
        {
            bCheckLayerPressure(frm);
            lpQMWellBackup = Reservoir.lpWells[iCurrentWell];
            lpQMLayerBackup = Reservoir.lpLayers[iCurrentLayer];
            lpQMSkinBackup = (double[])lpQMLayerBackup.Completion.fDarcySkin.Clone();
            bBackupGenerate(ref lpOtherGenerateSet, ref lpBackupGenerateSet);

            TabControl tbc = (TabControl)frm.Controls.Find("tbc_QuickMatch", true)[0];
            INTERPRETATION[] lpInterps = gInterpretation[iCurrentLayer];
            tbc.TabPages[0].Text = lpInterps[0].szName;
            for (int i = tbc.TabPages.Count; i < lpInterps.Length; i++)
                tbc.TabPages.Add(lpInterps[i].szName);

            FillQuickMatchRows(frm);
            TPR_DATA lpTPR = lpGetAnalysisTPR();
            if (lpTPR != null && iNoAnalysisTP > 0)
            {
                GRAPH lpGraph = lpAnalysisPlots.Graphs[iCurrentPlot];
                double[] dDeltaT, dPressure, dDeltaP, dTimeFunction;
                GetPeriodData(lpGraph, lpTPR, out dDeltaT, out dPressure, out dDeltaP, out dTimeFunction);
                if (dDeltaT.Length > 0)
                {
                    objPanUtils.DisplayParameterValues(CParameterTable.iELAPSED_TIME, frm.txt_Start, null, dDeltaT[0]);
                    objPanUtils.DisplayParameterValues(CParameterTable.iELAPSED_TIME, frm.txt_End, null, dDeltaT[dDeltaT.Length - 1]);
                }
            }
            frm.chk_Show.Checked = bgReplaceQMData;
        }   //  QuickMatchLoadDialog()

        /// <summary>
        /// The rows of the default model and of the boundary distances: name and unit in lbl_n
        /// (a distance named by its side, "Distance L1" ..), the layer's or well's value in txt_n;
        /// with variable skin on, the skin box holds the variable-skin text.
        /// </summary>
        private void FillQuickMatchRows(CFrmMatch1 frm)
        {
            int[] iCodes = iGetQuickMatchCodes();
            iGen = iCodes.Length;
            double[] dValues = dGetModelValues();
            for (int i = 0; i < iGen; i++)
            {
                sTitleData Title;
                CParameterTable.bGetTitle(iCodes[i], out Title);
                Title.szName = szParameterRowName(iCodes[i], i, iQuickMatchCodes.Length);
                frm.Controls.Find("lbl_" + (i + 1), true)[0].Text = String.IsNullOrEmpty(Title.szUnit) ? Title.szName : Title.szName + " (" + Title.szUnit + ")";
                objPanUtils.DisplayParameterValues(iCodes[i], (TextBox)frm.Controls.Find("txt_" + (i + 1), true)[0], null, dValues[i]);
            }
            if (bgUseVariableSkin)
                frm.txt_2.Text = objPanUtils.szLoadString("ST_GENERAL_STRING248", "TorraRo.PanSystem40", null);
        }   //  FillQuickMatchRows()

        /// <summary>
        /// k, S, C and pi of the current layer and well, then the layer's boundary distances
        /// BoundGeom.fL1..fL4 (internal units).
        /// </summary>
        private double[] dGetModelValues()
        {
            LAYER lpLayer = Reservoir.lpLayers[iCurrentLayer];
            return new double[] { lpLayer.RockProp.fRadialPerm, lpLayer.Completion.fDarcySkin[0],
                Reservoir.lpWells[iCurrentWell].fWellboreStorage, lpLayer.RockProp.fLayerPressure,
                lpLayer.BoundGeom.fL1, lpLayer.BoundGeom.fL2, lpLayer.BoundGeom.fL3, lpLayer.BoundGeom.fL4 };
        }   //  dGetModelValues()

        /// <summary>
        /// The parameters of the match dialog's rows for the current layer: those of the default
        /// model (iQuickMatchCodes), then a distance (iDISTANCE) for each side L1.. of the layer's
        /// geometry (lpBoundaryDistanceCounts; for a circle L1 is its radius).
        /// </summary>
        public int[] iGetQuickMatchCodes()
        {
            int iSides;
            lpBoundaryDistanceCounts.TryGetValue(Reservoir.lpLayers[iCurrentLayer].BoundGeom.iBoundaryType, out iSides);
            int[] iCodes = new int[iQuickMatchCodes.Length + iSides];
            iQuickMatchCodes.CopyTo(iCodes, 0);
            for (int i = iQuickMatchCodes.Length; i < iCodes.Length; i++)
                iCodes[i] = CParameterTable.iDISTANCE;
            return iCodes;
        }   //  iGetQuickMatchCodes()

        /// <summary>
        /// The name of row iRow (0-based) of parameter iCode in a list whose rows from iFirst on
        /// are the boundary distances: the parameter's name, the distances named by their side
        /// ("Distance L1" ..).
        /// </summary>
        public static string szParameterRowName(int iCode, int iRow, int iFirst)
        {
            sTitleData Title;
            CParameterTable.bGetTitle(iCode, out Title);
            return iRow < iFirst ? Title.szName : Title.szName + " L" + (iRow - iFirst + 1);
        }   //  szParameterRowName()

        /// <summary>
        /// Reads the distance rows (after the default model's) into dL (L1..L4, the layer's
        /// BoundGeom.fL1..fL4 where the geometry has no row), checked against the parameter
        /// range and, with the message ST_BOUNDARY_DISTANCE, beyond the wellbore radius (the
        /// effective one, rw e^-S, for the skin dSkin &lt; 0). False where a value is refused.
        /// </summary>
        private bool bReadBoundaryDistances(CFrmMatch1 frm, double dSkin, double[] dL)
        {
            Array.Copy(dGetModelValues(), iQuickMatchCodes.Length, dL, 0, 4);
            int iNoOfRows = iGetQuickMatchCodes().Length - iQuickMatchCodes.Length;
            for (int i = 0; i < iNoOfRows; i++)
            {
                if (!objPanUtils.ReadParameterValues(CParameterTable.iDISTANCE, frm.Controls.Find("txt_" + (iQuickMatchCodes.Length + i + 1), true)[0], ref dL[i]))
                {
                    objPanUtils.bHandleError(101, "ST_VALUE_ERROR1");
                    return false;
                }
            }
            if (objPanUtils.bScreenValidate(dL, new[] { CParameterTable.iDISTANCE, CParameterTable.iDISTANCE, CParameterTable.iDISTANCE, CParameterTable.iDISTANCE }, iNoOfRows) != 0)
                return false;
            for (int i = 0; i < iNoOfRows; i++)
            {
                if (!(dL[i] > Reservoir.lpWells[iCurrentWell].fWellboreRadius * Math.Exp(-Math.Min(dSkin, 0.0))))
                {
                    objPanUtils.bHandleError(IPanUtils.iERROR_MSG, "ST_BOUNDARY_DISTANCE");
                    return false;
                }
            }
            return true;
        }   //  bReadBoundaryDistances()

        /// <summary>
        /// Reads and checks the dialog's rows and time range into lpModel (the boundary distances
        /// in dL1..dL4, the boundary model and its side types, iBoundarySideTypes, with them); a
        /// box that holds no number, a value out of range or an end time before the start time is
        /// reported and gives false.
        /// </summary>
        private bool bReadQuickMatchParameters(CFrmMatch1 frm, ref GEN_MODEL_DATA lpModel)
        {
            double[] dValues = new double[iQuickMatchCodes.Length + 2];
            int[] iCodes = new int[dValues.Length];
            bool bRead = true;
            for (int i = 0; i < iQuickMatchCodes.Length; i++)
            {
                Control txtRow = frm.Controls.Find("txt_" + (i + 1), true)[0];
                // The skin box holding the variable-skin text takes the layer's skin (DoSkinTable).
                if (iQuickMatchCodes[i] == CParameterTable.iSKIN && bgUseVariableSkin && txtRow.Text == objPanUtils.szLoadString("ST_GENERAL_STRING248", "TorraRo.PanSystem40", null))
                    dValues[i] = dGetModelValues()[i];
                else
                    bRead &= objPanUtils.ReadParameterValues(iQuickMatchCodes[i], txtRow, ref dValues[i]);
                iCodes[i] = iQuickMatchCodes[i];
            }
            bRead &= objPanUtils.ReadParameterValues(CParameterTable.iELAPSED_TIME, frm.txt_Start, ref dValues[4]);
            bRead &= objPanUtils.ReadParameterValues(CParameterTable.iELAPSED_TIME, frm.txt_End, ref dValues[5]);
            iCodes[4] = iCodes[5] = CParameterTable.iELAPSED_TIME;
            if (!bRead)
            {
                objPanUtils.bHandleError(101, "ST_VALUE_ERROR1");
                return false;
            }
            if (objPanUtils.bScreenValidate(dValues, iCodes, dValues.Length) != 0)
                return false;
            if (dValues[5] < dValues[4])
            {
                objPanUtils.bHandleError(101, "ST_VALUE_ERROR2");
                return false;
            }
            double[] dL = new double[4];
            if (!bReadBoundaryDistances(frm, dValues[1], dL))
                return false;

            lpModel.InitializeModelData();
            lpModel.dPermeability = dValues[0];
            lpModel.dSkin = dValues[1];
            lpModel.dWellboreStorage = dValues[2];
            lpModel.dPi = dValues[3];
            lpModel.dStartTime = dValues[4];
            lpModel.dEndTime = dValues[5];
            lpModel.iGenBoundType = iGenBoundType;
            lpModel.iBoundaryType = Reservoir.lpLayers[iCurrentLayer].BoundGeom.iBoundaryType;
            lpModel.dL1 = dL[0]; lpModel.dL2 = dL[1]; lpModel.dL3 = dL[2]; lpModel.dL4 = dL[3];
            int[] iTypes = iBoundarySideTypes(Reservoir.lpLayers[iCurrentLayer].BoundGeom, iGenBoundType);
            lpModel.iL1Type = iTypes[0]; lpModel.iL2Type = iTypes[1]; lpModel.iL3Type = iTypes[2]; lpModel.iL4Type = iTypes[3];
            return true;
        }   //  bReadQuickMatchParameters()

        /// <summary>
        /// Calculate: reads the parameters (a boundary model the forward model does not model is
        /// reported, ST_BOUNDARY_NOT_MODELLED), runs the forward model behind the progress window
        /// and shows the response on the current well's analysis plots. Unless "Replace previous"
        /// is ticked, the match shown before stays as a quick-match trace.
        /// </summary>
        public void HandleCalculateClick(CFrmMatch1 frm)
        {
            if (!bReadQuickMatchParameters(frm, ref lpCurrentGenerateParameters))
                return;
            CBoundary lpBound;
            if (!bGetBoundary(lpCurrentGenerateParameters, Reservoir.lpLayers[iCurrentLayer], Reservoir.lpWells[iCurrentWell].fWellboreRadius, out lpBound))
            {
                objPanUtils.bHandleError(IPanUtils.iERROR_MSG, "ST_BOUNDARY_NOT_MODELLED");
                return;
            }
            bgAbortQuickMatch = false;
            iBELRENORunQMModelNumber = -1;
            GEN_DATA lpPrevious = (GEN_DATA)lpOtherGenerateSet;
            using (CFrmGenProg frmProg = new CFrmGenProg(this, frm))
                frmProg.ShowDialog(frm);
            if (bgAbortQuickMatch || ((GEN_DATA)lpOtherGenerateSet).iNoOfPoints == 0)
                return;

            int iLastPlot = iCurrentPlot;
            for (int iPlot = 0; iPlot < lpAnalysisPlots.Graphs.Count; iPlot++)
            {
                GRAPH lpGraph = lpAnalysisPlots.Graphs[iPlot];
                if (lpGraph.iWellNo != iCurrentWell || !bIsAnalysisPlot(lpGraph.iPlotType))
                    continue;
                if (!bgReplaceQMData)
                    KeepMatchAsTrace(lpGraph, lpPrevious);
                iCurrentPlot = iPlot;
                DoGenerateShow(true);
            }
            iCurrentPlot = iLastPlot;
            bgGenerateCalculateDone = true;
            PanSystemEvent.RaiseUpdatePlotEvent(this, null);
        }   //  HandleCalculateClick()

        /// <summary>
        /// The worker of the progress window: the forward model over the analysed period's
        /// times between lpModel's start and end (elapsed hours), in steps of iQM_STEP points
        /// shown as "step N of M"; Stop (bgAbortQuickMatch) ends it and leaves the generated set
        /// unchanged. The result goes to lpOtherGenerateSet, with dT0 and dP0 the period's start
        /// and the model pressure then.
        /// </summary>
        public void QuickMatchCalculate(CFrmGenProg frmProg, Form frmMatch, ref GEN_MODEL_DATA lpModel, int iModel)
        {
            TPR_DATA lpTPR = lpGetAnalysisTPR();
            if (lpTPR == null || iNoAnalysisTP == 0)
                return;
            GRAPH lpGraph = lpAnalysisPlots.Graphs[iCurrentPlot];
            double[] dDeltaT, dPressure, dDeltaP, dTimeFunction;
            GetPeriodData(lpGraph, lpTPR, out dDeltaT, out dPressure, out dDeltaP, out dTimeFunction);
            double dT0 = lpGraph.fT0;
            List<double> lpTimes = new List<double> { dT0 };
            foreach (double dT in dDeltaT)
                if (dT >= lpModel.dStartTime * (1 - 1e-9) && dT <= lpModel.dEndTime * (1 + 1e-9))
                    lpTimes.Add(dT0 + dT);

            int iSteps = (lpTimes.Count + iQM_STEP - 1) / iQM_STEP;
            GEN_DATA lpResult = new GEN_DATA();
            lpResult.InitializeGenerateData();
            List<double> lpP = new List<double>(), lpQ = new List<double>(), lpQd = new List<double>();
            LAYER lpLayer = Reservoir.lpLayers[iCurrentLayer];
            WELL lpWell = Reservoir.lpWells[iCurrentWell];
            for (int iStep = 0; iStep < iSteps; iStep++)
            {
                if (bgAbortQuickMatch)
                    return;
                ShowStep(frmProg, iStep + 1, iSteps);
                int iFirst = iStep * iQM_STEP;
                double[] dTimes = lpTimes.GetRange(iFirst, Math.Min(iQM_STEP, lpTimes.Count - iFirst)).ToArray();
                GEN_DATA lpPart = new GEN_DATA();
                if (!bGenerateModelResponse(ref lpPart, lpModel, lpTPR, dTimes, lpLayer, lpWell))
                    return;
                lpP.AddRange(lpPart.dPressure);
                lpQ.AddRange(lpPart.dRate);
                lpQd.AddRange(lpPart.dDownholeRate);
                lpResult.ModelParameters = lpPart.ModelParameters;
            }
            lpResult.dT0 = dT0;
            lpResult.dP0 = lpP[0];
            lpResult.dTime = lpTimes.GetRange(1, lpTimes.Count - 1).ToArray();
            lpResult.dPressure = lpP.GetRange(1, lpP.Count - 1).ToArray();
            lpResult.dRate = lpQ.GetRange(1, lpQ.Count - 1).ToArray();
            lpResult.dDownholeRate = lpQd.GetRange(1, lpQd.Count - 1).ToArray();
            lpResult.iNoOfPoints = lpResult.dTime.Length;
            lpOtherGenerateSet = lpResult;
        }   //  QuickMatchCalculate()

        /// <summary>
        /// Points of one progress step.
        /// </summary>
        private const int iQM_STEP = 50;

        /// <summary>
        /// Shows "step N of M" in the progress window (on its own thread).
        /// </summary>
        private static void ShowStep(CFrmGenProg frmProg, int iStep, int iSteps)
        {
            if (frmProg == null || !frmProg.IsHandleCreated)
                return;
            Control lblStep = frmProg.Controls.Find("lbl_GenProgStep", true)[0];
            Control lblTotal = frmProg.Controls.Find("lbl_GenProgTotal", true)[0];
            frmProg.BeginInvoke(new Action(() => { lblStep.Text = iStep.ToString(); lblTotal.Text = iSteps.ToString(); }));
        }   //  ShowStep()

        /// <summary>
        /// OK: checks the parameters and commits them to the layer (the distances and side types
        /// to its BoundGeom fL1..fL4, iL1Type..iL4Type), the well, the current interpretation and
        /// the current graph. False (nothing committed) for a value out of range.
        /// </summary>
        public bool HandleOkClick(CFrmMatch1 frm)
        {
            GEN_MODEL_DATA lpModel = new GEN_MODEL_DATA();
            if (!bReadQuickMatchParameters(frm, ref lpModel))
                return false;
            Reservoir.lpLayers[iCurrentLayer].RockProp.fRadialPerm = lpModel.dPermeability;
            Reservoir.lpLayers[iCurrentLayer].Completion.fDarcySkin[0] = lpModel.dSkin;
            Reservoir.lpLayers[iCurrentLayer].RockProp.fLayerPressure = lpModel.dPi;
            Reservoir.lpWells[iCurrentWell].fWellboreStorage = lpModel.dWellboreStorage;
            ref BOUND_GEOM lpGeom = ref Reservoir.lpLayers[iCurrentLayer].BoundGeom;
            lpGeom.fL1 = lpModel.dL1; lpGeom.fL2 = lpModel.dL2; lpGeom.fL3 = lpModel.dL3; lpGeom.fL4 = lpModel.dL4;
            lpGeom.iL1Type = lpModel.iL1Type; lpGeom.iL2Type = lpModel.iL2Type; lpGeom.iL3Type = lpModel.iL3Type; lpGeom.iL4Type = lpModel.iL4Type;
            int iInterp = igCurrentInterpretation[iCurrentLayer];
            gInterpretation[iCurrentLayer][iInterp].fWellboreStorage = lpModel.dWellboreStorage;
            gInterpretation[iCurrentLayer][iInterp].iGenBoundType = iGenBoundType;
            gInterpretation[iCurrentLayer][iInterp].lpLayer = Reservoir.lpLayers[iCurrentLayer];
            lpAnalysisPlots.Graphs[iCurrentPlot].lpGenerateParameters = lpModel;
            bgDataToSave = true;
            return true;
        }   //  HandleOkClick()

        /// <summary>
        /// Cancel: the well, the layer and the generated set return to what they were when the
        /// dialog opened; the plots follow; the dialog closes.
        /// </summary>
        public void HandleCancelClick(CFrmMatch1 frm)
        {
            Reservoir.lpWells[iCurrentWell] = lpQMWellBackup;
            Reservoir.lpLayers[iCurrentLayer] = lpQMLayerBackup;
            Array.Copy(lpQMSkinBackup, Reservoir.lpLayers[iCurrentLayer].Completion.fDarcySkin, lpQMSkinBackup.Length);
            if (bgGenerateCalculateDone)
            {
                bBackupGenerate(ref lpBackupGenerateSet, ref lpOtherGenerateSet);
                int iLastPlot = iCurrentPlot;
                for (int iPlot = 0; iPlot < lpAnalysisPlots.Graphs.Count; iPlot++)
                {
                    if (lpAnalysisPlots.Graphs[iPlot].iWellNo != iCurrentWell || !bIsAnalysisPlot(lpAnalysisPlots.Graphs[iPlot].iPlotType))
                        continue;
                    iCurrentPlot = iPlot;
                    DoGenerateShow(((GEN_DATA)lpOtherGenerateSet).iNoOfPoints > 0);
                }
                iCurrentPlot = iLastPlot;
                PanSystemEvent.RaiseUpdatePlotEvent(this, null);
            }
            frm.Close();
        }   //  HandleCancelClick()

        /// <summary>
        /// A tab switch: shows the interpretation's values (just copied to the layer and well)
        /// and calculates its response.
        /// </summary>
        public void DoGenerate(CFrmMatch1 frm)
        {
            FillQuickMatchRows(frm);
            HandleCalculateClick(frm);
        }   //  DoGenerate()

        /// <summary>
        /// Offers the analysed period's first flow-period pressure for the layer pressure where
        /// the two differ; Yes copies it. True where they now agree.
        /// </summary>
        public bool bCheckLayerPressure(IWin32Window objOwner)
        {
            TPR_DATA lpTPR = lpGetAnalysisTPR();
            if (lpTPR == null)
                return false;
            double dTestPressure = lpTPR.lpFlowPeriods[0].fPressure;
            if (Math.Abs(Reservoir.lpLayers[iCurrentLayer].RockProp.fLayerPressure - dTestPressure) < 1e-6)
                return true;
            using (CFrmGenPressCopy frmCopy = new CFrmGenPressCopy(this))
            {
                if (frmCopy.ShowDialog(objOwner) != DialogResult.OK)
                    return false;
            }
            Reservoir.lpLayers[iCurrentLayer].RockProp.fLayerPressure = dTestPressure;
            bgDataToSave = true;
            return true;
        }   //  bCheckLayerPressure()

        /// <summary>
        /// The skin box holds the variable-skin text: the layer's skin becomes the first value of
        /// its skin table (the table itself is edited elsewhere).
        /// </summary>
        public void DoSkinTable(int iLayer, int iWell, bool bShow, INTERPRETATION lpInterp)
        {
            SKINTABLE lpTable = Reservoir.lpLayers[iLayer].SkinTable[iWell];
            if (lpTable.iNoInTable > 0)
                Reservoir.lpLayers[iLayer].Completion.fDarcySkin[0] = lpTable.lpDarcySkin[0];
        }   //  DoSkinTable()
        #endregion

        #region Generated sets
        /// <summary>
        /// The cache entry of the generated sets for well, layer and analysed test periods: found,
        /// or made and added. True once lpSet holds it.
        /// </summary>
        public bool bIsGenSetAlreadyPresent(int iWell, int iLayer, int[] iTPs, ref CGenSet lpSet)
        {
            foreach (CGenSet lpEntry in lpGenSets)
            {
                if (lpEntry.iWellNo == iWell && lpEntry.iLayerNo == iLayer && lpEntry.arriAnalysisTP[0] == iTPs[0])
                {
                    lpSet = lpEntry;
                    return true;
                }
            }
            lpSet = new CGenSet { iWellNo = iWell, iLayerNo = iLayer, iTPRNo = Reservoir.lpWells[iWell].iAnalysisTPR,
                arriAnalysisTP = (int[])iTPs.Clone(), lpOtherGenerateSet = new GEN_DATA(), lpDSTGenerateSet = new GEN_DATA(), lpBackupGenerateSet = new GEN_DATA() };
            lpGenSets.Add(lpSet);
            return true;
        }   //  bIsGenSetAlreadyPresent()

        /// <summary>
        /// Copies the generated set lpFrom (boxed GEN_DATA) to lpTo, arrays and all.
        /// </summary>
        public bool bBackupGenerate(ref ValueType lpFrom, ref ValueType lpTo)
        {
            GEN_DATA lpCopy = lpFrom == null ? new GEN_DATA() : (GEN_DATA)lpFrom;
            lpCopy.dTime = lpCopy.dTime == null ? null : (double[])lpCopy.dTime.Clone();
            lpCopy.dPressure = lpCopy.dPressure == null ? null : (double[])lpCopy.dPressure.Clone();
            lpCopy.dRate = lpCopy.dRate == null ? null : (double[])lpCopy.dRate.Clone();
            lpCopy.dDownholeRate = lpCopy.dDownholeRate == null ? null : (double[])lpCopy.dDownholeRate.Clone();
            lpTo = lpCopy;
            return true;
        }   //  bBackupGenerate()

        /// <summary>
        /// Empties a generated set.
        /// </summary>
        public bool bInitialiseGenerate(ref ValueType lpSet)
        {
            GEN_DATA lpGen = new GEN_DATA();
            lpGen.InitializeGenerateData();
            lpSet = lpGen;
            return true;
        }   //  bInitialiseGenerate()

        /// <summary>
        /// The interpretation's wellbore storage model and values to the well.
        /// </summary>
        public void CopyInterpretationToWellParams(ref WELL lpWell, INTERPRETATION lpInterp)
        {
            lpWell.iWellboreStorageType = lpInterp.iWellboreStorageType;
            lpWell.fWellboreStorage = lpInterp.fWellboreStorage;
            lpWell.fSecondWellboreStorage = lpInterp.fSecondWellboreStorage;
            lpWell.fStorageTimeConstant = lpInterp.fStorageTimeConstant;
            lpWell.fStorageAmplitude = lpInterp.fStorageAmplitude;
            lpWell.fStorageTimeChange = lpInterp.fStorageTimeChange;
        }   //  CopyInterpretationToWellParams()

        /// <summary>
        /// The interpretation's layer (where it keeps one) to the layer: rock properties, skins,
        /// reservoir model and boundary.
        /// </summary>
        public void CopyInterpretationToLayerParams(ref LAYER lpLayer, INTERPRETATION lpInterp)
        {
            if (lpInterp.lpLayer == null)
                return;
            LAYER lpSaved = (LAYER)lpInterp.lpLayer;
            lpLayer.RockProp = lpSaved.RockProp;
            Array.Copy(lpSaved.Completion.fDarcySkin, lpLayer.Completion.fDarcySkin, lpLayer.Completion.fDarcySkin.Length);
            lpLayer.ResModel = lpSaved.ResModel;
            lpLayer.BoundGeom = lpSaved.BoundGeom;
        }   //  CopyInterpretationToLayerParams()

        /// <summary>
        /// Copies the analysis-method table lpFrom to lpTo.
        /// </summary>
        public void CopyAnalysisMethodsList(ref RULES_TABLE2 lpTo, ref RULES_TABLE2 lpFrom)
        {
            lpTo = lpFrom;
        }   //  CopyAnalysisMethodsList()
        #endregion

        #region Generated datasets on the plots
        /// <summary>
        /// The analysis plots that show a generated match: Cartesian, semilog, log-log.
        /// </summary>
        public static bool bIsAnalysisPlot(int iPlotType)
        {
            return iPlotType == PLOTTYPE.CARTESIAN || iPlotType == PLOTTYPE.SEMILOG || iPlotType == PLOTTYPE.LOGLOG;
        }   //  bIsAnalysisPlot()

        /// <summary>
        /// Removes the current match's generated datasets (not the quick-match traces) from the
        /// graph.
        /// </summary>
        public void RemoveDataSet(GRAPH lpGraph)
        {
            List<DATASET> lpKept = new List<DATASET>();
            for (int i = 0; i < lpGraph.iNoOfDataSets; i++)
                if ((lpGraph.lpDataSets[i].iFlags & iDATASET_GENERATED) == 0 || lpGraph.lpDataSets[i].iReserved != 0)
                    lpKept.Add(lpGraph.lpDataSets[i]);
            lpGraph.lpDataSets = lpKept.ToArray();
            lpGraph.iNoOfDataSets = lpKept.Count;
        }   //  RemoveDataSet()

        /// <summary>
        /// Shows (bShow) or hides the generated match on the current plot: its datasets made
        /// anew from lpOtherGenerateSet (Cartesian: pressure; semilog: delta-p against the time
        /// function; log-log: delta-p and its derivative), the plot's show flag and match index
        /// (-1 when hidden).
        /// </summary>
        public void DoGenerateShow(bool bShow)
        {
            GRAPH lpGraph = lpAnalysisPlots.Graphs[iCurrentPlot];
            if (lpGraph.QMControl.lpTPR == null)
                lpGraph.QMControl.InitializeQMData();
            RemoveDataSet(lpGraph);
            GEN_DATA lpGen = (GEN_DATA)lpOtherGenerateSet;
            TPR_DATA lpTPR = lpGetAnalysisTPR();
            int iIndex = PLOTTYPE.iUNDEFINED;
            if (bShow && lpGen.iNoOfPoints > 0 && lpTPR != null)
            {
                List<DATASET> lpDataSets = new List<DATASET>(lpGraph.lpDataSets);
                iIndex = lpDataSets.Count;
                lpDataSets.AddRange(lpCreateGeneratedDataSets(lpGraph, lpTPR, lpGen, 0));
                lpGraph.lpDataSets = lpDataSets.ToArray();
                lpGraph.iNoOfDataSets = lpDataSets.Count;
            }
            switch (lpGraph.iPlotType)
            {
                case 1: bgShowDST = bShow; lpGraph.igDSTDataset = iIndex; break;
                case PLOTTYPE.CARTESIAN: lpGraph.bgShowCartesian = bShow; lpGraph.igCartesianDataset = iIndex; break;
                case PLOTTYPE.SEMILOG: lpGraph.bgShowSemilog = bShow; lpGraph.igSemilogDataset = iIndex; break;
                case PLOTTYPE.LOGLOG: lpGraph.bgShowLoglog = bShow; lpGraph.igLoglogDataset = iIndex; break;
            }
        }   //  DoGenerateShow()

        /// <summary>
        /// The generated datasets of lpGen for the graph's kind, marked iDATASET_GENERATED with
        /// iReserved = iTrace (0 the current match, 1-4 a quick-match trace).
        /// </summary>
        private List<DATASET> lpCreateGeneratedDataSets(GRAPH lpGraph, TPR_DATA lpTPR, GEN_DATA lpGen, int iTrace)
        {
            int iFP = lpTPR.tpTestPeriod[iAnalysisTP[0]].iStartFlowPeriod;
            double dRate = lpTPR.lpFlowPeriods[iFP].fRate;
            double dPrevRate = iFP == 0 ? 0.0 : lpTPR.lpFlowPeriods[iFP - 1].fRate;
            double dSign = dPrevRate > dRate ? 1.0 : -1.0;
            int iCount = lpGen.iNoOfPoints;
            double[] dDeltaT = new double[iCount], dDeltaP = new double[iCount], dTF = new double[iCount], dP = new double[iCount];
            double dP0 = fTransformPressure(lpGen.dP0);
            for (int i = 0; i < iCount; i++)
            {
                dDeltaT[i] = lpGen.dTime[i] - lpGen.dT0;
                dP[i] = fTransformPressure(lpGen.dPressure[i]);
                dDeltaP[i] = dSign * (dP[i] - dP0);
                dTF[i] = dTimeFunctionValue(lpGraph.iTimeAxis, lpTPR, iFP, dDeltaT[i]);
            }
            List<DATASET> lpSets = new List<DATASET>();
            if (lpGraph.iPlotType == PLOTTYPE.CARTESIAN)
                lpSets.Add(lpCreateDataSet(iDATASET_GENERATED, "Time", dDeltaT, "Generated pressure", dP));
            else if (lpGraph.iPlotType == PLOTTYPE.SEMILOG)
                lpSets.Add(lpCreateDataSet(iDATASET_GENERATED, "Time function", dTF, "Generated delta p", dDeltaP));
            else
            {
                lpSets.Add(lpCreateDataSet(iDATASET_GENERATED, "Delta t", dDeltaT, "Generated delta p", dDeltaP));
                double dHornerSign = bIsHornerTime(lpGraph.iTimeAxis) ? -Math.Log(10.0) : Math.Log(10.0);
                double[] dX = new double[iCount];
                for (int i = 0; i < iCount; i++)
                    dX[i] = bgDeltaTimeDerivative ? Math.Log(dDeltaT[i]) : dTF[i] * dHornerSign;
                lpSets.Add(lpCreateDataSet(iDATASET_GENERATED | iDATASET_DERIVATIVE, "Delta t", dDeltaT, "Generated derivative",
                    dBourdetDerivative(dX, dX, dDeltaP, fSmoothingConsts[1])));
            }
            for (int i = 0; i < lpSets.Count; i++)
            {
                DATASET lpSet = lpSets[i];
                lpSet.iReserved = iTrace;
                lpSets[i] = lpSet;
            }
            return lpSets;
        }   //  lpCreateGeneratedDataSets()

        /// <summary>
        /// The match shown on the graph (lpGen) becomes a quick-match trace: its datasets keep
        /// showing, marked with the first free trace number 1-4 (none left: trace 4 is
        /// overwritten), and QMControl.lpTPR of that number holds its time and pressure.
        /// </summary>
        private void KeepMatchAsTrace(GRAPH lpGraph, GEN_DATA lpGen)
        {
            if (lpGenerated(lpGraph).Count == 0)
                return;
            if (lpGraph.QMControl.lpTPR == null)
                lpGraph.QMControl.InitializeQMData();
            int iTrace = 1;
            while (iTrace < 4 && lpGraph.QMControl.lpTPR[iTrace] != null)
                iTrace++;
            RemoveTrace(lpGraph, iTrace);
            foreach (int i in lpGenerated(lpGraph))
                lpGraph.lpDataSets[i].iReserved = iTrace;
            TPR_DATA lpTrace = new TPR_DATA();
            lpTrace.lNoOfDataRows = lpGen.iNoOfPoints;
            lpTrace.iNoOfDataColumns = 2;
            lpTrace.lpColData = new COL_DATA[] {
                new COL_DATA { szDataName = "Time", iDataType = CParameterTable.iELAPSED_TIME, lpDataBuffer = new double[][] { lpGen.dTime } },
                new COL_DATA { szDataName = "Pressure", iDataType = CParameterTable.iPRESSURE, lpDataBuffer = new double[][] { lpGen.dPressure } } };
            lpGraph.QMControl.lpTPR[iTrace] = lpTrace;
        }   //  KeepMatchAsTrace()

        /// <summary>
        /// The indexes of the graph's datasets of the current match.
        /// </summary>
        private static List<int> lpGenerated(GRAPH lpGraph)
        {
            List<int> lpIndexes = new List<int>();
            for (int i = 0; i < lpGraph.iNoOfDataSets; i++)
                if ((lpGraph.lpDataSets[i].iFlags & iDATASET_GENERATED) != 0 && lpGraph.lpDataSets[i].iReserved == 0)
                    lpIndexes.Add(i);
            return lpIndexes;
        }   //  lpGenerated()

        /// <summary>
        /// Removes quick-match trace iTrace (its datasets and TPR) from the graph.
        /// </summary>
        private static void RemoveTrace(GRAPH lpGraph, int iTrace)
        {
            List<DATASET> lpKept = new List<DATASET>();
            for (int i = 0; i < lpGraph.iNoOfDataSets; i++)
                if ((lpGraph.lpDataSets[i].iFlags & iDATASET_GENERATED) == 0 || lpGraph.lpDataSets[i].iReserved != iTrace)
                    lpKept.Add(lpGraph.lpDataSets[i]);
            lpGraph.lpDataSets = lpKept.ToArray();
            lpGraph.iNoOfDataSets = lpKept.Count;
            if (lpGraph.QMControl.lpTPR != null)
                lpGraph.QMControl.lpTPR[iTrace] = null;
        }   //  RemoveTrace()

        /// <summary>
        /// Deletes quick-match trace iTrace (1-4) from every plot.
        /// </summary>
        public void RemoveHistoryFromAllPlots(int iTrace)
        {
            foreach (GRAPH lpGraph in lpAnalysisPlots.Graphs)
                RemoveTrace(lpGraph, iTrace);
        }   //  RemoveHistoryFromAllPlots()
        #endregion

        #region Boundary model
        /// <summary>
        /// The generalised boundary models that the dialog of each layer geometry offers
        /// (BoundGeom.iBoundaryType: ids); 0 is every geometry's default.
        /// </summary>
        public static readonly Dictionary<int, int[]> lpGenBoundIds = new Dictionary<int, int[]> {
            { 1, new[] { 0, 1, 24 } }, { 2, new[] { 0, 3, 9, 10, 30 } }, { 8, new[] { 0, 4, 21, 22, 29 } },
            { 10, new[] { 0, 7, 8, 17, 18, 19, 29 } }, { 11, new[] { 0, 35 } }, { 12, new[] { 0, 29, 37 } },
            { 15, new[] { 0, 29, 37 } }, { 16, new[] { 0, 20, 29, 37 } }, { 17, new[] { 0, 29, 37 } } };

        /// <summary>
        /// The number of boundary distances (sides L1..) of each geometry with a boundary dialog:
        /// single 1, parallel 2, U shape 3, rectangle 4, circle 1 (its radius); 12 two and 15,
        /// 16, 17 three, as their dialogs' side labels (lbl_LL, lbl_LLL) show.
        /// </summary>
        public static readonly Dictionary<int, int> lpBoundaryDistanceCounts = new Dictionary<int, int> {
            { 1, 1 }, { 2, 2 }, { 8, 3 }, { 10, 4 }, { 11, 1 }, { 12, 2 }, { 15, 3 }, { 16, 3 }, { 17, 3 } };

        /// <summary>
        /// The boundary model a boundary dialog starts with: the current iGenBoundType where the
        /// geometry offers it, else the geometry's default 0.
        /// </summary>
        public int SetupDefaultGenModel(int iBoundaryType)
        {
            int[] iIds;
            if (lpGenBoundIds.TryGetValue(iBoundaryType, out iIds) && Array.IndexOf(iIds, iGenBoundType) >= 0)
                return iGenBoundType;
            return 0;
        }   //  SetupDefaultGenModel()

        /// <summary>
        /// The boundary's parameters (DoBoundaryParamEvent): asks the distance of each side L1..
        /// of geometry iBoundaryType in turn (the parameter prompt, from the layer's BoundGeom
        /// fL1..), and stores them in the layer once all are entered. False where the geometry has
        /// no sides or a prompt is cancelled (nothing stored).
        /// </summary>
        public bool bEditBoundaryDistances(IWin32Window objOwner, int iBoundaryType)
        {
            int iSides;
            if (!lpBoundaryDistanceCounts.TryGetValue(iBoundaryType, out iSides))
                return false;
            double[] dL = new double[4];
            Array.Copy(dGetModelValues(), iQuickMatchCodes.Length, dL, 0, 4);
            for (int i = 0; i < iSides; i++)
            {
                using (CFrmGetParam1 frmGetParam = new CFrmGetParam1(this))
                {
                    frmGetParam.iParameterCode = CParameterTable.iDISTANCE;
                    frmGetParam.dValue = dL[i];
                    string szPrompt = szParameterRowName(CParameterTable.iDISTANCE, i, 0);
                    frmGetParam.Shown += (s, e) => frmGetParam.Controls.Find("lbl_Prompt", true)[0].Text = szPrompt;
                    if (frmGetParam.ShowDialog(objOwner) != DialogResult.OK || !frmGetParam.bValidated)
                        return false;
                    dL[i] = frmGetParam.dValue;
                }
            }
            ref BOUND_GEOM lpGeom = ref Reservoir.lpLayers[iCurrentLayer].BoundGeom;
            lpGeom.fL1 = dL[0]; lpGeom.fL2 = dL[1]; lpGeom.fL3 = dL[2]; lpGeom.fL4 = dL[3];
            bgDataToSave = true;
            return true;
        }   //  bEditBoundaryDistances()

        /// <summary>
        /// Cancel of a boundary dialog on the production forecast plot: the generated set goes
        /// back to its backup and the plot is redrawn.
        /// </summary>
        public void RestorePFPlotFromBackup()
        {
            bBackupGenerate(ref lpBackupGenerateSet, ref lpOtherGenerateSet);
            PanSystemEvent.RaiseUpdatePlotEvent(this, null);
        }   //  RestorePFPlotFromBackup()
        #endregion

        #region Pressure overlay
        /// <summary>
        /// Fills the overlay dialog: the analysis TPR's pressure columns other than the analysed
        /// one, none chosen; with reference pressures (the _P0 dialog), a row per column, hidden
        /// until chosen, holding the column's first pressure.
        /// </summary>
        public void InitPressOverLyDialog(Form frm)
        {
            ListBox lst = (ListBox)frm.Controls.Find("lst_PressureColumns", true)[0];
            lst.Items.Clear();
            TPR_DATA lpTPR = lpGetAnalysisTPR();
            if (lpTPR != null)
                foreach (int iCol in lpOverlayColumns(lpTPR))
                    lst.Items.Add(lpTPR.lpColData[iCol].szDataName);
            ((CheckBox)frm.Controls.Find("chk_OverlaidPressure", true)[0]).Checked = true;
            HandleLstPressureOfOverLayPressDlg(frm);
        }   //  InitPressOverLyDialog()

        /// <summary>
        /// The pressure columns of lpTPR that can be overlaid.
        /// </summary>
        private static List<int> lpOverlayColumns(TPR_DATA lpTPR)
        {
            List<int> lpCols = new List<int>();
            for (int iCol = 1; iCol < lpTPR.iNoOfDataColumns; iCol++)
                if (iCol != lpTPR.iPressureColumn && lpTPR.lpColData[iCol].iDataType == CParameterTable.iPRESSURE)
                    lpCols.Add(iCol);
            return lpCols;
        }   //  lpOverlayColumns()

        /// <summary>
        /// The choice changed: in the _P0 dialog the reference-pressure rows show the chosen
        /// columns (up to five) with the pressure at the analysed period's start.
        /// </summary>
        public void HandleLstPressureOfOverLayPressDlg(Form frm)
        {
            if (frm.Controls.Find("txt_OverlaidPressure1", true).Length == 0)
                return;
            ListBox lst = (ListBox)frm.Controls.Find("lst_PressureColumns", true)[0];
            TPR_DATA lpTPR = lpGetAnalysisTPR();
            List<int> lpCols = lpOverlayColumns(lpTPR);
            for (int iRow = 1; iRow <= 5; iRow++)
            {
                bool bUsed = iRow <= lst.SelectedIndices.Count;
                Label lbl = (Label)frm.Controls.Find("lbl_OverlaidPressure" + iRow, true)[0];
                TextBox txt = (TextBox)frm.Controls.Find("txt_OverlaidPressure" + iRow, true)[0];
                lbl.Visible = txt.Visible = bUsed;
                if (!bUsed)
                    continue;
                int iCol = lpCols[lst.SelectedIndices[iRow - 1]];
                lbl.Text = lpTPR.lpColData[iCol].szDataName;
                if (txt.Text.Length == 0)
                    objPanUtils.DisplayParameterValues(CParameterTable.iPRESSURE, txt, null, dColumnValueAt(lpTPR, iCol, lpTPR.lpFlowPeriods[lpTPR.tpTestPeriod[iAnalysisTP[0]].iStartFlowPeriod].fTime));
            }
        }   //  HandleLstPressureOfOverLayPressDlg()

        /// <summary>
        /// The value of column iCol at the first row at or after dTime.
        /// </summary>
        private static double dColumnValueAt(TPR_DATA lpTPR, int iCol, double dTime)
        {
            double[] dTimes = lpTPR.lpColData[0].lpDataBuffer[0];
            int iRow = 0;
            while (iRow < lpTPR.lNoOfDataRows - 1 && dTimes[iRow] < dTime)
                iRow++;
            return lpTPR.lpColData[iCol].lpDataBuffer[0][iRow];
        }   //  dColumnValueAt()

        /// <summary>
        /// OK of the overlay dialog: the current plot's overlays are replaced by the chosen
        /// columns over the analysed period (Cartesian: pressure; semilog and log-log: delta-p
        /// from the reference pressure, by default the column's pressure at the period's start),
        /// none where "show" is unticked; the plots follow and the dialog closes. A reference
        /// pressure that is no number is reported and the dialog stays open, the plot unchanged.
        /// </summary>
        public void HandleOkOfOverLayPressDlg(Form frm)
        {
            ListBox lst = (ListBox)frm.Controls.Find("lst_PressureColumns", true)[0];
            bool bShow = ((CheckBox)frm.Controls.Find("chk_OverlaidPressure", true)[0]).Checked;
            TPR_DATA lpTPR = lpGetAnalysisTPR();
            GRAPH lpGraph = lpAnalysisPlots.Graphs[iCurrentPlot];
            List<DATASET> lpSets = new List<DATASET>();
            foreach (DATASET lpSet in lpGraph.lpDataSets)
                if ((lpSet.iFlags & iDATASET_OVERLAY) == 0)
                    lpSets.Add(lpSet);
            List<int> lpCols = lpOverlayColumns(lpTPR);
            TEST_PERIOD lpTP = lpTPR.tpTestPeriod[iAnalysisTP[0]];
            int iFP = lpTP.iStartFlowPeriod;
            double dStart = lpTPR.lpFlowPeriods[iFP].fTime;
            double dEnd = lpTP.iEndFlowPeriod + 1 < lpTPR.iNoOfFlowPeriods ? lpTPR.lpFlowPeriods[lpTP.iEndFlowPeriod + 1].fTime : Double.MaxValue;
            double dSign = (iFP == 0 ? 0.0 : lpTPR.lpFlowPeriods[iFP - 1].fRate) > lpTPR.lpFlowPeriods[iFP].fRate ? 1.0 : -1.0;
            for (int iChoice = 0; bShow && iChoice < lst.SelectedIndices.Count; iChoice++)
            {
                int iCol = lpCols[lst.SelectedIndices[iChoice]];
                double dRef = dColumnValueAt(lpTPR, iCol, dStart);
                Control[] lpRef = frm.Controls.Find("txt_OverlaidPressure" + (iChoice + 1), true);
                if (lpRef.Length > 0 && !objPanUtils.ReadParameterValues(CParameterTable.iPRESSURE, lpRef[0], ref dRef))
                {
                    objPanUtils.bHandleError(101, "ST_VALUE_ERROR1");
                    return;
                }
                List<double> lpT = new List<double>(), lpTF = new List<double>(), lpP = new List<double>(), lpDP = new List<double>();
                double[] dTimes = lpTPR.lpColData[0].lpDataBuffer[0];
                double[] dPress = lpTPR.lpColData[iCol].lpDataBuffer[0];
                for (int iRow = 0; iRow < lpTPR.lNoOfDataRows; iRow++)
                {
                    if (dTimes[iRow] <= dStart || dTimes[iRow] >= dEnd)
                        continue;
                    double dDeltaT = dTimes[iRow] - dStart;
                    lpT.Add(dDeltaT);
                    lpTF.Add(dTimeFunctionValue(lpGraph.iTimeAxis, lpTPR, iFP, dDeltaT));
                    lpP.Add(fTransformPressure(dPress[iRow]));
                    lpDP.Add(dSign * (fTransformPressure(dPress[iRow]) - fTransformPressure(dRef)));
                }
                string szName = lpTPR.lpColData[iCol].szDataName;
                if (lpGraph.iPlotType == PLOTTYPE.CARTESIAN)
                    lpSets.Add(lpCreateDataSet(iDATASET_OVERLAY, "Time", lpT.ToArray(), szName, lpP.ToArray()));
                else if (lpGraph.iPlotType == PLOTTYPE.SEMILOG)
                    lpSets.Add(lpCreateDataSet(iDATASET_OVERLAY, "Time function", lpTF.ToArray(), szName, lpDP.ToArray()));
                else
                    lpSets.Add(lpCreateDataSet(iDATASET_OVERLAY, "Delta t", lpT.ToArray(), szName, lpDP.ToArray()));
            }
            lpGraph.lpDataSets = lpSets.ToArray();
            lpGraph.iNoOfDataSets = lpSets.Count;
            PanSystemEvent.RaiseUpdatePlotEvent(this, null);
            frm.DialogResult = DialogResult.OK;
            frm.Close();
        }   //  HandleOkOfOverLayPressDlg()
        #endregion
    }   //  CPanSysGlobalData
}   //  namespace PanSysData
