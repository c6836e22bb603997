/*
 * Defines data holders for test records, data columns, an ODBC import setup and model parameters,
 * plus one native entry point and a helper that writes a .NET string into a caller-supplied sbyte
 * buffer as a zero-terminated string. TPR_DATA gathers COL_DATA columns, flag buffers, flow and
 * test periods and two FileStream fields, with counters for columns, rows and periods beside them.
 * RTODBC and GEN_MODEL_DATA are structs whose reset and initialize methods overwrite fields on the
 * instance they are called on and always return true, so a copy taken earlier keeps its old
 * values.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace PanSysData
{
    internal static class PanSysDataInterop
    {
        /// <summary>
        /// Binds to the Decon.dll export of this name; the folder argument is a zero-terminated
        /// sbyte string, such as one filled by ToCharP, and the int result comes straight from the
        /// native side.
        /// </summary>
        [DllImport("Decon.dll", EntryPoint = "DeleteTempDeconFiles")]
        public static extern unsafe int DeleteTempDeconFiles(sbyte* PanDataFolder);

        /// <summary>
        /// Writes one signed byte per character and then a zero, with no bounds check, so the
        /// buffer must hold at least str.Length + 1 bytes; for example "AB" writes 65, 66, 0. A
        /// null str is not equal to string.Empty and fails at str.Length.
        /// </summary>
        internal static unsafe void ToCharP(string str, sbyte* s)
        {
            // An empty string gets only the terminator, the same result the loop path would give.
            if (str == string.Empty)
            {
                *s = 0;
            }
            else
            {
                int i;
                for (i = 0; i < str.Length; i++)
                {
                    // In an unchecked context the cast keeps only the low 8 bits of each char, so
                    // characters above 127 come out negative or altered.
                    s[i] = (sbyte)Convert.ToChar(str.Substring(i, 1));
                }
                // After the loop i equals str.Length, so the terminator lands directly after the
                // last character.
                s[i] = 0;
            }
        }   //  ToCharP()
    }   //  PanSysDataInterop

    /// <summary>
    /// Describes one data column: a jagged double buffer, a type code, a plot setting, a starting
    /// RECT and a name.
    /// </summary>
    public class COL_DATA
    {
        public unsafe double[][] lpDataBuffer;
        public unsafe int iDataType;
        public unsafe int iPlotData;
        public unsafe RECT rcStart;
        public unsafe string szDataName;
    }   //  COL_DATA

    /// <summary>
    /// Holds one test record: its columns, flags, periods and open streams, with counts that
    /// describe those arrays.
    /// </summary>
    public class TPR_DATA
    {
        public unsafe byte[][] lpFlagBuffer;
        public unsafe COL_DATA[] lpColData;
        public unsafe string szTPRDescription;
        public unsafe string szTPRFileName;
        public unsafe string lpHeader;
        public unsafe FLOW_PERIOD[] lpFlowPeriods;
        public unsafe double dStartDate;
        public unsafe double fTimeShift;
        public unsafe FileStream iDataFile;
        public unsafe FileStream iFlagFile;
        public unsafe int iFlags;
        public unsafe int iTestPeriod;
        public unsafe int iNoOfFlowPeriods;
        public unsafe int iNoOfDataColumns;
        public unsafe int iNoOfTestPeriods;
        public unsafe int iPressureColumn;
        public unsafe int iRateColumn;
        public unsafe int lNoOfDataRows;
        public unsafe int lPivotPoint;
        public unsafe bool bTPRAddedToGraph;
        public unsafe bool bgTemporaryRate;
        public unsafe TEST_PERIOD[] tpTestPeriod;
        public unsafe bool isOverWrite;

        /// <summary>
        /// Only lpColData and tpTestPeriod are allocated here; lpFlagBuffer, lpFlowPeriods and both
        /// streams stay null until set elsewhere.
        /// </summary>
        public TPR_DATA()
        {
            // Starts at -1, which is outside the index range of tpTestPeriod.
            iTestPeriod = -1;
            bgTemporaryRate = false;
            // An empty array instead of null, so lpColData.Length reads 0 before any columns are
            // added.
            lpColData = new COL_DATA[0];
            // A fixed 10000-slot array whose elements start at their default value;
            // iNoOfTestPeriods is not changed to match it.
            tpTestPeriod = new TEST_PERIOD[10000];
        }   //    TPR_DATA()
    }   //  TPR_DATA

    public struct RTODBC
    {
        /// <summary>
        /// Clears the string settings and the running flag, turns filtering and event use back on,
        /// and gives szDataName 20 null slots, then always returns true. dMinuteFreq, the event
        /// pointers, iNumEvents, bWorkingRTODBC, lMaxODBCRecords and the next-event values are left
        /// as they were.
        /// </summary>
        public bool ResetRTODBC() 
        {
            unsafe
            {
                bRunningRTODBC = false;
                ConfigFile = "";
                EventStartRow = 0;
                bRunFiltered = true;
                bUseEvents = true;
                EventStartTime = "";
                EventStartDate = "";
                LastTime = "";
                LastDate = "";
                szSQLImportODBCCommand = "";
                szMapXMLfile = "";
                EventStartTime = "";
                EventStartDate = "";
                szTPRName = "";
                szDataName = new string[20];

            }   
            return true;
        }   //  ResetRTODBC()

        public unsafe string ConfigFile;
        public unsafe string szSQLImportODBCCommand; //SQL to use to create the TPR
        public unsafe string szMapXMLfile;
        public unsafe double dMinuteFreq;
        public unsafe int EventStartRow;
        public unsafe bool bRunFiltered;
        public unsafe bool bUseEvents;
        /// <summary>
        /// Raw pointers into memory held elsewhere; ResetRTODBC neither clears nor frees them.
        /// </summary>
        public unsafe double* dEventTimes;
        public unsafe double* dEventPressure;
        public unsafe int iNumEvents;
        public unsafe bool bWorkingRTODBC;
        public unsafe string EventStartTime;
        public unsafe string EventStartDate;
        public unsafe int lMaxODBCRecords;
        public unsafe bool bRunningRTODBC;
        public unsafe double dNextEventTime;
        public unsafe double dNextEventPressure;
        public unsafe string LastTime;
        public unsafe string LastDate;
        public unsafe string szTPRName;
        public unsafe string[] szDataName;
    }   //  RTODBC

    //  General PanSystem Model Parameters
    public struct GEN_MODEL_DATA
    {
        public double dWellboreStorage;
        public double dPermeability;
        public double dSkin;
        public double dNonDarcySkin;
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
        public double dPi;
        public double dPbar;
        public double dL1;
        public double dL2;
        public double dL3;
        public double dL4;
        public double dStorageTimeConstant;
        public double dStorageAmplitude;
        public double dStorageTimeChange;
        public double dSecondWellboreStorage;
        public int iGenBoundType;
        public double dStartTime;
        public double dEndTime;
        public double dTeff;
        public double dV2;
        public int iL1Type;
        public int iL2Type;
        public int iL3Type;
        public int iL4Type;
        public double[] dCustomerParameters;
        public GEN_COMMINGLED_EXTRA[] lpCommingledExtra;

        //  Emulate Wells
        public int iBoundaryType;
        public int iFluidType;
        public double dLayerThickness;
        public double dDrainageArea;
        public double dGasSaturation;
        public double dWaterSaturation;
        public double dPorosity;
        public double dOilFVF;
        public double dGasFVF;

        /// <summary>
        /// Set to true by InitializeModelData; nothing in this struct sets it back to false.
        /// </summary>
        public bool bIsNull;

        /// <summary>
        /// Marks the data as null, replaces both arrays with new ones (12 zeroed customer
        /// parameters and 5 default commingled entries) and zeroes every scalar field, then always
        /// returns true. Because the arrays are new, any other reference to the old arrays keeps
        /// the old contents.
        /// </summary>
        public bool InitializeModelData() 
        {
            unsafe
            {
                bIsNull = true;
                dCustomerParameters = new double[12];
                lpCommingledExtra = new GEN_COMMINGLED_EXTRA[5];

                dWellboreStorage = 0;
                dPermeability = 0;
                dSkin = 0;
                dNonDarcySkin = 0;
                dFractureSkin = 0;
                dFractureHalfLen = 0;
                dDimFracCond = 0;
                dFractureOffset = 0;
                dFractureHeight = 0;
                dOmega = 0;
                dLambda = 0;
                dKappa = 0;
                dVertPerm = 0;
                dHWellOffset = 0;
                dHWellLength = 0;
                dPerfTopDist = 0;
                dPerfHeight = 0;
                dRadDistDiscon = 0;
                dRadMobilityRatio = 0;
                dRadStorativityRatio = 0;
                dPi = 0;
                dPbar = 0;
                dL1 = 0;
                dL2 = 0;
                dL3 = 0;
                dL4 = 0;
                dStorageTimeConstant = 0;
                dStorageAmplitude = 0;
                dStorageTimeChange = 0;
                dSecondWellboreStorage = 0;
                iGenBoundType = 0;
                dStartTime = 0;
                dEndTime = 0;
                dTeff = 0;
                dV2 = 0;
                iL1Type = 0;
                iL2Type = 0;
                iL3Type = 0;
                iL4Type = 0;
                iBoundaryType = 0;
                iFluidType = 0;
                dLayerThickness = 0;
                dDrainageArea = 0;
                dGasSaturation = 0;
                dWaterSaturation = 0;
                dPorosity = 0;
                dOilFVF = 0;
                dGasFVF = 0;
            }
            return true;
        }   //  InitializeModelData()

    }   //  GEN_MODEL_DATA
}   //  namespace PanSysData
