using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TorraRo;

namespace PanSysData
{
    /// <summary>
    /// The lost half of CFrmLineResults1: its Load handler.
    /// </summary>
    public partial class CFrmLineResults1
    {
        /// <summary>
        /// Shows the current line of the current plot: its regime, slope, coefficient of
        /// determination and intercept, and its results (name, value and unit in rows 0..16).
        /// </summary>
        private void CFrmLineResults1_Load(object sender, EventArgs e)
        {
            foreach (Control ctrl in Controls)
            {
                ctrl.Font = new Font("Calibri", 11f);
                objPanUtils.LoadResourceString(ctrl, "CFrmLineResults1", Assembly.GetExecutingAssembly());
            }
            if (!string.IsNullOrEmpty(objPanUtils.szLoadString("CFrmLineResults1.Text", "CFrmLineResults1", Assembly.GetExecutingAssembly())))
                this.Text = objPanUtils.szLoadString("CFrmLineResults1.Text", "CFrmLineResults1", Assembly.GetExecutingAssembly());
            this.Font = new Font("Calibri", 11f);

            LINE_DATA lpLine;
            if (!CobjPS.bGetCurrentLine(out lpLine))
                return;
            lbl_LineTypeRes.Text = CobjPS.szRegimeName(lpLine.iRegimeIndex);
            lbl_SlopeRes.Text = lpLine.dSlope.ToString("G6");
            lbl_CoeffRes.Text = lpLine.dDetCoeff.ToString("F5");
            lbl_InterceptRes.Text = lpLine.dIntercept.ToString("G6");
            for (int i = 0; i < Math.Min(lpLine.iNumberOfResults, 17); i++)
            {
                sTitleData Title;
                CParameterTable.bGetTitle(lpLine.iResultID[i], out Title);
                grp_LineResults.Controls["lbl_Results" + i].Text = Title.szName;
                objPanUtils.DisplayParameterValuesLbl(lpLine.iResultID[i], (Label)grp_LineResults.Controls["lbl_Results_Val" + i],
                    (Label)grp_LineResults.Controls["lbl_Units" + i], lpLine.fResult[i]);
            }
        }   //  CFrmLineResults1_Load()
    }   //  CFrmLineResults1
}   //  namespace PanSysData
