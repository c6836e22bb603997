using System;
using System.Windows.Forms;
using PanSysData;

namespace TorraRo
{
    /// <summary>
    /// The Model menu: quick match, edit matches, boundary model, layer pressure from the test
    /// and pressure overlays.
    /// </summary>
    public partial class CFrmMain
    {
        #region Fields
        public ToolStripMenuItem mnuModelQuickMatch;
        public ToolStripMenuItem mnuModelEditMatches;
        /// <summary>
        /// Boundary model: the first sub-item opens the dialog of the layer's geometry, the others
        /// (Tag = BoundGeom.iBoundaryType) set the geometry first.
        /// </summary>
        public ToolStripMenuItem mnuModelBoundary;
        public ToolStripMenuItem mnuModelLayerPressure;
        public ToolStripMenuItem mnuModelPressureOverlay;
        public ToolStripMenuItem mnuModelPressureOverlayP0;
        #endregion

        partial void AddModelItems()
        {
            mnuModelQuickMatch = new ToolStripMenuItem("&Quick match...", null, mnuModelQuickMatch_Click);
            mnuModelEditMatches = new ToolStripMenuItem("&Edit matches...", null, mnuModelEditMatches_Click);
            mnuModelBoundary = new ToolStripMenuItem("&Boundary model");
            mnuModelBoundary.DropDownItems.Add(new ToolStripMenuItem("Of the layer's &geometry...", null, mnuModelBoundary_Click) { Tag = -1 });
            // 12 and 15 to 17 as far as their dialogs tell: the number of sides (lbl_LL, lbl_LLL),
            // 16's open side and which of them set their sides through "Parameters..." (README).
            string[] szGeometries = { "Single boundary", "Parallel boundaries", "U-shaped boundaries", "Rectangle", "Circle",
                "Two boundaries, set in the parameters", "Three boundaries (15)", "Three boundaries, one side may be open", "Three boundaries (17)" };
            int iItem = 0;
            foreach (int iGeometry in CPanSysGlobalData.lpGenBoundIds.Keys)
                mnuModelBoundary.DropDownItems.Add(new ToolStripMenuItem(szGeometries[iItem++] + "...", null, mnuModelBoundary_Click) { Tag = iGeometry });
            mnuModelLayerPressure = new ToolStripMenuItem("&Layer pressure from the test...", null, mnuModelLayerPressure_Click);
            mnuModelPressureOverlay = new ToolStripMenuItem("&Pressure overlay...", null, mnuModelPressureOverlay_Click);
            mnuModelPressureOverlayP0 = new ToolStripMenuItem("Pressure overlay with &reference pressures...", null, mnuModelPressureOverlay_Click);
            mnuModel.DropDownItems.AddRange(new ToolStripItem[] { mnuModelQuickMatch, mnuModelEditMatches, mnuModelBoundary,
                mnuModelLayerPressure, mnuModelPressureOverlay, mnuModelPressureOverlayP0 });
            PanSystemEvent.DoBoundaryParamEvent += OnBoundaryParam;
            this.Disposed += (s, e) => PanSystemEvent.DoBoundaryParamEvent -= OnBoundaryParam;
        }   //  AddModelItems()

        /// <summary>
        /// Model > Quick match: the modeless match dialog of the current interpretation, beside
        /// the main window; its Calculate and OK update the plots themselves.
        /// </summary>
        private void mnuModelQuickMatch_Click(object sender, EventArgs e)
        {
            if (CobjPS.lpGetAnalysisTPR() == null || CobjPS.iCurrentPlot < 0)
                return;
            INTERPRETATION lpInterp = CobjPS.gInterpretation[CobjPS.iCurrentLayer][CobjPS.igCurrentInterpretation[CobjPS.iCurrentLayer]];
            CobjPS.iBlockType = lpInterp.iBlockType;
            CobjPS.iGenBoundType = lpInterp.iGenBoundType;
            CobjPS.bgGenerateCalculateDone = false;
            CobjPS.mdiContainerRecBounds = this.Bounds;
            CFrmMatch1 frmMatch = new CFrmMatch1(CobjPS, CobjPS.iGetQuickMatchCodes().Length);
            frmMatch.Location = new System.Drawing.Point(this.Right - frmMatch.Width - 20, this.Top + 60);
            frmMatch.Show(this);
        }   //  mnuModelQuickMatch_Click()

        /// <summary>
        /// Model > Edit matches: hides matches, deletes quick-match traces.
        /// </summary>
        private void mnuModelEditMatches_Click(object sender, EventArgs e)
        {
            if (CobjPS.iCurrentPlot < 0)
                return;
            using (CFrmGenerate22 frmEdit = new CFrmGenerate22(CobjPS))
                frmEdit.ShowDialog(this);
        }   //  mnuModelEditMatches_Click()

        /// <summary>
        /// Model > Boundary model: the dialog of the layer's geometry (a geometry sub-item sets it
        /// first); OK stores the chosen model in the current interpretation, Cancel gives the layer
        /// back the geometry it had.
        /// </summary>
        private void mnuModelBoundary_Click(object sender, EventArgs e)
        {
            if (CobjPS.iCurrentPlot < 0)
                return;
            int iGeometry = (int)((ToolStripItem)sender).Tag;
            int iPrevGeometry = CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType;
            if (iGeometry >= 0)
                CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType = iGeometry;
            int iInterp = CobjPS.igCurrentInterpretation[CobjPS.iCurrentLayer];
            CobjPS.iGenBoundType = CobjPS.gInterpretation[CobjPS.iCurrentLayer][iInterp].iGenBoundType;
            Form frmBound;
            switch (CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType)
            {
                case 1: frmBound = new CFrmGenBound1(CobjPS); break;
                case 2: frmBound = new CFrmGenBound2(CobjPS); break;
                case 8: frmBound = new CFrmGenBound8(CobjPS); break;
                case 10: frmBound = new CFrmGenBound10(CobjPS); break;
                case 11: frmBound = new CFrmGenBound11(CobjPS); break;
                case 12: frmBound = new CFrmGenBound12(CobjPS); break;
                case 15: frmBound = new CFrmGenBound15(CobjPS); break;
                case 16: frmBound = new CFrmGenBound16(CobjPS); break;
                case 17: frmBound = new CFrmGenBound17(CobjPS); break;
                default:
                    CobjPS.objPanUtils.bHandleError(IPanUtils.iERROR_MSG, "ST_NO_BOUNDARY_MODELS");
                    return;
            }
            using (frmBound)
            {
                if (frmBound.ShowDialog(this) != DialogResult.OK)
                {
                    CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].BoundGeom.iBoundaryType = iPrevGeometry;
                    return;
                }
            }
            CobjPS.gInterpretation[CobjPS.iCurrentLayer][iInterp].iGenBoundType = CobjPS.iGenBoundType;
            CobjPS.bgDataToSave = true;
        }   //  mnuModelBoundary_Click()

        /// <summary>
        /// Model > Layer pressure from the test: offers the test's first pressure for the layer
        /// pressure where they differ.
        /// </summary>
        private void mnuModelLayerPressure_Click(object sender, EventArgs e)
        {
            CobjPS.bCheckLayerPressure(this);
        }   //  mnuModelLayerPressure_Click()

        /// <summary>
        /// Model > Pressure overlay (with or without reference pressures): the chosen pressure
        /// columns on the current plot.
        /// </summary>
        private void mnuModelPressureOverlay_Click(object sender, EventArgs e)
        {
            if (CobjPS.lpGetAnalysisTPR() == null || CobjPS.iCurrentPlot < 0)
                return;
            using (Form frmOverlay = sender == mnuModelPressureOverlayP0 ? (Form)new CFrmPressureOvl_P0(CobjPS) : new CFrmPressureOvl(CobjPS))
                frmOverlay.ShowDialog(this);
        }   //  mnuModelPressureOverlay_Click()

        /// <summary>
        /// "Parameters..." of a boundary dialog (DoBoundaryParamEvent, e.iBound the layer's
        /// geometry): the boundary's parameters, its side distances, asked and stored in the
        /// layer; e.retVal true once they are.
        /// </summary>
        private void OnBoundaryParam(object sender, BoundaryParamEventArgs e)
        {
            e.retVal = CobjPS.bEditBoundaryDistances(sender as IWin32Window ?? this, e.iBound);
        }   //  OnBoundaryParam()
    }   //  CFrmMain
}   //  namespace TorraRo
