using System;
using System.Windows.Forms;

namespace PanSysData
{
    /// <summary>
    /// The OK handler of the wellbore volume dialog.
    /// </summary>
    public partial class WellboreVolumeDialog
    {
        /// <summary>
        /// Hands out the storage (WellboreStorage, fWellboreVolume, kept current by the boxes'
        /// handlers) and the pseudo-time choices (DDUsePseudoT, BUUsePseudoT).
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            bgDDUsePseudoT = chkDDUsePseudoT.Checked;
            bgBUUsePseudoT = chkBUUsePseudoT.Checked;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }   //  btnOK_Click()
    }   //  WellboreVolumeDialog
}   //  namespace PanSysData
