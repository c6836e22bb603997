using System;
using System.Windows.Forms;
using TorraRo;

namespace PanSysData
{
    public partial class CFrmProdForeCandn
    {
        /// <summary>
        /// Shows dValue (internal unit) of parameter iCode in the user's unit in txtValue, and the
        /// parameter's name with that unit in lblName.
        /// </summary>
        private void DisplayPFLITParam(int iCode, TextBox txtValue, Label lblName, double dValue)
        {
            ValueType Title = new sTitleData();
            objPanSys.objPanUtils.bGetTitleData(iCode, Title);
            sTitleData Data = (sTitleData)Title;
            objPanSys.objPanUtils.DisplayParameterValues(iCode, txtValue, null, dValue);
            lblName.Text = String.IsNullOrEmpty(Data.szUnit) ? Data.szName : Data.szName + " (" + Data.szUnit + ")";
        }   //  DisplayPFLITParam()
    }   //  CFrmProdForeCandn
}   //  namespace PanSysData
