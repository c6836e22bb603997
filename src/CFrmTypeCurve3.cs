/*
 * Lets the user force the type-curve match from a radial permeability value. The spin box starts
 * at the current layer's radial permeability, and each change to it runs Apply at once. Apply and
 * OK validate the value as parameter code 11, turn it into a vertical type-curve offset stored
 * negated in objPanSys.fOffsetY, zero fTotalY and set the current stage status to 2. Apply then
 * redraws the type curves, searches for the closest curve and refreshes the plot, while OK raises
 * the result-update event and closes. Load records the stage status, offset, totals and closest
 * curve so that Cancel can put them back.
 */
#region USING DIRECTIVES
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Reflection;
using System.Resources;
#endregion USING DIRECTIVES

namespace PanSysData
{
    public class CFrmTypeCurve3 : System.Windows.Forms.Form
    {

        #region MEMBER VARIABLES
        CPanSysGlobalData objPanSys;

        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.GroupBox gpb_ForcedParameter;
        private System.Windows.Forms.Label lbl_Permeability;
        private System.Windows.Forms.Label lbl_Permeability_Unit;

        /// <summary>
        /// Parallel arrays of parameter codes and values handed to bScreenValidateType, with
        /// iNoOfCheckList as the count; they have 25 slots, but this form fills only the first.
        /// </summary>
        private int[] iCheckList;
        private int iNoOfCheckList;
        private double[] fCheckList;
        /// <summary>
        /// Boxed TorraRo.sTitleData that Load hands to bGetTitleData with parameter code 11.
        /// </summary>
        private System.ValueType TitleData;
        private int iLastDirection;		//stores the direction, status of the current stage under iStage
        private double dLastOffsetY;	//stores the vertical offset found on load
        private double dLastTotalY;		//stores the total Y found on load
        private double dLastTotalX;		//stores the total X found on load
        private int iLastClosestCurve;	//stores the closest curve found on load

        private System.Windows.Forms.Button btn_Apply;
        private System.Windows.Forms.Button btn_Cancel;

        /// <summary>
        /// Static, so the forced value is shared by every instance of this form and keeps its value
        /// after a dialog closes.
        /// </summary>
        static private double fForced;
        static private double dLastForced;
        static private double dPInc;
        /// <summary>
        /// Stays false while Load fills the controls, so that setting the spin box there cannot
        /// fire Apply.
        /// </summary>
        private bool bValidate;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_NewRate;
        private System.Windows.Forms.NumericUpDown nupd_Permeability;
        private System.ComponentModel.Container components;
        #endregion

        #region CONSTRUCTOR/DESTRUCTOR
        public CFrmTypeCurve3(CPanSysGlobalData objPS)
        {
            InitializeComponent();

            objPanSys = objPS;
            /// Initialize member variables
            iCheckList = new int[25];
            fCheckList = new double[25];
            TitleData = new TorraRo.sTitleData();
            bValidate = false;

        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmTypeCurve3));
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            this.gpb_ForcedParameter = new System.Windows.Forms.GroupBox();
            this.nupd_Permeability = new System.Windows.Forms.NumericUpDown();
            this.lbl_Permeability_Unit = new System.Windows.Forms.Label();
            this.lbl_Permeability = new System.Windows.Forms.Label();
            this.btn_Apply = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.txt_NewRate = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.gpb_ForcedParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupd_Permeability)).BeginInit();
            this.SuspendLayout();

            this.gpb_ForcedParameter.Controls.Add(this.nupd_Permeability);
            this.gpb_ForcedParameter.Controls.Add(this.lbl_Permeability_Unit);
            this.gpb_ForcedParameter.Controls.Add(this.lbl_Permeability);
            resources.ApplyResources(this.gpb_ForcedParameter, "gpb_ForcedParameter");
            this.gpb_ForcedParameter.MaximumSize = new System.Drawing.Size(295, 63);
            this.gpb_ForcedParameter.MinimumSize = new System.Drawing.Size(295, 63);
            this.gpb_ForcedParameter.Name = "gpb_ForcedParameter";
            this.gpb_ForcedParameter.TabStop = false;

            this.nupd_Permeability.DecimalPlaces = 1;
            this.nupd_Permeability.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            resources.ApplyResources(this.nupd_Permeability, "nupd_Permeability");
            this.nupd_Permeability.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nupd_Permeability.MaximumSize = new System.Drawing.Size(120, 0);
            this.nupd_Permeability.MinimumSize = new System.Drawing.Size(120, 0);
            this.nupd_Permeability.Name = "nupd_Permeability";
            this.nupd_Permeability.ValueChanged += new System.EventHandler(this.nupd_Permeability_ValueChanged);

            resources.ApplyResources(this.lbl_Permeability_Unit, "lbl_Permeability_Unit");
            this.lbl_Permeability_Unit.MaximumSize = new System.Drawing.Size(50, 17);
            this.lbl_Permeability_Unit.MinimumSize = new System.Drawing.Size(50, 17);
            this.lbl_Permeability_Unit.Name = "lbl_Permeability_Unit";

            resources.ApplyResources(this.lbl_Permeability, "lbl_Permeability");
            this.lbl_Permeability.MaximumSize = new System.Drawing.Size(170, 17);
            this.lbl_Permeability.MinimumSize = new System.Drawing.Size(170, 17);
            this.lbl_Permeability.Name = "lbl_Permeability";

            resources.ApplyResources(this.btn_Apply, "btn_Apply");
            this.btn_Apply.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_Apply.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.UseVisualStyleBackColor = true;
            this.btn_Apply.Click += new System.EventHandler(this.btn_Apply_Click);

            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_Cancel.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);

            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_OK.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);

            this.txt_NewRate.AllowedType = default(Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText);
            amount1.DigitsAfterDecimal = 0;
            amount1.DigitsBeforeDecimal = 0;
            amount1.IsDollarSignAllowed = false;
            amount1.IsThousandSeparator = false;
            this.txt_NewRate.AmountDetails = amount1;
            this.txt_NewRate.AutoTab = false;
            civilianTimeSet1.CivilianTimeFormat = false;
            this.txt_NewRate.CivilianTime = civilianTimeSet1;
            this.txt_NewRate.DisableEnterOnTextArea = false;
            this.txt_NewRate.InformationText = "";
            this.txt_NewRate.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_NewRate, "txt_NewRate");
            this.txt_NewRate.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_NewRate.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_NewRate.Name = "txt_NewRate";

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btn_Apply);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gpb_ForcedParameter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmTypeCurve3";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.CFrmTypeCurve3_Load);
            this.gpb_ForcedParameter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nupd_Permeability)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region CLASS METHOD AND EVENTS
        private void CFrmTypeCurve3_Load(object sender, System.EventArgs e)
        {
            bValidate = false;
            foreach (Control control in this.Controls)
            {
                control.Font = new Font("Calibri", 11f);
                objPanSys.objPanUtils.LoadResourceString(control, "CFrmTypeCurve3", Assembly.GetExecutingAssembly());
            }
            this.Font = new Font("Calibri", 11f);
            // Snapshot taken before any change, used by Cancel to undo both OK and Apply.
            iLastDirection = objPanSys.iStageStatus[objPanSys.iStage];
            dLastOffsetY = objPanSys.fOffsetY;
            dLastTotalY = objPanSys.fTotalY;
            dLastTotalX = objPanSys.fTotalX;
            iLastClosestCurve = objPanSys.iClosestCurve;

            objPanSys.strHelpID = Convert.ToString(311);
            this.Text = objPanSys.objPanUtils.szLoadString("ST_TC_TITLE7", "TorraRo.PanSystem40", null);
            // The forced value starts from the current layer's radial permeability.
            fForced = objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].RockProp.fRadialPerm;
            dLastForced = fForced;
            // Shows the value in txt_NewRate with its unit label through the display rules for
            // parameter code 11.
            objPanSys.objPanUtils.DisplayParameterValues(11, txt_NewRate, lbl_Permeability_Unit, fForced);
            nupd_Permeability.Text = Convert.ToString(fForced);
            objPanSys.objPanUtils.bGetTitleData(11, TitleData);
            dPInc = objPanSys.fGetSpinControlIncrement(fForced);
            dPInc = objPanSys.objPanUtils.fConvertUserToInternalUnit(TitleData, dPInc);
            // From here on, every spin-box change triggers Apply.
            bValidate = true;
        }


        private void nupd_Permeability_ValueChanged(object sender, System.EventArgs e)
        {
            if (!bValidate)
                return;
            // Reads the spin box and runs Apply through PerformClick, so the plot follows each
            // step of the spinner.
            fForced = Convert.ToDouble(nupd_Permeability.Value);

            dLastForced = fForced;
            btn_Apply.PerformClick();
        }

        private void btn_OK_Click(object sender, System.EventArgs e)
        {

            // The validation list is rebuilt from zero on each click with one entry: code 11 and
            // the forced value. If bScreenValidateType rejects it, the method returns before any
            // global state changes and the form stays open.
            iNoOfCheckList = 0;
            fForced = Convert.ToDouble(nupd_Permeability.Value);

            iCheckList[iNoOfCheckList] = 11;
            fCheckList[iNoOfCheckList] = fForced;
            iNoOfCheckList++;
            if (!objPanSys.objPanUtils.bScreenValidateType(fCheckList, iCheckList, iNoOfCheckList))
                return;

            // Stores the negated offset that fCalculateTypeCurveOffset gives for the current
            // method and stage, clears the vertical total and marks the stage status as 2.
            objPanSys.fOffsetY = -objPanSys.fCalculateTypeCurveOffset(objPanSys.iMethod, objPanSys.iStage, fForced, 11);
            objPanSys.fTotalY = 0;
            objPanSys.iStageStatus[objPanSys.iStage] = 2;
            // OK does not redraw the plot itself; it raises the result-update event and then
            // closes.
            PanSystemEvent.RaiseUpdateResultEvent(this, new System.EventArgs());

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Puts back the stage status, offset, totals and closest curve captured on load, which OK
        /// and Apply change, and redraws that match without searching again.
        /// </summary>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // Computed before the restore, because afterwards every comparison would be equal. The
            // redraw runs only when one of the four values differs, so Cancel right after opening
            // skips it.
            bool bChanged = objPanSys.fOffsetY != dLastOffsetY || objPanSys.fTotalY != dLastTotalY || objPanSys.fTotalX != dLastTotalX || objPanSys.iClosestCurve != iLastClosestCurve;
            objPanSys.fOffsetY = dLastOffsetY;
            objPanSys.fTotalY = dLastTotalY;
            objPanSys.fTotalX = dLastTotalX;
            objPanSys.iClosestCurve = iLastClosestCurve;
            if (bChanged)
            {
                objPanSys.bResetScales = false;
                objPanSys.CreateTypeCurves(objPanSys.lpAnalysisPlots.Graphs[objPanSys.iCurrentPlot], objPanSys.lpTCFamilyTPR, true, 0);
                objPanSys.CalculateTypeCurveResults(objPanSys.lpAnalysisPlots.Graphs[objPanSys.iCurrentPlot]);
                objPanSys.lpAnalysisPlots.Graphs[objPanSys.iCurrentPlot].CobjFrmChildTemplate.CobjPlot.RefreshPlot();
            }
            // The stage status goes back only after the redraw, so the redraw runs with the status
            // that OK or Apply left, which is 2 if either ran.
            objPanSys.iStageStatus[objPanSys.iStage] = iLastDirection;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btn_Apply_Click(object sender, System.EventArgs e)
        {
            iNoOfCheckList = 0;
            fForced = Convert.ToDouble(nupd_Permeability.Value); 

            dLastForced = fForced;
            iCheckList[iNoOfCheckList] = 11;
            fCheckList[iNoOfCheckList] = fForced;
            iNoOfCheckList++;
            if (!objPanSys.objPanUtils.bScreenValidateType(fCheckList, iCheckList, iNoOfCheckList))
                return;

            // Same validation and offset as OK, so Apply and OK leave identical offset, total and
            // stage status.
            objPanSys.fOffsetY = -objPanSys.fCalculateTypeCurveOffset(objPanSys.iMethod, objPanSys.iStage, fForced, 11);
            objPanSys.fTotalY = 0;
            objPanSys.iStageStatus[objPanSys.iStage] = 2;

            objPanSys.bResetScales = false;
            // Unlike OK, Apply redraws in place, calls SearchForClosestCurve and refreshes the
            // current plot, and the form stays open.
            objPanSys.CreateTypeCurves(objPanSys.lpAnalysisPlots.Graphs[objPanSys.iCurrentPlot], objPanSys.lpTCFamilyTPR, true, 0);
            objPanSys.SearchForClosestCurve();
            objPanSys.lpAnalysisPlots.Graphs[objPanSys.iCurrentPlot].CobjFrmChildTemplate.CobjPlot.RefreshPlot();
        }
        #endregion

        #region WINDOWS STATE
        #region DESTRUCTOR
        /// <summary>
        /// Disposes the designer components before the base form; base.Dispose runs in the finally
        /// block even if components.Dispose throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                        components.Dispose();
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
        #endregion DESTRUCTOR
        #endregion
    }
}
