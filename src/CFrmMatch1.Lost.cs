using System;
using System.Drawing;
using System.Windows.Forms;

namespace PanSysData
{
    // The lost half of the match dialog: the layout for the current model's parameter count and
    // the tool tip that shows a parameter label's full text.
    public partial class CFrmMatch1
    {
        /// <summary>
        /// Height of one row of the parameter grid (two parameters a row, odd left, even right).
        /// </summary>
        private const int iROW_HEIGHT = 46;

        /// <summary>
        /// Hides the rows beyond NumberOfParams and moves the start/end group and the buttons up
        /// by the rows' height (yHasReduced), from the design positions, shrinking the group and
        /// the form to match.
        /// </summary>
        private void HideUnUsedParams()
        {
            for (int i = NumberOfParams + 1; i <= 20; i++)
            {
                this.Controls.Find("lbl_" + i, true)[0].Visible = false;
                this.Controls.Find("txt_" + i, true)[0].Visible = false;
            }
            yHasReduced = (10 - (NumberOfParams + 1) / 2) * iROW_HEIGHT;
            gpb_Parameters.Size = new Size(initialGroupBoxSize.Width, initialGroupBoxSize.Height - yHasReduced);
            gpb_StartEnd.Location = new Point(initialgrpbStartLoc.X, initialgrpbStartLoc.Y - yHasReduced);
            btn_Calculate.Location = new Point(initialCalCulateLoc.X, initialCalCulateLoc.Y - yHasReduced);
            btn_Ok.Location = new Point(initialOKLoc.X, initialOKLoc.Y - yHasReduced);
            btn_Cancel.Location = new Point(initialCancelLoc.X, initialCancelLoc.Y - yHasReduced);
            // The panel ends below the buttons rather than following the tab page: under Mono the
            // page is sized without its tab row until the handle exists, so a bottom anchor would
            // cut the buttons off once it is.
            pnl_MatchParameters.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            pnl_MatchParameters.Height = btn_Cancel.Bottom + 4;
            this.Size = new Size(initialFormSize.Width, initialFormSize.Height - yHasReduced);
        }

        /// <summary>
        /// Shows a parameter label's full text (the labels are narrow) for the timer's interval.
        /// </summary>
        private void lbl_MouseEnter(object sender, EventArgs e)
        {
            ctrlToolTip = (Control)sender;
            customToolTip.Show(ctrlToolTip.Text, ctrlToolTip, 0, ctrlToolTip.Height);
            toolTipTimer.Start();
        }

        private void toolTipTimer_Tick(object sender, EventArgs e)
        {
            toolTipTimer.Stop();
            if (ctrlToolTip != null)
                customToolTip.Hide(ctrlToolTip);
        }
    }
}
