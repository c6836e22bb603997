using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using TorraRo;

namespace PanSysData
{
    /// <summary>
    /// Test data in: a test's gauge data read from a text file into the current well's TPR, its
    /// flow periods and test periods, and the test period under analysis.
    /// </summary>
    public partial class CPanSysGlobalData
    {
        #region Fields
        /// <summary>
        /// The test periods under analysis, of the well's analysis TPR; the dialogs read entry 0.
        /// </summary>
        public int[] iAnalysisTP = new int[20];
        /// <summary>
        /// How many entries of iAnalysisTP are in use.
        /// </summary>
        public int iNoAnalysisTP;
        /// <summary>
        /// Test type of the analysed test period: 1 buildup, 2 drawdown, 3 multirate (a rate change
        /// between two flowing rates); 0 where no test is analysed.
        /// </summary>
        public int igTestType;
        #endregion

        #region Test types
        public const int iTEST_NONE = 0;
        public const int iTEST_BUILDUP = 1;
        public const int iTEST_DRAWDOWN = 2;
        public const int iTEST_MULTIRATE = 3;
        #endregion

        #region Loading
        /// <summary>
        /// Reads a test's data from a text file into a new TPR of the current well and makes it the
        /// analysis TPR. The file holds one header line naming the columns, e.g.
        /// "Time(hr) Pressure(psia) Pressure2(psia) Rate(STB/d)", then one row per time: elapsed
        /// time (hours) first, the pressures (psia) and one rate column, whose unit (STB/d or
        /// Mscf/d) sets the reservoir's fluid (oil or gas). Columns are separated by tabs, commas
        /// or spaces. A flow period starts at each row whose rate differs from the row before;
        /// each flow period is a test period, and the last one is analysed. Lines before the header
        /// of the form "name = value" give the well's and the current layer's description (see
        /// SetDescription). A malformed line leaves the document unchanged and is reported in
        /// szError.
        /// </summary>
        public bool bLoadTestData(string szFileName, out string szError)
        {
            string[] lpLines = File.ReadAllLines(szFileName);
            szError = String.Empty;

            int iLine = 0;
            List<KeyValuePair<string, double>> lpDescription = new List<KeyValuePair<string, double>>();
            for (; iLine < lpLines.Length && (lpLines[iLine].Trim().Length == 0 || lpLines[iLine].Contains("=")); iLine++)
            {
                if (lpLines[iLine].Trim().Length == 0)
                    continue;
                string[] lpPair = lpLines[iLine].Split('=');
                string[] lpValue = lpPair[1].Trim().Split(' ');
                double dValue;
                if (lpPair.Length != 2 || !Double.TryParse(lpValue[0], NumberStyles.Float, CultureInfo.InvariantCulture, out dValue))
                {
                    szError = String.Format(objPanUtils.szLoadString("ST_TESTDATA_ERROR3", "TorraRo.PanSystem40"), iLine + 1, lpLines[iLine].Trim());
                    return false;
                }
                lpDescription.Add(new KeyValuePair<string, double>(lpPair[0].Trim().ToLowerInvariant(), dValue));
            }
            if (iLine == lpLines.Length)
            {
                szError = objPanUtils.szLoadString("ST_TESTDATA_ERROR1", "TorraRo.PanSystem40");
                return false;
            }

            // The header: time first, one rate column, the others pressures.
            string[] lpNames = lpSplitLine(lpLines[iLine]);
            int iRateColumn = -1;
            int iFluidType = (int)Enums.FluidInPlaceType.iFLUIDTYPE_BLACKOIL;
            for (int iCol = 1; iCol < lpNames.Length; iCol++)
            {
                string szName = lpNames[iCol].ToLowerInvariant();
                if (szName.Contains("rate") || szName.Contains("stb/d") || szName.Contains("mscf/d"))
                {
                    iRateColumn = iCol;
                    if (szName.Contains("mscf/d"))
                        iFluidType = (int)Enums.FluidInPlaceType.iFLUIDTYPE_GAS;
                }
            }
            if (lpNames.Length < 3 || iRateColumn < 0)
            {
                szError = String.Format(objPanUtils.szLoadString("ST_TESTDATA_ERROR2", "TorraRo.PanSystem40"), iLine + 1);
                return false;
            }

            // The rows.
            List<double[]> lpRows = new List<double[]>();
            for (iLine++; iLine < lpLines.Length; iLine++)
            {
                if (lpLines[iLine].Trim().Length == 0)
                    continue;
                string[] lpFields = lpSplitLine(lpLines[iLine]);
                double[] lpRow = new double[lpNames.Length];
                bool bValid = lpFields.Length == lpNames.Length;
                for (int iCol = 0; bValid && iCol < lpFields.Length; iCol++)
                    bValid = Double.TryParse(lpFields[iCol], NumberStyles.Float, CultureInfo.InvariantCulture, out lpRow[iCol]);
                if (bValid && lpRows.Count > 0)
                    bValid = lpRow[0] > lpRows[lpRows.Count - 1][0];
                if (!bValid)
                {
                    szError = String.Format(objPanUtils.szLoadString("ST_TESTDATA_ERROR3", "TorraRo.PanSystem40"), iLine + 1, lpLines[iLine].Trim());
                    return false;
                }
                lpRows.Add(lpRow);
            }
            if (lpRows.Count < 2)
            {
                szError = objPanUtils.szLoadString("ST_TESTDATA_ERROR1", "TorraRo.PanSystem40");
                return false;
            }

            TPR_DATA lpTPR = lpCreateTPR(szFileName, lpNames, lpRows, iRateColumn, iFluidType);
            ref WELL lpWell = ref Reservoir.lpWells[iCurrentWell];
            if (lpWell.iNoOfTPR >= lpWell.lpTPR.Length)
            {
                szError = objPanUtils.szLoadString("ST_TESTDATA_ERROR4", "TorraRo.PanSystem40");
                return false;
            }
            lpWell.lpTPR[lpWell.iNoOfTPR] = lpTPR;
            lpWell.iAnalysisTPR = lpWell.iNoOfTPR;
            lpWell.iNoOfTPR++;
            Reservoir.iFluidType = iFluidType;
            foreach (KeyValuePair<string, double> lpItem in lpDescription)
                SetDescription(lpItem.Key, lpItem.Value);

            SetAnalysisTestPeriod(lpTPR.iNoOfTestPeriods - 1);
            return true;
        }   //  bLoadTestData()

        /// <summary>
        /// Sets one item of the description of the current well and layer, in internal units:
        /// thickness (ft), porosity (fraction), viscosity (cp), total compressibility (1/psi),
        /// formation volume factor (RB/STB, or RB/Mscf for gas), wellbore radius (ft), initial
        /// pressure (psia), temperature (degF), gas gravity, and where an analysis gave them already
        /// permeability (md) and skin; other names are passed over.
        /// Viscosity, compressibility and volume factor go to the PVT of the reservoir's fluid.
        /// </summary>
        private void SetDescription(string szName, double dValue)
        {
            ref LAYER lpLayer = ref Reservoir.lpLayers[iCurrentLayer];
            bool bGas = Reservoir.iFluidType != (int)Enums.FluidInPlaceType.iFLUIDTYPE_BLACKOIL;
            switch (szName)
            {
                case "thickness": lpLayer.RockProp.fLayerThickness = dValue; break;
                case "porosity": lpLayer.RockProp.fAvPorosity = dValue; break;
                case "initial pressure": lpLayer.RockProp.fLayerPressure = dValue; break;
                case "temperature": lpLayer.RockProp.fLayerTemperature = dValue; break;
                case "gas gravity": lpLayer.GasPVT.fGasGravity = dValue; break;
                case "permeability": lpLayer.RockProp.fRadialPerm = dValue; break;
                case "skin": lpLayer.Completion.fDarcySkin[0] = dValue; break;
                case "wellbore radius": Reservoir.lpWells[iCurrentWell].fWellboreRadius = dValue; break;
                case "viscosity":
                    if (bGas) lpLayer.GasPVT.fGasViscosity = dValue; else lpLayer.OilPVT.fOilViscosity = dValue;
                    break;
                case "total compressibility":
                    if (bGas) lpLayer.GasPVT.fSystemCompress = dValue; else lpLayer.OilPVT.fSystemCompress = dValue;
                    break;
                case "formation volume factor":
                    if (bGas) lpLayer.GasPVT.fGasFVF = dValue; else lpLayer.OilPVT.fOilFVF = dValue;
                    break;
            }
        }   //  SetDescription()

        /// <summary>
        /// The fields of one line of the file.
        /// </summary>
        private static string[] lpSplitLine(string szLine)
        {
            return szLine.Split(new char[] { '\t', ',', ' ', ';' }, StringSplitOptions.RemoveEmptyEntries);
        }   //  lpSplitLine()

        /// <summary>
        /// A TPR of the rows: a column per field, the flow periods from the rate changes and a
        /// test period per flow period.
        /// </summary>
        private static TPR_DATA lpCreateTPR(string szFileName, string[] lpNames, List<double[]> lpRows, int iRateColumn, int iFluidType)
        {
            TPR_DATA lpTPR = new TPR_DATA();
            lpTPR.szTPRFileName = szFileName;
            lpTPR.szTPRDescription = Path.GetFileNameWithoutExtension(szFileName);
            lpTPR.lNoOfDataRows = lpRows.Count;
            lpTPR.iNoOfDataColumns = lpNames.Length;
            lpTPR.lpColData = new COL_DATA[lpNames.Length];
            lpTPR.iRateColumn = iRateColumn;
            lpTPR.iPressureColumn = iRateColumn == 1 ? 2 : 1;
            for (int iCol = 0; iCol < lpNames.Length; iCol++)
            {
                COL_DATA lpCol = new COL_DATA();
                lpCol.szDataName = lpNames[iCol];
                if (iCol == 0)
                    lpCol.iDataType = CParameterTable.iELAPSED_TIME;
                else if (iCol == iRateColumn)
                    lpCol.iDataType = iFluidType == (int)Enums.FluidInPlaceType.iFLUIDTYPE_GAS ? CParameterTable.iGAS_RATE : CParameterTable.iOIL_RATE;
                else
                    lpCol.iDataType = CParameterTable.iPRESSURE;
                double[] lpValues = new double[lpRows.Count];
                for (int iRow = 0; iRow < lpRows.Count; iRow++)
                    lpValues[iRow] = lpRows[iRow][iCol];
                lpCol.lpDataBuffer = new double[][] { lpValues };
                lpTPR.lpColData[iCol] = lpCol;
            }

            // A flow period starts at the first row of each rate: fTime is its start time,
            // fPressure the pressure then, fRate its rate.
            List<FLOW_PERIOD> lpFlowPeriods = new List<FLOW_PERIOD>();
            for (int iRow = 0; iRow < lpRows.Count; iRow++)
            {
                double dRate = lpRows[iRow][iRateColumn];
                if (iRow > 0 && dRate == lpRows[iRow - 1][iRateColumn])
                    continue;
                FLOW_PERIOD lpFlowPeriod = new FLOW_PERIOD();
                lpFlowPeriod.fTime = lpRows[iRow][0];
                lpFlowPeriod.fPressure = lpRows[iRow][lpTPR.iPressureColumn];
                lpFlowPeriod.fRate = dRate;
                lpFlowPeriod.bBuildUp = lpFlowPeriods.Count > 0 && dRate == 0.0;
                lpFlowPeriods.Add(lpFlowPeriod);
            }
            lpTPR.lpFlowPeriods = lpFlowPeriods.ToArray();
            lpTPR.iNoOfFlowPeriods = lpFlowPeriods.Count;

            // A test period per flow period, typed by its rate change.
            for (int iFP = 0; iFP < lpTPR.iNoOfFlowPeriods; iFP++)
            {
                double dPrevRate = iFP == 0 ? 0.0 : lpTPR.lpFlowPeriods[iFP - 1].fRate;
                double dRate = lpTPR.lpFlowPeriods[iFP].fRate;
                TEST_PERIOD lpTestPeriod = new TEST_PERIOD();
                lpTestPeriod.iStartFlowPeriod = iFP;
                lpTestPeriod.iEndFlowPeriod = iFP;
                if (dRate == dPrevRate)
                    lpTestPeriod.iTestType = iTEST_NONE;
                else if (dRate == 0.0)
                    lpTestPeriod.iTestType = iTEST_BUILDUP;
                else if (dPrevRate == 0.0)
                    lpTestPeriod.iTestType = iTEST_DRAWDOWN;
                else
                    lpTestPeriod.iTestType = iTEST_MULTIRATE;
                lpTPR.tpTestPeriod[iFP] = lpTestPeriod;
            }
            lpTPR.iNoOfTestPeriods = lpTPR.iNoOfFlowPeriods;
            lpTPR.iTestPeriod = lpTPR.iNoOfTestPeriods - 1;
            return lpTPR;
        }   //  lpCreateTPR()
        #endregion

        #region Test period under analysis
        /// <summary>
        /// The current well's analysis TPR; null before test data is loaded.
        /// </summary>
        public TPR_DATA lpGetAnalysisTPR()
        {
            WELL lpWell = Reservoir.lpWells[iCurrentWell];
            return lpWell.iNoOfTPR == 0 ? null : lpWell.lpTPR[lpWell.iAnalysisTPR];
        }   //  lpGetAnalysisTPR()

        /// <summary>
        /// Makes iTestPeriod (0-based) of the analysis TPR the one analysed: iAnalysisTP,
        /// iNoAnalysisTP and igTestType.
        /// </summary>
        public void SetAnalysisTestPeriod(int iTestPeriod)
        {
            TPR_DATA lpTPR = lpGetAnalysisTPR();
            lpTPR.iTestPeriod = iTestPeriod;
            iAnalysisTP[0] = iTestPeriod;
            iNoAnalysisTP = 1;
            igTestType = lpTPR.tpTestPeriod[iTestPeriod].iTestType;
        }   //  SetAnalysisTestPeriod()
        #endregion
    }   //  CPanSysGlobalData
}   //  namespace PanSysData
