/*
 * Fills the t0/p0 dialog on load: localises the caption and the top-level controls, sets the help
 * ID, then goes from the current well's analysis test-period record to the first analysed test
 * period and its starting flow period. That flow period's time and pressure are converted to user
 * units and shown beside their unit labels.
 */
using System;
using TorraRo;

namespace PanSysData
{
    /// <summary>
    /// The Load handler of the t0/p0 dialog.
    /// </summary>
    public partial class CFrmChangeT0
    {
        /// <summary>
        /// Shows the start time and pressure (user units) of the analysed test period's first
        /// flow period.
        /// </summary>
        private void CFrmChangeT0_Load(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.Control objControl in this.Controls)
            {
                objControl.Font = new System.Drawing.Font("Calibri", 11f);
                objPanUtils.LoadResourceString(objControl, "CFrmChangeT0", System.Reflection.Assembly.GetExecutingAssembly());
            }
            // A missing or empty title string leaves the designer caption in place.
            szText = objPanUtils.szLoadString("CFrmChangeT0.Text", "CFrmChangeT0", System.Reflection.Assembly.GetExecutingAssembly());
            if (!string.IsNullOrEmpty(szText))
                this.Text = szText;
            this.Font = new System.Drawing.Font("Calibri", 11f);
            CobjPS.strHelpID = Convert.ToString(265);

            // iCurrentWell, iAnalysisTPR and iAnalysisTP[0] must all be valid indices here.
            iAnalysisTPR = CobjPS.Reservoir.lpWells[CobjPS.iCurrentWell].iAnalysisTPR;
            lpAnalysisTPR = CobjPS.Reservoir.lpWells[CobjPS.iCurrentWell].lpTPR[iAnalysisTPR];
            iTestPeriod = CobjPS.iAnalysisTP[0];
            iFP = lpAnalysisTPR.tpTestPeriod[iTestPeriod].iStartFlowPeriod;
            // UnitTitle is reused for both parameters, so each unit label and conversion must come
            // straight after its own bGetTitleData call.
            objPanUtils.bGetTitleData(CParameterTable.iELAPSED_TIME, UnitTitle);
            lbl_T0Unit.Text = ((sTitleData)UnitTitle).szUnit;
            txt_T0.Text = objPanUtils.fConvertInternalToUserUnit(UnitTitle, lpAnalysisTPR.lpFlowPeriods[iFP].fTime).ToString();
            objPanUtils.bGetTitleData(CParameterTable.iPRESSURE, UnitTitle);
            lbl_P0Unit.Text = ((sTitleData)UnitTitle).szUnit;
            txt_P0.Text = objPanUtils.fConvertInternalToUserUnit(UnitTitle, lpAnalysisTPR.lpFlowPeriods[iFP].fPressure).ToString();
            bCompute = false;
        }   //  CFrmChangeT0_Load()
    }   //  CFrmChangeT0
}   //  namespace PanSysData
