using System;
using System.Reflection;
using System.Windows.Forms;
using TorraRo;

namespace PanSysData
{
    public partial class CFrmGetParam1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The parameter asked for (its code in the parameter table) and its value in internal
        /// units: set by the caller before showing, read back after OK.
        /// </summary>
        public int iParameterCode;
        public double dValue;

        /// <summary>
        /// Texts and font as the other dialogs; the prompt is the parameter's name, the box its
        /// value and the unit label its unit.
        /// </summary>
        private void CFrmGetParam_Load(object sender, System.EventArgs e)
        {
            foreach (Control ctl in this.Controls)
            {
                ctl.Font = new System.Drawing.Font("Calibri", 11F);
                CobjPanSys.objPanUtils.LoadResourceString(ctl, "CFrmGetParam1", Assembly.GetExecutingAssembly());
            }
            if (!String.IsNullOrEmpty(CobjPanSys.objPanUtils.szLoadString("CFrmGetParam1.Text", "CFrmGetParam1", Assembly.GetExecutingAssembly())))
                this.Text = CobjPanSys.objPanUtils.szLoadString("CFrmGetParam1.Text", "CFrmGetParam1", Assembly.GetExecutingAssembly());
            this.Font = new System.Drawing.Font("Calibri", 11F);
            sTitleData Title;
            CParameterTable.bGetTitle(iParameterCode, out Title);
            lbl_Prompt.Text = Title.szName;
            CobjPanSys.objPanUtils.DisplayParameterValues(iParameterCode, txt_ModelParamValue, lbl_Unit, dValue);
        }

        /// <summary>
        /// Reads the value; one within the parameter's range closes the dialog with OK and
        /// bValidated, otherwise the error (no number, or out of range) shows and the dialog stays.
        /// </summary>
        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            double dRead = 0.0;
            if (!CobjPanSys.objPanUtils.ReadParameterValues(iParameterCode, txt_ModelParamValue, ref dRead))
            {
                CobjPanSys.objPanUtils.bHandleError(101, "ST_VALUE_ERROR1");
                return;
            }
            if (CobjPanSys.objPanUtils.bScreenValidate(new double[] { dRead }, new int[] { iParameterCode }, 1) != 0)
                return;
            dValue = dRead;
            bValidated = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
