/*
 * Plain data structs used across the analysis code: annotation and axis layout, auto-match inputs,
 * boundary geometry, confidence results, datum correction, customer model descriptions, datasets,
 * date layout, fit results and small name or value pairs. All are mutable structs with public
 * fields, so assignment copies the fields, but any array inside still refers to the same array. In
 * a default instance every array and string field is null and must be allocated before use.
 */
using System.Windows.Forms;
namespace PanSysData
{
    /// <summary>
    /// A block of text with its font, colour and position; nothing here keeps iNoLines and iMaxLine
    /// in step with szText.
    /// </summary>
    public struct ANNOTATION
    {
        public LOGFONT font;
        public uint rgbColors;
        public RECT rcPos;
        public int iNoLines;
        public int iMaxLine;
        public string szText;
    }
    /// <summary>
    /// A straight line given by slope and intercept, stored with its two selected points and with
    /// line, regime type, index and regime identifiers.
    /// </summary>
    public struct AUTO_FIT
    {
        public double dSlope;
        public double dIntercept;
        public int iLineType;
        public SELPOINT Sel1;
        public SELPOINT Sel2;
        public int iRegimeType;
        public int iRegimeIndex;
        public int iRegime;
    }
    /// <summary>
    /// Auto-match setup in three groups that use the same parameter names: a value, a bool flag and
    /// a Lower/Upper bound pair. Adding a parameter means adding a member to each group, and the
    /// customer arrays extend every group for customer-model parameters.
    /// </summary>
    public struct AUTO_INPUT                  //TP_AUTO_PARAMETERS
    {
        public double dWellboreStorage;         // TP_AUTOMATCH_CNSTS.WBS
        public double dStorageTimeConstant;     // TP_AUTOMATCH_CNSTS.TC
        public double dStorageAmplitude;        //TP_AUTOMATCH_CNSTS.AMPLITUDE
        public double dStorageTimeChange;       // TP_AUTOMATCH_CNSTS.CHANGE_TM
        public double dSecondWellboreStorage;   //TP_AUTOMATCH_CNSTS.WBS2
        public double dPermeability;            //TP_AUTOMATCH_CNSTS.PK
        public double dSkin;                    //TP_AUTOMATCH_CNSTS.SKIN
        public double dNonDarcySkin;            //TP_AUTOMATCH_CNSTS.NONDARCY_SKN
        public double dFractureSkin;
        public double dFractureHalfLen;
        public double dDimFracCond;
        public double dFractureOffset;
        public double dFractureHeight;
        public double dOmega;
        public double dLambda;
        public double dKappa;
        public double dVertPerm;
        public double dHWellOffset;
        public double dHWellLength;
        public double dPerfTopDist;
        public double dPerfHeight;
        public double dRadDistDiscon;
        public double dRadMobilityRatio;
        public double dRadStorativityRatio;
        public double dL1;
        public double dL2;
        public double dL3;
        public double dL4;
        public double dTeff;
        public double dV2;
        public double dPi;
        /// <summary>
        /// Copying this struct copies only the reference, so both copies share one array.
        /// </summary>
        public double [] lpdCustomerParameters;

        public bool bWellboreStorage;       //TP_AUTOMATCH_INPUTS.WBS
        public bool bStorageTimeConstant;   //TP_AUTOMATCH_INPUTS.TC
        public bool bStorageAmplitude;      //TP_AUTOMATCH_INPUTS.AMPLITUDE
        public bool bStorageTimeChange;     //TP_AUTOMATCH_INPUTS.CHANGE_TM
        public bool bSecondWellboreStorage; //TP_AUTOMATCH_INPUTS.WBS2
        public bool bPermeability;          //TP_AUTOMATCH_INPUTS.PK
        public bool bSkin;                  //TP_AUTOMATCH_INPUTS.SKIN
        public bool bNonDarcySkin;          //TP_AUTOMATCH_INPUTS.NONDARCY_SKN
        public bool bFractureSkin;
        public bool bFractureHalfLen;
        public bool bDimFracCond;
        public bool bFractureOffset;
        public bool bFractureHeight;
        public bool bOmega;
        public bool bLambda;
        public bool bKappa;
        public bool bVertPerm;
        public bool bHWellOffset;
        public bool bHWellLength;
        public bool bPerfTopDist;
        public bool bPerfHeight;
        public bool bRadDistDiscon;
        public bool bRadMobilityRatio;
        public bool bRadStorativityRatio;
        public bool bL1;
        public bool bL2;
        public bool bL3;
        public bool bL4;
        public bool bTeff;
        public bool bV2;
        public bool bPi;
        public bool[] lpbCustomerParameters;


        /// <summary>
        /// The bound pairs begin here, after the commingled extra array; each Lower and Upper sits
        /// next to the matching name from the value and flag groups.
        /// </summary>
        public GEN_AUTOEXTRA[] lpCommingledAutoExtra;   //ANALYSIS_TPR.DLL_TPR_AUTOEXTRA
        public double dWellboreStorageLower;     //WBS
        public double dWellboreStorageUpper;     //WBS
        public double dStorageTimeConstantLower; //TC
        public double dStorageTimeConstantUpper; //TC
        public double dStorageAmplitudeLower;    //AMPLITUDE
        public double dStorageAmplitudeUpper;    //AMPLITUDE
        public double dStorageTimeChangeLower;   //CHANGE_TM
        public double dStorageTimeChangeUpper;   //CHANGE_TM
        public double dSecondWellboreStorageLower; //WBS2
        public double dSecondWellboreStorageUpper; //WBS2
        public double dPermeabilityLower;        //PK
        public double dPermeabilityUpper;        //PK
        public double dSkinLower;                //SKIN
        public double dSkinUpper;                //SKIN
        public double dNonDarcySkinLower;        //NONDARCY_SKN
        public double dNonDarcySkinUpper;        //NONDARCY_SKN
        public double dFractureSkinLower;
        public double dFractureSkinUpper;
        public double dFractureHalfLenLower;
        public double dFractureHalfLenUpper;
        public double dDimFracCondLower;
        public double dDimFracCondUpper;
        public double dFractureOffsetLower;
        public double dFractureOffsetUpper;
        public double dFractureHeightLower;
        public double dFractureHeightUpper;
        public double dOmegaLower;
        public double dOmegaUpper;
        public double dLambdaLower;
        public double dLambdaUpper;
        public double dKappaLower;
        public double dKappaUpper;
        public double dVertPermLower;
        public double dVertPermUpper;
        public double dHWellOffsetLower;
        public double dHWellOffsetUpper;
        public double dHWellLengthLower;
        public double dHWellLengthUpper;
        public double dPerfTopDistLower;
        public double dPerfTopDistUpper;
        public double dPerfHeightLower;
        public double dPerfHeightUpper;
        public double dRadDistDisconLower;
        public double dRadDistDisconUpper;
        public double dRadMobilityRatioLower;
        public double dRadMobilityRatioUpper;
        public double dRadStorativityRatioLower;
        public double dRadStorativityRatioUpper;
        public double dL1Lower;
        public double dL1Upper;
        public double dL2Lower;
        public double dL2Upper;
        public double dL3Lower;
        public double dL3Upper;
        public double dL4Lower;
        public double dL4Upper;
        public double dTeffLower;
        public double dTeffUpper;
        public double dV2Lower;
        public double dV2Upper;
        public double dPiLower;
        public double dPiUpper;
        public double[] lpdCustomerLower;
        public double[] lpdCustomerUpper;
        /// <summary>
        /// Run settings for the match follow the bounds: iteration count, quality, bound type,
        /// method and two bool switches.
        /// </summary>
        public int iIterations;
        public int iQuality;
        public int iAutoBoundType;
        public int iAutoMethod;
        public bool bTransform;
        public bool bScaling;
    }
    /// <summary>
    /// One plot axis: position, two min/max pairs, caption, colour, tick count, flags, two unit
    /// IDs, delta-unit flag, time format and a name ID.
    /// </summary>
    public struct AXIS
    {
        public RECT rcPos;
        public double fNormalMin;
        public double fNormalMax;
        public double fMin;
        public double fMax;
        public string szText;
        public int Colour;
        public int nTickCount;
        public int iflags;
        public int iUnitID1;
        public int iUnitID2;
        public bool bDeltaUnit;
        public TIME_FORMAT TimeFormat;
        public string axisNameID;
    }

    /// <summary>
    /// fDrainageArea is the field the type-curve dialog reads and writes as the area when the fluid
    /// type is not 0.
    /// </summary>
    public struct BOUND_GEOM                 // ANALYSIS_TPR.RESERVOIR_DEACCESS.BOUND_GEOM
    {
        public int iBoundaryType;        // the 0,1,2 entry for the bound geometry combo box
        public int iL1Type;              // combo selection for L1, only when combo selection is C
        public int iL2Type;              // combo selection for L2, only when combo selection is L
        public int iL3Type;              // applicable for generalized reservoir
        public int iL4Type;
        public int iClosureType;
        public double fResXDim;
        public double fResYDim;
        public double fL1;               // corresponding L1/L2/L3/L4 values input in text boxes
        public double fL2;
        public double fL3;
        public double fL4;
        public double fIntersectAngle;
        public double fDrainageArea;     // Very Important only for radial models
        public double fDietzShape;       // Very Important only for radial models
        public double fVolume1;
        public double fVolume2;
        public double fTeff;
        public int iTwoCompartmentType;
        public int iSpare1;
        public int iSpare2;
        public int iSpare3;
        public int iSpare4;              // reserverd for future use, possibly for multiple leaky models
    }

    /// <summary>
    /// Both fields are double, iPlotType included.
    /// </summary>
    public struct CONFIM_VAL
    {
        public double fVal;
        public double iPlotType;
    }
    /// <summary>
    /// Pairs an identifier with its value and plot type.
    /// </summary>
    public struct CONF_ID_RESULTS
    {
        public int iID;
        public CONFIM_VAL CnfValue;
    }

    public struct CORR_DATUM                  // holds the corrected datum depth pressure for pressure data corrected for datum
    {
        public bool bApplyCorrection;
        /// <summary>
        /// Gauge and datum depths plus one gradient per phase; each of the three layer flags is
        /// declared next to one contact depth.
        /// </summary>
        public double fGaugeDepth;
        public double fDatumDepth;
        public double fOilGradient;
        public double fGasGradient;
        public double fWaterGradient;
        public bool bGasLayer;
        public double fGasOilContact;
        public bool bWaterLayer;
        public double fOilWaterContact;
        public bool bOilLayer;
        public double fGasWaterContact;
    }

    /// <summary>
    /// Vertical and horizontal customer models are described alike, each with a count, a names
    /// array and a file-names array; one lpPath field serves the struct.
    /// </summary>
    public struct CUSTOMER_MODEL_DETAILS
    {

        public int[] lpCurrentChoice;
        public int iWellOrientation;
        public int iNoOfVertModels;
        public string lpPath;
        public MODEL_NAME[] lpVertModelNames;
        public FILE_NAME[] lpVertFileNames;
        public int iNoOfHorizModels;
        public MODEL_NAME[] lpHorizModelNames;
        public FILE_NAME[] lpHorizFileNames;
    }
    /// <summary>
    /// One array per attribute, with the count held in iNoOfParameters: ID, value, description,
    /// symbol, unit class, lower and upper bounds and their flags.
    /// </summary>
    public struct CUSTOMER_PARAMETERS
    {
        // Full set of common paramters in customer models
        public int iNoOfParameters;
        public int[] lpParamID;
        public double[] lpParamValue;
        public PARAM_DESC[] lpParamDesc;
        public PARAM_SYMBOL[] lpParamSymbol;
        public int[] lpUnitClass;
        public double[] lpLower;
        public double[] lpUpper;
        public int[] lpLFlag;
        public int[] lpUFlag;

    }
    /// <summary>
    /// Flags and column data for one plotted set; lpPlotData is null until allocated.
    /// </summary>
    public struct DATASET
    {
        public int iFlags;
        public COL_DATA[] lpPlotData;
        public int iReserved;
    }
    /// <summary>
    /// Three ints for the left, centre and right parts of a date.
    /// </summary>
    public struct DATE_FORMAT
    {
        public int iLeft;
        public int iCentre;
        public int iRight;
    }
    /// <summary>
    /// Day, month and year positions as ints.
    /// </summary>
    public struct DATE_INDICES
    {
        public int iDayIndex;
        public int iMonthIndex;
        public int iYearIndex;
    }

    /// <summary>
    /// Pairs a TPR number with a column name.
    /// </summary>
    public struct DELCOL
    {
        public int iTPR;
        public string strColumn;
    }
    /// <summary>
    /// A text item with its position and colour.
    /// </summary>
    public struct DESCRIPT
    {
        public RECT rcPos;
        public string szText;
        public int Colour;
    }

    /// <summary>
    /// A rate and pressure pair.
    /// </summary>
    public struct EXTDATA
    {
        public double fRate;
        public double fPres;
    }
    /// <summary>
    /// File name, default extension, file spec and a flag for data waiting to be saved.
    /// </summary>
    public struct FILEMETRICS
    {
        public string szFilename;
        public string szDefExt;
        public string szFileSpec;
        public bool bDataToBeSaved;
    }

    /// <summary>
    /// Wraps one string; CUSTOMER_MODEL_DETAILS holds arrays of it for vertical and horizontal
    /// model files.
    /// </summary>
    public struct FILE_NAME
    {
        public string Name;
    }
    /// <summary>
    /// Straight-line fit result: slope, intercept, Rsq, two points (fx1, fy1) and (fx2, fy2), and
    /// the int lPts.
    /// </summary>
    public struct FIT_DATA
    {
        public double dSlope;
        public double dIntercept;
        public double dRsq;
        public double fx1;
        public double fy1;
        public double fx2;
        public double fy2;
        public int lPts;
    }
}
