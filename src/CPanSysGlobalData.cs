using System;
using TorraRo;

namespace PanSysData
{
    /// <summary>
    /// The document: the reservoir with its wells, layers and test data, and the program's global
    /// state, handed to nearly every dialog. The members that each part of the program uses live in
    /// the partial files beside this one.
    /// </summary>
    public partial class CPanSysGlobalData
    {
        #region Fields
        /// <summary>
        /// The reservoir description: wells (with their test data) and layers.
        /// </summary>
        public RESERVOIR Reservoir;
        /// <summary>
        /// The well and the layer that the dialogs work on.
        /// </summary>
        public int iCurrentWell;
        public int iCurrentLayer;
        /// <summary>
        /// The program's utility services (strings, messages, parameters, registry).
        /// </summary>
        public IPanUtils objPanUtils;
        /// <summary>
        /// The help topic of the dialog shown last.
        /// </summary>
        public string strHelpID;
        /// <summary>
        /// The production forecast's settings and results.
        /// </summary>
        public PRODFOREDATA ProdForeData;
        #endregion

        #region Construction
        /// <summary>
        /// Creates a new document: one active well and one active layer, both current.
        /// </summary>
        public CPanSysGlobalData(IPanUtils objUtils)
        {
            objPanUtils = objUtils;
            if (!bNewDocument())
                throw new InvalidOperationException("The reservoir could not be initialised.");
        }   //  CPanSysGlobalData()

        /// <summary>
        /// Runs the data structures' own initialisers and leaves a new document: one active well
        /// and one active layer, well 0 and layer 0 current. False where an initialiser fails.
        /// </summary>
        public bool bNewDocument()
        {
            if (!Reservoir.InitializeReservoir())
                return false;

            Reservoir.iNoOfWells = 1;
            Reservoir.iNoOfLayers = 1;
            Reservoir.lpWells[0].bWellActive = true;
            Reservoir.lpLayers[0].bLayerActive = true;
            iCurrentWell = 0;
            iCurrentLayer = 0;
            InitialiseInterpretations();
            return true;
        }   //  bNewDocument()
        #endregion
    }   //  CPanSysGlobalData
}   //  namespace PanSysData
