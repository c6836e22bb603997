using System;
using System.Threading;
using System.Windows.Forms;

namespace PanSysData
{
    public partial class CFrmDISPAUTO : System.Windows.Forms.Form
    {
        /// <summary>
        /// Starts the regression on StatusThread once the window shows; OK and Confidence stay
        /// disabled (Cancel stops the run) until DoCalculate enables them.
        /// </summary>
        private void CFrmDISPAUTO_Shown(object sender, System.EventArgs e)
        {
            EnableOKButton(false);
            EnableConfidenceButton(false);
            StatusThread = new Thread(DoCalculate);
            StatusThread.IsBackground = true;
            StatusThread.Start();
        }

        /// <summary>
        /// Writes strCount into ObjLabel, from any thread.
        /// </summary>
        public void SetCount(Label ObjLabel, string strCount)
        {
            if (ObjLabel.InvokeRequired)
                this.Invoke(new UpdateCount(SetCount), new object[] { ObjLabel, strCount });
            else
                ObjLabel.Text = strCount;
        }
    }
}
