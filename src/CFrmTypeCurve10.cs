/*
 * Dialog that forces a type-curve match from a permeability and an area the user enters. On load
 * it reads the current layer's values into two spin boxes, snapshots the global match state and
 * shifts the curves once for a preview. Apply writes the entries into the shared CPanSysGlobalData
 * object, recomputes the X and Y offsets, redraws and re-searches the closest curve, then puts
 * back the layer's stored values unless the plot is Cartesian. OK runs Apply and closes; Cancel
 * restores every snapshot taken on load and redraws. Most working values are static fields, so
 * every instance of this form shares them and they persist between openings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorraRo;
using Infosys.QReuse.Reuse.GenericTextboxWindows;
using System.Reflection;
using System.Resources;

namespace PanSysData
{
    /// <summary>
    /// Every handler reads and writes through objPanSys, and Load dereferences it with no null
    /// check, so the form needs a populated global data object.
    /// </summary>
    public class CFrmTypeCurve10 : Form
    {
        #region General commands used for this form

        /// <summary>
        /// objPS is stored for all later handlers; the title data box is created here and reused
        /// for every unit conversion in Load.
        /// </summary>
        public CFrmTypeCurve10(CPanSysGlobalData objPS)
        {
            // Must run before the size overrides below, because the designer code sets the 160 px
            // and 90 px sizes and would otherwise replace them.
            InitializeComponent();
            // The fixed 160 px permeability label covered its box; the fixed 90 px units ran out
            // of the group box.
            lbl_Permeability.MinimumSize = lbl_Permeability.MaximumSize = new Size(85, 17);
            lbl_Permeability_Unit.MinimumSize = lbl_Permeability_Unit.MaximumSize = lbl_Area_Unit.MinimumSize = lbl_Area_Unit.MaximumSize = new Size(50, 17);
            objPanSys = objPS;
            // Stored as ValueType, so the field holds one boxed sTitleData and every call receives
            // that same object rather than a fresh copy of the struct.
            TorraRo.sTitleData _sTitleData = new TorraRo.sTitleData();
            TitleData = _sTitleData;

        }

        #endregion

        #region Class Level Veriables
        private CPanSysGlobalData objPanSys;
        /// <summary>
        /// Static, like most of the working values below: shared by all instances, and a value from
        /// an earlier opening remains until Load assigns it again.
        /// </summary>
        private static double dArea;
        private static double dInc;
        /// <summary>
        /// Captured once in Load; Apply, Cancel and the load preview write these back to the layer
        /// after each redraw.
        /// </summary>
        private static double dOrigArea;
        private static double dOrigPermeability;
        private static double dLayerThickness;
        private static double dPorosity;
        /// <summary>
        /// Pore volume at load time; Cancel restores it after Apply may have overwritten it for
        /// fluid type 0.
        /// </summary>
        private static double dPoreVolume;
        private double dUserArea;
        private ValueType TitleData;
        private static double dPermeability;
        private static double dUserPermeability;
        private static double dPInc;
        private static double dFracHalfLen;
        private static double dUserHLen;
        private static double dPHLenInc;
        /// <summary>
        /// Last entered or applied values; these are what the offset calculation receives.
        /// </summary>
        private static double dLastPermeability;
        private static double dLastArea;
        private Button btn_Apply;
        /// <summary>
        /// Stage status as it was on load, written back by Cancel because Apply changes it.
        /// </summary>
        private static int SaveDir;
        /// <summary>
        /// Per-instance snapshot of the global offsets, totals and closest curve from Load, used
        /// only by Cancel to return the plot to its prior match.
        /// </summary>
        private double dLastOffsetX;
        private double dLastOffsetY;
        private double dLastTotalX;
        private double dLastTotalY;
        private int iLastClosestCurve;
        private Label lbl_Permeability;
        private NumericUpDown nupd_Permeability;
        private Label lbl_Permeability_Unit;
        private Label lbl_Area;
        private NumericUpDown nupd_Area;
        private Label lbl_Area_Unit;
        private Button btn_OK;
        private Button btn_Cancel;
        private GroupBox gpb_ForcedParameters;
        private GenericTextboxControl txt_Area;
        private GenericTextboxControl txt_Permeability;

        #endregion

        #region component handlers

        private void CFrmTypeCurve10_Load(object sender, EventArgs e)
        {
            // Visits only the form's direct children; controls inside the group box get the font
            // through WinForms font inheritance from the group box.
            foreach (Control ctlControl in this.Controls)
            {
                ctlControl.Font = new Font("Calibri", 11);
                objPanSys.objPanUtils.LoadResourceString(ctlControl, "CFrmTypeCurve10", Assembly.GetExecutingAssembly());
            }

            objPanSys.strHelpID = Convert.ToString(311);

            // The title is replaced only when this lookup returns text, but the ST_TC_TITLE7
            // lookup further down overwrites it regardless.
            if (!String.IsNullOrEmpty(objPanSys.objPanUtils.szLoadString("CFrmTypeCurve10.Text", "CFrmTypeCurve10", Assembly.GetExecutingAssembly())))
            {
                this.Text = objPanSys.objPanUtils.szLoadString("CFrmTypeCurve10.Text", "CFrmTypeCurve10", Assembly.GetExecutingAssembly());
            }

            this.Font = new Font("Calibri", 11);

            // Snapshot for Cancel, taken before the preview below changes the offsets, totals and
            // closest curve.
            SaveDir = objPanSys.iStageStatus[objPanSys.iStage];
            dLastOffsetX = objPanSys.fOffsetX;
            dLastOffsetY = objPanSys.fOffsetY;
            dLastTotalX = objPanSys.fTotalX;
            dLastTotalY = objPanSys.fTotalY;
            iLastClosestCurve = objPanSys.iClosestCurve;

            this.Text = objPanSys.objPanUtils.szLoadString("ST_TC_TITLE7", "TorraRo.PanSystem40", null);

            dPoreVolume = objPanSys.dgPDAPoreVolume;
            dLayerThickness = objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].RockProp.fLayerThickness;
            dPorosity = objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].RockProp.fAvPorosity;
            dFracHalfLen = objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].Completion.fFractureHalfLen;

            // Fluid type 0 derives the area from pore volume ÷ (thickness × porosity × 43560):
            // pore volume 3,484,800 with thickness 10 and porosity 0.2 gives 3,484,800 ÷ 87,120 =
            // 40. Zero thickness or porosity yields an infinite or NaN double. Other fluid types
            // read the stored drainage area directly.
            if (objPanSys.Reservoir.iFluidType == 0)
            {
                dArea = objPanSys.dgPDAPoreVolume / (dLayerThickness * dPorosity * 43560);
            }
            else
            {
                dArea = objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].BoundGeom.fDrainageArea;
            }
            // Original, last and current area start equal here; later restores depend on dOrigArea
            // keeping this value.
            dOrigArea = dArea;
            dLastArea = dArea;
            // ID 92 is used for the area everywhere in this form: display, title data and the X
            // offset calculation.
            objPanSys.objPanUtils.DisplayParameterValues(92, this.txt_Area, this.lbl_Area_Unit, dArea);

            // Set through Text; both the ValueChanged handlers and Apply parse Text back with
            // TryParse.
            this.nupd_Area.Text = Convert.ToString(dArea);

            // Unit data for ID 92 is fetched first, so the conversions that follow use the area's
            // units; the increment is chosen in user units and then converted back to internal.
            objPanSys.objPanUtils.bGetTitleData(92, TitleData);
            dUserArea = objPanSys.objPanUtils.fConvertInternalToUserUnit(TitleData, dArea);
            dInc = objPanSys.fGetSpinControlIncrement(dUserArea);

            dInc = objPanSys.objPanUtils.fConvertUserToInternalUnit(TitleData, dInc);

            // The same sequence for permeability under ID 11: display, fetch title data, convert
            // to user units, pick an increment, convert back.
            dPermeability = objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].RockProp.fRadialPerm;
            objPanSys.objPanUtils.DisplayParameterValues(11, this.txt_Permeability, this.lbl_Permeability_Unit, dPermeability);

            this.nupd_Permeability.Text = (dPermeability).ToString();
            dLastPermeability = dPermeability;
            dOrigPermeability = dLastPermeability;
            objPanSys.objPanUtils.bGetTitleData(11, TitleData);
            dUserPermeability = objPanSys.objPanUtils.fConvertInternalToUserUnit(TitleData, dPermeability);
            dPInc = objPanSys.fGetSpinControlIncrement(dUserPermeability);
            dPInc = objPanSys.objPanUtils.fConvertUserToInternalUnit(TitleData, dPInc);

            // The preview shift happens only when permeability exceeds 1e-05 and area exceeds 1;
            // otherwise the plot keeps the offsets it arrived with.
            if ((dLastPermeability > 1e-05) && (dLastArea > 1))
            {

                objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].RockProp.fRadialPerm = dLastPermeability;
                // The Y offset is the negated offset for permeability and the X offset the offset
                // for area; the totals are zeroed so only these offsets place the curves.
                objPanSys.fOffsetY = -objPanSys.fCalculateTypeCurveOffset(objPanSys.iMethod, objPanSys.iStage, dLastPermeability, 11);
                objPanSys.fOffsetX = objPanSys.fCalculateTypeCurveOffset(objPanSys.iMethod, objPanSys.iStage, dLastArea, 92);
                objPanSys.fTotalY = 0.0;
                objPanSys.fTotalX = 0.0;
                objPanSys.bResetScales = false;
                // The curves are redrawn before the closest-curve search, so the search runs on
                // the curves at the new offsets.
                objPanSys.CreateTypeCurves(objPanSys.lpAnalysisPlots.Graphs[objPanSys.iCurrentPlot], objPanSys.lpTCFamilyTPR, true, 0);
                objPanSys.SearchForClosestCurve();

                // Reset back to the original area
                if (objPanSys.Reservoir.iFluidType != 0)
                {
                    // Writing back the opening values leaves the layer unchanged by the preview;
                    // only the offsets and the closest curve stay moved.
                    objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].BoundGeom.fDrainageArea = dOrigArea;
                }
                //Reset back to original permeability
                objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].RockProp.fRadialPerm = dOrigPermeability;
            }

            // Only the permeability controls are hidden on a Cartesian plot; Apply still parses
            // the hidden box's text.
            if (objPanSys.bPDACartesianPlot())
            {
                nupd_Permeability.Visible = false;
                lbl_Permeability.Visible = false;
                lbl_Permeability_Unit.Visible = false;
            }

        }

        /// <summary>
        /// If parsing fails, TryParse sets dPermeability to 0, and that 0 is copied into
        /// dLastPermeability.
        /// </summary>
        private void nupd_Permeability_ValueChanged(object sender, EventArgs e)
        {
            double.TryParse(nupd_Permeability.Text, out dPermeability);
            dLastPermeability = dPermeability;
        }

        /// <summary>
        /// If parsing fails, dArea and dLastArea become 0.
        /// </summary>
        private void nupd_Area_ValueChanged(object sender, EventArgs e)
        {
            double.TryParse(nupd_Area.Text, out dArea);
            dLastArea = dArea;
        }

        /// <summary>
        /// PerformClick runs the Apply handler before the dialog closes, so OK commits exactly what
        /// Apply would.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            this.btn_Apply.PerformClick();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Restores pore volume, drainage area for non-zero fluid types, permeability, offsets,
        /// totals and closest curve from the load snapshots before redrawing.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            objPanSys.dgPDAPoreVolume = dPoreVolume;
            if (objPanSys.Reservoir.iFluidType != 0)
            {
                objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].BoundGeom.fDrainageArea = dOrigArea;
            }
            objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].RockProp.fRadialPerm = dOrigPermeability;
            objPanSys.fOffsetX = dLastOffsetX;
            objPanSys.fOffsetY = dLastOffsetY;
            objPanSys.fTotalX = dLastTotalX;
            objPanSys.fTotalY = dLastTotalY;
            objPanSys.iClosestCurve = iLastClosestCurve;
            objPanSys.bResetScales = false;
            // The redraw follows the full restore and comes before the results are recalculated,
            // so the results describe the restored match.
            objPanSys.CreateTypeCurves(objPanSys.lpAnalysisPlots.Graphs[objPanSys.iCurrentPlot], objPanSys.lpTCFamilyTPR, true, 0);
            objPanSys.CalculateTypeCurveResults(objPanSys.lpAnalysisPlots.Graphs[objPanSys.iCurrentPlot]);
            // Returns the stage status that Apply changed to the value saved on load.
            objPanSys.iStageStatus[objPanSys.iStage] = SaveDir;

            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Commits the spin box entries, repositions the curves from them and redraws.
        /// </summary>
        private void btn_Apply_Click(object sender, EventArgs e)
        {
            // Reads the spin boxes' Text directly rather than the fields set by the ValueChanged
            // handlers; unparsable text becomes 0.
            double.TryParse(this.nupd_Area.Text, out dArea);
            double.TryParse(this.nupd_Permeability.Text, out dPermeability);

            // A zero area becomes 1e-08, so neither the stored value nor the value passed to the
            // offset calculation is exactly zero.
            if (dArea == 0)
            {
                dArea = 1e-08;
            }

            // This is the inverse of the Load formula: area 40 with thickness 10 and porosity 0.2
            // stores 40 × 87,120 = 3,484,800, which Load turns back into 40.
            if (objPanSys.Reservoir.iFluidType == 0)
            {
                objPanSys.dgPDAPoreVolume = dArea * (dLayerThickness * dPorosity * 43560);
            }
            else
            {
                objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].BoundGeom.fDrainageArea = dArea;
            }
            dLastArea = dArea;
            dLastPermeability = dPermeability;


            // Permeability is written into the layer before the offsets are computed and the
            // curves recreated below.
            objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].RockProp.fRadialPerm = dLastPermeability;
            objPanSys.fOffsetY = -objPanSys.fCalculateTypeCurveOffset(objPanSys.iMethod, objPanSys.iStage, dLastPermeability, 11);
            objPanSys.fOffsetX = objPanSys.fCalculateTypeCurveOffset(objPanSys.iMethod, objPanSys.iStage, dLastArea, 92);
            objPanSys.fTotalY = 0.0;
            objPanSys.fTotalX = 0.0;
            // The wellbore-storage family's time is tD/CD, which the area does not give: there
            // only the pressure match is forced and the time match is fitted.
            objPanSys.iStageStatus[objPanSys.iStage] = objPanSys.iGetMatchType(objPanSys.iModel, objPanSys.iMethod, objPanSys.iStage) == CPanSysGlobalData.iMATCH_WBS ? CPanSysGlobalData.iSTAGE_Y_FORCED : 3;
            // Recreate the curves, then search for the closest curve, then refresh the plot; the
            // search and the refresh both depend on the recreated curves.
            objPanSys.CreateTypeCurves(objPanSys.lpAnalysisPlots.Graphs[objPanSys.iCurrentPlot], objPanSys.lpTCFamilyTPR, true, 0);
            objPanSys.SearchForClosestCurve();

            objPanSys.lpAnalysisPlots.Graphs[objPanSys.iCurrentPlot].CobjFrmChildTemplate.CobjPlot.RefreshPlot();

            // On a Cartesian plot a replot event is raised and the applied area and permeability
            // stay in the layer. Otherwise both go back to their opening values, while a pore
            // volume written for fluid type 0 stays until Cancel restores it.
            if (objPanSys.bPDACartesianPlot())
            {
                PanSystemEvent.RaiseRePlotEvent(null, new System.EventArgs());
            }
            else
            {
                if (objPanSys.Reservoir.iFluidType != 0)
                {
                    objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].BoundGeom.fDrainageArea = dOrigArea;
                }
                objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].RockProp.fRadialPerm = dOrigPermeability;
            }
        }

        #endregion

        #region VB Intialise and Destroy Generated Code

        /// <summary>
        /// Container disposed by ReleaseComponents when it is not null.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The finally block runs base.Dispose(true) even if releasing components throws; the
        /// non-disposing path skips the components altogether.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void ReleaseComponents()
        {

            if (components != null)
            {
                IDisposable disposable = components;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the property settings, so the
        /// spin boxes and layout take them as one batch. Both spin boxes have a maximum of 1000000.
        /// The permeability and unit label sizes set here are replaced by the constructor, and the
        /// Load handler hooked up here fills the controls when the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CFrmTypeCurve10));
            Amount amount = null;
            Amount amount2 = null;
            CivilianTimeSet civilianTimeSet = null;
            CivilianTimeSet civilianTimeSet2 = null;
            this.lbl_Permeability = new Label();
            this.nupd_Permeability = new NumericUpDown();
            this.lbl_Permeability_Unit = new Label();
            this.lbl_Area = new Label();
            this.nupd_Area = new NumericUpDown();
            this.lbl_Area_Unit = new Label();
            this.btn_OK = new Button();
            this.btn_Cancel = new Button();
            this.txt_Area = new GenericTextboxControl();
            this.txt_Permeability = new GenericTextboxControl();
            this.gpb_ForcedParameters = new GroupBox();
            this.btn_Apply = new Button();
            ((ISupportInitialize)this.nupd_Permeability).BeginInit();
            ((ISupportInitialize)this.nupd_Area).BeginInit();
            this.gpb_ForcedParameters.SuspendLayout();
            base.SuspendLayout();
            resources.ApplyResources(this.lbl_Permeability, "lbl_Permeability");
            this.lbl_Permeability.MaximumSize = new Size(160, 17);
            this.lbl_Permeability.MinimumSize = new Size(160, 17);
            this.lbl_Permeability.Name = "lbl_Permeability";
            this.nupd_Permeability.DecimalPlaces = 2;
            this.nupd_Permeability.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
            resources.ApplyResources(this.nupd_Permeability, "nupd_Permeability");
            this.nupd_Permeability.Maximum = new decimal(new int[]
			{
				1000000,
				0,
				0,
				0
			});
            this.nupd_Permeability.MaximumSize = new Size(120, 0);
            this.nupd_Permeability.MinimumSize = new Size(120, 0);
            this.nupd_Permeability.Name = "nupd_Permeability";
            this.nupd_Permeability.ValueChanged += new EventHandler(this.nupd_Permeability_ValueChanged);
            resources.ApplyResources(this.lbl_Permeability_Unit, "lbl_Permeability_Unit");
            this.lbl_Permeability_Unit.MaximumSize = new Size(90, 17);
            this.lbl_Permeability_Unit.MinimumSize = new Size(90, 17);
            this.lbl_Permeability_Unit.Name = "lbl_Permeability_Unit";
            resources.ApplyResources(this.lbl_Area, "lbl_Area");
            this.lbl_Area.MaximumSize = new Size(85, 17);
            this.lbl_Area.MinimumSize = new Size(85, 17);
            this.lbl_Area.Name = "lbl_Area";
            resources.ApplyResources(this.nupd_Area, "nupd_Area");
            this.nupd_Area.Maximum = new decimal(new int[]
			{
				1000000,
				0,
				0,
				0
			});
            this.nupd_Area.MaximumSize = new Size(120, 0);
            this.nupd_Area.MinimumSize = new Size(120, 0);
            this.nupd_Area.Name = "nupd_Area";
            this.nupd_Area.DecimalPlaces = 2;
            this.nupd_Area.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
            this.nupd_Area.ValueChanged += new EventHandler(this.nupd_Area_ValueChanged);
            resources.ApplyResources(this.lbl_Area_Unit, "lbl_Area_Unit");
            this.lbl_Area_Unit.MaximumSize = new Size(90, 17);
            this.lbl_Area_Unit.MinimumSize = new Size(90, 17);
            this.lbl_Area_Unit.Name = "lbl_Area_Unit";
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.MaximumSize = new Size(87, 27);
            this.btn_OK.MinimumSize = new Size(87, 27);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.MaximumSize = new Size(87, 27);
            this.btn_Cancel.MinimumSize = new Size(87, 27);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.txt_Area.AllowedType = GenericTextboxControl.AllowedText.NUMERIC_VALUE;
            amount = new Amount();
            amount.DigitsAfterDecimal = 0;
            amount.DigitsBeforeDecimal = 0;
            amount.IsDollarSignAllowed = false;
            amount.IsThousandSeparator = false;
            this.txt_Area.AmountDetails = amount;
            this.txt_Area.AutoTab = false;
            civilianTimeSet = new CivilianTimeSet();
            civilianTimeSet.CivilianTimeFormat = false;
            this.txt_Area.CivilianTime = civilianTimeSet;
            this.txt_Area.DisableEnterOnTextArea = false;
            this.txt_Area.InformationText = "";
            this.txt_Area.InformationTextColor = Color.Empty;
            resources.ApplyResources(this.txt_Area, "txt_Area");
            this.txt_Area.MaxValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
            this.txt_Area.MinValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
            this.txt_Area.Name = "txt_Area";
            this.txt_Permeability.AllowedType = GenericTextboxControl.AllowedText.NUMERIC_VALUE;
            amount2 = new Amount();
            amount2.DigitsAfterDecimal = 0;
            amount2.DigitsBeforeDecimal = 0;
            amount2.IsDollarSignAllowed = false;
            amount2.IsThousandSeparator = false;
            this.txt_Permeability.AmountDetails = amount2;
            this.txt_Permeability.AutoTab = false;
            civilianTimeSet2 = new CivilianTimeSet();
            civilianTimeSet2.CivilianTimeFormat = false;
            this.txt_Permeability.CivilianTime = civilianTimeSet2;
            this.txt_Permeability.DisableEnterOnTextArea = false;
            this.txt_Permeability.InformationText = "";
            this.txt_Permeability.InformationTextColor = Color.Empty;
            resources.ApplyResources(this.txt_Permeability, "txt_Permeability");
            this.txt_Permeability.MaxValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
            this.txt_Permeability.MinValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
            this.txt_Permeability.Name = "txt_Permeability";
            this.gpb_ForcedParameters.Controls.Add(this.lbl_Permeability);
            this.gpb_ForcedParameters.Controls.Add(this.nupd_Permeability);
            this.gpb_ForcedParameters.Controls.Add(this.lbl_Permeability_Unit);
            this.gpb_ForcedParameters.Controls.Add(this.lbl_Area);
            this.gpb_ForcedParameters.Controls.Add(this.lbl_Area_Unit);
            this.gpb_ForcedParameters.Controls.Add(this.nupd_Area);
            this.gpb_ForcedParameters.ForeColor = SystemColors.ControlText;
            resources.ApplyResources(this.gpb_ForcedParameters, "gpb_ForcedParameters");
            this.gpb_ForcedParameters.MaximumSize = new Size(277, 116);
            this.gpb_ForcedParameters.MinimumSize = new Size(277, 116);
            this.gpb_ForcedParameters.Name = "gpb_ForcedParameters";
            this.gpb_ForcedParameters.TabStop = false;
            resources.ApplyResources(this.btn_Apply, "btn_Apply");
            this.btn_Apply.MaximumSize = new Size(87, 27);
            this.btn_Apply.MinimumSize = new Size(87, 27);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.UseVisualStyleBackColor = true;
            this.btn_Apply.Click += new EventHandler(this.btn_Apply_Click);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.btn_Apply);
            this.Controls.Add(this.gpb_ForcedParameters);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);  
            this.ForeColor = SystemColors.ControlText;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmTypeCurve10";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            base.Load += new EventHandler(this.CFrmTypeCurve10_Load);
            ((ISupportInitialize)this.nupd_Permeability).EndInit();
            ((ISupportInitialize)this.nupd_Area).EndInit();
            this.gpb_ForcedParameters.ResumeLayout(false);
            base.ResumeLayout(false);
        }
        #endregion
    }
}
