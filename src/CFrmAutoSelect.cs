/*
 * A modal dialog that lets the user set how many points to auto-select on the current analysis
 * plot, and whether the selection is linear or logarithmic. When the dialog is shown, it reads the
 * current plot, well and test period from the shared CPanSysGlobalData object and counts the
 * plotted points. It then caps the available count at 500 minus a number of reserved points and
 * displays the counts. The radio handlers write iAutoSelectType back only after Shown has filled
 * the controls. OK stores the requested count only when it lies between 1 and the available count.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace PanSysData
{
    public class CFrmAutoSelect : Form
    {
        #region Local Variables

        /// <summary>
        /// Stays false while Shown sets the radio buttons, so the CheckedChanged handlers ignore
        /// those programmatic changes and do not overwrite CobjPS.iAutoSelectType.
        /// </summary>
        private bool bIsManuallyChanged = false;

        private TPR_DATA lpTPR;

        private TPR_DATA lpAnalysisTPR;

        private int iTestPeriod;

        private int iFlowPeriodPoints;

        private int iAnalysisTPR;

        private int nDisallowedPoints;

        private int iColRef;

        private int iDataSet;

        private int iCountLogPts;

        private int iSelLoop;

        private int nPotentialPts;

        /// <summary>
        /// Column pair passed to bGetRowData: column 0 and the reference column returned by
        /// iSelectInit; fDataPlot receives their two values in the same order.
        /// </summary>
        private int[] iColsPt = new int[2];

        private string szText;

        private string PLD;

        private double[] fDataPlot = new double[2];

        private int lRow;

        #endregion Local Variables

        #region Controls

        private System.Windows.Forms.GroupBox gpb_SelectionType;
        private System.Windows.Forms.RadioButton rdb_Linear;
        private System.Windows.Forms.RadioButton rdb_Logarithmic;
        private System.Windows.Forms.GroupBox gpb_Points;
        private System.Windows.Forms.Label lbl_CurrentPlot_Points;
        private System.Windows.Forms.Label lbl_PointsAvailable;
        private System.Windows.Forms.Label lbl_MaximumPoints;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_CurrentPlot_Points;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_PointsAvailable;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_MaximumPoints;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private System.ComponentModel.Container components = null;

        #endregion Controls

        #region Constuctor and Destructor

        /// <summary>
        /// Shared state: the dialog reads plot, well and test period data from it and writes back
        /// nFirstPointToSelect, nPlottedPts, nAvailablePts, iAutoSelectType and
        /// iRequiredNumberOfPts.
        /// </summary>
        public CPanSysGlobalData CobjPS;

        public CFrmAutoSelect(CPanSysGlobalData objPanSys)
        {
            InitializeComponent();

            CobjPS = objPanSys;

            PLD = "%ld";

            iColsPt = new int[2];
            fDataPlot = new double[2];

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Constructor and Destructor

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmAutoSelect));
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            this.gpb_SelectionType = new System.Windows.Forms.GroupBox();
            this.rdb_Linear = new System.Windows.Forms.RadioButton();
            this.rdb_Logarithmic = new System.Windows.Forms.RadioButton();
            this.gpb_Points = new System.Windows.Forms.GroupBox();
            this.lbl_CurrentPlot_Points = new System.Windows.Forms.Label();
            this.lbl_PointsAvailable = new System.Windows.Forms.Label();
            this.lbl_MaximumPoints = new System.Windows.Forms.Label();
            this.txt_CurrentPlot_Points = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_PointsAvailable = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_MaximumPoints = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.gpb_SelectionType.SuspendLayout();
            this.gpb_Points.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpb_SelectionType
            // 
            this.gpb_SelectionType.Controls.Add(this.rdb_Linear);
            this.gpb_SelectionType.Controls.Add(this.rdb_Logarithmic);
            this.gpb_SelectionType.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gpb_SelectionType, "gpb_SelectionType");
            this.gpb_SelectionType.MaximumSize = new System.Drawing.Size(396, 74);
            this.gpb_SelectionType.MinimumSize = new System.Drawing.Size(396, 74);
            this.gpb_SelectionType.Name = "gpb_SelectionType";
            this.gpb_SelectionType.TabStop = false;
            // 
            // rdb_Linear
            // 
            resources.ApplyResources(this.rdb_Linear, "rdb_Linear");
            this.rdb_Linear.MaximumSize = new System.Drawing.Size(130, 21);
            this.rdb_Linear.MinimumSize = new System.Drawing.Size(130, 21);
            this.rdb_Linear.Name = "rdb_Linear";
            this.rdb_Linear.TabStop = true;
            this.rdb_Linear.UseVisualStyleBackColor = true;
            this.rdb_Linear.CheckedChanged += new System.EventHandler(this.rdb_Linear_CheckedChanged);
            // 
            // rdb_Logarithmic
            // 
            resources.ApplyResources(this.rdb_Logarithmic, "rdb_Logarithmic");
            this.rdb_Logarithmic.MaximumSize = new System.Drawing.Size(200, 21);
            this.rdb_Logarithmic.MinimumSize = new System.Drawing.Size(200, 21);
            this.rdb_Logarithmic.Name = "rdb_Logarithmic";
            this.rdb_Logarithmic.TabStop = true;
            this.rdb_Logarithmic.UseVisualStyleBackColor = true;
            this.rdb_Logarithmic.CheckedChanged += new System.EventHandler(this.rdb_Logarithmic_CheckedChanged);
            // 
            // gpb_Points
            // 
            this.gpb_Points.Controls.Add(this.lbl_CurrentPlot_Points);
            this.gpb_Points.Controls.Add(this.lbl_PointsAvailable);
            this.gpb_Points.Controls.Add(this.lbl_MaximumPoints);
            this.gpb_Points.Controls.Add(this.txt_CurrentPlot_Points);
            this.gpb_Points.Controls.Add(this.txt_PointsAvailable);
            this.gpb_Points.Controls.Add(this.txt_MaximumPoints);
            this.gpb_Points.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gpb_Points, "gpb_Points");
            this.gpb_Points.MaximumSize = new System.Drawing.Size(396, 159);
            this.gpb_Points.MinimumSize = new System.Drawing.Size(396, 159);
            this.gpb_Points.Name = "gpb_Points";
            this.gpb_Points.TabStop = false;
            // 
            // lbl_CurrentPlot_Points
            // 
            resources.ApplyResources(this.lbl_CurrentPlot_Points, "lbl_CurrentPlot_Points");
            this.lbl_CurrentPlot_Points.MaximumSize = new System.Drawing.Size(300, 17);
            this.lbl_CurrentPlot_Points.MinimumSize = new System.Drawing.Size(300, 17);
            this.lbl_CurrentPlot_Points.Name = "lbl_CurrentPlot_Points";
            // 
            // lbl_PointsAvailable
            // 
            resources.ApplyResources(this.lbl_PointsAvailable, "lbl_PointsAvailable");
            this.lbl_PointsAvailable.MaximumSize = new System.Drawing.Size(300, 17);
            this.lbl_PointsAvailable.MinimumSize = new System.Drawing.Size(300, 17);
            this.lbl_PointsAvailable.Name = "lbl_PointsAvailable";
            // 
            // lbl_MaximumPoints
            // 
            resources.ApplyResources(this.lbl_MaximumPoints, "lbl_MaximumPoints");
            this.lbl_MaximumPoints.MaximumSize = new System.Drawing.Size(380, 17);
            this.lbl_MaximumPoints.MinimumSize = new System.Drawing.Size(380, 17);
            this.lbl_MaximumPoints.Name = "lbl_MaximumPoints";
            // 
            // txt_CurrentPlot_Points
            // 
            this.txt_CurrentPlot_Points.AllowedType = default(Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText);
            amount1.DigitsAfterDecimal = 0;
            amount1.DigitsBeforeDecimal = 0;
            amount1.IsDollarSignAllowed = false;
            amount1.IsThousandSeparator = false;
            this.txt_CurrentPlot_Points.AmountDetails = amount1;
            this.txt_CurrentPlot_Points.AutoTab = false;
            civilianTimeSet1.CivilianTimeFormat = false;
            this.txt_CurrentPlot_Points.CivilianTime = civilianTimeSet1;
            this.txt_CurrentPlot_Points.DisableEnterOnTextArea = false;
            this.txt_CurrentPlot_Points.InformationText = "";
            this.txt_CurrentPlot_Points.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_CurrentPlot_Points, "txt_CurrentPlot_Points");
            this.txt_CurrentPlot_Points.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_CurrentPlot_Points.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_CurrentPlot_Points.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_CurrentPlot_Points.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_CurrentPlot_Points.Name = "txt_CurrentPlot_Points";
            // 
            // txt_PointsAvailable
            // 
            this.txt_PointsAvailable.AllowedType = default(Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText);
            amount2.DigitsAfterDecimal = 0;
            amount2.DigitsBeforeDecimal = 0;
            amount2.IsDollarSignAllowed = false;
            amount2.IsThousandSeparator = false;
            this.txt_PointsAvailable.AmountDetails = amount2;
            this.txt_PointsAvailable.AutoTab = false;
            civilianTimeSet2.CivilianTimeFormat = false;
            this.txt_PointsAvailable.CivilianTime = civilianTimeSet2;
            this.txt_PointsAvailable.DisableEnterOnTextArea = false;
            this.txt_PointsAvailable.InformationText = "";
            this.txt_PointsAvailable.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_PointsAvailable, "txt_PointsAvailable");
            this.txt_PointsAvailable.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_PointsAvailable.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_PointsAvailable.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_PointsAvailable.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_PointsAvailable.Name = "txt_PointsAvailable";
            // 
            // txt_MaximumPoints
            // 
            this.txt_MaximumPoints.AllowedType = default(Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText);
            amount3.DigitsAfterDecimal = 0;
            amount3.DigitsBeforeDecimal = 0;
            amount3.IsDollarSignAllowed = false;
            amount3.IsThousandSeparator = false;
            this.txt_MaximumPoints.AmountDetails = amount3;
            this.txt_MaximumPoints.AutoTab = false;
            civilianTimeSet3.CivilianTimeFormat = false;
            this.txt_MaximumPoints.CivilianTime = civilianTimeSet3;
            this.txt_MaximumPoints.DisableEnterOnTextArea = false;
            this.txt_MaximumPoints.InformationText = "";
            this.txt_MaximumPoints.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_MaximumPoints, "txt_MaximumPoints");
            this.txt_MaximumPoints.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_MaximumPoints.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_MaximumPoints.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_MaximumPoints.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_MaximumPoints.Name = "txt_MaximumPoints";
            // 
            // btn_OK
            // 
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_OK.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_Cancel.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // CFrmAutoSelect
            // 
            this.AcceptButton = this.btn_OK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btn_Cancel;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gpb_Points);
            this.Controls.Add(this.gpb_SelectionType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmAutoSelect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmAutoSelect_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CFrmAutoSelect_Paint);
            this.Shown += new System.EventHandler(this.CFrmAutoSelect_Shown);
            this.gpb_SelectionType.ResumeLayout(false);
            this.gpb_Points.ResumeLayout(false);
            this.gpb_Points.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        
        #region User Events

        private void CFrmAutoSelect_Load(object sender, EventArgs e)
        {
            // The loop visits only the form's direct children, not the controls nested inside the
            // two group boxes.
            foreach (Control c in this.Controls)
            {
                c.Font = new System.Drawing.Font("Calibri", 11f);
                CobjPS.objPanUtils.LoadResourceString(c, "CFrmAutoSelect", Assembly.GetExecutingAssembly());
            }

            // The title is replaced only when the lookup returns a non-empty string; otherwise the
            // designer text stays.
            if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmAutoSelect.Text", "CFrmAutoSelect", Assembly.GetExecutingAssembly())))
            {
                this.Text = CobjPS.objPanUtils.szLoadString("CFrmAutoSelect.Text", "CFrmAutoSelect", Assembly.GetExecutingAssembly());
            }

            this.Font = new System.Drawing.Font("Calibri", 11f);

            CobjPS.strHelpID = System.Convert.ToString(432);
        }

        private void CFrmAutoSelect_Paint(object sender, PaintEventArgs e)
        {

        }

        private void CFrmAutoSelect_Shown(object sender, EventArgs e)
        {
            GRAPH lpAnalysisPlot = null;

            bIsManuallyChanged = false;

            lpAnalysisPlot = CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot];

            // Reset before the recount, so plot types other than 7 and 8 start selection at row 0.
            CobjPS.nFirstPointToSelect = 0;

            CobjPS.GetTPRForSelection(ref lpTPR);

            // Plot types 7 and 8 count only rows whose reference-column value is above
            // float.MinValue. For example, values [MinValue, MinValue, 2.5, 3.1] give
            // nFirstPointToSelect = 2 and nPlottedPts = 2.
            if ((CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 7) || (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 8))
            {
                iColRef = CobjPS.iSelectInit(ref iDataSet);
                iColsPt[0] = 0;
                iCountLogPts = 0;
                iColsPt[1] = iColRef;
                for (lRow = 0; lRow < lpTPR.lNoOfDataRows; lRow++)
                {
                    CobjPS.bGetRowData(ref lpTPR, lRow, lRow, 2, iColsPt, fDataPlot);

                    if (fDataPlot[1] > -3.4028234663852886E+38)
                    {
                        iCountLogPts = iCountLogPts + 1;
                    }

                    // True only on the row that brings the count to 1, so later valid rows do not
                    // move the first point.
                    if (iCountLogPts == 1 && fDataPlot[1] > -3.4028234663852886E+38)
                    {
                        CobjPS.nFirstPointToSelect = lRow;

                        for (iSelLoop = 0; iSelLoop < lpAnalysisPlot.iNumSelectedPoints; iSelLoop++)
                        {
                        }
                    }
                }
                
                CobjPS.nPlottedPts = iCountLogPts;
            }

            // The reserved-point count comes from the well's analysis TPR, not from the TPR
            // returned by GetTPRForSelection. It equals the start flow period of the first
            // analysed test period plus one.
            iAnalysisTPR = CobjPS.Reservoir.lpWells[CobjPS.iCurrentWell].iAnalysisTPR;
            lpAnalysisTPR = CobjPS.Reservoir.lpWells[CobjPS.iCurrentWell].lpTPR[iAnalysisTPR];
            iTestPeriod = CobjPS.iAnalysisTP[0];

            iFlowPeriodPoints = lpAnalysisTPR.tpTestPeriod[iTestPeriod].iStartFlowPeriod + 1;

            // Plot type 1 forces linear and disables logarithmic. Other types restore the saved
            // choice, where 0 means logarithmic and 1 means linear, the same values the handlers
            // write.
            if (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 1)
            {
                rdb_Linear.Checked = true;
                rdb_Logarithmic.Enabled = false;
            }
            else if (CobjPS.iAutoSelectType == 0)
            {
                rdb_Linear.Enabled = true;
                rdb_Logarithmic.Checked = true;
            }
            else
            {
                rdb_Linear.Checked = true;
                rdb_Logarithmic.Enabled = true;
            }

            // Plot type 1 counts rows of the analysis TPR, types 7 and 8 keep the count from the
            // loop above, and every other type uses the selection TPR's row count.
            if (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 1)
            {
                CobjPS.nPlottedPts = lpAnalysisTPR.lNoOfDataRows;
            }
            else if ((CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType != 7) && (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType != 8))
            {
                CobjPS.nPlottedPts = lpTPR.lNoOfDataRows;
            }

            szText = CobjPS.nPlottedPts.ToString();
            this.txt_CurrentPlot_Points.Text = szText;
            this.txt_CurrentPlot_Points.Enabled = false;

            // Plot type 1 always reserves two points; the other plot types reserve one per flow
            // period up to the analysed one.
            if (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 1)
            {
                nDisallowedPoints = 2;
            }
            else if (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType != 1)
            {
                nDisallowedPoints = iFlowPeriodPoints;
            }

            // Example: a plot type other than 1 with iStartFlowPeriod 4 reserves 5 points, so
            // nPotentialPts is 495. Then 620 plotted points give 495 available, while 300 give
            // 300.
            nPotentialPts = 500 - nDisallowedPoints;

            CobjPS.nAvailablePts = CobjPS.nPlottedPts;
            if (CobjPS.nAvailablePts > nPotentialPts)
            {
                CobjPS.nAvailablePts = nPotentialPts;
            }

            // A reservation of 500 or more, and any negative result, leaves zero points available;
            // OK then rejects every entry.
            if (nDisallowedPoints >= 500)
            {
                CobjPS.nAvailablePts = 0;
            }

            if (CobjPS.nAvailablePts < 0)
            {
                CobjPS.nAvailablePts = 0;
            }

            szText = CobjPS.nAvailablePts.ToString();
            this.txt_PointsAvailable.Text = szText;
            this.txt_PointsAvailable.Enabled = false;

            // The maximum-points box stays editable and is prefilled with the last accepted count.
            szText = CobjPS.iRequiredNumberOfPts.ToString();
            this.txt_MaximumPoints.Text = szText;
            // From here on, radio changes come from the user and are saved.
            bIsManuallyChanged = true;
        }

        /// <summary>
        /// Unchecking also raises this event, but Checked is false then, so only the newly checked
        /// button writes its value.
        /// </summary>
        private void rdb_Logarithmic_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsManuallyChanged)
            {
                if (rdb_Logarithmic.Checked)
                {
                    CobjPS.iAutoSelectType = 0;
                }
            }
        }

        private void rdb_Linear_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsManuallyChanged)
            {
                if (rdb_Linear.Checked)
                {
                    CobjPS.iAutoSelectType = 1;
                }
            }
        }

        /// <summary>
        /// TryParse leaves iRequiredPts at 0 for non-numeric text, which fails the lower bound. The
        /// error is shown and the dialog stays open. A value in range is stored and the dialog
        /// closes with OK.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            int iRequiredPts;
            szText = this.txt_MaximumPoints.Text;
            int.TryParse(szText, out iRequiredPts);

            if ((iRequiredPts < 1) || (iRequiredPts > CobjPS.nAvailablePts))
            {
                CobjPS.objPanUtils.bHandleError(101, "ST_MISC_ERROR54");
                return;

            }
            CobjPS.iRequiredNumberOfPts = iRequiredPts;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Only iRequiredNumberOfPts is left unchanged on cancel; a radio choice made before
        /// cancelling has already been written to iAutoSelectType.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion
    }
}
