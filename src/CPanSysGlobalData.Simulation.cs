using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TorraRo;

namespace PanSysData
{
    /// <summary>
    /// Multi-well / multi-layer simulation: the set-up dialogs (CFrmComplex, CFrmSimChannels,
    /// CFrmObsWells, CFrmComplexPressures, CFrmPanFlowPressures) and the calculation that
    /// CFrmCompPreg runs. The pressure at each well and observation point is superposed in space
    /// (the well's own response with storage and skin, the line source of every other well at its
    /// distance) and in time (each rate change of each well), from the start pressures.
    /// </summary>
    public partial class CPanSysGlobalData
    {
        #region Fields
        /// <summary>
        /// The reservoir well of each row of the simulation dialog; the caller sets it first.
        /// </summary>
        public static int[] iComplexWells = { 0, 1, 2, 3, 4 };
        /// <summary>
        /// The row (0-based) whose channel names CFrmSimChannels edits.
        /// </summary>
        public static int iCWell;
        /// <summary>
        /// The rows' input rate columns (iInputTPR / iInputColumns), speed, boundary layer, channel
        /// names (szOutputPressureN, szOutputTotalRateN, szOutput{layer}Rate{N} of row N) and the
        /// TPR each row's results went to (iOutputTPR).
        /// </summary>
        public COMPLEX_DATA lpComplex = lpNewComplexData();
        /// <summary>
        /// The work data of the calculation: per layer its properties and start pressure
        /// (fLayerPressure, set by the start-pressure dialogs), per row the well's radius, storage
        /// and skins, and iNoTimes, the number of calculation steps.
        /// </summary>
        public COMPLEX_WORK_DATA lpSim = new COMPLEX_WORK_DATA();
        /// <summary>
        /// The observation points (ft, on the wells' X/Y offsets' axes).
        /// </summary>
        public OBS_WELLS ObservationWells = new OBS_WELLS { dXCoord = new double[5], dYCoord = new double[5] };
        /// <summary>
        /// The output TPR name of each row (blank: the input TPR).
        /// </summary>
        public string[] szComplexOutputTPR = new string[5];
        /// <summary>
        /// The layer-flow mode of the simulation: no observation points, no initial wellbore pressures.
        /// </summary>
        public bool bgPanFlow;
        /// <summary>
        /// A calculation is running; Stop asks it to end.
        /// </summary>
        public bool bgInComplex;
        public bool bgComplexEscape;
        /// <summary>
        /// Callers that accept the simulation dialog unseen (numerical mesh, production-data
        /// convolution, impulse test), and the production-data calculation that runs it on the UI
        /// thread. No job of this program sets them.
        /// </summary>
        public bool bDoingPanMesh;
        public bool bDoingPanMeshTCX;
        public bool bgDoingPDAConvolution;
        public bool bgImpulseTest;
        public bool bDoingPDAECRCalc;

        /// <summary>
        /// Per row: the rate changes of its well (time, change of rate), the times computed at
        /// (the output TPR's), which of them are computed rather than interpolated, and the output
        /// TPR (null: a new one named szComplexOutputTPR).
        /// </summary>
        private double[][] lpChangeTimes = new double[5][];
        private double[][] lpRateChanges = new double[5][];
        private double[][] lpOutTimes = new double[5][];
        private bool[][] lpComputed = new bool[5][];
        private TPR_DATA[] lpOutTPR = new TPR_DATA[5];
        private TPR_DATA[] lpInTPR = new TPR_DATA[5];
        /// <summary>
        /// Per row: the boundary of the simulation's boundary layer (lpComplex.iImageWellLayer)
        /// seen from its well (bSetUpComplexBoundary; null: infinite-acting).
        /// </summary>
        private CBoundary[] lpComplexBounds = new CBoundary[5];
        /// <summary>
        /// The observation points in use (X or Y not 0), as indices of ObservationWells.
        /// </summary>
        private List<int> lpObsPoints = new List<int>();
        #endregion

        #region Set-up dialog
        /// <summary>
        /// Fills CFrmComplex: each row's rate columns ("TPR: column") with its input selected and
        /// its output TPR name, the layers' solution models, the boundary layer and the speed;
        /// sets the start pressures not yet given to the layers' pressures. False, after a
        /// message, where an active well has no rate column.
        /// </summary>
        public bool bInitialiseComplexDialog(Form frm)
        {
            int iRateID = iComplexRateType();
            for (int j = 0; j < Reservoir.iNoOfWells; j++)
            {
                WELL lpWell = Reservoir.lpWells[iComplexWells[j]];
                ComboBox cmbRate = (ComboBox)frm.Controls.Find("cmb_WellTestDatafileName_" + (j + 1), true)[0];
                cmbRate.Items.Clear();
                int iSelected = 0;
                for (int k = 0; k < lpWell.iNoOfTPR; k++)
                {
                    for (int iCol = 0; iCol < lpWell.lpTPR[k].iNoOfDataColumns; iCol++)
                    {
                        if (lpWell.lpTPR[k].lpColData[iCol].iDataType != iRateID)
                            continue;
                        if (k == lpComplex.iInputTPR[j] && iCol == lpComplex.iInputColumns[j])
                            iSelected = cmbRate.Items.Count;
                        cmbRate.Items.Add(lpWell.lpTPR[k].szTPRDescription + ": " + lpWell.lpTPR[k].lpColData[iCol].szDataName);
                    }
                }
                foreach (string szControl in new[] { "cmb_WellTestDatafileName_", "txt_WellTestOutputColumnName_", "btn_Names" })
                    frm.Controls.Find(szControl + (j + 1), true)[0].Enabled = lpWell.bWellActive;
                if (!lpWell.bWellActive)
                    continue;
                if (cmbRate.Items.Count == 0)
                {
                    objPanUtils.bHandleError(101, "ST_COMPLEX_ERROR1");
                    return false;
                }
                cmbRate.SelectedIndex = iSelected;
                string szItem = cmbRate.Items[iSelected].ToString();
                frm.Controls.Find("txt_WellTestOutputColumnName_" + (j + 1), true)[0].Text =
                    String.IsNullOrEmpty(szComplexOutputTPR[j]) ? szItem.Substring(0, szItem.IndexOf(":")) : szComplexOutputTPR[j];
            }

            ComboBox cmbBoundary = (ComboBox)frm.Controls.Find("cmb_BLayer", true)[0];
            cmbBoundary.Items.Clear();
            for (int l = 0; l < 5; l++)
            {
                Control lblLayer = frm.Controls.Find("lbl_Layer" + l, true)[0];
                ComboBox cmbModel = (ComboBox)frm.Controls.Find("cmb_SolutionModel" + (l + 1), true)[0];
                lblLayer.Visible = cmbModel.Visible = l < Reservoir.iNoOfLayers;
                if (l >= Reservoir.iNoOfLayers)
                    continue;
                lblLayer.Text = szComplexLayerName(l);
                cmbBoundary.Items.Add(szComplexLayerName(l));
                // The forward model holds one solution: radial homogeneous (its boundary is the
                // boundary layer's).
                cmbModel.Items.Clear();
                cmbModel.Items.Add(objPanUtils.szLoadString("ST_VERTICAL_MODEL0", "TorraRo.PanSystem40"));
                cmbModel.SelectedIndex = 0;
            }
            cmbBoundary.SelectedIndex = Math.Min(lpComplex.iImageWellLayer, cmbBoundary.Items.Count - 1);
            ((RadioButton)frm.Controls.Find("rdb_Speed" + Math.Max(1, lpComplex.iSpeed), true)[0]).Checked = true;
            return bDoStartPressuresDlg(false);
        }   //  bInitialiseComplexDialog()

        /// <summary>
        /// Reads CFrmComplex into lpComplex (each active row's rate column and output TPR name, the
        /// boundary layer) and sets up the calculation (bSetUpComplexSimulation).
        /// </summary>
        public bool bValidateComplexDialog(Form frm)
        {
            for (int j = 0; j < Reservoir.iNoOfWells; j++)
            {
                if (!Reservoir.lpWells[iComplexWells[j]].bWellActive)
                    continue;
                int iSel = ((ComboBox)frm.Controls.Find("cmb_WellTestDatafileName_" + (j + 1), true)[0]).SelectedIndex;
                FindComplexRateColumn(j, iSel);
                szComplexOutputTPR[j] = frm.Controls.Find("txt_WellTestOutputColumnName_" + (j + 1), true)[0].Text.Trim();
            }
            lpComplex.iImageWellLayer = Math.Max(0, ((ComboBox)frm.Controls.Find("cmb_BLayer", true)[0]).SelectedIndex);
            return bSetUpComplexSimulation();
        }   //  bValidateComplexDialog()

        /// <summary>
        /// The rate type of the reservoir's fluid: 26 oil rate, 27 the rates of other fluids.
        /// </summary>
        private int iComplexRateType()
        {
            return Reservoir.iFluidType == (int)GENERIC_FLUID_TYPE.OIL ? CParameterTable.iOIL_RATE : CParameterTable.iGAS_RATE;
        }   //  iComplexRateType()

        /// <summary>
        /// Sets lpComplex.iInputTPR / iInputColumns of row j to the iSel-th rate column of its
        /// well, counted over all its TPRs in order.
        /// </summary>
        private void FindComplexRateColumn(int j, int iSel)
        {
            WELL lpWell = Reservoir.lpWells[iComplexWells[j]];
            int i = 0;
            for (int k = 0; k < lpWell.iNoOfTPR; k++)
            {
                for (int iCol = 0; iCol < lpWell.lpTPR[k].iNoOfDataColumns; iCol++)
                {
                    if (lpWell.lpTPR[k].lpColData[iCol].iDataType == iComplexRateType() && i++ == iSel)
                    {
                        lpComplex.iInputTPR[j] = k;
                        lpComplex.iInputColumns[j] = iCol;
                        return;
                    }
                }
            }
        }   //  FindComplexRateColumn()

        /// <summary>
        /// The layer's name, or "Layer n".
        /// </summary>
        private string szComplexLayerName(int iLayer)
        {
            string szName = Reservoir.lpLayers[iLayer].szLayerName;
            return String.IsNullOrEmpty(szName) ? "Layer " + (iLayer + 1) : szName;
        }   //  szComplexLayerName()

        /// <summary>
        /// A channel name of lpComplex by its field name (szOutputPressure1, szOutput2Rate3, ..).
        /// </summary>
        private string szGetComplexChannel(string szField)
        {
            return (string)typeof(COMPLEX_DATA).GetField(szField).GetValue(lpComplex);
        }   //  szGetComplexChannel()

        /// <summary>
        /// Sets a channel name of lpComplex.
        /// </summary>
        private void SetComplexChannel(string szField, string szName)
        {
            typeof(COMPLEX_DATA).GetField(szField).SetValue(lpComplex, szName);
        }   //  SetComplexChannel()

        /// <summary>
        /// A COMPLEX_DATA with the default channel names of every row: SIM PRESSURE, SIM RATE and
        /// SIM RATE Ln for layer n.
        /// </summary>
        private static COMPLEX_DATA lpNewComplexData()
        {
            COMPLEX_DATA lpData = new COMPLEX_DATA();
            for (int j = 1; j <= 5; j++)
            {
                typeof(COMPLEX_DATA).GetField("szOutputPressure" + j).SetValue(lpData, "SIM PRESSURE");
                typeof(COMPLEX_DATA).GetField("szOutputTotalRate" + j).SetValue(lpData, "SIM RATE");
                for (int l = 1; l <= 5; l++)
                    typeof(COMPLEX_DATA).GetField("szOutput" + l + "Rate" + j).SetValue(lpData, "SIM RATE L" + l);
            }
            return lpData;
        }   //  lpNewComplexData()
        #endregion

        #region Channel names dialog
        /// <summary>
        /// Fills CFrmSimChannels with the channel names of row iCWell.
        /// </summary>
        public void InitialiseChannelDlg(Form frm)
        {
            frm.Controls.Find("txt_Pressure", true)[0].Text = szGetComplexChannel("szOutputPressure" + (iCWell + 1));
            frm.Controls.Find("txt_TotalRate", true)[0].Text = szGetComplexChannel("szOutputTotalRate" + (iCWell + 1));
            for (int l = 1; l <= Reservoir.iNoOfLayers && l <= 5; l++)
                frm.Controls.Find("txt_Layer" + l + "_Name", true)[0].Text = szGetComplexChannel("szOutput" + l + "Rate" + (iCWell + 1));
        }   //  InitialiseChannelDlg()

        /// <summary>
        /// Stores the channel names of CFrmSimChannels for row iCWell; a blank name is not written.
        /// </summary>
        public bool bValidateChannelDlg(Form frm)
        {
            SetComplexChannel("szOutputPressure" + (iCWell + 1), frm.Controls.Find("txt_Pressure", true)[0].Text.Trim());
            SetComplexChannel("szOutputTotalRate" + (iCWell + 1), frm.Controls.Find("txt_TotalRate", true)[0].Text.Trim());
            for (int l = 1; l <= Reservoir.iNoOfLayers && l <= 5; l++)
                SetComplexChannel("szOutput" + l + "Rate" + (iCWell + 1), frm.Controls.Find("txt_Layer" + l + "_Name", true)[0].Text.Trim());
            return true;
        }   //  bValidateChannelDlg()
        #endregion

        #region Start pressures dialogs
        /// <summary>
        /// Sets each layer's start pressure not yet given (0) to the layer's pressure; with
        /// bShowDialog then opens the start pressures dialog (CFrmPanFlowPressures in the PanFlow
        /// mode, CFrmComplexPressures otherwise). True unless the dialog is cancelled.
        /// </summary>
        public bool bDoStartPressuresDlg(bool bShowDialog)
        {
            for (int l = 0; l < Reservoir.iNoOfLayers; l++)
            {
                if (lpSim.fLayerPressure[l] == 0.0)
                    lpSim.fLayerPressure[l] = Reservoir.lpLayers[l].RockProp.fLayerPressure;
            }
            if (!bShowDialog)
                return true;
            using (Form frm = bgPanFlow ? (Form)new CFrmPanFlowPressures(this) : new CFrmComplexPressures(this))
                return frm.ShowDialog() == DialogResult.OK;
        }   //  bDoStartPressuresDlg()

        /// <summary>
        /// Fills a start pressures dialog: per layer row its start pressure, and in
        /// CFrmComplexPressures per well row its initial wellbore pressure (0: the layer's).
        /// Rows beyond the layers and wells are hidden.
        /// </summary>
        public void InitComplexPressureDlg(Form frm)
        {
            for (int k = 1; k <= 5; k++)
            {
                bool bLayer = k <= Reservoir.iNoOfLayers;
                TextBox txtLayer = (TextBox)frm.Controls.Find("txt_LayerValue" + k, true)[0];
                Label lblUnit = (Label)frm.Controls.Find("lbl_PressureUnit" + k, true)[0];
                txtLayer.Visible = lblUnit.Visible = bLayer;
                if (bLayer)
                    objPanUtils.DisplayParameterValues(CParameterTable.iLAYER_PRESSURE, txtLayer, lblUnit, lpSim.fLayerPressure[k - 1]);
                bool bWell = false;
                foreach (Control txtWell in frm.Controls.Find("txt_InitialWellBore" + k, true))
                {
                    bWell = k <= Reservoir.iNoOfWells;
                    txtWell.Visible = bWell;
                    if (bWell)
                        objPanUtils.DisplayParameterValues(CParameterTable.iPRESSURE, (TextBox)txtWell, null, Reservoir.lpWells[iComplexWells[k - 1]].fWellborePressure);
                }
                frm.Controls.Find("lbl_" + k, true)[0].Visible = bLayer || bWell;
            }
        }   //  InitComplexPressureDlg()

        /// <summary>
        /// OK of a start pressures dialog: reads and range-checks the pressures shown, stores them
        /// (lpSim.fLayerPressure, the wells' fWellborePressure) and closes the dialog with OK; an
        /// invalid value keeps it open.
        /// </summary>
        public void HandleOkClickOfComplexPressDlg(Form frm)
        {
            List<double> lpValues = new List<double>();
            List<int> lpCodes = new List<int>();
            List<Action<double>> lpStore = new List<Action<double>>();
            for (int k = 1; k <= 5; k++)
            {
                int iRow = k - 1;
                if (k <= Reservoir.iNoOfLayers)
                    AddComplexPressure(frm.Controls.Find("txt_LayerValue" + k, true), CParameterTable.iLAYER_PRESSURE, d => lpSim.fLayerPressure[iRow] = d, lpValues, lpCodes, lpStore);
                if (k <= Reservoir.iNoOfWells)
                    AddComplexPressure(frm.Controls.Find("txt_InitialWellBore" + k, true), CParameterTable.iPRESSURE, d => Reservoir.lpWells[iComplexWells[iRow]].fWellborePressure = d, lpValues, lpCodes, lpStore);
            }
            if (objPanUtils.bScreenValidate(lpValues.ToArray(), lpCodes.ToArray(), lpValues.Count) != 0)
                return;
            for (int i = 0; i < lpStore.Count; i++)
                lpStore[i](lpValues[i]);
            frm.DialogResult = DialogResult.OK;
            frm.Close();
        }   //  HandleOkClickOfComplexPressDlg()

        /// <summary>
        /// Reads the text box found (if any) as a value of parameter iCode into the lists.
        /// </summary>
        private void AddComplexPressure(Control[] lpFound, int iCode, Action<double> lpSet, List<double> lpValues, List<int> lpCodes, List<Action<double>> lpStore)
        {
            if (lpFound.Length == 0)
                return;
            double dValue = 0.0;
            objPanUtils.ReadParameterValues(iCode, lpFound[0], ref dValue);
            lpValues.Add(dValue);
            lpCodes.Add(iCode);
            lpStore.Add(lpSet);
        }   //  AddComplexPressure()

        /// <summary>
        /// Cancel of a start pressures dialog: closes it, nothing stored.
        /// </summary>
        public void HandleCancelClickOfComplexPressDlg(Form frm)
        {
            frm.DialogResult = DialogResult.Cancel;
            frm.Close();
        }   //  HandleCancelClickOfComplexPressDlg()
        #endregion

        #region Units
        /// <summary>
        /// Converts dValue from the user's unit of the boxed sTitleData Title to the internal unit.
        /// </summary>
        public double dConvertUserToInternalUnit(ValueType Title, double dValue)
        {
            return objPanUtils.fConvertUserToInternalUnit(Title, dValue);
        }   //  dConvertUserToInternalUnit()
        #endregion

        #region Calculation
        /// <summary>
        /// Sets up the calculation from the document and lpComplex: lpSim's layer properties
        /// (permeability RockProp.fRadialPerm, thickness, porosity, OilPVT viscosity, total
        /// compressibility and FVF; for gas those of bGetGasModelProperties at the layer's start
        /// pressure), each row's wellbore radius, storage (WELL.fWellboreStorage)
        /// and skin per layer (Completion.fDarcySkin[well]), each row's rate changes from its input
        /// rate column (a new rate holds from its row's time), the output TPR and its times, which
        /// of them are computed (every iSpeed-th row, the first and last, and the rows around every
        /// rate change; the others are interpolated linearly in time), and iNoTimes, the count of
        /// points computed; start pressures not given are the layers' pressures; the boundary of
        /// the boundary layer seen from each well (bSetUpComplexBoundary). False, after a message, for a reservoir neither oil nor gas, a parameter that is not
        /// positive, a well with no room for a new output TPR or a boundary not modelled.
        /// </summary>
        public bool bSetUpComplexSimulation()
        {
            if (Reservoir.iFluidType != (int)GENERIC_FLUID_TYPE.OIL && !bGasReservoir())
            {
                objPanUtils.bHandleError(101, "ST_COMPLEX_ERROR4");
                return false;
            }
            bDoStartPressuresDlg(false);
            lpSim.iNoWells = Reservoir.iNoOfWells;
            lpSim.iNoLayers = Reservoir.iNoOfLayers;
            lpSim.iSpeed = Math.Max(1, lpComplex.iSpeed);
            lpSim.iPrincipalWell = iComplexWells[0];
            bool bValid = true;
            for (int l = 0; l < lpSim.iNoLayers; l++)
            {
                LAYER lpLayer = Reservoir.lpLayers[l];
                lpSim.fPermeability[l] = lpLayer.RockProp.fRadialPerm;
                lpSim.fLayerThickness[l] = lpLayer.RockProp.fLayerThickness;
                lpSim.fPorosity[l] = lpLayer.RockProp.fAvPorosity;
                lpSim.fMu[l] = lpLayer.OilPVT.fOilViscosity;
                lpSim.fCt[l] = lpLayer.OilPVT.fSystemCompress;
                lpSim.fBo[l] = lpLayer.OilPVT.fOilFVF;
                if (bGasReservoir())
                    bGetGasModelProperties(lpLayer, lpSim.fLayerPressure[l], out lpSim.fMu[l], out lpSim.fCt[l], out lpSim.fBo[l]);
                bValid &= !lpLayer.bLayerActive || Math.Min(Math.Min(Math.Min(lpSim.fPermeability[l], lpSim.fLayerThickness[l]),
                    Math.Min(lpSim.fPorosity[l], lpSim.fMu[l])), Math.Min(lpSim.fCt[l], lpSim.fBo[l])) > 0.0;
            }

            List<double> lpAllChanges = new List<double>();
            for (int j = 0; j < lpSim.iNoWells; j++)
            {
                WELL lpWell = Reservoir.lpWells[iComplexWells[j]];
                lpInTPR[j] = null;
                if (!lpWell.bWellActive)
                    continue;
                lpSim.fWellRadius[j] = lpWell.fWellboreRadius;
                lpSim.fWellboreStorage[j] = lpWell.fWellboreStorage;
                bValid &= lpWell.fWellboreRadius > 0.0;
                for (int l = 0; l < lpSim.iNoLayers; l++)
                    lpSim.fSkin[j, l] = Reservoir.lpLayers[l].Completion.fDarcySkin[iComplexWells[j]];

                lpInTPR[j] = lpWell.lpTPR[lpComplex.iInputTPR[j]];
                double[] dTimes = lpComplexTimes(lpInTPR[j]);
                double[] dRates = lpInTPR[j].lpColData[lpComplex.iInputColumns[j]].lpDataBuffer[0];
                List<double> lpTimes = new List<double>(), lpSteps = new List<double>();
                double dPrevRate = 0.0;
                for (int i = 0; i < dTimes.Length; i++)
                {
                    if (dRates[i] == dPrevRate)
                        continue;
                    lpTimes.Add(dTimes[i]);
                    lpSteps.Add(dRates[i] - dPrevRate);
                    dPrevRate = dRates[i];
                }
                lpChangeTimes[j] = lpTimes.ToArray();
                lpRateChanges[j] = lpSteps.ToArray();
                lpAllChanges.AddRange(lpTimes);

                string szName = String.IsNullOrEmpty(szComplexOutputTPR[j]) ? lpInTPR[j].szTPRDescription : szComplexOutputTPR[j];
                lpOutTPR[j] = null;
                for (int k = 0; k < lpWell.iNoOfTPR; k++)
                {
                    if (String.Equals(lpWell.lpTPR[k].szTPRDescription, szName, StringComparison.OrdinalIgnoreCase))
                        lpOutTPR[j] = lpWell.lpTPR[k];
                }
                if (lpOutTPR[j] == null && lpWell.iNoOfTPR >= lpWell.lpTPR.Length)
                {
                    objPanUtils.bHandleError(101, "ST_TESTDATA_ERROR4");
                    return false;
                }
                szComplexOutputTPR[j] = szName;
                lpOutTimes[j] = lpComplexTimes(lpOutTPR[j] ?? lpInTPR[j]);
            }
            if (!bValid)
            {
                objPanUtils.bHandleError(101, "ST_COMPLEX_ERROR3");
                return false;
            }

            lpObsPoints.Clear();
            for (int i = 0; i < ObservationWells.dXCoord.Length && !bgPanFlow; i++)
            {
                if (ObservationWells.dXCoord[i] != 0.0 || ObservationWells.dYCoord[i] != 0.0)
                    lpObsPoints.Add(i);
            }
            lpSim.iNoObsWells = lpObsPoints.Count;
            lpSim.iNoTimes = 0;
            for (int j = 0; j < lpSim.iNoWells; j++)
            {
                if (lpInTPR[j] == null)
                    continue;
                double[] dTimes = lpOutTimes[j];
                lpComputed[j] = new bool[dTimes.Length];
                for (int i = 0; i < dTimes.Length; i++)
                {
                    lpComputed[j][i] |= i % lpSim.iSpeed == 0 || i == dTimes.Length - 1;
                    if (i > 0 && lpAllChanges.Exists(t => t > dTimes[i - 1] && t <= dTimes[i]))
                        lpComputed[j][i - 1] = lpComputed[j][i] = true;
                }
                int iCount = Array.FindAll(lpComputed[j], b => b).Length;
                lpSim.iNoTimes += (j == 0 ? 1 + lpSim.iNoObsWells : 1) * iCount;
            }
            return bSetUpComplexBoundary();
        }   //  bSetUpComplexSimulation()

        /// <summary>
        /// The boundary of the boundary layer lpComplex.iImageWellLayer (its interpretation's
        /// boundary model and its distances L1.. from the principal well, the sides as
        /// dStraightImageSum lays them) seen from each row's well: the distances shifted by the
        /// well's offset from the principal well (a side towards -x: L + (x - x0); towards +x:
        /// L - (x - x0); likewise in y). A circle holds the principal well alone at its centre (no
        /// other well, no observation point). False, after ST_BOUNDARY_NOT_MODELLED, for a boundary
        /// the forward model does not model or a well not inside it.
        /// </summary>
        private bool bSetUpComplexBoundary()
        {
            int iLayer = Math.Min(lpComplex.iImageWellLayer, Reservoir.iNoOfLayers - 1);
            LAYER lpLayer = Reservoir.lpLayers[iLayer];
            GEN_MODEL_DATA lpModel = new GEN_MODEL_DATA();
            lpModel.iGenBoundType = gInterpretation[iLayer][igCurrentInterpretation[iLayer]].iGenBoundType;
            double[] dL = dBoundaryDistances(lpModel, lpLayer);
            // Per side: +1 towards +x, -1 towards -x, +2 towards +y, -2 towards -y.
            int[] iSides = lpLayer.BoundGeom.iBoundaryType == iBOUNDARY_CLOSED ? new[] { -1, -2, 1, 2 } : new[] { -1, 1, -2, 0 };
            WELL lpPrincipal = Reservoir.lpWells[lpSim.iPrincipalWell];
            int iNoOfPoints = lpSim.iNoObsWells;
            bool bValid = true;
            for (int j = 0; j < lpSim.iNoWells; j++)
            {
                lpComplexBounds[j] = null;
                if (lpInTPR[j] == null)
                    continue;
                iNoOfPoints++;
                WELL lpWell = Reservoir.lpWells[iComplexWells[j]];
                double[] dShift = { 0.0, lpWell.fXOffset - lpPrincipal.fXOffset, lpWell.fYOffset - lpPrincipal.fYOffset };
                double[] dSide = new double[4];
                for (int i = 0; i < 4; i++)
                    dSide[i] = dL[i] + (iSides[i] < 0 ? 1.0 : -1.0) * dShift[Math.Abs(iSides[i])];
                lpModel.dL1 = dSide[0]; lpModel.dL2 = dSide[1]; lpModel.dL3 = dSide[2]; lpModel.dL4 = dSide[3];
                // The sides must lie beyond the effective wellbore radius of the well's lowest skin.
                lpModel.dSkin = 0.0;
                for (int l = 0; l < lpSim.iNoLayers; l++)
                    lpModel.dSkin = Math.Min(lpModel.dSkin, lpSim.fSkin[j, l]);
                bValid &= bGetBoundary(lpModel, lpLayer, lpWell.fWellboreRadius, out lpComplexBounds[j]);
            }
            if (!bValid || (lpLayer.BoundGeom.iBoundaryType == iBOUNDARY_CIRCLE && iNoOfPoints > 1))
            {
                objPanUtils.bHandleError(101, "ST_BOUNDARY_NOT_MODELLED");
                return false;
            }
            return true;
        }   //  bSetUpComplexBoundary()

        /// <summary>
        /// The elapsed-time column of a TPR (its first column of time type, else its first).
        /// </summary>
        private static double[] lpComplexTimes(TPR_DATA lpTPR)
        {
            int iCol = Array.FindIndex(lpTPR.lpColData, c => c.iDataType == CParameterTable.iELAPSED_TIME);
            return lpTPR.lpColData[Math.Max(0, iCol)].lpDataBuffer[0];
        }   //  lpComplexTimes()

        /// <summary>
        /// Runs the calculation set up by bSetUpComplexSimulation: the pressure of every active
        /// row's well at its output times, and of every observation point at the first row's, each
        /// point counted as a step on frmProgress (may be null); stops, writing nothing, when
        /// bgComplexEscape is set. Then writes to each row's output TPR (a new TPR of the well
        /// where none has its name) the channels named: pressure (psia), total rate and each
        /// layer's rate (STB/d, Mscf/d for gas), and for the first row the observation points'
        /// pressures; enables the progress dialog's OK and clears bgInComplex.
        /// </summary>
        public bool DoComplexCalculation(CFrmCompPreg frmProgress)
        {
            int iStep = 0;
            double[][] lpPressures = new double[lpSim.iNoWells][];
            double[][] lpObsPressures = new double[lpSim.iNoObsWells][];
            for (int j = 0; j < lpSim.iNoWells; j++)
            {
                if (lpInTPR[j] == null)
                    continue;
                WELL lpWell = Reservoir.lpWells[iComplexWells[j]];
                for (int iPoint = -1; iPoint < (j == 0 ? lpSim.iNoObsWells : 0); iPoint++)
                {
                    double dX = iPoint < 0 ? lpWell.fXOffset : ObservationWells.dXCoord[lpObsPoints[iPoint]];
                    double dY = iPoint < 0 ? lpWell.fYOffset : ObservationWells.dYCoord[lpObsPoints[iPoint]];
                    double[] dTimes = lpOutTimes[j];
                    double[] dP = new double[dTimes.Length];
                    for (int i = 0; i < dTimes.Length; i++)
                    {
                        if (!lpComputed[j][i])
                            continue;
                        if (bgComplexEscape)
                        {
                            bgInComplex = false;
                            return false;
                        }
                        dP[i] = dComplexPressure(iPoint < 0 ? j : -1, dX, dY, dTimes[i]);
                        iStep++;
                        if (frmProgress != null)
                            frmProgress.Invoke(new CFrmCompPreg.UpdateCountDelegate(s => frmProgress.lbl_CompStep.Text = s), iStep.ToString());
                    }
                    InterpolateComplex(dTimes, dP, lpComputed[j]);
                    if (iPoint < 0)
                        lpPressures[j] = dP;
                    else
                        lpObsPressures[iPoint] = dP;
                }
            }

            for (int j = 0; j < lpSim.iNoWells; j++)
            {
                if (lpInTPR[j] == null)
                    continue;
                TPR_DATA lpTPR = lpOutTPR[j] ?? lpNewComplexTPR(j);
                double[] dRates = Array.ConvertAll(lpOutTimes[j], t => dComplexRate(j, t));
                WriteComplexColumn(lpTPR, szGetComplexChannel("szOutputPressure" + (j + 1)), CParameterTable.iPRESSURE, lpPressures[j]);
                WriteComplexColumn(lpTPR, szGetComplexChannel("szOutputTotalRate" + (j + 1)), iComplexRateType(), dRates);
                for (int l = 0; l < lpSim.iNoLayers && lpSim.iNoLayers > 1; l++)
                {
                    double dShare = dComplexLayerShare(l);
                    WriteComplexColumn(lpTPR, szGetComplexChannel("szOutput" + (l + 1) + "Rate" + (j + 1)), iComplexRateType(), Array.ConvertAll(dRates, q => q * dShare));
                }
                for (int iPoint = 0; j == 0 && iPoint < lpSim.iNoObsWells; iPoint++)
                    WriteComplexColumn(lpTPR, String.Format(objPanUtils.szLoadString("ST_COMPLEX_STRING1", "TorraRo.PanSystem40"), lpObsPoints[iPoint] + 1), CParameterTable.iPRESSURE, lpObsPressures[iPoint]);
                lpComplex.iOutputTPR[j] = Array.IndexOf(Reservoir.lpWells[iComplexWells[j]].lpTPR, lpTPR);
            }
            bgDataToSave = true;
            bgInComplex = false;
            if (frmProgress != null)
            {
                frmProgress.Invoke(new CFrmCompPreg.UpdateButtonsDelegate(b =>
                {
                    frmProgress.Controls.Find("btn_OK", true)[0].Enabled = b;
                    frmProgress.Controls.Find("btn_Stop", true)[0].Enabled = !b;
                }), true);
            }
            return true;
        }   //  DoComplexCalculation()

        /// <summary>
        /// The kh share of layer l among the active layers: the part of each well's rate that it
        /// carries. Layers are commingled without crossflow and share the rate by kh (exact for
        /// layers of equal diffusivity and skin, an approximation otherwise).
        /// </summary>
        private double dComplexLayerShare(int l)
        {
            double dTotal = 0.0;
            for (int i = 0; i < lpSim.iNoLayers; i++)
            {
                if (Reservoir.lpLayers[i].bLayerActive)
                    dTotal += lpSim.fPermeability[i] * lpSim.fLayerThickness[i];
            }
            return Reservoir.lpLayers[l].bLayerActive ? lpSim.fPermeability[l] * lpSim.fLayerThickness[l] / dTotal : 0.0;
        }   //  dComplexLayerShare()

        /// <summary>
        /// The surface rate of row j's well in force at time dT.
        /// </summary>
        private double dComplexRate(int j, double dT)
        {
            double dRate = 0.0;
            for (int c = 0; c < lpChangeTimes[j].Length && lpChangeTimes[j][c] <= dT; c++)
                dRate += lpRateChanges[j][c];
            return dRate;
        }   //  dComplexRate()

        /// <summary>
        /// The pressure (psia) at time dT at the point (dX, dY): at row iRow's well (its own
        /// response with storage and skin), or with iRow -1 at an observation point. Per active
        /// layer l with its kh share f:
        /// p_l = p_start,l - sum over wells w and their rate changes c of
        /// 141.2 B mu f dq_c / (k h) * G(0.0002637 k (t - t_c) / (phi mu ct rw_w^2)),
        /// G the well's own pwD(tD, CD, S) (CD = 0.8936 f C / (phi ct h rw^2)) or the line source
        /// pD(r / rw_w, tD) at the distance r to another well (rD at least 1), both inside the
        /// boundary layer's boundary seen from well w (lpComplexBounds); at the row's own
        /// well, outside the PanFlow mode, an initial wellbore pressure pw0 (not 0) adds the
        /// wellbore's recovery -(p_start,l - pw0)(1 - qsD(tD)). The point's pressure is the kh-weighted
        /// mean of the layers'. For gas the same holds in the real-gas pseudo-pressure of each
        /// layer's gas, with 1422 T f dq_c / (k h) for 141.2 B mu f dq_c / (k h), and p_l is
        /// m_l turned back into pressure (as bGenerateModelResponse).
        /// </summary>
        private double dComplexPressure(int iRow, double dX, double dY, double dT)
        {
            double dPressure = 0.0;
            for (int l = 0; l < lpSim.iNoLayers; l++)
            {
                double dShare = dComplexLayerShare(l);
                if (dShare == 0.0)
                    continue;
                LAYER lpLayer = Reservoir.lpLayers[l];
                double dLayerP = dToModelVariable(lpSim.fLayerPressure[l], lpLayer);
                double dDiffusivity = lpSim.fPermeability[l] / (lpSim.fPorosity[l] * lpSim.fMu[l] * lpSim.fCt[l]);
                double dPressureFactor = dModelPressureFactor(lpLayer, lpSim.fBo[l], lpSim.fMu[l], lpSim.fPermeability[l], lpSim.fLayerThickness[l]);
                for (int w = 0; w < lpSim.iNoWells; w++)
                {
                    if (lpInTPR[w] == null)
                        continue;
                    WELL lpWell = Reservoir.lpWells[iComplexWells[w]];
                    double dRw = lpSim.fWellRadius[w];
                    double dTimeFactor = dTD_CONSTANT * dDiffusivity / (dRw * dRw);
                    double dCD = dCD_CONSTANT * dShare * lpSim.fWellboreStorage[w] / (lpSim.fPorosity[l] * lpSim.fCt[l] * lpSim.fLayerThickness[l] * dRw * dRw);
                    double dRD = Math.Max(1.0, Math.Sqrt((dX - lpWell.fXOffset) * (dX - lpWell.fXOffset) + (dY - lpWell.fYOffset) * (dY - lpWell.fYOffset)) / dRw);
                    for (int c = 0; c < lpChangeTimes[w].Length && lpChangeTimes[w][c] < dT; c++)
                    {
                        double dTD = dTimeFactor * (dT - lpChangeTimes[w][c]);
                        double dG = w == iRow ? dPwdHomogeneous(dTD, dCD, lpSim.fSkin[w, l], lpComplexBounds[w]) :
                            dPdLineSource(dRD, dTD, lpComplexBounds[w], (lpWell.fXOffset - dX) / dRw, (lpWell.fYOffset - dY) / dRw);
                        dLayerP -= dPressureFactor * dShare * lpRateChanges[w][c] * dG;
                    }
                    if (w == iRow && !bgPanFlow && lpWell.fWellborePressure > 0.0)
                        dLayerP -= (dToModelVariable(lpSim.fLayerPressure[l], lpLayer) - dToModelVariable(lpWell.fWellborePressure, lpLayer)) * (1.0 - dSandfaceRateHomogeneous(dTimeFactor * dT, dCD, lpSim.fSkin[w, l], lpComplexBounds[w]));
                }
                dPressure += dShare * dFromModelVariable(dLayerP, lpLayer);
            }
            return dPressure;
        }   //  dComplexPressure()

        /// <summary>
        /// Fills the values not computed by linear interpolation in time between the computed
        /// neighbours.
        /// </summary>
        private static void InterpolateComplex(double[] dTimes, double[] dValues, bool[] bComputed)
        {
            int iLast = 0;
            for (int i = 1; i < dTimes.Length; i++)
            {
                if (!bComputed[i])
                    continue;
                for (int m = iLast + 1; m < i; m++)
                    dValues[m] = dValues[iLast] + (dValues[i] - dValues[iLast]) * (dTimes[m] - dTimes[iLast]) / (dTimes[i] - dTimes[iLast]);
                iLast = i;
            }
        }   //  InterpolateComplex()

        /// <summary>
        /// A new TPR of row j's well named szComplexOutputTPR[j], with the input TPR's time
        /// column and flow periods.
        /// </summary>
        private TPR_DATA lpNewComplexTPR(int j)
        {
            TPR_DATA lpTPR = new TPR_DATA();
            lpTPR.szTPRDescription = szComplexOutputTPR[j];
            lpTPR.szTPRFileName = String.Empty;
            lpTPR.lNoOfDataRows = lpOutTimes[j].Length;
            lpTPR.lpColData = new COL_DATA[] { new COL_DATA { szDataName = "Time(hr)", iDataType = CParameterTable.iELAPSED_TIME, lpDataBuffer = new double[][] { (double[])lpOutTimes[j].Clone() } } };
            lpTPR.iNoOfDataColumns = 1;
            lpTPR.lpFlowPeriods = (FLOW_PERIOD[])lpInTPR[j].lpFlowPeriods?.Clone();
            lpTPR.iNoOfFlowPeriods = lpInTPR[j].iNoOfFlowPeriods;
            lpTPR.iPressureColumn = 1;
            lpTPR.iRateColumn = 2;
            ref WELL lpWell = ref Reservoir.lpWells[iComplexWells[j]];
            lpWell.lpTPR[lpWell.iNoOfTPR++] = lpTPR;
            return lpTPR;
        }   //  lpNewComplexTPR()

        /// <summary>
        /// Writes dValues to the TPR's column named szName (replacing its values, or as a new
        /// column of type iType); a blank name writes nothing.
        /// </summary>
        private static void WriteComplexColumn(TPR_DATA lpTPR, string szName, int iType, double[] dValues)
        {
            if (String.IsNullOrEmpty(szName))
                return;
            COL_DATA lpCol = Array.Find(lpTPR.lpColData, c => String.Equals(c.szDataName, szName, StringComparison.OrdinalIgnoreCase));
            if (lpCol == null)
            {
                lpCol = new COL_DATA { szDataName = szName, iDataType = iType };
                Array.Resize(ref lpTPR.lpColData, lpTPR.lpColData.Length + 1);
                lpTPR.lpColData[lpTPR.lpColData.Length - 1] = lpCol;
                lpTPR.iNoOfDataColumns = lpTPR.lpColData.Length;
            }
            lpCol.lpDataBuffer = new double[][] { dValues };
        }   //  WriteComplexColumn()
        #endregion
    }   //  CPanSysGlobalData
}   //  namespace PanSysData
