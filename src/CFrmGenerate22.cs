/*
 * Shows a dialog for hiding match traces on the current plot or on every plot, and for deleting up
 * to four quick-match traces; it then redraws the affected analysis plots. The constructor sizes
 * two static flag lists to the plot count. Shown fills them from each plot's show setting and
 * dataset index, resets the CB latches, and only then turns on the checkbox handlers, which keep
 * the two hide boxes mutually exclusive. OK turns the boxes into per-plot show flags, removes the
 * chosen quick-match histories, and calls DoGenerateShow on each qualifying plot while that plot
 * is temporarily current. It then raises an update-plot event.
 */
namespace PanSysData
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Microsoft.Win32;

    public class CFrmGenerate22 : Form
    {
        public CPanSysGlobalData CobjPS;
        private GroupBox gpb_Match;
        private CheckBox chk_HideMatch_AllPlots;
        /// <summary>
        /// Latches for the hide boxes, with index 0 for this-plot and 1 for all-plots. '\x0001'
        /// records that the box was checked through its handler, and '\0' that it is clear. Shown
        /// resets both.
        /// </summary>
        private static char[] CB = new char[2];
        private GRAPH lpGraph;
        private string szTemp;
        private int i;
        private int j;
        private int iPlot;
        private int iLastPlot;
        /// <summary>
        /// True when only plots of the current plot's type are redrawn. OK always sets it before
        /// the redraw loop reads it.
        /// </summary>
        private bool bJustOne;
        private bool bShowErrorOnce;
        /// <summary>
        /// Stays false until the end of Shown, so the checkbox handlers ignore changes made while
        /// the dialog is being set up.
        /// </summary>
        private bool bIsManuallyChanged;
        /// <summary>
        /// Indexed by plot position in Graphs. Because the list is static, every instance shares
        /// it, and each new dialog replaces it in its constructor.
        /// </summary>
        private static List<bool> bShowMatch;
        private static List<bool> bMatchValid;
        private CheckBox chk_HideMatch_ThisPlot;
        private GroupBox gpb_DeleteQuickMatchTraces;
        private CheckBox chk_QuickMatch3;
        private CheckBox chk_QuickMatch4;
        private CheckBox chk_QuickMatch2;
        private CheckBox chk_QuickMatch1;
        private Button btn_OK;
        private Button btn_Cancel;
        private IContainer components = null;

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without changing any flag or plot.
            base.Close();
            base.DialogResult = DialogResult.Cancel;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // iCurrentPlot is saved because the redraw loop below moves it to each plot in turn;
            // it is restored after every DoGenerateShow call.
            this.iLastPlot = this.CobjPS.iCurrentPlot;
            // With neither hide box checked, every plot's match is shown, overriding the flags
            // read on Shown. This-plot clears only the current plot's flag and keeps the others as
            // read. All-plots clears every flag.
            if ((!this.chk_HideMatch_AllPlots.Checked && !this.chk_HideMatch_ThisPlot.Checked))
            {
                this.i = 0;
                while (this.i < this.CobjPS.lpAnalysisPlots.Graphs.Count)
                {
                    bShowMatch[this.i] = true;
                    this.i++;
                }
                this.bJustOne = false;
                this.bShowErrorOnce = false;
            }
            if (this.chk_HideMatch_ThisPlot.Checked)
            {
                bShowMatch[this.CobjPS.iCurrentPlot] = false;
                this.bJustOne = true;
                this.bShowErrorOnce = false;
            }
            if (this.chk_HideMatch_AllPlots.Checked)
            {
                this.i = 0;
                while (this.i < this.CobjPS.lpAnalysisPlots.Graphs.Count)
                {
                    bShowMatch[this.i] = false;
                    this.i++;
                }
                this.bJustOne = false;
                this.bShowErrorOnce = true;
            }
            this.CobjPS.iCurrentPlot = this.iLastPlot;
            // Indices 1 to 4 match the names chk_QuickMatch1 to chk_QuickMatch4. Find searches
            // child controls because the boxes sit inside a group box. Each checked index is
            // removed from every plot before any redraw.
            this.i = 1;
            while (this.i < 5)
            {
                if (((CheckBox)Controls.Find("chk_QuickMatch" + this.i, true)[0]).Checked)
                {
                    this.CobjPS.RemoveHistoryFromAllPlots(this.i);
                }
                this.i++;
            }
            this.iPlot = 0;
            // Example: if the current plot has plot type 7 and well 0 and this-plot is checked,
            // only the analysis plots of well 0 with type 7 are redrawn, and the current one is
            // drawn with its match hidden.
            while (this.iPlot < this.CobjPS.lpAnalysisPlots.Graphs.Count)
            {
                // Only the current well's analysis plots are redrawn; for "this plot only", every
                // one of the same type as the current plot, not only the current one.
                if (((this.bJustOne == true) && (this.CobjPS.lpAnalysisPlots.Graphs[this.iPlot].iPlotType != this.CobjPS.lpAnalysisPlots.Graphs[this.CobjPS.iCurrentPlot].iPlotType))
                    || (this.CobjPS.lpAnalysisPlots.Graphs[this.iPlot].iWellNo != this.CobjPS.iCurrentWell) || !CPanSysGlobalData.bIsAnalysisPlot(this.CobjPS.lpAnalysisPlots.Graphs[this.iPlot].iPlotType))
                {
                    this.iPlot++;
                    continue;
                }
                // DoGenerateShow acts on the current plot, so each plot is made current in turn.
                this.lpGraph = this.CobjPS.lpAnalysisPlots.Graphs[this.iPlot];
                this.CobjPS.iCurrentPlot = this.iPlot;
                this.CobjPS.DoGenerateShow(bShowMatch[this.iPlot]);
                this.CobjPS.iCurrentPlot = this.iLastPlot;
                this.iPlot++;
            }
            // Raised once, after all plots are regenerated, so listeners refresh; the dialog then
            // closes with OK.
            PanSystemEvent.RaiseUpdatePlotEvent(this, null);
            base.Close();
            base.DialogResult = DialogResult.OK;
        }

        private void CFrmGenerate22_Load(object sender, EventArgs e)
        {
            // Only the form's direct children get the font and the resource lookup here. The
            // form's title is taken from resources only when that string is non-empty.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.Font = new Font("Calibri", 11F);
                CobjPS.objPanUtils.LoadResourceString(ctrl, "CFrmGenerate22", Assembly.GetExecutingAssembly());
            }
            if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmGenerate22.Text", 
                "CFrmGenerate22", Assembly.GetExecutingAssembly())))
            {
                this.Text = CobjPS.objPanUtils.szLoadString("CFrmGenerate22.Text", 
                    "CFrmGenerate22", Assembly.GetExecutingAssembly());
            }
            this.Font = new Font("Calibri", 11F);
        }

        private void CFrmGenerate22_Shown(object sender, EventArgs e)
        {
            // Clears both latches so that state kept in the static array from an earlier dialog
            // does not carry over.
            CB[1] = CB[0] = '\0';
            this.iPlot = 0;
            while (this.iPlot < this.CobjPS.lpAnalysisPlots.Graphs.Count)
            {
                this.lpGraph = this.CobjPS.lpAnalysisPlots.Graphs[this.iPlot];
                // Plot types 1 to 8 each carry their own show flag and dataset index. A dataset
                // index other than -1 marks the match as valid; any other plot type is neither
                // shown nor valid.
                switch (this.lpGraph.iPlotType)
                {
                    case 1:
                        // Type 1 reads the global show flag rather than a flag stored on the plot.
                        bShowMatch[this.iPlot] = this.CobjPS.bgShowDST;
                        // Validity and show flags are read from the plot at iPlot.
                        if (this.lpGraph.igDSTDataset != -1)
                        {
                            bMatchValid[this.iPlot] = true;
                        }
                        break;

                    case 2:
                        bShowMatch[this.iPlot] = this.lpGraph.bgShowCartesian;
                        if (this.lpGraph.igCartesianDataset != -1)
                        {
                            bMatchValid[this.iPlot] = true;
                        }
                        break;

                    case 3:
                        bShowMatch[this.iPlot] = this.lpGraph.bgShowSemilog;
                        if (this.lpGraph.igSemilogDataset != -1)
                        {
                            bMatchValid[this.iPlot] = true;
                        }
                        break;

                    case 4:
                        bShowMatch[this.iPlot] = this.lpGraph.bgShowSquare;
                        if (this.lpGraph.igSquareDataset != -1)
                        {
                            bMatchValid[this.iPlot] = true;
                        }
                        break;

                    case 5:
                        bShowMatch[this.iPlot] = this.lpGraph.bgShowQuarter;
                        if (this.lpGraph.igQuarterDataset != -1)
                        {
                            bMatchValid[this.iPlot] = true;
                        }
                        break;

                    case 6:
                        bShowMatch[this.iPlot] = this.lpGraph.bgShowSphere;
                        if (this.lpGraph.igSphereDataset != -1)
                        {
                            bMatchValid[this.iPlot] = true;
                        }
                        break;

                    case 7:
                        bShowMatch[this.iPlot] = this.lpGraph.bgShowLoglog;
                        if (this.lpGraph.igLoglogDataset != -1)
                        {
                            bMatchValid[this.iPlot] = true;
                        }
                        break;

                    case 8:
                        bShowMatch[this.iPlot] = this.lpGraph.bgShowTypeCurve;
                        if (this.lpGraph.igTypeCurveDataset != -1)
                        {
                            bMatchValid[this.iPlot] = true;
                        }
                        break;

                    default:
                        bShowMatch[this.iPlot] = false;
                        bMatchValid[this.iPlot] = false;
                        break;
                }
                this.iPlot++;
            }
            // The quick-match boxes follow the current plot. With a valid match, box i is disabled
            // when QMControl.lpTPR[i] is null; without one, all four boxes are hidden.
            if (bMatchValid[this.CobjPS.iCurrentPlot])
            {
                for (this.i = 1; this.i < 5; this.i++)
                {
                    if (this.CobjPS.lpAnalysisPlots.Graphs[this.CobjPS.iCurrentPlot].QMControl.lpTPR[this.i] == null)
                    {
                        this.Controls.Find("chk_QuickMatch" + this.i, true)[0].Enabled = false;
                    }
                }
            }
            else
            {
                for (this.i = 1; this.i < 5; this.i++)
                {
                    this.Controls.Find("chk_QuickMatch" + this.i, true)[0].Visible = false;
                }
            }
            // Replaces any title loaded from resources in Load, since Shown runs after Load.
            this.Text = "Edit Matches";
            // Set last, so the handlers react only to user changes.
            this.bIsManuallyChanged = true;
        }

        public CFrmGenerate22(CPanSysGlobalData objPanSys)
        {
            this.CobjPS = objPanSys;
            this.InitializeComponent();
            // Every flag starts false; Shown sets the valid flag only for plots that have a
            // dataset.
            bShowMatch = new List<bool>(this.CobjPS.lpAnalysisPlots.Graphs.Count);
            bMatchValid = new List<bool>(this.CobjPS.lpAnalysisPlots.Graphs.Count);
            for (int i = 0; i < this.CobjPS.lpAnalysisPlots.Graphs.Count; i++)
            {
                bShowMatch.Add(false);
                bMatchValid.Add(false);
            }
            this.bJustOne = true;
            this.bShowErrorOnce = true;
            this.bIsManuallyChanged = false;
        }

        private void chk_HideMatch_AllPlots_CheckedChanged(object sender, EventArgs e)
        {
            if (this.bIsManuallyChanged)
            {
                // Checking all-plots unchecks this-plot, whose handler then clears CB[0], and sets
                // CB[1]. An uncheck, or a check while CB[1] is already set, leaves the box
                // unchecked and CB[1] clear.
                if ((CB[1] == '\0') && this.chk_HideMatch_AllPlots.Checked)
                {
                    this.chk_HideMatch_ThisPlot.Checked = false;
                    this.chk_HideMatch_AllPlots.Checked = true;
                    CB[1] = '\x0001';
                    CB[0] = '\0';
                }
                else
                {
                    this.chk_HideMatch_AllPlots.Checked = false;
                    CB[1] = '\0';
                }
            }
        }

        private void chk_HideMatch_ThisPlot_CheckedChanged(object sender, EventArgs e)
        {
            if (this.bIsManuallyChanged)
            {
                // Works like the all-plots handler: checking this-plot unchecks all-plots, whose
                // handler clears CB[1], and sets CB[0].
                if ((CB[0] == '\0') && this.chk_HideMatch_ThisPlot.Checked)
                {
                    this.chk_HideMatch_ThisPlot.Checked = true;
                    this.chk_HideMatch_AllPlots.Checked = false;
                    CB[0] = '\x0001';
                    CB[1] = '\0';
                }
                else
                {
                    this.chk_HideMatch_ThisPlot.Checked = false;
                    CB[0] = '\0';
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The control names are used outside the layout: OK and Shown find the quick-match boxes
        /// by the names chk_QuickMatch1 to chk_QuickMatch4. Equal minimum and maximum sizes fix
        /// each control's size.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CFrmGenerate22));
            this.gpb_Match = new System.Windows.Forms.GroupBox();
            this.chk_HideMatch_AllPlots = new System.Windows.Forms.CheckBox();
            this.chk_HideMatch_ThisPlot = new System.Windows.Forms.CheckBox();
            this.gpb_DeleteQuickMatchTraces = new System.Windows.Forms.GroupBox();
            this.chk_QuickMatch3 = new System.Windows.Forms.CheckBox();
            this.chk_QuickMatch4 = new System.Windows.Forms.CheckBox();
            this.chk_QuickMatch2 = new System.Windows.Forms.CheckBox();
            this.chk_QuickMatch1 = new System.Windows.Forms.CheckBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.gpb_Match.SuspendLayout();
            this.gpb_DeleteQuickMatchTraces.SuspendLayout();
            base.SuspendLayout();
            this.gpb_Match.Controls.Add(this.chk_HideMatch_AllPlots);
            this.gpb_Match.Controls.Add(this.chk_HideMatch_ThisPlot);
            resources.ApplyResources(this.gpb_Match, "gpb_Match");
            this.gpb_Match.MaximumSize = new System.Drawing.Size(0x13a, 0x4a);
            this.gpb_Match.MinimumSize = new System.Drawing.Size(0x13a, 0x4a);
            this.gpb_Match.Name = "gpb_Match";
            this.gpb_Match.TabStop = false;
            resources.ApplyResources(this.chk_HideMatch_AllPlots, "chk_HideMatch_AllPlots");
            this.chk_HideMatch_AllPlots.MaximumSize = new System.Drawing.Size(250, 0x15);
            this.chk_HideMatch_AllPlots.MinimumSize = new System.Drawing.Size(250, 0x15);
            this.chk_HideMatch_AllPlots.Name = "chk_HideMatch_AllPlots";
            this.chk_HideMatch_AllPlots.UseVisualStyleBackColor = true;
            this.chk_HideMatch_AllPlots.CheckedChanged += new System.EventHandler(this.chk_HideMatch_AllPlots_CheckedChanged);
            resources.ApplyResources(this.chk_HideMatch_ThisPlot, "chk_HideMatch_ThisPlot");
            this.chk_HideMatch_ThisPlot.MaximumSize = new System.Drawing.Size(250, 0x15);
            this.chk_HideMatch_ThisPlot.MinimumSize = new System.Drawing.Size(250, 0x15);
            this.chk_HideMatch_ThisPlot.Name = "chk_HideMatch_ThisPlot";
            this.chk_HideMatch_ThisPlot.UseVisualStyleBackColor = true;
            this.chk_HideMatch_ThisPlot.CheckedChanged += new System.EventHandler(this.chk_HideMatch_ThisPlot_CheckedChanged);
            this.gpb_DeleteQuickMatchTraces.Controls.Add(this.chk_QuickMatch3);
            this.gpb_DeleteQuickMatchTraces.Controls.Add(this.chk_QuickMatch4);
            this.gpb_DeleteQuickMatchTraces.Controls.Add(this.chk_QuickMatch2);
            this.gpb_DeleteQuickMatchTraces.Controls.Add(this.chk_QuickMatch1);
            resources.ApplyResources(this.gpb_DeleteQuickMatchTraces, "gpb_DeleteQuickMatchTraces");
            this.gpb_DeleteQuickMatchTraces.MaximumSize = new System.Drawing.Size(0x13a, 0x4a);
            this.gpb_DeleteQuickMatchTraces.MinimumSize = new System.Drawing.Size(0x13a, 0x4a);
            this.gpb_DeleteQuickMatchTraces.Name = "gpb_DeleteQuickMatchTraces";
            this.gpb_DeleteQuickMatchTraces.TabStop = false;
            resources.ApplyResources(this.chk_QuickMatch3, "chk_QuickMatch3");
            this.chk_QuickMatch3.MaximumSize = new System.Drawing.Size(120, 0x15);
            this.chk_QuickMatch3.MinimumSize = new System.Drawing.Size(120, 0x15);
            this.chk_QuickMatch3.Name = "chk_QuickMatch3";
            this.chk_QuickMatch3.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chk_QuickMatch4, "chk_QuickMatch4");
            this.chk_QuickMatch4.MaximumSize = new System.Drawing.Size(120, 0x15);
            this.chk_QuickMatch4.MinimumSize = new System.Drawing.Size(120, 0x15);
            this.chk_QuickMatch4.Name = "chk_QuickMatch4";
            this.chk_QuickMatch4.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chk_QuickMatch2, "chk_QuickMatch2");
            this.chk_QuickMatch2.MaximumSize = new System.Drawing.Size(120, 0x15);
            this.chk_QuickMatch2.MinimumSize = new System.Drawing.Size(120, 0x15);
            this.chk_QuickMatch2.Name = "chk_QuickMatch2";
            this.chk_QuickMatch2.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chk_QuickMatch1, "chk_QuickMatch1");
            this.chk_QuickMatch1.MaximumSize = new System.Drawing.Size(120, 0x15);
            this.chk_QuickMatch1.MinimumSize = new System.Drawing.Size(120, 0x15);
            this.chk_QuickMatch1.Name = "chk_QuickMatch1";
            this.chk_QuickMatch1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.MaximumSize = new System.Drawing.Size(0x57, 0x1b);
            this.btn_OK.MinimumSize = new System.Drawing.Size(0x57, 0x1b);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.MaximumSize = new System.Drawing.Size(0x57, 0x1b);
            this.btn_Cancel.MinimumSize = new System.Drawing.Size(0x57, 0x1b);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(this.btn_Cancel);
            base.Controls.Add(this.btn_OK);
            base.Controls.Add(this.gpb_DeleteQuickMatchTraces);
            base.Controls.Add(this.gpb_Match);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.HelpButton = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "CFrmGenerate22";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.Load += new System.EventHandler(this.CFrmGenerate22_Load);
            base.Shown += new System.EventHandler(this.CFrmGenerate22_Shown);
            this.gpb_Match.ResumeLayout(false);
            this.gpb_DeleteQuickMatchTraces.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
