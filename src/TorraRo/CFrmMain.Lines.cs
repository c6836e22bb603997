using System;
using System.Windows.Forms;
using ePLibrary;
using PanSysData;

namespace TorraRo
{
    /// <summary>
    /// The Analysis menu's lines and results: a new line of a flow regime on the current plot,
    /// its regime set, changed or deleted, its results shown and confirmed, and the variable-skin
    /// table.
    /// </summary>
    public partial class CFrmMain
    {
        #region Fields
        public ToolStripMenuItem mnuAnalysisNewLine;
        public ToolStripMenuItem mnuAnalysisNewRegime;
        public ToolStripMenuItem mnuAnalysisEditRegime;
        public ToolStripMenuItem mnuAnalysisLineResults;
        public ToolStripMenuItem mnuAnalysisConfirmResults;
        public ToolStripMenuItem mnuAnalysisSkinTable;
        #endregion

        #region Menu
        partial void AddLineItems()
        {
            mnuAnalysisNewLine = new ToolStripMenuItem("&New line...", null, mnuAnalysisNewLine_Click);
            mnuAnalysisNewRegime = new ToolStripMenuItem("New re&gime...", null, mnuAnalysisNewRegime_Click);
            mnuAnalysisEditRegime = new ToolStripMenuItem("&Edit regime...", null, mnuAnalysisEditRegime_Click);
            mnuAnalysisLineResults = new ToolStripMenuItem("&Line results...", null, mnuAnalysisLineResults_Click);
            mnuAnalysisConfirmResults = new ToolStripMenuItem("&Confirm results...", null, mnuAnalysisConfirmResults_Click);
            mnuAnalysisSkinTable = new ToolStripMenuItem("&Skin table...", null, mnuAnalysisSkinTable_Click);
            mnuAnalysis.DropDownItems.Add(new ToolStripSeparator());
            mnuAnalysis.DropDownItems.AddRange(new ToolStripItem[] { mnuAnalysisNewLine, mnuAnalysisNewRegime, mnuAnalysisEditRegime,
                mnuAnalysisLineResults, mnuAnalysisConfirmResults, mnuAnalysisSkinTable });
        }   //  AddLineItems()

        /// <summary>
        /// The regimes of the current plot are set in the document (lpLTable, iNoValid,
        /// iValidLines); where test data or such a regime is missing, says so.
        /// </summary>
        private bool bLineRegimesReady()
        {
            if (CobjPS.lpGetAnalysisTPR() != null && CobjPS.bSetValidLines())
                return true;
            CobjPS.objPanUtils.bHandleError(IPanUtils.iERROR_MSG, "ST_LINE_ERROR1");
            return false;
        }   //  bLineRegimesReady()

        /// <summary>
        /// The current plot has a line; where not, says so.
        /// </summary>
        private bool bCurrentLineReady()
        {
            LINE_DATA lpLine;
            if (CobjPS.lpGetAnalysisTPR() != null && CobjPS.bGetCurrentLine(out lpLine))
                return true;
            CobjPS.objPanUtils.bHandleError(IPanUtils.iERROR_MSG, "ST_LINE_ERROR2");
            return false;
        }   //  bCurrentLineReady()

        /// <summary>
        /// Offers the plot's regimes for CFrmNewRegime / CFrmEditRegime: iz of them (at most
        /// iMax), z[i] the method-table regime of valid line i.
        /// </summary>
        private void SetRegimeChoices(int iMax)
        {
            CobjPS.iz = Math.Min(CobjPS.iNoValid, iMax);
            for (int i = 0; i < CobjPS.iz; i++)
                CobjPS.z[i] = CobjPS.lpLTable.lpLineEntry[CobjPS.iValidLines[i]].iRegimeID;
            CobjPS.iRegimeType = -1;
        }   //  SetRegimeChoices()
        #endregion

        #region Handlers
        /// <summary>
        /// Analysis > New line: the regime chosen (radio buttons for up to nine regimes, else the
        /// list) gets its least-squares line on the current plot, with its results; Undefined
        /// makes none.
        /// </summary>
        private void mnuAnalysisNewLine_Click(object sender, EventArgs e)
        {
            if (!bLineRegimesReady())
                return;
            CobjPS.bEditMode = false;
            int iResult;
            if (CobjPS.iNoValid <= 9)
            {
                using (CFrmLineDefMultiple frm = new CFrmLineDefMultiple(CobjPS, CobjPS.objPanUtils))
                {
                    if (frm.ShowDialog(this) != DialogResult.OK)
                        return;
                    iResult = frm.iResult;
                }
            }
            else
            {
                using (CFrmLineDef frm = new CFrmLineDef(CobjPS, CobjPS.objPanUtils))
                {
                    if (frm.ShowDialog(this) != DialogResult.OK)
                        return;
                    iResult = frm.iResult;
                }
            }
            if (iResult != (int)CeP.eRecalcAnalyReturn.NEW_REGIME)
                return;
            if (CobjPS.iAddLine(CobjPS.iCurrentPlot, CobjPS.lpLTable.lpLineEntry[CobjPS.iValidLines[CobjPS.iLType]]) < 0)
                CobjPS.objPanUtils.bHandleError(IPanUtils.iERROR_MSG, "ST_LINE_ERROR3");
            RefreshAllPlots();
        }   //  mnuAnalysisNewLine_Click()

        /// <summary>
        /// Analysis > New regime: the chosen regime becomes that of the current line, fitted
        /// anew; on a plot without a line, a line of that regime is made.
        /// </summary>
        private void mnuAnalysisNewRegime_Click(object sender, EventArgs e)
        {
            if (!bLineRegimesReady())
                return;
            SetRegimeChoices(7);
            using (CFrmNewRegime frm = new CFrmNewRegime(CobjPS, CobjPS.objPanUtils))
            {
                if (frm.ShowDialog(this) != DialogResult.OK || CobjPS.iRegimeType < 0)
                    return;
            }
            LINE_ENTRY lpEntry = CobjPS.lpLTable.lpLineEntry[CobjPS.iValidLines[CobjPS.iRegimeType]];
            LINE_DATA lpLine;
            bool bFitted = CobjPS.bGetCurrentLine(out lpLine) ? CobjPS.bSetLineRegime(CobjPS.iCurrentPlot, lpEntry) : CobjPS.iAddLine(CobjPS.iCurrentPlot, lpEntry) >= 0;
            if (!bFitted)
                CobjPS.objPanUtils.bHandleError(IPanUtils.iERROR_MSG, "ST_LINE_ERROR3");
            RefreshAllPlots();
        }   //  mnuAnalysisNewRegime_Click()

        /// <summary>
        /// Analysis > Edit regime: the current line gets the chosen regime (fitted anew), or is
        /// deleted.
        /// </summary>
        private void mnuAnalysisEditRegime_Click(object sender, EventArgs e)
        {
            if (!bCurrentLineReady() || !bLineRegimesReady())
                return;
            SetRegimeChoices(6);
            DialogResult eResult;
            using (CFrmEditRegime frm = new CFrmEditRegime(CobjPS, CobjPS.objPanUtils))
            {
                eResult = frm.ShowDialog(this);
            }
            if (eResult == DialogResult.Abort)
                CobjPS.DeleteCurrentLine(CobjPS.iCurrentPlot);
            else if (eResult == DialogResult.OK && CobjPS.iRegimeType >= 0)
            {
                if (!CobjPS.bSetLineRegime(CobjPS.iCurrentPlot, CobjPS.lpLTable.lpLineEntry[CobjPS.iValidLines[CobjPS.iRegimeType]]))
                    CobjPS.objPanUtils.bHandleError(IPanUtils.iERROR_MSG, "ST_LINE_ERROR3");
            }
            RefreshAllPlots();
        }   //  mnuAnalysisEditRegime_Click()

        /// <summary>
        /// Analysis > Line results: the current line's fit and results.
        /// </summary>
        private void mnuAnalysisLineResults_Click(object sender, EventArgs e)
        {
            if (!bCurrentLineReady())
                return;
            using (CFrmLineResults1 frm = new CFrmLineResults1(CobjPS, CobjPS.objPanUtils))
            {
                frm.ShowDialog(this);
            }
        }   //  mnuAnalysisLineResults_Click()

        /// <summary>
        /// Analysis > Confirm results: the ticked results of the current line are stored in the
        /// layer, the well and the test period.
        /// </summary>
        private void mnuAnalysisConfirmResults_Click(object sender, EventArgs e)
        {
            LINE_DATA lpLine;
            if (!bCurrentLineReady() || !CobjPS.bGetCurrentLine(out lpLine))
                return;
            if (lpLine.iNumberOfResults == 0)
            {
                CobjPS.objPanUtils.bHandleError(IPanUtils.iERROR_MSG, "ST_LINE_ERROR4");
                return;
            }
            CobjPS.iNoOfID = Math.Min(lpLine.iNumberOfResults, CobjPS.bVals.Length);
            using (CFrmConfirmResults frm = new CFrmConfirmResults(CobjPS, CobjPS.objPanUtils))
            {
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            for (int i = 0; i < CobjPS.iNoOfID; i++)
                if (CobjPS.bVals[i])
                    CobjPS.StoreLineResult(lpLine.iResultID[i], lpLine.fResult[i]);
        }   //  mnuAnalysisConfirmResults_Click()

        /// <summary>
        /// Analysis > Skin table: the variable-skin table of the current layer and well, edited
        /// in a grid and stored on OK.
        /// </summary>
        private void mnuAnalysisSkinTable_Click(object sender, EventArgs e)
        {
            CobjPS.SetSkinTableTPR();
            using (CFrmSkinTable frm = new CFrmSkinTable(CobjPS))
            {
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            CobjPS.StoreSkinTableTPR();
        }   //  mnuAnalysisSkinTable_Click()
        #endregion
    }   //  CFrmMain
}   //  namespace TorraRo
