using System;
using System.Linq;
using System.Windows.Forms;
using PanSysData;

namespace TorraRo
{
    /// <summary>
    /// The Simulation menu: the multi-well / multi-layer simulation and its layer-flow (PanFlow)
    /// mode.
    /// </summary>
    public partial class CFrmMain
    {
        #region Fields
        public ToolStripMenuItem mnuSimulationMultiWell;
        public ToolStripMenuItem mnuSimulationPanFlow;
        #endregion

        #region Menu items
        partial void AddSimulationItems()
        {
            mnuSimulationMultiWell = new ToolStripMenuItem("&Multi-well / multi-layer simulation...", null, (sender, e) => RunComplexSimulation(false));
            mnuSimulationPanFlow = new ToolStripMenuItem("Multi-well &flow simulation...", null, (sender, e) => RunComplexSimulation(true));
            mnuSimulation.DropDownItems.Add(mnuSimulationMultiWell);
            mnuSimulation.DropDownItems.Add(mnuSimulationPanFlow);
            PanSystemEvent.DoGaugeDetailsEvent += OnGaugeDetails;
            this.Disposed += (s, e) => PanSystemEvent.DoGaugeDetailsEvent -= OnGaugeDetails;
        }   //  AddSimulationItems()

        /// <summary>
        /// The simulation set-up (CFrmComplex) of all the reservoir's wells, one row each, then,
        /// when accepted, its calculation (CFrmCompPreg), which writes the results to the wells'
        /// TPRs. bPanFlow chooses the layer-flow mode.
        /// </summary>
        private void RunComplexSimulation(bool bPanFlow)
        {
            CobjPS.bgPanFlow = bPanFlow;
            for (int iWell = 0; iWell < CobjPS.Reservoir.iNoOfWells; iWell++)
                CPanSysGlobalData.iComplexWells[iWell] = iWell;
            using (CFrmComplex frmComplex = new CFrmComplex(CobjPS, CobjPS.Reservoir.iNoOfWells))
            {
                if (frmComplex.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            using (CFrmCompPreg frmProgress = new CFrmCompPreg(CobjPS))
                frmProgress.ShowDialog(this);
        }   //  RunComplexSimulation()

        /// <summary>
        /// Gauge details... of this document's simulation dialog: a results window over it with
        /// the details of each row's gauge, the well it is in, that the calculation takes: its
        /// name, position, wellbore radius and storage, and its skin in each layer.
        /// </summary>
        private void OnGaugeDetails(object sender, EventArgs e)
        {
            CFrmComplex frmComplex = ((Control)sender).FindForm() as CFrmComplex;
            if (frmComplex == null || frmComplex.CobjPS != CobjPS)
                return;
            System.Text.StringBuilder szDetails = new System.Text.StringBuilder();
            for (int j = 0; j < CobjPS.Reservoir.iNoOfWells; j++)
            {
                int iWell = CPanSysGlobalData.iComplexWells[j];
                WELL lpWell = CobjPS.Reservoir.lpWells[iWell];
                szDetails.AppendLine(String.Format(CobjPS.objPanUtils.szLoadString("ST_COMPLEX_STRING2", "TorraRo.PanSystem40"), j + 1, lpWell.szWellName,
                    IPanUtils.szFormatValue(lpWell.fXOffset), IPanUtils.szFormatValue(lpWell.fYOffset), IPanUtils.szFormatValue(lpWell.fWellboreRadius),
                    IPanUtils.szFormatValue(lpWell.fWellboreStorage),
                    String.Join(", ", Enumerable.Range(0, CobjPS.Reservoir.iNoOfLayers).Select(l => IPanUtils.szFormatValue(CobjPS.Reservoir.lpLayers[l].Completion.fDarcySkin[iWell])))));
            }
            ShowResults(szDetails.ToString(), frmComplex);
        }   //  OnGaugeDetails()
        #endregion
    }   //  CFrmMain
}   //  namespace TorraRo
