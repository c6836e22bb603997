using System;
using System.Windows.Forms;
using TorraRo;

namespace PanSysData
{
    /// <summary>
    /// The handlers of the pressure extrapolation dialog's types and its OK.
    /// </summary>
    public partial class CFrmPressExtrap
    {
        private void rdb_Linear_Extrapolation_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_Linear_Extrapolation.Checked)
                ChooseType(1);
        }   //  rdb_Linear_Extrapolation_CheckedChanged()

        private void rdb_Radial_Flow_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_Radial_Flow.Checked)
                ChooseType(2);
        }   //  rdb_Radial_Flow_CheckedChanged()

        private void rdb_Linear_Flow_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_Linear_Flow.Checked)
                ChooseType(3);
        }   //  rdb_Linear_Flow_CheckedChanged()

        private void rdb_Bilinear_Flow_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_Bilinear_Flow.Checked)
                ChooseType(4);
        }   //  rdb_Bilinear_Flow_CheckedChanged()

        /// <summary>
        /// An extrapolation of type iType: the pressure and time boxes are named with their
        /// parameters' titles and units and opened for input.
        /// </summary>
        private void ChooseType(int iType)
        {
            iExtrap = iType;
            TitleData = new sTitleData();
            objPanUtils.bGetTitleData(CParameterTable.iPRESSURE, TitleData);
            this.lbl_Pressure.Text = ((sTitleData)TitleData).szName;
            this.lbl_Pressure_Unit.Text = ((sTitleData)TitleData).szUnit;
            this.txt_Pressure.Enabled = true;
            objPanUtils.bGetTitleData(CParameterTable.iELAPSED_TIME, TitleData);
            this.lbl_Time.Text = ((sTitleData)TitleData).szName;
            this.lbl_Time_Unit.Text = ((sTitleData)TitleData).szUnit;
            this.txt_Time.Enabled = true;
        }   //  ChooseType()

        /// <summary>
        /// Stores the chosen extrapolation, its use and the typed pressure and time.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            objCobjPS.iPressureExtrap = iExtrap;
            objCobjPS.iPressureExtrapUsage = iUse;
            Double.TryParse(txt_Pressure.Text, out objCobjPS.fgExtrapPressure);
            Double.TryParse(txt_Time.Text, out objCobjPS.fgExtrapTime);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }   //  btn_OK_Click()
    }   //  CFrmPressExtrap
}   //  namespace PanSysData
