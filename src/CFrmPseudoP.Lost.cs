using System;
using System.Windows.Forms;

namespace PanSysData
{
    /// <summary>
    /// The OK handler of the pressure transform dialog.
    /// </summary>
    public partial class CFrmPseudoP
    {
        /// <summary>
        /// Stores the chosen transform (0 pressure, 1 pressure squared, 2 pseudo-pressure), the
        /// p-bar correction and, for pseudo-pressure where the multiphase one is offered, the
        /// multiphase choice.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (rdb_Pressure_Squared.Checked)
                objPanSys.iPseudoPressureType = 1;
            else if (rdb_Pseudo_Pressure.Checked)
                objPanSys.iPseudoPressureType = 2;
            else
                objPanSys.iPseudoPressureType = 0;
            objPanSys.bgMultiphasePseudo = rdb_Pseudo_Pressure.Checked && objPanSys.bgTempMPPseudo;
            objPanSys.bgUsePBar = chk_Balance_Correction.Enabled && chk_Balance_Correction.Checked;
            this.DialogResult = DialogResult.OK;
            Close();
        }   //  btn_OK_Click()
    }   //  CFrmPseudoP
}   //  namespace PanSysData
