// Stand-ins for the outside libraries' types that the data structures name (the PVT and model
// libraries, the performance server's COM class). Plain stand-ins written from their callers: only the
// members the first commit uses.
namespace PVTCalClass
{
    /// <summary>
    /// One measured (or tuned) row of a constant composition expansion: pressure and relative volume.
    /// </summary>
    public class CCETuple
    {
        public double dPressure;
        public double dRelativeVolume;
    }   //  CCETuple

    /// <summary>
    /// The PVT library's general enumerations.
    /// </summary>
    public class GeneralLibraryClass
    {
        /// <summary>
        /// The PVT tuning coefficients; ecMax is their count.
        /// </summary>
        public enum PVTCO
        {
            ecBubblePoint,
            ecGOR,
            ecFVF,
            ecViscosity,
            ecMax
        }
    }   //  GeneralLibraryClass

    /// <summary>
    /// The model library's reservoir model kinds.
    /// </summary>
    public class ModelsCl
    {
        public enum enHorizontalModel
        {
            InfiniteActing = 0
        }

        public enum enVerticalModel
        {
            Homogeneous = 0
        }
    }   //  ModelsCl

    /// <summary>
    /// The performance program's plot kinds; emzAveragePressure is the last.
    /// </summary>
    public class WFPMain
    {
        public enum enPlotType
        {
            emzRate,
            emzCumulative,
            emzFlowingPressure,
            emzAveragePressure
        }
    }   //  WFPMain
}   //  namespace PVTCalClass

namespace WELLPERFORMANCESERVERLib
{
    /// <summary>
    /// Stand-in for the performance server's PVT calculator COM class; only passed on in an event.
    /// </summary>
    public class PVTCalculatorClass
    {
    }   //  PVTCalculatorClass
}   //  namespace WELLPERFORMANCESERVERLib
