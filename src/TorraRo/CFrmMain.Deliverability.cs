using System;
using System.Windows.Forms;
using PanSysData;

namespace TorraRo
{
    /// <summary>
    /// The Deliverability menu: transient IPR of an oil well, transient IPR and LIT of a gas well,
    /// and C and n results; and the production forecast's enabling, which the IPR dialogs announce.
    /// </summary>
    public partial class CFrmMain
    {
        #region Fields
        public ToolStripMenuItem mnuDeliverabilityOil;
        public ToolStripMenuItem mnuDeliverabilityGas;
        public ToolStripMenuItem mnuDeliverabilityCandN;
        /// <summary>
        /// The production forecast may be run (the last IPR committed was not an injection
        /// well's). The forecast's menu items named mnuForecastProd... follow it.
        /// </summary>
        public bool bProdForecastEnabled = true;
        /// <summary>
        /// Per IPR analysis type: its pages were committed once, so they are no longer loaded
        /// from the layer when its dialog opens.
        /// </summary>
        private readonly bool[] bIPRCommitted = new bool[CPanSysGlobalData.N_NUM_IPR_ANALYSIS_TYPES];
        #endregion

        #region Menu
        partial void AddDeliverabilityItems()
        {
            mnuDeliverabilityOil = new ToolStripMenuItem("Transient IPR (&oil)...", null, (s, e) => OpenIPRDialog(CPanSysGlobalData.iIPR_OIL));
            mnuDeliverabilityGas = new ToolStripMenuItem("Transient IPR and LIT (&gas)...", null, (s, e) => OpenIPRDialog(CPanSysGlobalData.iIPR_GAS));
            mnuDeliverabilityCandN = new ToolStripMenuItem("&C and n results...", null, (s, e) => OpenIPRDialog(CPanSysGlobalData.iIPR_CANDN));
            mnuDeliverability.DropDownItems.AddRange(new ToolStripItem[] { mnuDeliverabilityOil, mnuDeliverabilityGas, mnuDeliverabilityCandN });
            PanSystemEvent.UpdateToolbarRibbonButtonEvent += OnUpdateToolbarRibbonButton;
            this.Disposed += (s, e) => PanSystemEvent.UpdateToolbarRibbonButtonEvent -= OnUpdateToolbarRibbonButton;
        }   //  AddDeliverabilityItems()

        /// <summary>
        /// Opens the IPR dialog of analysis type iType on page 0, starting from the layer's data
        /// until the type was first committed; after OK the C and n pages are committed (the IPR
        /// dialogs commit their own) and the plots redrawn, then page 0's C, n and AOF shown in a
        /// results window. A cancelled IPR dialog leaves the model parameters, check boxes and
        /// LIT choice as they were.
        /// </summary>
        private void OpenIPRDialog(int iType)
        {
            CobjPS.iCurrentIPRAnalysisType = iType;
            CobjPS.iCurrentIPRPage = 0;
            CobjPS.bStartDeliverabilityPlot = !bIPRCommitted[iType];
            IPREXDATA[] lpExData = (IPREXDATA[])CobjPS.IPRExData.Clone();
            IPRCHECKBOXFLAGS[] lpFlags = (IPRCHECKBOXFLAGS[])CobjPS.IPRCheckBoxFlags.Clone();
            bool bShowLIT = CobjPS.bgIPRShowLIT;
            Form frmIPR;
            if (iType == CPanSysGlobalData.iIPR_OIL)
                frmIPR = new CFrmTRANSIENT(CobjPS);
            else if (iType == CPanSysGlobalData.iIPR_GAS)
                frmIPR = new CFrmTRANSIENTLIT(CobjPS);
            else
                frmIPR = new CFrmCanResults2(CobjPS);
            using (frmIPR)
            {
                if (frmIPR.ShowDialog(this) != DialogResult.OK)
                {
                    if (iType != CPanSysGlobalData.iIPR_CANDN)
                    {
                        lpExData.CopyTo(CobjPS.IPRExData, 0);
                        lpFlags.CopyTo(CobjPS.IPRCheckBoxFlags, 0);
                        CobjPS.bgIPRShowLIT = bShowLIT;
                    }
                    return;
                }
            }
            if (iType == CPanSysGlobalData.iIPR_CANDN)
                CobjPS.PutWorkingData();
            bIPRCommitted[iType] = true;
            RefreshAllPlots();
            if (iType != CPanSysGlobalData.iIPR_CANDN)
                return;
            IPRDATA lpPage = CobjPS.IPRDataByAnalysisType[iType].lpIPRData[0];
            ShowResults(new RESULT_DATA { iNoOfResults = 3, iResultID = new int[] { CParameterTable.iCANDN_C, CParameterTable.iCANDN_N, CParameterTable.iGAS_AOF },
                fResult = new double[] { lpPage.Can_fC, lpPage.Can_fn, lpPage.Can_fAOF } });
        }   //  OpenIPRDialog()
        #endregion

        #region Forecast enabling
        /// <summary>
        /// "Kbtn_ProdForecasting": the production forecast is enabled (production well) or not
        /// (injection well).
        /// </summary>
        private void OnUpdateToolbarRibbonButton(object sender, string szTool, string szText, bool bEnabled, bool bShow)
        {
            if (szTool != "Kbtn_ProdForecasting")
                return;
            bProdForecastEnabled = bEnabled;
            foreach (ToolStripItem mnuItem in mnuForecast.DropDownItems)
                if (mnuItem.Name.StartsWith("mnuForecastProd"))
                    mnuItem.Enabled = bEnabled;
        }   //  OnUpdateToolbarRibbonButton()
        #endregion
    }   //  CFrmMain
}   //  namespace TorraRo
