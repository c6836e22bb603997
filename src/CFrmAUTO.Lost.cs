using System;
using System.Windows.Forms;

namespace PanSysData
{
    public partial class CFrmAUTO : Form
    {
        /// <summary>
        /// A parameter's name label is narrow: while the mouse is on it, its full text shows as a
        /// tooltip until the timer ticks.
        /// </summary>
        private void lbl_MouseEnter(object sender, System.EventArgs e)
        {
            ctrlToolTip = (Control)sender;
            customToolTip.Show(ctrlToolTip.Text, ctrlToolTip, 0, ctrlToolTip.Height);
            toolTipTimer.Stop();
            toolTipTimer.Start();
        }

        /// <summary>
        /// Hides the tooltip of the label last entered.
        /// </summary>
        private void toolTipTimer_Tick(object sender, System.EventArgs e)
        {
            toolTipTimer.Stop();
            if (ctrlToolTip != null)
                customToolTip.Hide(ctrlToolTip);
        }
    }
}
