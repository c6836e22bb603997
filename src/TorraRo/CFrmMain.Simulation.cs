using System;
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
        #endregion
    }   //  CFrmMain
}   //  namespace TorraRo
