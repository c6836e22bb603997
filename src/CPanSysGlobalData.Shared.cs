using System;

namespace PanSysData
{
    /// <summary>
    /// The members of the document that the dialogs of several parts of the program share.
    /// </summary>
    public partial class CPanSysGlobalData
    {
        #region Shared fields
        /// <summary>
        /// The flow-regime / analysis-method table of the current layer's model and boundary.
        /// </summary>
        public RULES_TABLE2 AnalysisMethodsList;
        /// <summary>
        /// The interpretations of each layer (gInterpretation[layer][k]) and the current one of each.
        /// </summary>
        public INTERPRETATION[][] gInterpretation;
        public int[] igCurrentInterpretation;
        /// <summary>
        /// The generated (model) response of the current plot, a boxed GEN_DATA.
        /// </summary>
        public ValueType lpOtherGenerateSet;
        /// <summary>
        /// Wellbore skin varies with time through the layer's skin table.
        /// </summary>
        public bool bgUseVariableSkin;
        /// <summary>
        /// The document has changes not yet saved.
        /// </summary>
        public bool bgDataToSave;
        /// <summary>
        /// The derivative is taken against elapsed time rather than the time function.
        /// </summary>
        public bool bgDeltaTimeDerivative;
        /// <summary>
        /// The plots' axes are scaled anew on their next drawing.
        /// </summary>
        public bool bResetScales;
        /// <summary>
        /// Type curves of the production data analysis are being computed.
        /// </summary>
        public bool bgDoingPDATypecurves;
        /// <summary>
        /// Pseudo-pressure is the multiphase one; the average pressure p-bar corrects it.
        /// </summary>
        public bool bgMultiphasePseudo;
        public bool bgUsePBar;
        /// <summary>
        /// The analysis runs in the step-by-step wizard.
        /// </summary>
        public bool bgWizard;
        /// <summary>
        /// The forecast dialogs accept themselves without being shown.
        /// </summary>
        public bool bHideProdForeDlg;
        /// <summary>
        /// A document is being read: dialogs opened meanwhile accept themselves unseen.
        /// </summary>
        public bool bReading;
        #endregion

        #region Interpretations
        /// <summary>
        /// One interpretation per layer, current.
        /// </summary>
        private void InitialiseInterpretations()
        {
            gInterpretation = new INTERPRETATION[Reservoir.lpLayers.Length][];
            igCurrentInterpretation = new int[Reservoir.lpLayers.Length];
            for (int iLayer = 0; iLayer < gInterpretation.Length; iLayer++)
            {
                gInterpretation[iLayer] = new INTERPRETATION[1];
                gInterpretation[iLayer][0].szName = objPanUtils.szLoadString("ST_INTERPRETATION_NAME", "TorraRo.PanSystem40") + " 1";
                gInterpretation[iLayer][0].bActiveInterp = true;
            }
            lpOtherGenerateSet = new GEN_DATA();
        }   //  InitialiseInterpretations()
        #endregion
    }   //  CPanSysGlobalData
}   //  namespace PanSysData
