using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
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
        /// SetDescription); a name "well N item" or "layer N item" (N from 1 to 5) describes well
        /// or layer N instead, which becomes active and counts among the reservoir's. A further
        /// well's "rate column" names a rate column of the header: it is taken out of the current
        /// well's TPR and makes a TPR of that well, its time and that rate. A malformed line leaves
        /// the document unchanged and is reported in szError.
        /// </summary>
        public bool bLoadTestData(string szFileName, out string szError)
        {
            string[] lpLines = File.ReadAllLines(szFileName);
            szError = String.Empty;

            int iLine = 0;
            List<KeyValuePair<string, string>> lpDescription = new List<KeyValuePair<string, string>>();
            for (; iLine < lpLines.Length && (lpLines[iLine].Trim().Length == 0 || lpLines[iLine].Contains("=")); iLine++)
            {
                if (lpLines[iLine].Trim().Length == 0)
                    continue;
                string[] lpPair = lpLines[iLine].Split('=');
                string[] lpValue = lpPair[1].Trim().Split(' ');
                double dValue;
                int iWell, iLayer;
                string szItem = szDescriptionItem(lpPair[0].Trim().ToLowerInvariant(), out iWell, out iLayer);
                if (lpPair.Length != 2 || iWell < 0 || iLayer < 0 || lpValue[0].Length == 0 ||
                    (szItem != "name" && szItem != "rate column" && !Double.TryParse(lpValue[0], NumberStyles.Float, CultureInfo.InvariantCulture, out dValue)))
                {
                    szError = String.Format(objPanUtils.szLoadString("ST_TESTDATA_ERROR3", "TorraRo.PanSystem40"), iLine + 1, lpLines[iLine].Trim());
                    return false;
                }
                lpDescription.Add(new KeyValuePair<string, string>(lpPair[0].Trim().ToLowerInvariant(), lpPair[1].Trim()));
            }
            if (iLine == lpLines.Length)
            {
                szError = objPanUtils.szLoadString("ST_TESTDATA_ERROR1", "TorraRo.PanSystem40");
                return false;
            }

            // The header: time first, one rate column, the others pressures; the further wells'
            // rate columns are theirs.
            string[] lpAllNames = lpSplitLine(lpLines[iLine]);
            Dictionary<int, int> lpWellColumns = new Dictionary<int, int>();
            foreach (KeyValuePair<string, string> lpItem in lpDescription)
            {
                int iWell, iLayer;
                if (szDescriptionItem(lpItem.Key, out iWell, out iLayer) != "rate column" || iWell == iCurrentWell)
                    continue;
                int iColumn = Array.FindIndex(lpAllNames, szColumn => String.Equals(szColumn, lpItem.Value, StringComparison.OrdinalIgnoreCase));
                if (iColumn < 1)
                {
                    szError = String.Format(objPanUtils.szLoadString("ST_TESTDATA_ERROR5", "TorraRo.PanSystem40"), lpItem.Value);
                    return false;
                }
                lpWellColumns[iWell] = iColumn;
            }
            int[] lpOwnColumns = Enumerable.Range(0, lpAllNames.Length).Where(c => !lpWellColumns.ContainsValue(c)).ToArray();
            string[] lpNames = Array.ConvertAll(lpOwnColumns, c => lpAllNames[c]);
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
                double[] lpRow = new double[lpAllNames.Length];
                bool bValid = lpFields.Length == lpAllNames.Length;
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

            TPR_DATA lpTPR = lpCreateTPR(szFileName, lpNames, lpRows.ConvertAll(r => Array.ConvertAll(lpOwnColumns, c => r[c])), iRateColumn, iFluidType);
            ref WELL lpWell = ref Reservoir.lpWells[iCurrentWell];
            if (lpWell.iNoOfTPR >= lpWell.lpTPR.Length || lpWellColumns.Keys.Any(w => Reservoir.lpWells[w].iNoOfTPR >= Reservoir.lpWells[w].lpTPR.Length))
            {
                szError = objPanUtils.szLoadString("ST_TESTDATA_ERROR4", "TorraRo.PanSystem40");
                return false;
            }
            lpWell.lpTPR[lpWell.iNoOfTPR] = lpTPR;
            lpWell.iAnalysisTPR = lpWell.iNoOfTPR;
            lpWell.iNoOfTPR++;
            foreach (KeyValuePair<int, int> lpColumn in lpWellColumns)
            {
                ref WELL lpOther = ref Reservoir.lpWells[lpColumn.Key];
                lpOther.lpTPR[lpOther.iNoOfTPR++] = lpCreateTPR(szFileName, new string[] { lpAllNames[0], lpAllNames[lpColumn.Value] },
                    lpRows.ConvertAll(r => new double[] { r[0], r[lpColumn.Value] }), 1, iFluidType);
            }
            Reservoir.iFluidType = iFluidType;
            foreach (KeyValuePair<string, string> lpItem in lpDescription)
            {
                int iWell, iLayer;
                string szItem = szDescriptionItem(lpItem.Key, out iWell, out iLayer);
                if (szItem == "name" && lpItem.Key.StartsWith("layer "))
                    Reservoir.lpLayers[iLayer].szLayerName = lpItem.Value;
                else
                    SetDescription(szItem, lpItem.Value, iWell, iLayer);
                if (!Reservoir.lpWells[iWell].bWellActive)
                {
                    Reservoir.lpWells[iWell].bWellActive = true;
                    Reservoir.iNoOfWells = Math.Max(Reservoir.iNoOfWells, iWell + 1);
                }
                if (!Reservoir.lpLayers[iLayer].bLayerActive)
                {
                    Reservoir.lpLayers[iLayer].bLayerActive = true;
                    Reservoir.iNoOfLayers = Math.Max(Reservoir.iNoOfLayers, iLayer + 1);
                }
            }

            SetAnalysisTestPeriod(lpTPR.iNoOfTestPeriods - 1);
            return true;
        }   //  bLoadTestData()

        /// <summary>
        /// Sets one item of the description of well iWell and layer iLayer, in internal units:
        /// thickness (ft), porosity (fraction), viscosity (cp), total compressibility (1/psi),
        /// formation volume factor (RB/STB, or RB/Mscf for gas, kept in ft3/scf), wellbore radius (ft), initial
        /// pressure (psia), temperature (degF), gas gravity, and where an analysis gave them already
        /// permeability (md) and skin (the well's in the layer); the well's name and its x and y
        /// position (ft); other names are passed over.
        /// Viscosity, compressibility and volume factor go to the PVT of the reservoir's fluid.
        /// </summary>
        private void SetDescription(string szName, string szValue, int iWell, int iLayer)
        {
            double dValue;
            Double.TryParse(szValue.Split(' ')[0], NumberStyles.Float, CultureInfo.InvariantCulture, out dValue);
            ref LAYER lpLayer = ref Reservoir.lpLayers[iLayer];
            bool bGas = Reservoir.iFluidType != (int)Enums.FluidInPlaceType.iFLUIDTYPE_BLACKOIL;
            switch (szName)
            {
                case "thickness": lpLayer.RockProp.fLayerThickness = dValue; break;
                case "porosity": lpLayer.RockProp.fAvPorosity = dValue; break;
                case "initial pressure": lpLayer.RockProp.fLayerPressure = dValue; break;
                case "temperature": lpLayer.RockProp.fLayerTemperature = dValue; break;
                case "gas gravity": lpLayer.GasPVT.fGasGravity = dValue; break;
                case "permeability": lpLayer.RockProp.fRadialPerm = dValue; break;
                case "skin": lpLayer.Completion.fDarcySkin[iWell] = dValue; break;
                case "wellbore radius": Reservoir.lpWells[iWell].fWellboreRadius = dValue; break;
                case "name": Reservoir.lpWells[iWell].szWellName = szValue; break;
                case "x position": Reservoir.lpWells[iWell].fXOffset = dValue; break;
                case "y position": Reservoir.lpWells[iWell].fYOffset = dValue; break;
                case "viscosity":
                    if (bGas) lpLayer.GasPVT.fGasViscosity = dValue; else lpLayer.OilPVT.fOilViscosity = dValue;
                    break;
                case "total compressibility":
                    if (bGas) lpLayer.GasPVT.fSystemCompress = dValue; else lpLayer.OilPVT.fSystemCompress = dValue;
                    break;
                case "formation volume factor":
                    if (bGas) lpLayer.GasPVT.fGasFVF = dValue / dGAS_DOWNHOLE_FACTOR; else lpLayer.OilPVT.fOilFVF = dValue;
                    break;
            }
        }   //  SetDescription()

        /// <summary>
        /// The item of a description name and the well and layer it describes: "well N item" and
        /// "layer N item" well or layer N (from 1 to 5; -1 for another number), other names the
        /// current well and layer.
        /// </summary>
        private string szDescriptionItem(string szName, out int iWell, out int iLayer)
        {
            iWell = iCurrentWell;
            iLayer = iCurrentLayer;
            string[] lpWords = szName.Split(new char[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            int iNumber;
            if (lpWords.Length < 3 || (lpWords[0] != "well" && lpWords[0] != "layer") || !Int32.TryParse(lpWords[1], out iNumber))
                return szName;
            iNumber = iNumber >= 1 && iNumber <= 5 ? iNumber - 1 : -1;
            if (lpWords[0] == "well")
                iWell = iNumber;
            else
                iLayer = iNumber;
            return lpWords[2];
        }   //  szDescriptionItem()

        /// <summary>
        /// The fields of one line of the file.
        /// </summary>
        private static string[] lpSplitLine(string szLine)
        {
            return szLine.Split(new char[] { '\t', ',', ' ', ';' }, StringSplitOptions.RemoveEmptyEntries);
        }   //  lpSplitLine()

        /// <summary>
        /// A TPR of the rows: a column per field, the flow periods from the rate changes and a
        /// test period per flow period. A TPR of time and rate only (a further well's) takes its
        /// flow periods' pressures from the rate column.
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
            lpTPR.iPressureColumn = iRateColumn == 1 ? Math.Min(2, lpNames.Length - 1) : 1;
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
