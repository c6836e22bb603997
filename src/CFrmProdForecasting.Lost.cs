using System;
using System.IO;
using TorraRo;

namespace PanSysData
{
    public partial class CFrmProdForecasting
    {
        /// <summary>
        /// Shows the lift-curve file in use (its name) and fills the tubing-head pressure choice
        /// with its separator pressures, the stored choice selected.
        /// </summary>
        private void UpdateVFPFileDisplay()
        {
            VFPDATA VFP = objPanSys.ProdForeData.VFPData;
            short siChoice = VFP.siSepPressureChoice;
            ValueType Title = new sTitleData();
            objPanSys.objPanUtils.bGetTitleData(CParameterTable.iPRESSURE, Title);

            lbl_VFPFile.Text = String.IsNullOrEmpty(VFP.lpszFileName) ? String.Empty : Path.GetFileName(VFP.lpszFileName);
            lbl_THPUnit.Text = ((sTitleData)Title).szUnit;
            // Clearing the list selects nothing, which its handler stores: the choice is put back
            // below.
            cmb_THP.Items.Clear();
            for (int k = 0; k < VFP.iNumSepPressures; k++)
                cmb_THP.Items.Add(objPanSys.objPanUtils.fConvertInternalToUserUnit(Title, VFP.lpSepPressures[k]).ToString("G6"));
            objPanSys.ProdForeData.VFPData.siSepPressureChoice = siChoice;
            if (cmb_THP.Items.Count > 0)
                cmb_THP.SelectedIndex = Math.Max(0, Math.Min((int)siChoice, cmb_THP.Items.Count - 1));
        }   //  UpdateVFPFileDisplay()
    }   //  CFrmProdForecasting
}   //  namespace PanSysData
