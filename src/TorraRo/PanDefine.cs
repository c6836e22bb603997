namespace TorraRo
{
    /// <summary>
    /// Kinds of message that bHandleError shows.
    /// </summary>
    public enum ErrorTypes
    {
        ERROR_MSG = 101,
        QUESTION_MSG = 102,
        INFORMATION_MSG = 103
    }
}   //  namespace TorraRo

// The program's constants and enumerations. They are in namespace PanSysData, where the dialogs
// that use them are, since several of those dialogs have no `using TorraRo;`. Every enumeration
// whose members are parameter codes has the codes of CParameterTable as its values.
namespace PanSysData
{
    using TorraRo;

    #region Parameter codes
    /// <summary>
    /// Holder of the parameter-code enumeration of the deliverability results.
    /// </summary>
    public class PanDefine
    {
        /// <summary>
        /// Parameter codes of the C-and-n results page (CFrmCanResults2).
        /// </summary>
        public enum enumPanSystemVars
        {
            S_PERMEABILITY = CParameterTable.iPERMEABILITY,
            S_RADIAL_SKIN = CParameterTable.iSKIN,
            S_FLOW_RATE = CParameterTable.iGAS_RATE,
            S_FLOW_CAPACITY = CParameterTable.iFLOW_CAPACITY,
            S_SKIN_PRES_LOSS = CParameterTable.iSKIN_PRESSURE_LOSS,
            S_FLOW_EFFICIENCY = CParameterTable.iFLOW_EFFICIENCY,
            S_DAMAGE_RATIO = CParameterTable.iDAMAGE_RATIO,
            S_INVESTIGATION_RADIUS = CParameterTable.iINVESTIGATION_RADIUS,
            S_STABILISATION_TIME = CParameterTable.iSTABILISATION_TIME
        }
    }   //  PanDefine

    /// <summary>
    /// Parameter codes of the oil transient IPR page (CFrmTRANSIENT).
    /// </summary>
    public enum Tags
    {
        enm_PSEUDOPERM = CParameterTable.iPERMEABILITY,
        enm_SKINFACTOR = CParameterTable.iSKIN,
        enm_FLOWRATE = CParameterTable.iOIL_RATE,
        enm_PSEUDOPRES = CParameterTable.iLAYER_PRESSURE,
        enm_DIETZSHAPE = CParameterTable.iDIETZ_SHAPE_FACTOR,
        enm_DRAINAGE = CParameterTable.iDRAINAGE_AREA,
        enm_PSEUDOBUBPT = CParameterTable.iBUBBLE_POINT_PRESSURE,
        enm_TESTSTATICPRES = CParameterTable.iTEST_STATIC_PRESSURE,
        enm_AOFREADONLY = CParameterTable.iOIL_AOF,
        enm_PSEUDOPROD = CParameterTable.iPRODUCTIVITY_INDEX,
        enm_SCALEDJ = CParameterTable.iINJECTIVITY_INDEX
    }

    /// <summary>
    /// Parameter codes of the LIT production forecast (CFrmProdForeCandn).
    /// </summary>
    public enum ePARAMCOUNT
    {
        LIT_TURBULENCEFACTOR = CParameterTable.iNON_DARCY_COEFFICIENT,
        LAYERPRESSURE = CParameterTable.iLAYER_PRESSURE,
        DRAINAGE_AREA = CParameterTable.iDRAINAGE_AREA,
        LIT_BACKPRESSURE = CParameterTable.iLIT_DARCY_COEFFICIENT
    }

    /// <summary>
    /// Parameter codes of the production forecast set-up (CFrmProdForecasting).
    /// </summary>
    public enum ParamID
    {
        BottomHolePressure = CParameterTable.iBOTTOM_HOLE_PRESSURE
    }
    #endregion

    #region Plots
    /// <summary>
    /// Values of GRAPH.iPlotType and of its dataset indexes. The analysis plots are numbered from
    /// 1 (1 test overview, 2 Cartesian, 3 semilog, 4 square root, 5 quarter root, 6 spherical,
    /// 7 log-log, 8 type curve); 13 is the production forecast plot.
    /// </summary>
    public static class PLOTTYPE
    {
        /// <summary>
        /// A dataset index that names no dataset.
        /// </summary>
        public const int iUNDEFINED = -1;
        /// <summary>
        /// The analysis plots of a test period: Cartesian, semilog and log-log.
        /// </summary>
        public const int CARTESIAN = 2;
        public const int SEMILOG = 3;
        public const int LOGLOG = 7;
        /// <summary>
        /// The type-curve plot: the analysed period's log-log data with the type-curve family.
        /// </summary>
        public const int TYPECURVE = 8;
        /// <summary>
        /// The production forecast plot.
        /// </summary>
        public const int PERMX_FORECAST = 13;
        /// <summary>
        /// The deliverability (IPR) plot: flowing pressure against rate.
        /// </summary>
        public const int IPR = 20;
    }   //  PLOTTYPE

    /// <summary>
    /// Graph kinds passed to GetGraphByType / AddNewGraph: the GRAPH.iPlotType of the new graph.
    /// </summary>
    public enum PlotTypes
    {
        GRAPH_PROD_FORECAST = PLOTTYPE.PERMX_FORECAST
    }

    /// <summary>
    /// Panel kinds of the plot windows, compared with GRAPH.iPlotType.
    /// </summary>
    public enum ePanelType
    {
        PAN_PLOT_PFPLOTSET = PLOTTYPE.PERMX_FORECAST
    }
    #endregion

    #region Production forecast
    /// <summary>
    /// PRODFOREDATA.siAnalysisType: what the forecast is calculated from.
    /// </summary>
    public enum PFAnalysisType
    {
        /// <summary>
        /// No analysis type chosen yet (the set-up dialog starts from 0).
        /// </summary>
        PFA_POSITION_ERROR = 0,
        TYPES_ALL = 216,
        LIT_DATA = 217,
        C_N_DATA = 218
    }

    /// <summary>
    /// PRODFOREDATA.siTimeStepping.
    /// </summary>
    public enum PFTimeStepping
    {
        LINEAR = 0,
        LOGARITHM = 1
    }

    /// <summary>
    /// PRODFOREDATA.siPressureProfile.
    /// </summary>
    public enum PFPressureProfile
    {
        CONSTANT_BHP = 0,
        CONSTANT_THP = 1
    }

    /// <summary>
    /// Special values of the production forecast.
    /// </summary>
    public enum PFEnumeration
    {
        /// <summary>
        /// A well's iAnalysisTPR when no TPR is analysed.
        /// </summary>
        TPR_NOT_USED = -1
    }
    #endregion

    #region Fluids
    /// <summary>
    /// Values of RESERVOIR.iFluidType: 0 oil, 1 dry gas, 2 wet gas (gas with condensate, CGR);
    /// 3 and 4 are further liquid systems whose rates are in STB/d like oil's.
    /// </summary>
    public class Enums
    {
        public enum FluidInPlaceType
        {
            iFLUIDTYPE_BLACKOIL = 0,
            iFLUIDTYPE_GAS = 1,
            iFLUIDTYPE_GASCOND = 2
        }
    }   //  Enums

    /// <summary>
    /// Values of RESERVOIR.iFluidType (see Enums.FluidInPlaceType).
    /// </summary>
    public enum eFLUIDTYPE
    {
        WET_GAS = Enums.FluidInPlaceType.iFLUIDTYPE_GASCOND
    }

    /// <summary>
    /// Values of RESERVOIR.iFluidType (see Enums.FluidInPlaceType).
    /// </summary>
    public enum GENERIC_FLUID_TYPE
    {
        OIL = Enums.FluidInPlaceType.iFLUIDTYPE_BLACKOIL
    }
    #endregion

    #region Layers and models
    /// <summary>
    /// Bits of LAYER.wFlags.
    /// </summary>
    [System.Flags]
    public enum LAYER_FLAGS : ushort
    {
        /// <summary>
        /// Layer slot 5 holds the complex (simulated) layer.
        /// </summary>
        RLT_COMP_LAYER = 0x0001,
        /// <summary>
        /// Layer slot 6 holds the commingled layer.
        /// </summary>
        RLT_COMMINGLED_LAYER = 0x0002
    }

    /// <summary>
    /// Special values of RES_MODEL.iModelType (0.. are the vertical-well models, 1001..1004 the
    /// horizontal-well models).
    /// </summary>
    public enum INDICATOR
    {
        /// <summary>
        /// A model read from the customer's model files.
        /// </summary>
        TYPE_CUSTOMERMODEL = 2000
    }
    #endregion

    #region Checks and messages
    /// <summary>
    /// Kinds of results consistency check (bResultsConsistencyCheck); 0 (INTEGER.FALSE) is the
    /// plain check.
    /// </summary>
    public enum CONSISTENCY
    {
        /// <summary>
        /// Check after the analysis method list was rebuilt.
        /// </summary>
        METHODCALCANAL = 1
    }

    /// <summary>
    /// Error numbers passed to bHandleError with their string keys; each is an error box.
    /// </summary>
    public enum ERRORNO
    {
        ST_RULES_ERROR2 = ErrorTypes.ERROR_MSG
    }

    /// <summary>
    /// Integers standing for truth values.
    /// </summary>
    public static class INTEGER
    {
        public const int FALSE = 0;
    }   //  INTEGER
    #endregion

    #region Help topics
    /// <summary>
    /// Help topic numbers, written to CPanSysGlobalData.strHelpID.
    /// </summary>
    public enum IDD
    {
        PSPRODFORECANDN = 405
    }

    /// <summary>
    /// Help topic numbers, written to CPanSysGlobalData.strHelpID.
    /// </summary>
    public enum CobjPanSysHelp
    {
        enDLM_IPR = 326
    }
    #endregion
}   //  namespace PanSysData
