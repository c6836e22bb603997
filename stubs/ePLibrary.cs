// Plain stand-in for the outside plot/model library's enumerations, written from the callers: only
// the members the first commit uses.
namespace ePLibrary
{
    /// <summary>
    /// The library's constants and enumerations.
    /// </summary>
    public class CeP
    {
        /// <summary>
        /// Offset of the library's regime string numbers: string index - ePLibStringMax is the
        /// number of the program's ST_REGIME_STRING key.
        /// </summary>
        public const int ePLibStringMax = 1024;

        /// <summary>
        /// Plot types, numbered as GRAPH.iPlotType (7 is the log-log plot).
        /// </summary>
        public enum ePlotType
        {
            LOG_LOG_DIAGNOSTIC = 7,
            AGARWAL = 9,
            WATERFALL = 12,
            MDH_AND_PRESSURE_SQUARED = 14
        }

        /// <summary>
        /// Library model types, numbered as RES_MODEL.iModelType (clear of the program's vertical
        /// models 0.., horizontal models 1001..1004 and customer model 2000).
        /// </summary>
        public enum eModelType
        {
            MDRETRO_IG = 3001,
            MDRETRO_WG = 3002,
            GENERIC_PSEUDO_RADIAL = 3003,
            GENERIC_PSEUDO_LINEAR = 3004
        }

        /// <summary>
        /// What a line-definition dialog returns (its iResult; -1 while nothing was chosen).
        /// </summary>
        public enum eRecalcAnalyReturn
        {
            NEW_REGIME = 1,
            CANCEL_NEW_REGIME = 2
        }
    }   //  CeP
}   //  namespace ePLibrary
