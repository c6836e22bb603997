using System;
using System.Windows.Forms;
using TorraRo;

namespace PanSysData
{
    public partial class CFrmAutoConf : System.Windows.Forms.Form
    {
        /// <summary>
        /// One row per parameter: its name, the optimum estimate with its unit, the 95 %
        /// confidence interval (estimate -/+ half width, from the covariance and the gauge error)
        /// and the half width in percent of the estimate; fixed parameters show no interval.
        /// </summary>
        private void LoadDialog()
        {
            int[] iCodes = CobjPS.iGetAutoParamCodes();
            for (int i = 0; i < NumberOfParams && i < dgvConf.Rows.Count; i++)
            {
                sTitleData Title;
                CParameterTable.bGetTitle(iCodes[i], out Title);
                Title.szName = CPanSysGlobalData.szParameterRowName(iCodes[i], i, CPanSysGlobalData.iAUTO_NO_OF_PARAMS);
                object objTitle = Title;
                double dEstimate = CobjPS.lpAuto.dParameters[i];
                double dHalf = CobjPS.dAutoConfidenceInterval(i);
                Func<double, string> szUser = d => CobjPS.objPanUtils.fConvertInternalToUserUnit((ValueType)objTitle, d).ToString("G5");
                DataGridViewRow lpRow = dgvConf.Rows[i];
                lpRow.Cells[0].Value = Title.szName + (String.IsNullOrEmpty(Title.szUnit) ? "" : " (" + Title.szUnit + ")");
                lpRow.Cells[1].Value = szUser(dEstimate);
                if (CobjPS.lpAuto.iVariable[i] == 0 || Double.IsNaN(dHalf))
                {
                    lpRow.Cells[2].Value = "-";
                    lpRow.Cells[3].Value = "-";
                    continue;
                }
                lpRow.Cells[2].Value = szUser(dEstimate - dHalf) + " to " + szUser(dEstimate + dHalf);
                lpRow.Cells[3].Value = dEstimate == 0.0 ? "-" : (100.0 * dHalf / Math.Abs(dEstimate)).ToString("G3");
            }
        }
    }
}
