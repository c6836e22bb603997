/*
 * Declares the shared data containers for a program that analyses pressure and rate data from
 * wells. They cover flow periods and regimes, fluid properties, plot and graph state,
 * interpretations, fitted lines and intersections, forecasts, lift tables, reports, fracture
 * charts and search filters. Nearly every type is a struct of public fields with no behaviour.
 * Assigning one copies its scalars, but any array, list or class member inside stays shared
 * between the copies. GRAPH and QMMultipleInterp are classes whose field initializers allocate
 * per-instance arrays, lists and objects. The only logic is in three Setup methods that store or
 * fill fields in place.
 */
namespace PanSysData
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using TorraRo;



    /// <summary>
    /// One step of a rate schedule: a pressure, a rate and a duration, plus a step count and an
    /// integer time-format code. Arrays of this struct hold the values inline. A copy taken into a
    /// local or a foreach variable changes nothing in the array, so edits must go through the array
    /// index.
    /// </summary>
    public struct FLOW_PERIOD
    {
        public bool bBuildUp;
        public double fPressure;
        public double fRate;
        public double fTime;
        public int iNoOfSteps;
        public int iTimeFormat;
        public string iIndexAnnotation;
        public bool bAnnotPresent;
    }

    /// <summary>
    /// Start and end times of a regime with a name for each end and two integer codes. Nothing here
    /// checks that fStartTime is not after fEndTime.
    /// </summary>
    public struct FLOW_REGIME
    {
        public double fEndTime;
        public double fStartTime;
        public string strStartName;
        public string strEndName;
        public int iRegimeID;
        public int iRegimeType;
    }

    /// <summary>
    /// Gas-side fluid description: composition fractions, gravities, ratios, salinity, integer
    /// correlation choices and derived densities, volume factors, viscosities and
    /// compressibilities, ending with two rock-mechanics values. All members are value types, so a
    /// copy of GAS_PVT is fully independent of the original.
    /// </summary>
    public struct GAS_PVT
    {
        /// <summary>
        /// Composition fractions are stored exactly as set. Nothing in this struct normalises them
        /// or checks that they sum to one.
        /// </summary>
        public double fNitrogen;
        public double fMethane;
        public double fIsoButane;
        public double fNPentane;
        public double fCO2;
        public double fH2S;
        public double fEthane;
        public double fPropane;
        public double fNButane;
        public double fIsoPentane;
        public double fHexanes;
        public double fC7;
        public double fC7MolWt;
        public double fGasGravity;
        public double fCondGravity;
        public double fCGR;
        public double fWGR;
        public double fWaterSalinity;
        /// <summary>
        /// Correlation selections are plain integers. Their meaning lives in the code that reads
        /// them, and no range is enforced here.
        /// </summary>
        public int iMuGasCorr;
        public int iZFactorCorr;
        public int iRateCorr;
        public int iCfCorr;
        public double fWaterDensity;
        public double fGasDensity;
        public double fWaterFVF;
        public double fGasFVF;
        public double fWaterViscosity;
        public double fGasViscosity;
        public double fWaterCompress;
        public double fGasCompress;
        public double fRockCompress;
        public double fSystemCompress;
        public double fCompGasGravity;
        public double fInitZFactor;
        public double fSeparatorPressure;
        public double fSeparatorTemperature;
        public double fVapourVolRatio;
        public double fGSTCondRatio;
        /// <summary>
        /// Flags steering whether properties are computed or held fixed. Each defaults to false in
        /// a default-constructed struct.
        /// </summary>
        public bool bUseCorrelations;
        public bool bUseComp;
        public bool bIsResFluid;
        public bool bCfFixed;
        public bool bCwFixed;
        public double uCB_GASPVT;
        public int iSpare1;
        public int iSpare2;
        public double dYoungsModulus;
        public double dPoissonsRatio;
    }

    /// <summary>
    /// Mutable state for one plot: axes, datasets, lines, time marks, zoom, selections,
    /// annotations, generated traces and window geometry. Because GRAPH is a class, every holder of
    /// a reference sees the same object. Only the fields with initializers start allocated; the
    /// rest start null or zero.
    /// </summary>
    public class GRAPH
    {
        public int iPlotType; // used to specify the type of plot - ie whether results, log-log, semilog, type curve etc.
        /// <summary>
        /// Only the outer level of three is allocated. Each inner array is null until assigned, so
        /// dFRMarkersForToolbar[0][0] throws until dFRMarkersForToolbar[0] is set.
        /// </summary>
        public double[][][] dFRMarkersForToolbar = new double[3][][];
        /// <summary>
        /// Each GRAPH constructs its own IPanUtils instance when the graph itself is created.
        /// </summary>
        private IPanUtils objPanUtils = new IPanUtils();
        /// <summary>
        /// Fixed at twenty zero-filled entries. The array never grows, so index 20 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public int[] iArrCurrentTPRIndex = new int[20];
        public bool bIsActiveChild; //bgIsActiveChild;
        public bool bIsPlotted; // bgIsPlotted
        public bool bUpdatePlot; //bgUpdatePlot
        public bool bZoomed;
        public bool bUpdateZoom;
        public bool bTidalZoom; // bgTidalZoom
        public bool bAutoScale;
        /// <summary>
        /// Twenty slots paired by name with iNoofTestPeriod. The count is not tied to the array
        /// length by anything here, so a count above twenty would index past the end.
        /// </summary>
        public int[] arriTestPeriod = new int[20];
        public int iNoofTestPeriod;
        public bool bShowAOFMarker;
        public string strTag;
        public int iFlags; // giFlags
        public int iWellNo; // giWellNo
        public int iTPRNo; // giTPRNo
        public int iPressureCol; // giPressureCol
        public bool bShowRateSchedule; // gbShowRSchedule
        public int iDataPrepRateScheduleDataSet; // giDataRatePlotDataSet
        public int igAnalysisRateScheduleDataSet;
        public int iAxisTypes; // giAxisTypes
        /// <summary>
        /// LEGEND, RESULT_DATA and PLOTTITLE are structs held by value in these fields. Writing
        /// graph.Title.szText edits the graph directly, whereas copying Title into a local and
        /// editing the local leaves the graph unchanged.
        /// </summary>
        public LEGEND Legend;
        public RESULT_DATA Results;
        public PLOTTITLE Title;
        public DESCRIPT Description;
        /// <summary>
        /// Exactly four slots are allocated with the graph, so valid indexes are 0 to 3.
        /// </summary>
        public AXIS[] arrAXIS = new AXIS[4]; // Was pointer
        /// <summary>
        /// Counts and their arrays are set independently. lpDataSets, lpLineData, dTMarks and
        /// iTMarks stay null until assigned, even when a count is non-zero.
        /// </summary>
        public int iNoOfDataSets; // giNoOfDataSets
        public DATASET[] lpDataSets;
        public int iNoOfLines; // giNoOfLines
        public LINE_DATA[] lpLineData;
        public int iNoOfTMarks; // giNoOfTMarks
        public double[] dTMarks;
        public int[] iTMarks;
        /// <summary>
        /// Embedded by value. Its arrays start null, and iNoIntersections starts at zero.
        /// </summary>
        public INTERSECTIONS Intersections;
        public int iTimeAxis; //giTimeAxis; // Whether x axis is time or date
        public ZOOM Zoom;
        public double fT0; //gfTo
        public double fP0; // gfPo
        public double fQ0; //gfQo
        public double fTp;
        public double fFr; //gfFr
        public double fTr; //gfTr
        public int bScalesSet; // gbScalesSet 0x40
        /// <summary>
        /// Unlike lstDataSetToRemove and lstChalInfo, this list has no initializer. It is null
        /// until assigned, so calling Add on a new GRAPH throws.
        /// </summary>
        public List<AnnotationInfo> Annotation;
        public int iCurrentAnnotation;
        public int iNoAnnotations;
        /// <summary>
        /// Selected and deleted point arrays start null. Their counts are separate fields that must
        /// be kept in step by whoever fills them.
        /// </summary>
        public SELPOINT[] lpSelectedPoints;
        public SELPOINT[] lpDeletedPoints;
        public int iNumSelectedPoints;
        public int iNumDeletedPoints;
        public CFrmMDIChildTemplate CobjFrmChildTemplate;
        public TPRColumnDescript1[] DataPrepPlotList;
        public int igNumberinDataPrepPlotList;
        public int iNoMarkedPoints;
        public MARKED_POINTS[] TPRMarkedPoints;
        public int iSelectedTP;
        public int iFirstTP; //  giFirstTP;
        public int iLastTP; // giLastTP;
        public int iYaxisType; //giYaxisType;
        public int iRaxisType; // giRaxisType;
        public bool bRectDrawn;
        /// <summary>
        /// A RECT with double coordinates, stored alongside the bRectDrawn flag.
        /// </summary>
        public RECT rcStart;
        /// <summary>
        /// Starts empty for each graph, so removals queued on one graph never appear on another.
        /// </summary>
        public List<int> lstDataSetToRemove = new List<int>();
        public int iResultIndex; //giResultIndex
        public int iQMResultIndex; //giQMResultIndex
        public bool bShift; //gbShift
        public int iPLotType_IPR; //  giPLotType_IPR
        public bool bUndoDeletedPtsFlags; //gbUndoDeletedPtsFlags
        public bool bAxisScaled;
        /// <summary>
        /// Four and six null string slots respectively. Reading an element before it is set yields
        /// null, not an empty string.
        /// </summary>
        public string[] strIndexAnnotation = new string[4];
        public string[] strXLineMarkers = new string[6];
        public int iAddedDataSet; //giAddedDataSet
        /// <summary>
        /// Ten slots are allocated, but QMMultipleInterp is a class, so every slot is null until an
        /// instance is created and stored in it.
        /// </summary>
        public QMMultipleInterp[] arrQMMultipleInterp = new QMMultipleInterp[10];
        /// <summary>
        /// The array and its line count iAutoFitLines are independent; stAutoFit is null until
        /// assigned.
        /// </summary>
        public AUTO_FIT[] stAutoFit;
        public int iAutoFitLines;
        public int iLineFitType; // gLineFitType
        /// <summary>
        /// The graph's quick-match traces; lpTPR is null until InitializeQMData is called.
        /// </summary>
        public QM_CONTROL QMControl;
        public bool bIsPrevStageChecked;
        public bool bIsNextStageChecked;
        /// <summary>
        /// Eight TPR_DATA holders that share plot-kind suffixes with the dataset indices at
        /// igLoglogDataset onward and the bgShow flags further down. The three groups are separate
        /// fields, and nothing here links them.
        /// </summary>
        public TPR_DATA lpGenLoglogTPR;
        public TPR_DATA lpGenSemilogTPR;
        public TPR_DATA lpGenSquareTPR;
        public TPR_DATA lpGenQuarterTPR;
        public TPR_DATA lpGenCartesianTPR;
        public TPR_DATA lpGenSphereTPR;
        public TPR_DATA lpGenTypecurveTPR;
        public TPR_DATA lpGenDSTTPR;
        public int igLoglogDataset;
        public int igSemilogDataset;
        public int igSphereDataset;
        public int igQuarterDataset;
        public int igTypeCurveDataset;
        public int igCartesianDataset;
        public int igSquareDataset;
        public int igDSTDataset;
        /// <summary>
        /// Four further TPR_DATA holders sharing the lpProdFore prefix.
        /// </summary>
        public TPR_DATA lpProdForeQTPR;
        public TPR_DATA lpProdForeQVTPR;
        public TPR_DATA lpProdForeVPTPR;
        public TPR_DATA lpProdForePPTPR;
        /// <summary>
        /// Visibility flags, all false on a new graph.
        /// </summary>
        public bool bgShowLoglog;
        public bool bgShowSemilog;
        public bool bgShowTypeCurve;
        public bool bgShowCartesian;
        public bool bgShowSquare;
        public bool bgShowQuarter;
        public bool bgShowSphere;
        public GEN_MODEL_DATA lpGenerateParameters;
        public GEN_MODEL_DATA backuplpGenerateParameters;
        public int iQMInterpNum;
        /// <summary>
        /// Starts as an empty list for each graph.
        /// </summary>
        public List<CHideQMTrace> lstChalInfo = new List<CHideQMTrace>(); // DataController.dll CHideQMTrace class.
        public int iInterpOnWhichQMWasDone;
        /// <summary>
        /// Window geometry is kept as doubles, so fractional sizes and positions are preserved.
        /// </summary>
        public double iCurrentPlotWindowWidth;
        public double iCurrentPlotWindowHeight;
        public double iCurrentPlotWindowTop;
        public double iCurrentPlotWindowLeft;
        public bool bIsochronalTestType;
        public int iIPRGraphAnalysisType;
        public int iProdGraphAnalysisType;
        public bool bIPRNodeNotPresent;
        public bool bTitleChanged;
        public int iTagInformation;
        public int iCurrentInterpretation;
    }

    /// <summary>
    /// Colours are packed into int fields, and style and line size use short, so each is limited to
    /// the range -32768 to 32767.
    /// </summary>
    public struct GRSTYLES
    {
        public int iFlags;
        public int crPointColour;
        public int crLineColour;
        public short iStyles;
        public short iLineSize;
    }

    /// <summary>
    /// Six independent check-box states, all false by default.
    /// </summary>
    public struct IPRCHECKBOXFLAGS
    {
        public bool bIPRPlotPage;
        public bool bIPRSkinCheck;
        public bool bIPRPermeabilityCheck;
        public bool bIPRDrainageCheck;
        public bool bIPRDietzCheck;
        public bool bIPRFCheck;
    }

    /// <summary>
    /// Reservoir and well model parameters as doubles, plus one integer boundary code. All members
    /// are values, so copies are independent.
    /// </summary>
    public struct IPREXDATA
    {
        public int iBoundaryType;
        public double fPseudoRadialSkin;
        public double fPressure;
        public double fPermeability;
        public double fVerticalPermeability;
        public double fSkin;
        public double fWellboreRadius;
        public double fFractureSkin;
        public double fFractureHalfLength;
        public double fFractureHeight;
        public double fFractureOffset;
        public double fFractureConductivity;
        public double fOmega;
        public double fLambda;
        public double fKappa;
        public double fHorizontalWellOffset;
        public double fHorizontalWellLength;
        public double fRadialDiscontinuityDistance;
        public double fMobilityRatio;
        public double fStorageRatio;
        public double fTopPerforationDistance;
        public double fPerforationHeight;
        public double fNonDarcySkin;
        public double fLD1;
        public double fLD2;
        public double fLD3;
        public double fLD4;
        public double fEffectiveBarrierTransmissibility;
        public double fOuterReservoirVolume;
        public double fWellboreStorage;
        public double fSecondWellboreStorage;
        public double fStorageTimeConstant;
        public double fStorageAmplitude;
        public double fStorageTimeChange;
    }

    /// <summary>
    /// A single plotted point, with a flag marking whether it is an extended point.
    /// </summary>
    public struct IPRPOINT
    {
        public double dValueX;
        public double dValueY;
        public bool bExtended;
    }

    /// <summary>
    /// Struct form of an interpretation whose members are mostly lists and arrays. Copying an
    /// INTERPRETATION duplicates only its scalars; the lists, arrays and any reference inside stay
    /// shared, so adding to a list through a copy also changes the original.
    /// </summary>
    public struct INTERPRETATION
    {
        public string szName;
        /// <summary>
        /// Declared as ValueType, so it holds a boxed struct or null. Reading it needs a cast, and
        /// the cast yields a copy. Changes persist only if a new value is assigned back to the
        /// field.
        /// </summary>
        public ValueType lpLayer;
        /// <summary>
        /// Parallel per-entry lists for line counts, line arrays, axes and scale flags. Nothing
        /// keeps their lengths equal, so indexing them together assumes the filler added to each in
        /// step.
        /// </summary>
        public List<int> iNoOfLinesArray;
        public List<LINE_DATA[]> lpLineData; // LINE_DATA[]
        public List<AXIS> xAxis;
        public List<AXIS> yAxis;
        public List<AXIS> rAxis;
        public List<bool> bScalesSet;
        public RULES_TABLE2 lpAnalysisMethodsList;
        public RULES_DATA RulesData;
        public int iTP;
        public int iPlot;
        public int iNoOfRegimes;
        /// <summary>
        /// Regime array paired with iNoOfRegimes. The array is null until assigned and is not
        /// resized when the count changes.
        /// </summary>
        public FLOW_REGIME[] lpRegimes;
        public int iWellboreStorageType;
        public double fWellboreStorage;
        public double fSecondWellboreStorage;
        public double fStorageTimeConstant;
        public double fStorageAmplitude;
        public double fStorageTimeChange;
        public int iCustomerChoice;
        public bool bUseVariableSkin;
        public bool bOldUseVariableSkin;
        public int iOldModelType;
        public int iOldBoundaryType;
        public int iNoOfQMatchTraces;
        /// <summary>
        /// A list of TPR_DATA arrays, stored alongside the iNoOfQMatchTraces count.
        /// </summary>
        public List<TPR_DATA[]> lpQMatchTestTPRs;
        public GEN_DATA[] GenSet;
        public GEN_MODEL_DATA[] GenerateParameters;
        public int iCurrentQMResults;
        public int iBlockType;
        public int iNoAnalysisTP;
        public int iGenBoundType;
        /// <summary>
        /// Three double arrays sharing the Commingled suffix; all start null.
        /// </summary>
        public double[] fKCommingled;
        public double[] fSCommingled;
        public double[] fNDSCommingled;
        public int[] iAnalysisTPsSelected;
        public bool bActiveInterp;
    }
    /// <summary>
    /// Per-intersection results laid out as parallel arrays. Entry i pairs iLine1[i] and iLine2[i]
    /// with iNoResults[i] results, whose IDs and values are in the jagged rows iParamID[i] and
    /// fParamValue[i].
    /// </summary>
    public struct INTERSECTIONS
    {
        public int       iNoIntersections;
        public int[] iLine1;
        public int[] iLine2;
        public int[]     iNoResults;
        public int[][]   iParamID;
        public double[][]  fParamValue;
    }
    /// <summary>
    /// IDs are short, so each must lie between -32768 and 32767.
    /// </summary>
    public struct INTERSECT_ENTRY
    {
        public short iLine1ID;
        public short iLine2ID;
        public short iCalcID;
        public short iTimeMarkID;
    }

    /// <summary>
    /// A table of intersections whose count is a short, paired with its entry array.
    /// </summary>
    public struct INTERSECT_TABLE
    {
        public short iNoOfIntersects;
        public INTERSECT_ENTRY[] lpIntersects;
    }

    #region Strucrures
    /// <summary>
    /// Wraps a single array. Copying the struct shares that array rather than duplicating it.
    /// </summary>
    public struct IPR_ANALYSIS_DATA
    {
        public IPRDATA[] lpIPRData;   // first version first layer, now has the layers;
    }

    /// <summary>
    /// A pressure paired with one computed value. MPVAL and PSIVAL follow the same pattern.
    /// </summary>
    public struct IPVAL
    {
        public double fPressure;
        public double fIPValue;
    }
    /// <summary>
    /// The interpretations for one layer plus that layer's number. Because INTERPRETATION shares
    /// its lists between copies, copying this struct still leaves every interpretation's lists
    /// shared.
    /// </summary>
    public struct LAYER_INTERP
    {
        public INTERPRETATION[] _Interpretations;
        public int iLayer;
    }

    /// <summary>
    /// Position code, bounds and a colour packed into an int.
    /// </summary>
    public struct LEGEND
    {
        public int   iLegendPos;
        public RECT  rcPos;
        public int   Colour;
    };
    

    #endregion Structures

    /// <summary>
    /// One fitted line: slope, intercept and a coefficient, integer type and regime codes, and
    /// results stored as parallel iResultID and fResult arrays counted by iNumberOfResults.
    /// </summary>
    public struct LINE_DATA
    {
        public double dSlope;
        public double dIntercept;
        public double dDetCoeff;
        public int iLineType;
        public int iRegimeType;
        public int iRegimeIndex;
        public int iNumberOfResults;
        public int[] iResultID;
        public double[] fResult;
        public int iLineIndex;
    };

    /// <summary>
    /// Three short IDs locating one line within a rules table.
    /// </summary>
    public struct LINE_ENTRY
    {
        public short iRegimeID;
        public short iCalcID;
        public short iLineNo;
    }

    /// <summary>
    /// A named marker at an x position measured in pixels.
    /// </summary>
    public struct LINE_MARKERS
    {
        public string strXMarkerName;
        public double dXPixelValue;
    }

    /// <summary>
    /// A table of line entries whose count is a short, paired with its entry array.
    /// </summary>
    public struct LINE_TABLE
    {
        public short iNoOfLines;
        public LINE_ENTRY[] lpLineEntry;
    }

    /// <summary>
    /// Count and array of EXTDATA entries, set separately; the array is null until assigned.
    /// </summary>
    public struct LITCAN_EXTDATA
    {
        public int iNumExtPoints;
        public EXTDATA[] lpExtData;
    }

    /// <summary>
    /// Fields named after the Windows LOGFONT structure. The byte members hold values from 0 to
    /// 255, and the face name is a managed string with no length limit imposed here.
    /// </summary>
    public struct LOGFONT
    {
        public int lfHeight;
        public int lfWidth;
        public int lfEscapement;
        public int lfOrientation;
        public int lfWeight;
        public byte lfItalic;
        public byte lfUnderline;
        public byte lfStrikeOut;
        public byte lfCharSet;
        public byte lfOutPrecision;
        public byte lfClipPrecision;
        public byte lfQuality;
        public byte lfPitchAndFamily;
        public string lfFaceName;
    }

    /// <summary>
    /// Four arrays paired with iNoMarkedPoints: point indexes, texts, times and annotations. Their
    /// lengths are not tied to the count or to each other by this struct.
    /// </summary>
    public struct MARKED_POINTS
    {
        public int[] lpMarkedPoints;
        public int iNoMarkedPoints;
        public MARKED_TEXT[] lpMarkedText;
        public double[] lpMarkedTime;
        public string[] MarkedPointsAnnotation;
    }

    /// <summary>
    /// A one-field wrapper around a string. MODEL_NAME, PARAM_DESC, PARAM_SYMBOL and REGIME_NAME
    /// are the same shape, and in a new array every element's string starts as null.
    /// </summary>
    public struct MARKED_TEXT
    {
        public string szText;
    }

    /// <summary>
    /// Plot counters with an analysis-period array that is null until assigned.
    /// </summary>
    public struct MISCPLOTDATA
    {
        public int iCurrentPlot;
        public int iNoMarkedPoints;
        public int iNoFlowRegimes;
        public int iNoAnalysisTP;
        public int[] iAnalysisTP;
        public bool bgTempRate;
    }



    public struct MODEL_NAME
    {
        public string Name;
    }

    public struct MPVAL
    {
        public double fPressure;
        public double fMPValue;
    }

    /// <summary>
    /// Observation well coordinates held as parallel x and y arrays, with a separate count.
    /// </summary>
    public struct OBS_WELLS
    {
        public int iNoObsWells;
        public double[] dXCoord;
        public double[] dYCoord;
    }

    /// <summary>
    /// Oil-side fluid description mirroring GAS_PVT. Its uCB_OILPVT member is a uint, whereas the
    /// similarly named GAS_PVT member is a double.
    /// </summary>
    public struct OIL_PVT
    {
        public double fOilGravity;
        public double fGasGravity;
        public double fProducedGOR;
        public double fWaterCut;
        public double fWaterSalinity;
        public int iPbRsBoCorr;
        public int iMuOilCorr;
        public int iMuGasCorr;
        public int iZFactorCorr;
        public int iCfCorr;
        public double fSolutionGOR;
        public double fBubblePoint;
        public double fOilDensity;
        public double fWaterDensity;
        public double fGasDensity;
        public double fOilFVF;
        public double fWaterFVF;
        public double fGasFVF;
        public double fOilViscosity;
        public double fWaterViscosity;
        public double fGasViscosity;
        public double fOilCompress;
        public double fWaterCompress;
        public double fGasCompress;
        public double fRockCompress;
        public double fSystemCompress;
        public bool bUseCorrelations;
        public bool bCfFixed;
        public bool bCwFixed;
        public uint uCB_OILPVT;
        public int iSpare1;
        public int iSpare2;
        public double dYoungsModulus;
        public double dPoissonsRatio;
    }

    /// <summary>
    /// A scale value, margins as a double RECT, and header and footer strings.
    /// </summary>
    public struct PAGESETUP
    {
        public int iPageScale;
        public RECT rcMargins;
        public string szHeader;
        public string szFooter;
    }

    public struct PARAM_DESC
    {
        public string Name;
    }

    public struct PARAM_SYMBOL
    {
        public string Name;
    }

    public struct PLOTTITLE
    {
        public RECT rcPos;
        public string szText;
        public int Colour;
    }

    /// <summary>
    /// A title colour plus three per-axis arrays, each null until assigned.
    /// </summary>
    public struct PLOT_INFO
    {
        public int crTitleColour;
        public int[] arrcrAxisColour;
        public int[] arriAxisFlags;
        public int[] arriAxisTicks;
        public int iTimeFormat;    
    }

    /// <summary>
    /// Four strings, all null by default.
    /// </summary>
    public struct PMRegistryData
    {
        public string szConf;
        public string szName;
        public string szIniFile;
        public string szKeyLocation;
    }

    /// <summary>
    /// A layer pressure, two coefficients and a drainage area.
    /// </summary>
    public struct PRODFORECANDNDATA
    {
        public double dLayerPressure;
        public double dCANDN_C;
        public double dCANDN_N;
        public double dDrainageArea;
    }

    /// <summary>
    /// Forecast settings with five result arrays (lpTime, lpRate, lpVol, lpPBar, lpPwf) counted by
    /// the short siNumPoints. VFPDATA is embedded by value, but its arrays remain shared when a
    /// PRODFOREDATA is copied.
    /// </summary>
    public struct PRODFOREDATA
    {
        public double dTimeStart;
        public double dTimeEnd;
        public short siNumSteps;
        public double dContractRate;
        public double dMinRate;
        public double dBotHolePressure;
        public short siTimeUnit;
        public short siAnalysisType;
        public short siPressureProfile;
        public short siTimeStepping;
        public double dFieldWideTrend;
        public double dTVD;
        public double dMD;
        public double dTubingID;
        public double dWellheadTemp;
        public short siNumPoints;
        public double[] lpTime;
        public double[] lpRate;
        public double[] lpVol;
        public double[] lpPBar;
        public double[] lpPwf;
        public VFPDATA VFPData;
        public double dGi;
    }

    /// <summary>
    /// Same shape as PRODFORECANDNDATA, with different coefficient names.
    /// </summary>
    public struct PRODFORELITDATA
    {
        public double dLayerPressure;
        public double dLIT_B;
        public double dLIT_F;
        public double dDrainageArea;
    }

    public struct PSIVAL
    {
        public double fPressure;
        public double fPSIValue;
    }

    /// <summary>
    /// Identifies one point to reweight. bWeight is a byte, so weights range from 0 to 255.
    /// </summary>
    public struct PT_REWEIGHT
    {
        public int lFlags;
        public int lSelPointIndex;
        public int lPoint;
        public string strColumn;
        public byte bWeight;
    }

    /// <summary>
    /// A pressure with two associated values. UCTVAL has the same shape.
    /// </summary>
    public struct PUZVAL
    {
        public double fPressure;
        public double fU;
        public double fZ;
    }

    /// <summary>
    /// Inputs for a fluid-property calculation. afTuneParams is a rectangular three-dimensional
    /// array that is null until allocated; assigning it to or from TUNING_OR_EOS shares the same
    /// array.
    /// </summary>
    public struct PVT_INPUT
    {
        public int iFluidType;
        public double fPressure;
        public double fTemperature;
        public double fSepPres;
        public double fSepTemp;
        public double fOilGravity;
        public double fGasGravity;
        public double fCondGravity;
        public double fWaterGravity;
        public double fWaterCut;
        public double fWaterGasRatio;
        public double fProducedGOR;
        public double fProducedCGR;
        public double fWaterSalinity;
        public double fPorosity;
        public double fSg;
        public double fSw;
        public double fC7MolWt;
        public int iPbRsBoCorr;
        public int iMuOilCorr;
        public int iMuGasCorr;
        public int iRateCorr;
        public int iZFactorCorr;
        public int iCfCorr;
        public bool bUseComp;
        public bool bIsResFluid;
        public double[,,] afTuneParams;
        public double dYoungsModulus;
        public double dPoissonsRatio;
    }

    /// <summary>
    /// Results of a fluid-property calculation. All members are doubles and are zero in a default
    /// instance.
    /// </summary>
    public struct PVT_OUTPUT
    {
        public double fSolutionGOR;
        public double fRelativeVol;
        public double fZFactor;
        public double fOilFVF;
        public double fGasFVF;
        public double fWaterFVF;
        public double fRhoOil;
        public double fRhoGas;
        public double fRhoWater;
        public double fBubblePtPressure;
        public double fDewPointPressure;
        public double fLiquidDropout;
        public double fOilAPI;
        public double fOilSurfaceTens;
        public double fWaterSurfaceTens;
        public double fOilViscosity;
        public double fGasViscosity;
        public double fWaterViscosity;
        public double fOilVolFrac;
        public double fGasVolFrac;
        public double fWatVolFrac;
        public double fOilCompress;
        public double fGasCompress;
        public double fWaterCompress;
        public double fRockCompress;
        public double fSystemCompress;
        public double fGasGravity;
        public double fVapVolRatio;
    }

    /// <summary>
    /// Holds the traces and parameters for one entry in GRAPH.arrQMMultipleInterp. The initializers
    /// run on each construction, so two instances never share their starting values. backupGenData
    /// and genData are boxed ValueType fields and start null.
    /// </summary>
    public class QMMultipleInterp
    {
        public TPR_DATA InterpSimTPR = new TPR_DATA();
        public GEN_MODEL_DATA lpGenerateParameters = new GEN_MODEL_DATA();
        public QMResultBoxInfo qmResultInfo = new QMResultBoxInfo(); // Managed code dll class
        public TPR_DATA backupInterpSimTPR = new TPR_DATA();
        public GEN_MODEL_DATA bckuplpGenerateParameters = new GEN_MODEL_DATA();
        public ValueType backupGenData;
        public ValueType genData;
        public GEN_MODEL_DATA beckuplpGenParmForInterp = new GEN_MODEL_DATA();
        public int iBlockType;
        public int iTP;
        public int iNoAnalysisTP;
        public int iGenBoundType;
    }
    /// <summary>
    /// Coordinates are doubles, so fractional positions survive. Nothing orders left against right
    /// or top against bottom.
    /// </summary>
    public struct RECT
    {
        public double left;
        public double top;
        public double right;
        public double bottom;
    }

    /// <summary>
    /// Three strings, all null by default.
    /// </summary>
    public struct REDUCEPTS
    {
        public string strOrgData;
        public string strRemData;
        public string strDelData;
    }

    /// <summary>
    /// A min/max pair. Nothing here requires fMin to be at most fMax.
    /// </summary>
    public struct REDUCETIME
    {
        public double fMin;
        public double fMax;
    }

    /// <summary>
    /// Five short codes: a regime type, two time-mark IDs, a string index and a regime ID.
    /// </summary>
    public struct REGIME_ENTRY
    {
        public short iRegimeType;
        public short iTimeMark1ID;
        public short iTimeMark2ID;
        public short iStringIndex;
        public short iRegimeID;
    }

    public struct REGIME_NAME
    {
        public string Name;
    }

    /// <summary>
    /// A regime-name array paired with the iNoOfFlowRegimes count.
    /// </summary>
    public struct REGIME_STRINGS
    {
        public int iNoOfFlowRegimes;
        public REGIME_NAME[] lpRegimeName;
    }

    /// <summary>
    /// Page margins and sizes as doubles, logo and page geometry as ints, display flags and three
    /// title strings.
    /// </summary>
    public struct REPORTLAYOUT
    {
        public double fMarginTop;
        public double fMarginBottom;
        public double fMarginLeft;
        public double fMarginRight;
        public double fHeaderSize;
        public double fFooterSize;
        public int xLogo;
        public int xLogo1;
        public int yLogo;
        public int xOffset;
        public int yOffset;
        public int xPage;
        public int yPage;
        public int xLogPixels;
        public int yLogPixels;
        public int iCurrentPagePosition;
        public int iCurrentPageNumber;
        public bool bIncludeCoverPage;
        public bool bIncludeRemarks;
        public bool bIncludeSummary;
        public bool bShowHeader;
        public bool bShowFooter;
        public bool bShowLogo;
        public bool bShowDate;
        public bool bShowCopyright;
        public bool bShowPageNumbers;
        public string szReportTitle1;
        public string szReportTitle2;
        public string szReportTitle3;
    }

    /// <summary>
    /// One show flag followed by integer options for each report section.
    /// </summary>
    public struct REPORTPLOTDATA
    {
        public bool bShowPlot;
        public int iDescriptionBox;
        public int iTransformedData;
        public int iLineDetails;
        public int iMarkedText;
        public int iTimeMarks;
        public int iModelResults;
        public int iSimulatedData;
        public int iTypeCurveData;
        public int iDeliverabilityResults;
        public int iQuickMatch;
        public int iConfidence;
    }

    /// <summary>
    /// Position and colour of the results box, with result IDs and values held in parallel arrays
    /// counted by iNoOfResults.
    /// </summary>
    public struct RESULT_DATA
    {
        public int  iResultsPos;          
        public RECT rcPos;               
        public double dXLocation;       
        public double dYLocation;     
        public int Colour;
        public int  iNoOfResults;         
        public int[] iResultID;              
        public double[] fResult;            
    };

    /// <summary>
    /// Differs from RULES_TABLE2 by an int count and the extra bCombineValid array, so values of
    /// the two types cannot be assigned to each other.
    /// </summary>
    public struct RULES_TABLE1
    {
        public int iNoOfFlowRegimes;
        public REGIME_ENTRY[] lpRegimeEntries;
        public LINE_TABLE[] LineTable;
        public INTERSECT_TABLE[] IntersectTable;
        public TMARK_TABLE[] TimeMarkTable;
        public bool[] bCombineValid;
    }

    /// <summary>
    /// Uses a short count; each sub-table array is null until assigned.
    /// </summary>
    public struct RULES_TABLE2
    {
        public short iNoOfFlowRegimes;
        public REGIME_ENTRY[] lpRegimeEntries;
        public LINE_TABLE[] LineTable;
        public INTERSECT_TABLE[] IntersectTable;
        public TMARK_TABLE[] TimeMarkTable;
    }

    /// <summary>
    /// Search filter. Fifteen of the sixteen bInclude flags have a matching value field;
    /// bIncludeSubDirs has none. bPerrine and bMPhasePseudo are standalone flags.
    /// </summary>
    public struct SEARCH_CRITERIA
    {
        public bool bIncludeSubDirs;
        public bool bIncludeAnalyst;
        public bool bIncludeCompany;
        public bool bIncludeField;
        public bool bIncludeWell;
        public bool bIncludeWellOrientation;
        public bool bIncludeGaugeNum;
        public bool bIncludeResModel;
        public bool bIncludeBoundModel;
        public bool bIncludeFreeSearch;
        public bool bIncludeDate;
        public bool bIncludeTest;
        public bool bIncludeFormationName;
        public bool bIncludeFluidType;
        public bool bPerrine;
        public bool bMPhasePseudo;
        public bool bIncludeNumberOfLayers;
        public bool bIncludePerm;
        public string szAnalyst;
        public string szCompany;
        public string szField;
        public string szWell;
        public int iWellOrientation;
        public string szGaugeNum;
        public int iResModel;
        public int iBoundModel;
        public string szFreeSearch;
        public string szDate;
        public string szTest;
        public string szFormationName;
        public int iFluidType;
        public int iNumLayers;
        public double dPerm;
    }

    /// <summary>
    /// One selected point: dataset, column and point index, a byte weight and a column name.
    /// </summary>
    public struct SELPOINT
    {
        public int iDataSet;
        public int iColumn;
        public int lPoint;
        public byte bWeight;
        public string strColumnName;
    }

    /// <summary>
    /// A count with two string arrays, set independently.
    /// </summary>
    public struct SMOOTHCHANNEL
    {
        public int igColsToSmoothList;
        public string[] ColSmList;
        public string[] ColSmLabel;
    }

    /// <summary>
    /// Period number, time window and two scratch arrays, which are null until allocated.
    /// </summary>
    public struct STRUCT_PSEUDOTESTPERIOD
    {
        public int iTestPeriod;
        public double fStartTime;
        public double fEndTime;
        public double[] lpfTempTimeMem;
        public double[] lpfTempPressureMem;
    }

    /// <summary>
    /// Values are given explicitly, so reordering the members does not renumber them. default(TAB)
    /// is SourceExplorerTab, because its value is 0.
    /// </summary>
    public enum TAB
    {
        LineResultTab = 3,
        QMResultTab = 2,
        WorkSpaceTab = 1,
        SourceExplorerTab = 0
    }

    /// <summary>
    /// Starting position, offsets and running totals, axis-lock flags, two curve numbers and
    /// values, and a file name.
    /// </summary>
    public struct TCMOVEMENT
    {
        public double fInitX;
        public double fInitY;
        public double fOffsetX;
        public double fOffsetY;
        public double fTotalX;
        public double fTotalY;
        public bool bXFix;
        public bool bYFix;
        public int iCurveNumber;
        public int iCurveNumber1;
        public double dCurveValue;
        public double dCurveValue1;
        public int iAxisType; // 0, linear 1 semi-log, 2 log-log
        public string szFilename;
    }

    /// <summary>
    /// Links a result ID to an integer movement code.
    /// </summary>
    public struct TCRELATIONS
    {
        public int iResultID;
        public int iMovement;
    }

    /// <summary>
    /// A time with its pressure and first-derivative pressure.
    /// </summary>
    public struct TC_POINT
    {
        public double fTime;
        public double fPressure;
        public double fFirstDerivPressure;
    }

    /// <summary>
    /// Start and end flow-period indexes plus integer test codes and pressures.
    /// </summary>
    public struct TEST_PERIOD
    {
        public bool bSlugTestPressureIntegralMethod;
        public double fExtrapolatedPressure;
        public double fInitCushionPressure;
        public int iEndFlowPeriod;
        public int iStartFlowPeriod;
        public int iTestClass;
        public int iTestType;
    }

    /// <summary>
    /// Time settings plus three arrays: tide times, corrected times and heights. Nothing keeps the
    /// array lengths equal.
    /// </summary>
    public struct TIDETABLE
    {
        public double fLocalTime;
        public int iLocalTimeFormat;
        public double fStartGauge;
        public int iStartGaugeFormat;
        public double fStartClock;
        public int iStartClockFormat;
        public double fMeanTideHeight;
        public double[] fTideTime;
        public double[] fTideTimeCorrected;
        public int iTideTimeFormat;
        public double[] fTideHeight;
    }

    /// <summary>
    /// Hours is 0, so a default TIME_FORMAT is Hours. Casting any other int to this enum succeeds
    /// without error and yields an unnamed value.
    /// </summary>
    public enum TIME_FORMAT
    {
        Minutes = 2,
        Days = 1,
        Hours = 0,
        Date = 3
    }

    /// <summary>
    /// Three short fields: a string index, a calculation ID and a mark.
    /// </summary>
    public struct TMARK_ENTRY
    {
        public short iStringIndex;
        public short iCalcID;
        public short iMark;
    }

    /// <summary>
    /// Time-mark entries counted by a short.
    /// </summary>
    public struct TMARK_TABLE
    {
        public short iNoOfTimeMarks;
        public TMARK_ENTRY[] lpTMarks;
    }
    /// <summary>
    /// A TPR index and a column index.
    /// </summary>
    public struct TPRColumnDescript1  
    {
        public int iTPR;
        public int iColumn;
    }
    /// <summary>
    /// Day, month and year as plain ints. Unlike DateTime, nothing rejects a month of 13 or a day
    /// of 0.
    /// </summary>
    public struct TPR_DATE
    {
        public int iDay;
        public int iMonth;
        public int iYear;
    }

    /// <summary>
    /// Wraps the same three-dimensional array type that PVT_INPUT uses.
    /// </summary>
    public struct TUNING_OR_EOS
    {
        public double[,,] afTuneParams;
    }

    /// <summary>
    /// Type-curve file name and extension, a curve count and a start/end range that is not checked
    /// here.
    /// </summary>
    public struct TYPECURVES
    {
        public bool bAllowForce;
        public bool bFixedTC;
        public int iPdCurves;
        public int iRangeStart;
        public int iRangeEnd;
        public string szFileName;
        public string szFileExt;
    }

    public struct UCTVAL
    {
        public double fPressure;
        public double fU;
        public double fCt;
    }

    /// <summary>
    /// Rate and separator-pressure arrays counted by shorts. lpPressures has no count of its own.
    /// </summary>
    public struct VFPDATA
    {
        public short iNumRates;
        public double[] lpRates;
        public short iNumSepPressures;
        public double[] lpSepPressures;
        public double[] lpPressures;
        public string lpszFileName;
        public short siSepPressureChoice;
    }

    /// <summary>
    /// Per-gauge drift, noise and resolution arrays plus GaugeNames as ValueType[]. Each name entry
    /// is a boxed value, so casting it out gives a copy, and changes must be written back into the
    /// array slot.
    /// </summary>
    public struct sGaugeList
    {
        public int iNoOfGauges;
        public double[] fDrift;
        public double[] fNoise;
        public double[] fResolution;
        public ValueType[] GaugeNames;
    }

    public struct sGaugeName
    {
        public string szGaugeName;
    }

    /// <summary>
    /// Three parallel arrays for check-box states and their list and edit-box strings.
    /// </summary>
    public struct stCompressibilityCheckBox
    {
        public int[] pbCheckState;
        public string[] pCheckBoxList;
        public string[] pEditBoxList;
    }

    /// <summary>
    /// Non-generic ArrayLists hold object, so every read needs a cast to the element's real type. A
    /// wrong cast throws InvalidCastException at run time.
    /// </summary>
    public struct stPlotContainer // Was struct Plot_container
    {
        public ArrayList arrChildForms;
        public ArrayList arrGraphPlots;
        public BELRENOPlotComp.PlotClass arrToolbar;
        public ArrayList arrGraphNames;
        public ArrayList arrToolPanel;
    }

    /// <summary>
    /// Titles, units and the axis mapping, plus jagged point arrays and a time array, all null
    /// until assigned.
    /// </summary>
    public struct stPlotVariables
    {
        public string[] strTitle;
        public string[] strUnit;
        public string[] axisNames; // an array to hold axis names. 0=xaxis 1 = Y axi 2 = R axi 
        public int[] ColToAxis;   // Colomn number which is its ID (X=0, Y=1)
        public double[][] dPoints;
        public double[] dTime;
        public double[][] dPoints2;
        public double[][] dPoints3;
    }

    /// <summary>
    /// Holds one default string, set through Setup.
    /// </summary>
    public struct PlotDefault
    {
        public string DefaultData_TypeCurve;

		/// <summary>
		/// Assigns the field on this struct. Called on a copy, such as a value read from a property
		/// or a readonly field, it changes only that copy.
		/// </summary>
		public void Setup(string Data_TypeCurve)
		{
            DefaultData_TypeCurve = Data_TypeCurve;
        }
    }

    /// <summary>
    /// Model, boundary and extra codes plus a custom string.
    /// </summary>
    public struct WIZ_MODELS
    {
        public int iModel;
        public int iBoundary;
        public int iExtra;
        public string szCust;
    }


    /// <summary>
    /// Position, size, three further offsets and an area. area is not derived from w and h here; it
    /// holds only what is assigned to it.
    /// </summary>
    public struct GEOMETRY
    {
        public double x;
        public double y;
        public double w;
        public double h;
        public double xd;
        public double ywpd;
        public double ywmd;
        public double area;
    }
    /// <summary>
    /// For permeability, skin and non-Darcy skin it holds a value, lower and upper bounds and an
    /// enable flag. Nothing here clamps a value to its bounds.
    /// </summary>
    public struct GEN_AUTOEXTRA
    {
        public double dPermeability;
        public double dSkin;
        public double dNonDarcySkin;
        public double dPermeabilityLower;
        public double dPermeabilityUpper;
        public double dSkinLower;
        public double dSkinUpper;
        public double dNonDarcySkinLower;
        public double dNonDarcySkinUpper;
        public bool bPermeability;
        public bool bSkin;
        public bool bNonDarcySkin;
    }
    /// <summary>
    /// The three values without bounds or flags.
    /// </summary>
    public struct GEN_COMMINGLED_EXTRA
    {
        public double dPermeability;
        public double dSkin;
        public double dNonDarcySkin;
    }

    /// <summary>
    /// Table codes and per-axis counts with matching arrays and a depth. The lNum counts are not
    /// tied to the array lengths.
    /// </summary>
    public struct VFP_TABLE
    {
        public int iID;
        public int iModel;
        public int lType;
        public int lTabValues;
        public int lTableNo;
        public string szFile;
        public int lTypeFLO;
        public int lTypeTHP;
        public int lTypeWFR;
        public int lTypeGFR;
        public int lTypeALQ;
        public int lTypeBHP;
        public int lNumFLO;
        public int lNumTHP;
        public int lNumWFR;
        public int lNumGFR;
        public int lNumALQ;
        public double dDepth;
        public double[] dFLO;
        public double[] dTHP;
        public double[] dWFR;
        public double[] dGFR;
        public double[] dALQ;
        public double[] dBHP;
        public double[] dTemperature;
        public double[] dCHP;
    }

    /// <summary>
    /// Embeds GEN_REGRESSION_DATA and PVT_COMP_DATA by value. Copying a PVT_EXTRA copies their
    /// scalars while every array inside them stays shared.
    /// </summary>
    public struct PVT_EXTRA
    {
        public double[] fR1;
        public double[] fDeltaTN; // true or false
        public int iNumPVTComps;
        public long[] TensionNames;//  // The TensionNames is empty 
        public int iWaterTension;
        public GEN_REGRESSION_DATA RegressionParameters;
        public PVT_COMP_DATA PVTData;
        public bool bUseComp;
        public bool bIsResFluid;
        public int iCallerForm;
    }

    /// <summary>
    /// Regression settings and per-period result flags, plus embedded legend, result, title,
    /// description and geometry values.
    /// </summary>
    public struct GEN_REGRESSION_DATA
    {
        public bool bUseRegression;
        public bool bUseOneRegressionTP;
        public double fPariSkin;
        public double fPariRate;
        public int[] iTPResultFlags;
        public int iNumTPResultFlags;
        public LEGEND lLegend;
        public RESULT_DATA lResultData;
        public PLOTTITLE lGraphTitle;
        public DESCRIPT lGraphDescription;
        public GEOMETRY gGeom;
        public DESCRIPT[] lLabelDescription;     

        /// <summary>
        /// Stores the caller's array reference, not a copy, so later changes to that array show
        /// through this field. iNumTPResultFlags is left unchanged and is not set from the array
        /// length.
        /// </summary>
        public void Setup(int[] iTPResultFlags)
        {
            this.iTPResultFlags = iTPResultFlags;
        }       
    }

    /// <summary>
    /// Per-component property arrays and calculated whole-fluid values. Setup allocates ten of the
    /// arrays; fLjCoef is never touched by it and stays whatever it was (null in a default struct).
    /// </summary>
    public struct PVT_COMP_DATA
    {
        public double[] fMolFraction;         // array of molar fractions - fMolFraction[MAX_COMPS]
        public double[] fLiqMolFraction;      // array of liquid molar fractions - fLiqMolFraction[MAX_COMPS]
        public double[] fGasMolFraction;      // array of gas molar fractions - fGasMolFraction[MAX_COMPS]
        public double[] fCritTemp;            // array of critical temperatures - fCritTemp[MAX_COMPS]
        public double[] fCritPres;            // array of critical pressures - fCritPres[MAX_COMPS]
        public double[] fMolWt;               // array of moleular weights - fMolWt[MAX_COMPS]
        public double[] fAcentricFactors;     // array of acentric factors - fAcentricFactors[MAX_COMPS]
        public double[] fSurfTens;            // array of surface tensions - fSurfTens[MAX_COMPS]
        public double[] fViscosity;           // array of viscosities - fViscosity[MAX_COMPS]
        public double[] fLjCoef;              // array of Lee & Jone viscosity coefficients - fLjCoef[MAX_COMPS]
        public double[] fCompZFactor;         // array of the Compressibility factors for each component - fCompZFactor[MAX_COMPS]
        public double fPres;                  // system pressure
        public double fTemp;                  // syatem temperature
        public bool bPhaseBoundaryDone;       // boundary values calculated ?
        public bool bRequestMolWtChange;      // molecular weight change for last fraction requested
        public double fBubblePtPres;          // parameters calculated by PET_PhaseBoundary - fBubblePtPres - Prsessure at boundary
        public double fDewPointPres;          // fDewPointPres Pressure at dew pt
        public double fHcLiqVolFrac;          // liq vol % per unit well fluid
        public double fHcOilVolFrac;          // oil vol % per unit well fluid
        public double fBoValue;               // fBoValue - Bo at pressure temp
        public double fRsValue;               // fRsValue - Rs at pressure temp
        public double fBgValue;               // fBgValue - Bg at pressure temp
        public double fOilViscValue;          // fOilViscValue - Oil Viscocity at pressure temp
        public double fGasViscValue;          // fGasViscValue - Gas viscosity at pressure temp
        public double fZFactorValue;          // fZFactorValue - Z factor value
        public double fGasSGValue;            // fGasSGValue - Gas Sp Gravity
        public double fOilDensity;            // fOilDensity
        public double fGasDensity;            // fGasDensity
        public double fAPI;                   // oil API at S.C. flash
        public double fPseudoCritPres;        // well stream pseudocritical pressure
        public double fPseudoCritTemp;        // well stream pseudocritical temp
        public double fPseudoCritVolume;      // well stream pseudocritical molar volume
                                              // values as reported by the routine PET_WellStreamParams, in C-degrees and ft3/Lb.mole
        public double fPseudoCriticalTemp;    // well stream pseudocritical temperature reported by Katz et al
        public double fPseudoCriticalVolume;  // well stream pseudo critical molar volume reported by Katz et al 
        public double fOilCompress;           // System Oil Compressibility
        public double fGasCompress;           // System Gas Compressibility
        public double fContZFactor;           // Zfactor from the PET_CorrectedGasSG routine
        public double fContGSG;               // gas sp gravity from the PET_CorrectedGasSG routine

        /// <summary>
        /// Takes ten array-and-value pairs. For each pair it allocates a new 17-entry array, stores
        /// it in the field and writes the paired value into every entry. Reassigning each array
        /// parameter only replaces the local copy of the reference, so the caller's arrays are
        /// neither read nor changed, and the struct ends up holding new arrays.
        /// </summary>
        public void Setup(double[] fMolFraction, double dMolFractionValue, double[] fLiqMolFraction, double fLiqMolFractionValue, double[] fGasMolFraction, double fGasMolFractionValue, double[] fCritTemp, double fCritTempValue, double[] fCritPres, double fCritPresValue, double[] fMolWt, double fMolWtValue, double[] fAcentricFactors, double fAcentricFactorsValue, double[] fSurfTens, double fSurfTensValue, double[] fViscosity, double fViscosityValue, double[] fCompZFactor, double fCompZFactorValue)
        {

            // Every array Setup builds has this length. For example, fCritTempValue 1.5 leaves
            // fCritTemp[0] through fCritTemp[16] all equal to 1.5.
            int MAX_COMPS = 17;
            fMolFraction = new double[MAX_COMPS];
            this.fMolFraction = fMolFraction;
            for (int Index = 0; Index < MAX_COMPS; Index++)
            {
                this.fMolFraction[Index] = dMolFractionValue;
            }

            fLiqMolFraction = new double[MAX_COMPS];
            this.fLiqMolFraction = fLiqMolFraction;
            for (int Index = 0; Index < MAX_COMPS; Index++)
            {
                this.fLiqMolFraction[Index] = fLiqMolFractionValue;
            }

            fGasMolFraction = new double[MAX_COMPS];
            this.fGasMolFraction = fGasMolFraction;
            for (int Index = 0; Index < MAX_COMPS; Index++)
            {
                this.fGasMolFraction[Index] = fGasMolFractionValue;
            }

            fCritTemp = new double[MAX_COMPS];
            this.fCritTemp = fCritTemp;
            for (int Index = 0; Index < MAX_COMPS; Index++)
            {
                this.fCritTemp[Index] = fCritTempValue;
            }

            fCritPres = new double[MAX_COMPS];
            this.fCritPres = fCritPres;
            for (int Index = 0; Index < MAX_COMPS; Index++)
            {
                this.fCritPres[Index] = fCritPresValue;
            }

            fMolWt = new double[MAX_COMPS];
            this.fMolWt = fMolWt;
            for (int Index = 0; Index < MAX_COMPS; Index++)
            {
                this.fMolWt[Index] = fMolWtValue;
            }

            fAcentricFactors = new double[MAX_COMPS];
            this.fAcentricFactors = fAcentricFactors;
            for (int Index = 0; Index < MAX_COMPS; Index++)
            {
                this.fAcentricFactors[Index] = fAcentricFactorsValue;
            }

            fSurfTens = new double[MAX_COMPS];
            this.fSurfTens = fSurfTens;
            for (int Index = 0; Index < MAX_COMPS; Index++)
            {
                this.fSurfTens[Index] = fSurfTensValue;
            }

            fViscosity = new double[MAX_COMPS];
            this.fViscosity = fViscosity;
            for (int Index = 0; Index < MAX_COMPS; Index++)
            {
                this.fViscosity[Index] = fViscosityValue;
            }

            // Last of the ten fills. Scalar members such as fPres and fTemp are not touched by
            // Setup.
            fCompZFactor = new double[MAX_COMPS];
            this.fCompZFactor = fCompZFactor;
            for (int Index = 0; Index < MAX_COMPS; Index++)
            {
                this.fCompZFactor[Index] = fCompZFactorValue;
            }
        }
    }

    /// <summary>
    /// One flag per point of a dataset column, plus the column's identity.
    /// </summary>
    public struct REDUCE_PT_DATA
    {
        public bool[] bReducedPoints;
        public int iDataSet;
        public int iDataColumn;
        public string szColumnName;
    }

    /// <summary>
    /// Parallel per-filter arrays for dataset, column and value range, plus the currently chosen
    /// dataset and column IDs.
    /// </summary>
    public struct FILTER_DATA
    {
        public int[] iDataSet;
        public int[] iDataColumn;
        public double[] dMaxValue;
        public double[] dMinValue;
        public int iDataSetID;
        public int iDataColumnID;
    }


    #region FRACTURING

    /// <summary>
    /// Flag word plus two double RECTs for the chart bounds and plot area.
    /// </summary>
    public struct FRAC_CHART_AREA_DATA
    {
        public int lFlags;               //0x001 these can be used to set/clear flags
        public RECT rcBounds;             //at this stage these are only used within function
        public RECT rcPlotLevee;        //CFS_DrawFracChart to control what is done so
                                        //calls to this function MUST use MSDN_UPDATE
                                        //with whatever other flags are desired.
                                        // it is recommended that all flags be saved at end of FracChart_dlg and
                                        // restored to top of CFS_DrawFracChart
    }
    /// <summary>
    /// Everything needed to draw one fracture chart. interpToDraw is embedded by value but shares
    /// its lists with its source. image stores only a handle value, so copying this struct does not
    /// duplicate the image.
    /// </summary>
    public struct FRAC_CHART_DATA
    {
#pragma warning disable CS0169 // The field 'FRAC_CHART_DATA.pWnd' is never used
        private IntPtr pWnd;            // pointer to calling window for CWindow DC
#pragma warning restore CS0169 // The field 'FRAC_CHART_DATA.pWnd' is never used
        public  FRAC_CHART_AREA_DATA lData;         
        public  string pszTitleText;      //0x002  // title  use ptr for wide chars later
        public  string pszLLBText;         //0x004 // Lower Left Bottom Text
        public  string pszLBText;          //0x008 // etc.
        public  string pszRBText;          //0x010
        public  string pszLLLText;         //0x020
        public  string pszLRLText;         //0x040
        public  string pszLLRText;         //0x080 
        public  string pszLRRText;         //0x100

        public INTERPRETATION interpToDraw;
        public int iCurrentLayer;            // Layer number of current PKN or KGD result
                                             // 0 sufficient for proto5 or mat balance with 1 layer reservoir
        public IntPtr image;                     // ptr to DIB image;  needed by Draw
        public int iLastStatus;              // Status at end of call
        public bool bLogo;
    }
    /// <summary>
    /// One x axis, an array of y axes and the dialog position.
    /// </summary>
    public struct FRAC_PLOT_DATA                  // info needed by FrmFracPlot to run dialog
    {
        public AXIS xAxis;
        public AXIS[] yAxis;
        public RECT rcDialogPosition;    // Results row coordinates from ResEd.mdb .. updated at end of dlg.
    }
    #endregion
    #region structures
    /// <summary>
    /// Test codes, pressures, a time window and fluid properties for one interpretation, all value
    /// types.
    /// </summary>
    public struct INTERPRETATION_INFO
    {
        public int iTestType;
        public int iTestClass;
        public bool bSlugTestPressureIntegralMethod;
        public double fInitCushionPressure;
        public double  fExtrapolatedPressure;
        public double fMinTime;
        public double fMaxTime;
        public double fMPSCurvePoints;
        public double fLastInjureTPPressure;
        public bool bCheckSandFace;
        public double fStaticPressure;
        public double fFactor;
        public double fOilViscosity;
        public double fWaterViscosity;
        public double fGasViscosity;
        public double fOilFVF;
        public double fWaterFVF;
        public double fGasFVF;
        public double fCt;
    }



    /// <summary>
    /// Report header fields. Dates and times are kept as strings and are not parsed or validated
    /// here.
    /// </summary>
    public struct REPORT_INFO
    {
        public string szReportSourceFile;
        public string szCompany;
        public string szAnalyst;
        public string szField;
        public string szWellname;
        public string szFormationName;
        public string szGaugeType;
        public string szGaugeNumber;
        public int iFluidType;
        public string szTestType;
        public string szTestOrientation;
        public string szStartDate;
        public string szStartTime;
        public string szEndDate;
        public string szEndTime;
        public string szRunDate;
        public string szReportFile;
        public string szReportDirectory;
        public string szLogoName;
    }

    #endregion


}
