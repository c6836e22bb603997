using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TorraRo;

namespace PanSysData
{
    /// <summary>
    /// The lost half of CFrmConfirmResults: its Load handler.
    /// </summary>
    public partial class CFrmConfirmResults
    {
        /// <summary>
        /// One row per result of the current line (iNoOfID of them): the parameter's name on its
        /// check box (ticked), the calculated value, the stored one and the unit. The unused rows
        /// are hidden and the dialog shortened by them.
        /// </summary>
        private void CFrmConfirmResults_Load(object sender, EventArgs e)
        {
            foreach (Control ctrl in Controls)
            {
                ctrl.Font = new Font("Calibri", 11f);
                objPanUtils.LoadResourceString(ctrl, "CFrmConfirmResults", Assembly.GetExecutingAssembly());
            }
            if (!string.IsNullOrEmpty(objPanUtils.szLoadString("CFrmConfirmResults.Text", "CFrmConfirmResults", Assembly.GetExecutingAssembly())))
                this.Text = objPanUtils.szLoadString("CFrmConfirmResults.Text", "CFrmConfirmResults", Assembly.GetExecutingAssembly());
            this.Font = new Font("Calibri", 11f);

            LINE_DATA lpLine;
            CobjPS.bGetCurrentLine(out lpLine);
            for (int i = 0; i < 19; i++)
            {
                CheckBox chkParameter = (CheckBox)grp_Results.Controls["chk_Parameter" + i];
                TextBox txtCalc = (TextBox)grp_Results.Controls["txt_calc" + i];
                TextBox txtStored = (TextBox)grp_Results.Controls["txt_Stored" + i];
                Label lblUnits = (Label)grp_Results.Controls["lbl_Units" + i];
                bool bShown = i < CobjPS.iNoOfID;
                chkParameter.Visible = txtCalc.Visible = txtStored.Visible = lblUnits.Visible = bShown;
                if (!bShown)
                    continue;
                int iCode = lpLine.iResultID[i];
                sTitleData Title;
                CParameterTable.bGetTitle(iCode, out Title);
                chkParameter.Text = Title.szName;
                chkParameter.Checked = true;
                objPanUtils.DisplayParameterValues(iCode, txtCalc, lblUnits, lpLine.fResult[i]);
                objPanUtils.DisplayParameterValues(iCode, txtStored, lblUnits, CobjPS.fStoredLineResult(iCode));
                txtCalc.ReadOnly = txtStored.ReadOnly = true;
            }
            int iUnused = (19 - CobjPS.iNoOfID) * (txt_calc1.Top - txt_calc0.Top);
            grp_Results.Height -= iUnused;
            btn_OK.Top -= iUnused;
            btn_Cancel.Top -= iUnused;
            this.Height -= iUnused;
        }   //  CFrmConfirmResults_Load()
    }   //  CFrmConfirmResults
}   //  namespace PanSysData
