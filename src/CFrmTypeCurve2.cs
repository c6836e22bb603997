/*
 * Lets the user choose which type-curve families are drawn (the pressure curve, the derivative
 * curve or both) and whether curve labels are written, and stores that choice in the shared
 * CPanSysGlobalData object. Load decodes objPanSys.iPdCurves into the check boxes and limits them
 * by what the matched type-curve set provides. The two CheckedChanged handlers keep at least one
 * of the two curve boxes ticked. OK and Apply encode the boxes back into iPdCurves and
 * bWriteLabels; Apply also redraws the type curves on the current plot, searches for the closest
 * curve and refreshes it, while OK only stores the choice and closes.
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
    public class CFrmTypeCurve2 : System.Windows.Forms.Form
    {

        #region MEMBER VARIABLES
        CPanSysGlobalData objPanSys;
        private System.Windows.Forms.Button btn_Apply;
        private System.Windows.Forms.GroupBox gpb_PdCurve_Display;
        private System.Windows.Forms.CheckBox chk_PdCurve;
        private System.Windows.Forms.CheckBox chk_DerivativeCurve;

        /// <summary>
        /// Index into objPanSys.TCData for the current model, method and stage, found on load.
        /// </summary>
        int iDesc;
        /// <summary>
        /// Curve setting of the matched type-curve set, used on load only to lock check boxes the
        /// set cannot support.
        /// </summary>
        int iTempPdCurves;
        /// <summary>
        /// Gates for the two CheckedChanged handlers; the constructor sets both true and the shown
        /// code never clears them.
        /// </summary>
        bool bHandle_chk_PdCurve;
        bool bHandle_chk_DerivativeCurve;

        private System.Windows.Forms.CheckBox chk_CurveLabels;
        private Button btn_OK;
        private Button btn_Cancel;
        string yAxisNameForPdCurve;
        private System.ComponentModel.Container components;
        #endregion

        #region CONSTRUCTOR/DESTRUCTOR
        public CFrmTypeCurve2(CPanSysGlobalData objPS)
        {
            InitializeComponent();

            objPanSys = objPS;
            /// Initialize member variables
            bHandle_chk_PdCurve = true;
            bHandle_chk_DerivativeCurve = true;
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmTypeCurve2));
            this.gpb_PdCurve_Display = new System.Windows.Forms.GroupBox();
            this.chk_PdCurve = new System.Windows.Forms.CheckBox();
            this.chk_DerivativeCurve = new System.Windows.Forms.CheckBox();
            this.chk_CurveLabels = new System.Windows.Forms.CheckBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Apply = new System.Windows.Forms.Button();
            this.gpb_PdCurve_Display.SuspendLayout();
            this.SuspendLayout();

            this.gpb_PdCurve_Display.Controls.Add(this.chk_PdCurve);
            this.gpb_PdCurve_Display.Controls.Add(this.chk_DerivativeCurve);
            this.gpb_PdCurve_Display.Controls.Add(this.chk_CurveLabels);
            this.gpb_PdCurve_Display.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gpb_PdCurve_Display, "gpb_PdCurve_Display");
            this.gpb_PdCurve_Display.MaximumSize = new System.Drawing.Size(336, 91);
            this.gpb_PdCurve_Display.MinimumSize = new System.Drawing.Size(336, 91);
            this.gpb_PdCurve_Display.Name = "gpb_PdCurve_Display";
            this.gpb_PdCurve_Display.TabStop = false;

            resources.ApplyResources(this.chk_PdCurve, "chk_PdCurve");
            this.chk_PdCurve.MaximumSize = new System.Drawing.Size(260, 21);
            this.chk_PdCurve.MinimumSize = new System.Drawing.Size(260, 21);
            this.chk_PdCurve.Name = "chk_PdCurve";
            this.chk_PdCurve.UseVisualStyleBackColor = true;
            this.chk_PdCurve.CheckedChanged += new System.EventHandler(this.chk_PdCurve_CheckedChanged);

            resources.ApplyResources(this.chk_DerivativeCurve, "chk_DerivativeCurve");
            this.chk_DerivativeCurve.MaximumSize = new System.Drawing.Size(320, 21);
            this.chk_DerivativeCurve.MinimumSize = new System.Drawing.Size(320, 21);
            this.chk_DerivativeCurve.Name = "chk_DerivativeCurve";
            this.chk_DerivativeCurve.UseVisualStyleBackColor = true;
            this.chk_DerivativeCurve.CheckedChanged += new System.EventHandler(this.chk_DerivativeCurve_CheckedChanged);

            resources.ApplyResources(this.chk_CurveLabels, "chk_CurveLabels");
            this.chk_CurveLabels.MaximumSize = new System.Drawing.Size(300, 21);
            this.chk_CurveLabels.MinimumSize = new System.Drawing.Size(300, 21);
            this.chk_CurveLabels.Name = "chk_CurveLabels";
            this.chk_CurveLabels.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);

            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);

            resources.ApplyResources(this.btn_Apply, "btn_Apply");
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.UseVisualStyleBackColor = true;
            this.btn_Apply.Click += new System.EventHandler(this.btn_Apply_Click);

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btn_Apply);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gpb_PdCurve_Display);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmTypeCurve2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.CFrmTypeCurve2_Load);
            this.gpb_PdCurve_Display.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region CLASS METHOD AND EVENTS
        private void CFrmTypeCurve2_Load(object sender, System.EventArgs e)
        {

            foreach (Control control in this.Controls)
            {
                control.Font = new Font("Calibri", 11f);
                objPanSys.objPanUtils.LoadResourceString(control, "CFrmTypeCurve2", Assembly.GetExecutingAssembly());
            }
            this.Font = new Font("Calibri", 11f);
            objPanSys.strHelpID = Convert.ToString(311);
            this.Text = objPanSys.objPanUtils.szLoadString("ST_TC_TITLE4", "TorraRo.PanSystem40", null);
            iDesc = objPanSys.iGetMatchType(objPanSys.iModel, objPanSys.iMethod, objPanSys.iStage);
            iTempPdCurves = objPanSys.TCData[iDesc].iPdCurves;
            // iPdCurves encodes the choice as 0 = pressure curve only, 1 = both, 2 = derivative
            // only; for example, 2 gives 2 < 2 false and 2 > 0 true, so only the derivative box is
            // ticked.
            chk_PdCurve.Checked = (objPanSys.iPdCurves < 2);
            chk_DerivativeCurve.Checked = (objPanSys.iPdCurves > 0);
            chk_CurveLabels.Checked = objPanSys.bWriteLabels;
            // A set with value 0 has its derivative box locked in whatever state iPdCurves gave
            // it.
            if (iTempPdCurves == 0)
            {
                chk_DerivativeCurve.Enabled = false;
            }
            // A set with value 2 forces the derivative curve on and locks the pressure and label
            // boxes.
            if (iTempPdCurves == 2)
            {
                chk_PdCurve.Enabled = false;
                chk_DerivativeCurve.Checked = true;
                chk_CurveLabels.Enabled = false;
            }
            // Models 9, 10 and 11 always open with the pressure box cleared; clearing it fires
            // chk_PdCurve_CheckedChanged, which ticks the derivative box if that box was clear.
            if (objPanSys.iModel == 9 || objPanSys.iModel == 10 || objPanSys.iModel == 11)
            {
                chk_PdCurve.Checked = false;
            }
        }


        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            // Starts from 1 (both) and lets each cleared box override it; the derivative test runs
            // last, so with only the derivative cleared the result is 0, and with only the
            // pressure box cleared it is 2.
            objPanSys.iPdCurves = Convert.ToInt16(1);
            if (!chk_PdCurve.Checked)
                objPanSys.iPdCurves = Convert.ToInt16(2);
            if (!chk_DerivativeCurve.Checked)
                objPanSys.iPdCurves = Convert.ToInt16(0);
            if (chk_CurveLabels.Checked)
                objPanSys.bWriteLabels = true;
            else
                objPanSys.bWriteLabels = false;

            // OK only stores the choice; unlike Apply it does not redraw the plot.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void chk_PdCurve_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!bHandle_chk_PdCurve)
                return;
            // Re-ticks the other box so the user can never clear both curves at once.
            if (!chk_DerivativeCurve.Checked && !chk_PdCurve.Checked)
                chk_DerivativeCurve.Checked = true;
        }

        private void chk_DerivativeCurve_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!bHandle_chk_DerivativeCurve)
                return;
            // Mirror of the pressure-curve rule: clearing the last ticked box ticks the pressure
            // curve again.
            if (!chk_DerivativeCurve.Checked && !chk_PdCurve.Checked)
                chk_PdCurve.Checked = true;
        }

        private void btn_Apply_Click(object sender, System.EventArgs e)
        {
            objPanSys.iPdCurves = Convert.ToInt32(1);
            if (!chk_PdCurve.Checked)
                objPanSys.iPdCurves = Convert.ToInt32(2);
            if (!chk_DerivativeCurve.Checked)
                objPanSys.iPdCurves = Convert.ToInt32(0);

            if (chk_CurveLabels.Checked)
                objPanSys.bWriteLabels = true;
            else
                objPanSys.bWriteLabels = false;

            // Keeps the current axis scales and asks CreateTypeCurves to redraw the curves with
            // the new choice.
            objPanSys.bResetScales = false;
            objPanSys.bRedrawCurves = true;
            // The rectangle read here is assigned back after CreateTypeCurves, so the type-curve
            // rectangle stays as it was before the redraw.
            RECT rcBuffer = objPanSys.rcTCRect;


            objPanSys.CreateTypeCurves(objPanSys.lpAnalysisPlots.Graphs[objPanSys.iCurrentPlot], objPanSys.lpTCFamilyTPR, false, 0);
            objPanSys.rcTCRect = rcBuffer;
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
