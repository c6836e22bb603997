using System;
using System.Windows.Forms;

namespace PanSysData
{
    public partial class CFrmObsWells
    {
        /// <summary>
        /// Fills the X and Y boxes with the observation points' coordinates in the user's distance
        /// unit, and the unit labels.
        /// </summary>
        private void CFrmObsWells_Shown(object sender, EventArgs e)
        {
            for (j = 0; j < 5; j++)
            {
                CobjPS.objPanUtils.DisplayParameterValues(94, (TextBox)this.Controls.Find("txt_XDistance" + (j + 1), true)[0], lbl_XDistanceUnit, CobjPS.ObservationWells.dXCoord[j]);
                CobjPS.objPanUtils.DisplayParameterValues(94, (TextBox)this.Controls.Find("txt_YDistance" + (j + 1), true)[0], lbl_YDistanceUnit, CobjPS.ObservationWells.dYCoord[j]);
            }
        }
    }
}
