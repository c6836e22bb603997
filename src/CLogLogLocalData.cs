/*
 * Holds log-log settings in one lazily created shared instance. The private constructor forces
 * every caller through GetLogLogDataClassHandler, which on the first call builds the object, sets
 * bResetScales to true and sets the three calculated values to zero.
 */
namespace PanSysData
{
    public class CLogLogLocalData
    {

        private static CLogLogLocalData objLogLogData = null;
        public bool bResetScales;
        public double dCalcRadialFlow;
        public double dCalcFlowRegimeStart;
        public double dCalcFlowRegimeEnd;

        private CLogLogLocalData()
        {
        }

        public static CLogLogLocalData GetLogLogDataClassHandler()
        {
            if (objLogLogData == null)
            {
                objLogLogData = new CLogLogLocalData();
                bInitalizeLogLogData(objLogLogData);
            }
            return objLogLogData;
        }

        /// <summary>
        /// Always returns true, and the caller ignores the result.
        /// </summary>
        private static bool bInitalizeLogLogData(CLogLogLocalData objLogLogData)
        {
            objLogLogData.bResetScales = true;
            objLogLogData.dCalcRadialFlow = 0.0;
            objLogLogData.dCalcFlowRegimeStart = 0.0;
            objLogLogData.dCalcFlowRegimeEnd = 0.0;
            return true;
        }
    }
}
