using System;
using System.Windows.Forms;
using PanSysData;

namespace TorraRo
{
    public partial class CFrmMain
    {
        #region Forecast menu
        public ToolStripMenuItem mnuForecastProduction;
        public ToolStripMenuItem mnuForecastCandn;

        partial void AddForecastItems()
        {
            mnuForecastProduction = new ToolStripMenuItem("&Production forecast...", null, mnuForecastProduction_Click);
            mnuForecastCandn = new ToolStripMenuItem("&C and n / LIT forecast...", null, mnuForecastCandn_Click);
            // The names mnuForecastProd... let OnUpdateToolbarRibbonButton disable both for an injection well.
            mnuForecastProduction.Name = "mnuForecastProduction";
            mnuForecastCandn.Name = "mnuForecastProdCandn";
            mnuForecast.DropDownItems.Add(mnuForecastProduction);
            mnuForecast.DropDownItems.Add(mnuForecastCandn);
        }   //  AddForecastItems()

        /// <summary>
        /// Forecast > Production forecast: set-up and run (CFrmProdForecasting; Cancel or the X box
        /// puts back the forecast settings held when it opened), then the plots are redrawn.
        /// </summary>
        private void mnuForecastProduction_Click(object sender, EventArgs e)
        {
            CobjPS.BackupProdForePlot();
            using (CFrmProdForecasting frmForecast = new CFrmProdForecasting(CobjPS))
            {
                if (frmForecast.ShowDialog(this) == DialogResult.OK)
                    RefreshAllPlots();
                else
                    CobjPS.RestoreProdForePlot();
            }
        }   //  mnuForecastProduction_Click()

        /// <summary>
        /// Forecast > C and n / LIT forecast: the gas forecast over the time range set up with
        /// Production forecast, from LIT B and F where that is the forecast's analysis type, from
        /// C and n otherwise (CFrmProdForeCandn).
        /// </summary>
        private void mnuForecastCandn_Click(object sender, EventArgs e)
        {
            if (CobjPS.ProdForeData.siAnalysisType != (short)PFAnalysisType.LIT_DATA)
                CobjPS.ProdForeData.siAnalysisType = (short)PFAnalysisType.C_N_DATA;
            if (!CobjPS.bValidatePFParams(CobjPS.ProdForeData.dTimeEnd, CobjPS.ProdForeData.siNumSteps))
                return;
            CobjPS.bgVFPWarningShown = false;
            CobjPS.DisplayProdForeData();
            RefreshAllPlots();
        }   //  mnuForecastCandn_Click()
        #endregion
    }   //  CFrmMain
}   //  namespace TorraRo
