using System;
using System.Windows.Forms;
using PanSysData;

namespace TorraRo
{
    public partial class CFrmMain : Form
    {
        /// <summary>
        /// Model > Auto match.
        /// </summary>
        public ToolStripMenuItem mnuModelAutoMatch;

        partial void AddAutoMatchItems()
        {
            mnuModelAutoMatch = new ToolStripMenuItem("&Auto match...", null, mnuModelAutoMatch_Click);
            mnuModel.DropDownItems.Add(mnuModelAutoMatch);
        }   //  AddAutoMatchItems()

        /// <summary>
        /// Model > Auto match: set-up (CFrmAUTO), point selection (CFrmAutoPoints, then how many
        /// and how spaced in CFrmAutoSelect unless boxes on the plot chose them), the regression
        /// (CFrmDISPAUTO); OK takes the estimates into the well and layer and the model curve onto
        /// the plots.
        /// </summary>
        private void mnuModelAutoMatch_Click(object sender, EventArgs e)
        {
            if (CobjPS.lpGetAnalysisTPR() == null || CobjPS.iCurrentPlot < 0)
            {
                CobjPS.objPanUtils.bHandleError(101, "ST_AUTO_ERROR5");
                return;
            }
            int iNoOfParams = CobjPS.iGetAutoParamCodes().Length;
            using (CFrmAUTO frmAuto = new CFrmAUTO(CobjPS, iNoOfParams))
                if (frmAuto.ShowDialog(this) != DialogResult.OK)
                    return;
            CobjPS.bControlPointSelection = false;
            using (CFrmAutoPoints frmPoints = new CFrmAutoPoints(CobjPS))
                if (frmPoints.ShowDialog(this) != DialogResult.OK)
                    return;
            if (!CobjPS.bControlPointSelection || CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iNumSelectedPoints == 0)
                using (CFrmAutoSelect frmSelect = new CFrmAutoSelect(CobjPS))
                    if (frmSelect.ShowDialog(this) != DialogResult.OK)
                        return;
            if (!CobjPS.bSelectAutoPoints())
                return;
            using (CFrmDISPAUTO frmDispAuto = new CFrmDISPAUTO(CobjPS, iNoOfParams))
            {
                CAutoM.GetAutoMatchDataClassHandler().objCFrmDISPAUTO = frmDispAuto;
                DialogResult eResult = frmDispAuto.ShowDialog(this);
                CAutoM.GetAutoMatchDataClassHandler().objCFrmDISPAUTO = null;
                if (eResult != DialogResult.OK)
                    return;
            }
            CobjPS.AcceptAutoMatch();
            RefreshAllPlots();
        }   //  mnuModelAutoMatch_Click()
    }   //  CFrmMain
}   //  namespace TorraRo
