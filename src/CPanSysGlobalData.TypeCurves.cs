using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TorraRo;

namespace PanSysData
{
    /// <summary>
    /// Type curves: the library of type-curve families, their import, the type-curve plot (plot
    /// type 8: the analysed period's log-log data with the family) and the match, whose offsets and
    /// closest curve give permeability, wellbore storage and skin.
    ///
    /// The match in log10 units: a curve point (xD, pD) is drawn at x = xD 10^(fOffsetX + fTotalX)
    /// hours and y = pD 10^(fOffsetY + fTotalY) psi, so -(fOffsetY + fTotalY) is log10 of the pressure
    /// match pD / dp and -(fOffsetX + fTotalX) log10 of the time match xD / t. fOffset* are set by
    /// forcing a parameter, fTotal* by the match that follows.
    /// </summary>
    public partial class CPanSysGlobalData
    {
        #region Constants
        /// <summary>
        /// Match types (the index of TCData) that iGetMatchType returns: wellbore storage and skin
        /// (the family of curves of CD e^2S), a dual-porosity transition, a fracture and a fracture
        /// conductivity (Fcd) match point.
        /// </summary>
        public const int iMATCH_WBS = 0;
        public const int iMATCH_DUAL_POROSITY = 1;
        public const int iMATCH_FRACTURE = 2;
        public const int iMATCH_FCD = 3;
        /// <summary>
        /// Datasets of the type-curve plot: a family curve, a family derivative curve, and the bit
        /// that marks the closest curve. DATASET.iReserved holds the curve's raw number.
        /// </summary>
        public const int iDATASET_TYPECURVE = 16;
        public const int iDATASET_TYPECURVE_DERIVATIVE = 32;
        public const int iDATASET_CLOSEST = 64;
        /// <summary>
        /// iStageStatus values: the match is free, its pressure match is forced (2), or both
        /// its pressure and time matches are forced (3).
        /// </summary>
        public const int iSTAGE_FREE = 0;
        public const int iSTAGE_Y_FORCED = 2;
        public const int iSTAGE_XY_FORCED = 3;
        /// <summary>
        /// The shipped library's folder, beside the program.
        /// </summary>
        public const string szTC_LIBRARY_FOLDER = "typecurves";
        #endregion

        #region Fields
        /// <summary>
        /// The model of the type curves (the layer's ResModel.iModelType), the method (family)
        /// chosen for it, the stage of the method being matched and the stage matching began with.
        /// </summary>
        public int iModel;
        public int iMethod;
        public int iStage;
        public int iFirstStage;
        /// <summary>
        /// The family was generated (production data) rather than read from a file; a family file
        /// chosen by the user rather than the library's.
        /// </summary>
        public bool bgTCGenerated;
        public bool bUserSelected;
        /// <summary>
        /// Curves drawn: 0 main (pD) curves, 1 main and derivative, 2 derivative only; with labels.
        /// </summary>
        public int iPdCurves = 1;
        public bool bWriteLabels;
        /// <summary>
        /// The family file: the name being built (folder, then file) and the imported file
        /// (FileInfo1.szFilename); the library files' extension.
        /// </summary>
        public string szFileName = "";
        public FILEMETRICS FileInfo1 = new FILEMETRICS { szFilename = "", szDefExt = ".txt" };
        public string szDefExt = ".txt";
        /// <summary>
        /// The production-data family wanted (LoadPDATypeCurve).
        /// </summary>
        public int igPDATC;
        /// <summary>
        /// Per match type: whether a parameter may be forced, the curves shown at first and the
        /// library file (name without extension; null where the library has none).
        /// </summary>
        public TYPECURVES[] TCData;
        /// <summary>
        /// The imported family: column 0 dimensionless time, columns 1..N pD of each curve, then
        /// (iDeriv == 2) N columns of their derivatives; each curve named by its parameters.
        /// </summary>
        public TPR_DATA lpTCFamilyTPR = new TPR_DATA();
        public int iDeriv;
        /// <summary>
        /// The curves' extent on the plot (log10 x and y) as last placed.
        /// </summary>
        public RECT rcTCRect;
        /// <summary>
        /// The curves are to be redrawn; the user is dragging a match (the closest curve is kept).
        /// </summary>
        public bool bRedrawCurves;
        public bool bInMatch;
        /// <summary>
        /// The raw number (0-based) of the curve matched.
        /// </summary>
        public int iClosestCurve;
        /// <summary>
        /// The status of each stage's match (iSTAGE_*).
        /// </summary>
        public int[] iStageStatus = new int[10];
        public double fOffsetX;
        public double fOffsetY;
        public double fTotalX;
        public double fTotalY;
        /// <summary>
        /// Well position zw/h of a horizontal-well family: the library's choice (1..9 tenths) and
        /// the value.
        /// </summary>
        public int iZwd = 5;
        public double fZwd = 0.5;
        /// <summary>
        /// Production-data analysis: type-curve plots of rate against cumulative (AGRC), against
        /// time (AGRT), the rate-cumulative plot, and the pore volume (ft3).
        /// </summary>
        public bool bPDA_AGRC_TC_Plot;
        public bool bPDA_AGRT_TC_Plot;
        public bool bPDAAGRCPlot;
        public double dgPDAPoreVolume;
        /// <summary>
        /// The curve filter: the names of the curves' parameters (up to 3), the distinct values of
        /// each ([value, label]), and per label the From and To value (index into those values)
        /// and what is shown: 0 all curves, 1 every second, 2 every third and 3 all curves from
        /// From to To. The plot follows the filter as it changes where bUpdateTCInRealTime.
        /// </summary>
        public static int iNumLabelNames;
        public string[] aslabelNames = new string[3];
        public string[,] asFilterComboText = new string[0, 3];
        public int[] aiFilterFromIndex = new int[3];
        public int[] aiFilterToIndex = new int[3];
        public int[] aiFilterSkipIndex = new int[3];
        public bool bUpdateTCInRealTime;
        /// <summary>
        /// The match's results: permeability (md), wellbore storage (bbl/psi), skin, CD; NaN
        /// until a match of the wellbore-storage family.
        /// </summary>
        public double dTCPermeability = Double.NaN;
        public double dTCWellboreStorage = Double.NaN;
        public double dTCSkin = Double.NaN;
        public double dTCCD = Double.NaN;

        /// <summary>
        /// A family of the library: its model, name, whether its curves are McKinley's, and its
        /// stages with their match types.
        /// </summary>
        private struct TC_METHOD
        {
            public int iModel;
            public string szName;
            public bool bMcKinley;
            public string[] szStages;
            public int[] iMatchTypes;
        }
        private static readonly TC_METHOD[] lpTCMethods =
        {
            new TC_METHOD { iModel = 0, szName = "Wellbore storage and skin (CD e^2S)", bMcKinley = false,
                szStages = new[] { "Wellbore storage and skin" }, iMatchTypes = new[] { iMATCH_WBS } },
        };
        #endregion

        #region Library
        /// <summary>
        /// Sets up the match types' table and clears the stages' match status.
        /// </summary>
        public void SetupTCStages()
        {
            TCData = new TYPECURVES[4];
            TCData[iMATCH_WBS] = new TYPECURVES { bAllowForce = true, iPdCurves = 1, szFileName = "RADWBS", szFileExt = szDefExt };
            TCData[iMATCH_DUAL_POROSITY] = new TYPECURVES { bAllowForce = true, iPdCurves = 1 };
            TCData[iMATCH_FRACTURE] = new TYPECURVES { bAllowForce = true, iPdCurves = 1 };
            TCData[iMATCH_FCD] = new TYPECURVES { bAllowForce = false, bFixedTC = true, iPdCurves = 0 };
            Array.Clear(iStageStatus, 0, iStageStatus.Length);
        }   //  SetupTCStages()

        /// <summary>
        /// The methods of iModelNo in the library, in order; -1 where iMethodNo has none.
        /// </summary>
        private static int iFindMethod(int iModelNo, int iMethodNo)
        {
            int iFound = 0;
            for (int i = 0; i < lpTCMethods.Length; i++)
                if (lpTCMethods[i].iModel == iModelNo && iFound++ == iMethodNo)
                    return i;
            return -1;
        }   //  iFindMethod()

        /// <summary>
        /// Lists the library's methods for iModelNo and selects the first.
        /// </summary>
        public void LoadMethods(ListBox lstMethods, int iModelNo)
        {
            lstMethods.Items.Clear();
            foreach (TC_METHOD lpMethod in lpTCMethods)
                if (lpMethod.iModel == iModelNo)
                    lstMethods.Items.Add(lpMethod.szName);
            if (lstMethods.Items.Count > 0)
                lstMethods.SelectedIndex = 0;
        }   //  LoadMethods()

        /// <summary>
        /// Lists the stages of the method and selects the first.
        /// </summary>
        public void LoadStages(ListBox lstStages, int iModelNo, int iMethodNo)
        {
            lstStages.Items.Clear();
            int iIndex = iFindMethod(iModelNo, iMethodNo);
            if (iIndex < 0)
                return;
            lstStages.Items.AddRange(lpTCMethods[iIndex].szStages);
            lstStages.SelectedIndex = 0;
        }   //  LoadStages()

        /// <summary>
        /// The match type of a stage (the TCData index); iMATCH_WBS for a user's family outside
        /// the library.
        /// </summary>
        public int iGetMatchType(int iModelNo, int iMethodNo, int iStageNo)
        {
            int iIndex = iFindMethod(iModelNo, iMethodNo);
            if (iIndex < 0 || iStageNo < 0 || iStageNo >= lpTCMethods[iIndex].iMatchTypes.Length)
                return iMATCH_WBS;
            return lpTCMethods[iIndex].iMatchTypes[iStageNo];
        }   //  iGetMatchType()

        /// <summary>
        /// The method's curves are McKinley's (numbered from left to right).
        /// </summary>
        public bool IsMcKinley(int iModelNo, int iMethodNo)
        {
            int iIndex = iFindMethod(iModelNo, iMethodNo);
            return iIndex >= 0 && lpTCMethods[iIndex].bMcKinley;
        }   //  IsMcKinley()

        /// <summary>
        /// The model is a dual-porosity one: vertical 1, 6, 11 or horizontal 1002, 1004.
        /// </summary>
        public bool IsDualPorosity(int iModelNo, int iMethodNo)
        {
            return iModelNo == 1 || iModelNo == 6 || iModelNo == 11 || iModelNo == 1002 || iModelNo == 1004;
        }   //  IsDualPorosity()

        /// <summary>
        /// The family needs the well position zw/h: the horizontal-well models (1001..1004).
        /// </summary>
        public bool IsUnknownL(int iModelNo, int iMethodNo, int iStageNo)
        {
            return iModelNo >= 1001 && iModelNo <= 1004;
        }   //  IsUnknownL()

        /// <summary>
        /// The library folder: the registry's (Configuration, PanSys-typecurves) where set, else
        /// the typecurves folder shipped beside the program.
        /// </summary>
        public string szTypeCurveFolder()
        {
            string szFolder = objPanUtils.Registry_GetString(objPanUtils.szLoadString("ST_GENERAL_STRING42", "TorraRo.PanSystemPath", (Assembly)null),
                objPanUtils.szLoadString("ST_GENERAL_STRING47", "TorraRo.PanSystemPath", (Assembly)null));
            if (String.IsNullOrEmpty(szFolder))
                szFolder = Path.Combine(Path.GetDirectoryName(typeof(CPanSysGlobalData).Assembly.Location), szTC_LIBRARY_FOLDER);
            return szFolder;
        }   //  szTypeCurveFolder()

        /// <summary>
        /// Adds the library file name of the stage (without extension) to the folder szFolder; an
        /// empty folder is the library folder. Either path separator may end szFolder.
        /// </summary>
        public void LoadFileName(ref string szFolder, int iModelNo, int iMethodNo, int iStageNo)
        {
            string szDir = (szFolder ?? "").TrimEnd('\\', '/');
            if (szDir.Length == 0)
                szDir = szTypeCurveFolder();
            if (TCData == null)
                SetupTCStages();
            string szName = iFindMethod(iModelNo, iMethodNo) < 0 ? null : TCData[iGetMatchType(iModelNo, iMethodNo, iStageNo)].szFileName;
            szFolder = Path.Combine(szDir, szName ?? "");
        }   //  LoadFileName()

        /// <summary>
        /// Asks for a family file; FileInfo1.szFilename and szFileName name it. False if none chosen.
        /// </summary>
        public bool LoadFile(int iModelNo, int iMethodNo, int iStageNo)
        {
            using (OpenFileDialog dlgOpen = new OpenFileDialog())
            {
                dlgOpen.InitialDirectory = szTypeCurveFolder();
                dlgOpen.Filter = "Type curves (*" + szDefExt + ")|*" + szDefExt + "|All files (*.*)|*.*";
                if (dlgOpen.ShowDialog() != DialogResult.OK)
                    return false;
                szFileName = FileInfo1.szFilename = dlgOpen.FileName;
            }
            return true;
        }   //  LoadFile()

        /// <summary>
        /// Names the production-data family iTC (curve set iPicked) of the library in FileInfo1.
        /// </summary>
        public void LoadPDATypeCurve(int iTC, int iPicked)
        {
            FileInfo1.szFilename = Path.Combine(szTypeCurveFolder(), "PDA" + iTC + "_" + iPicked + szDefExt);
        }   //  LoadPDATypeCurve()
        #endregion

        #region Import
        /// <summary>
        /// Reads the family file FileInfo1.szFilename into lpTCFamilyTPR: lines starting with # are
        /// notes; the first other line names the tab-separated columns (dimensionless time, then
        /// the curves, each named by its parameters as "name=value" separated by spaces, then,
        /// optionally, each curve's derivative named as the curve with " derivative" after it);
        /// then one line of numbers per time. bNewMatch starts a new match (offsets and stage
        /// status cleared). Returns "" or the key of the error's message.
        /// </summary>
        public string iTCImport(bool bNewMatch)
        {
            string[] lpLines;
            try
            {
                lpLines = File.ReadAllLines(FileInfo1.szFilename);
            }
            catch (Exception)
            {
                return "ST_TC_ERROR1";
            }
            string[] szNames = null;
            List<double[]> lpRows = new List<double[]>();
            foreach (string szLine in lpLines)
            {
                if (szLine.Trim().Length == 0 || szLine.TrimStart().StartsWith("#"))
                    continue;
                string[] szFields = szLine.Split('\t');
                if (szNames == null)
                {
                    szNames = szFields;
                    continue;
                }
                if (szFields.Length != szNames.Length)
                    return "ST_TC_ERROR2";
                double[] dRow = new double[szFields.Length];
                for (int i = 0; i < szFields.Length; i++)
                    if (!Double.TryParse(szFields[i], NumberStyles.Float, CultureInfo.InvariantCulture, out dRow[i]))
                        return "ST_TC_ERROR2";
                lpRows.Add(dRow);
            }
            if (szNames == null || szNames.Length < 2 || lpRows.Count < 2)
                return "ST_TC_ERROR3";

            TPR_DATA lpFamily = new TPR_DATA();
            lpFamily.szTPRFileName = FileInfo1.szFilename;
            lpFamily.iNoOfDataColumns = szNames.Length;
            lpFamily.lNoOfDataRows = lpRows.Count;
            lpFamily.lpColData = new COL_DATA[szNames.Length];
            for (int iCol = 0; iCol < szNames.Length; iCol++)
            {
                double[] dValues = new double[lpRows.Count];
                for (int iRow = 0; iRow < lpRows.Count; iRow++)
                    dValues[iRow] = lpRows[iRow][iCol];
                lpFamily.lpColData[iCol] = new COL_DATA { szDataName = szNames[iCol].Trim(), lpDataBuffer = new double[][] { dValues } };
            }
            int iCurves = (szNames.Length - 1) / 2;
            iDeriv = (szNames.Length - 1) % 2 == 0 ? 2 : 0;
            for (int i = 1; i <= iCurves && iDeriv == 2; i++)
                if (lpFamily.lpColData[iCurves + i].szDataName != lpFamily.lpColData[i].szDataName + " derivative")
                    iDeriv = 0;
            lpTCFamilyTPR = lpFamily;
            if (iDeriv != 2 && iPdCurves > 0)
                iPdCurves = 0;

            iNumLabelNames = 0;
            foreach (string szPair in lpFamily.lpColData[1].szDataName.Split(' '))
                if (szPair.Contains("=") && iNumLabelNames < 3)
                    aslabelNames[iNumLabelNames++] = szPair.Substring(0, szPair.IndexOf('='));
            for (int iLabel = 0; iLabel < 3; iLabel++)
            {
                aiFilterFromIndex[iLabel] = aiFilterSkipIndex[iLabel] = 0;
                aiFilterToIndex[iLabel] = iLabel < iNumLabelNames ? TCSetFilterComboLists(iLabel) - 1 : 0;
            }
            iClosestCurve = 0;
            if (bNewMatch)
            {
                fOffsetX = fOffsetY = fTotalX = fTotalY = 0.0;
                Array.Clear(iStageStatus, 0, iStageStatus.Length);
            }
            return String.Empty;
        }   //  iTCImport()
        #endregion

        #region Curve numbering and filter
        /// <summary>
        /// The number of curves of the family.
        /// </summary>
        public int iTCCurveCount()
        {
            int iCurves = lpTCFamilyTPR.iNoOfDataColumns - 1;
            return iDeriv == 2 ? iCurves / 2 : Math.Max(iCurves, 0);
        }   //  iTCCurveCount()

        /// <summary>
        /// The value of label iLabel in the name of raw curve iCurve; NaN where it has none.
        /// </summary>
        public double dTCLabelValue(int iCurve, int iLabel)
        {
            if (iLabel >= iNumLabelNames)
                return Double.NaN;
            foreach (string szPair in lpTCFamilyTPR.lpColData[iCurve + 1].szDataName.Split(' '))
            {
                double dValue;
                if (szPair.StartsWith(aslabelNames[iLabel] + "=") &&
                    Double.TryParse(szPair.Substring(aslabelNames[iLabel].Length + 1), NumberStyles.Float, CultureInfo.InvariantCulture, out dValue))
                    return dValue;
            }
            return Double.NaN;
        }   //  dTCLabelValue()

        /// <summary>
        /// Fills asFilterComboText[., iLabel] with the distinct values of label iLabel, ascending;
        /// returns their number.
        /// </summary>
        public int TCSetFilterComboLists(int iLabel)
        {
            List<double> lpValues = lpTCLabelValues(iLabel);
            if (asFilterComboText.GetLength(0) < iTCCurveCount())
                asFilterComboText = new string[iTCCurveCount(), 3];
            for (int i = 0; i < lpValues.Count; i++)
                asFilterComboText[i, iLabel] = lpValues[i].ToString("G4", CultureInfo.InvariantCulture);
            return lpValues.Count;
        }   //  TCSetFilterComboLists()

        private List<double> lpTCLabelValues(int iLabel)
        {
            List<double> lpValues = new List<double>();
            for (int iCurve = 0; iCurve < iTCCurveCount(); iCurve++)
            {
                double dValue = dTCLabelValue(iCurve, iLabel);
                if (!Double.IsNaN(dValue) && !lpValues.Contains(dValue))
                    lpValues.Add(dValue);
            }
            lpValues.Sort();
            return lpValues;
        }   //  lpTCLabelValues()

        /// <summary>
        /// The filter shows raw curve iCurve: for each label whose filter is not "show all", the
        /// curve's value lies From..To and, skipping 1 or 2, is every second or third value from From.
        /// </summary>
        public bool bTCCurveShown(int iCurve)
        {
            for (int iLabel = 0; iLabel < iNumLabelNames; iLabel++)
            {
                if (aiFilterSkipIndex[iLabel] <= 0)
                    continue;
                int iPos = lpTCLabelValues(iLabel).IndexOf(dTCLabelValue(iCurve, iLabel));
                int iFrom = Math.Min(aiFilterFromIndex[iLabel], aiFilterToIndex[iLabel]);
                int iTo = Math.Max(aiFilterFromIndex[iLabel], aiFilterToIndex[iLabel]);
                if (iPos < iFrom || iPos > iTo)
                    return false;
                if (aiFilterSkipIndex[iLabel] < 3 && (iPos - iFrom) % (aiFilterSkipIndex[iLabel] + 1) != 0)
                    return false;
            }
            return true;
        }   //  bTCCurveShown()

        /// <summary>
        /// The number of curves the filter shows, in iCount and returned.
        /// </summary>
        public int TCEnumDisplayedCurves(ref int iCount)
        {
            iCount = 0;
            for (int iCurve = 0; iCurve < iTCCurveCount(); iCurve++)
                if (bTCCurveShown(iCurve))
                    iCount++;
            return iCount;
        }   //  TCEnumDisplayedCurves()

        /// <summary>
        /// The display number (0-based, among the curves shown) of raw curve iCurve.
        /// </summary>
        public int TCRawCurveNumToDisplayNum(int iCurve)
        {
            int iDisplay = 0;
            for (int i = 0; i < iCurve && i < iTCCurveCount(); i++)
                if (bTCCurveShown(i))
                    iDisplay++;
            return iDisplay;
        }   //  TCRawCurveNumToDisplayNum()

        /// <summary>
        /// The raw number of the curve shown as display number iDisplay (0-based); -1 for none.
        /// </summary>
        public int TCDisplayNumToRawCurveNum(int iDisplay)
        {
            for (int iCurve = 0; iCurve < iTCCurveCount(); iCurve++)
                if (bTCCurveShown(iCurve) && iDisplay-- == 0)
                    return iCurve;
            return -1;
        }   //  TCDisplayNumToRawCurveNum()

        /// <summary>
        /// The name of family column iCol (a curve's parameters), cut to iMaxLength characters.
        /// </summary>
        public void ConvertColumnToText(int iCol, ref string szText, int iMaxLength)
        {
            szText = iCol > 0 && iCol < lpTCFamilyTPR.iNoOfDataColumns ? lpTCFamilyTPR.lpColData[iCol].szDataName : "";
            if (szText.Length > iMaxLength)
                szText = szText.Substring(0, iMaxLength);
        }   //  ConvertColumnToText()
        #endregion

        #region Type-curve plot
        /// <summary>
        /// The type-curve graph of the current well; null where there is none.
        /// </summary>
        public GRAPH lpTypeCurveGraph()
        {
            int iGraph = iFindGraph(PLOTTYPE.TYPECURVE, iCurrentWell);
            return iGraph < 0 ? null : lpAnalysisPlots.Graphs[iGraph];
        }   //  lpTypeCurveGraph()

        /// <summary>
        /// Draws the type-curve plot (made where there is none, and made current): the analysed
        /// period's delta-p and derivative with the family placed by the match; then the closest
        /// curve is searched. bNew: the plot is rebuilt from scratch.
        /// </summary>
        public void DrawMainTypeCurvePlot(bool bNew)
        {
            iCurrentPlot = iFindGraph(PLOTTYPE.TYPECURVE, iCurrentWell);
            if (iCurrentPlot < 0)
                iCurrentPlot = AddNewGraph(PLOTTYPE.TYPECURVE, iCurrentWell);
            GRAPH lpGraph = lpAnalysisPlots.Graphs[iCurrentPlot];
            if (bNew)
                EPS_PurgeDataSets(PLOTTYPE.TYPECURVE);
            InitialiseTypeCurveData(lpGraph);
            bRedrawCurves = true;
            CreateTypeCurves(lpGraph, lpTCFamilyTPR, true, 0);
            SearchForClosestCurve();
        }   //  DrawMainTypeCurvePlot()

        /// <summary>
        /// The data of the type-curve graph: delta-p of the analysed period and its radial (Bourdet)
        /// derivative against the graph's time function with smoothing fSmoothingConsts[1], both
        /// against elapsed time, or for a buildup Agarwal's equivalent time tp dt / (tp + dt), so
        /// that they compare with drawdown type curves.
        /// </summary>
        public void InitialiseTypeCurveData(GRAPH lpGraph)
        {
            TPR_DATA lpTPR = lpGetAnalysisTPR();
            if (lpTPR == null || iNoAnalysisTP == 0)
                return;
            double[] dDeltaT, dPressure, dDeltaP, dTimeFunction;
            lpGraph.iNoofTestPeriod = iNoAnalysisTP;
            Array.Copy(iAnalysisTP, lpGraph.arriTestPeriod, iNoAnalysisTP);
            lpGraph.iSelectedTP = iAnalysisTP[0];
            GetPeriodData(lpGraph, lpTPR, out dDeltaT, out dPressure, out dDeltaP, out dTimeFunction);
            double[] dX = new double[dDeltaT.Length];
            double[] dSpacing = new double[dDeltaT.Length];
            bool bBuildup = igTestType == iTEST_BUILDUP && lpGraph.fTp > 0.0;
            for (int i = 0; i < dX.Length; i++)
            {
                dX[i] = bBuildup ? lpGraph.fTp * dDeltaT[i] / (lpGraph.fTp + dDeltaT[i]) : dDeltaT[i];
                dSpacing[i] = dTimeFunction[i] * Math.Log(10.0) * (bIsHornerTime(lpGraph.iTimeAxis) ? -1.0 : 1.0);
            }
            double[] dDerivative = dBourdetDerivative(dSpacing, dSpacing, dDeltaP, fSmoothingConsts[1]);
            List<DATASET> lpDataSets = new List<DATASET>();
            for (int i = 0; i < lpGraph.iNoOfDataSets; i++)
                if ((lpGraph.lpDataSets[i].iFlags & (iDATASET_DATA | iDATASET_DERIVATIVE)) == 0)
                    lpDataSets.Add(lpGraph.lpDataSets[i]);
            lpDataSets.Insert(0, lpCreateDataSet(iDATASET_DERIVATIVE, "Delta t", dX, "Derivative", dDerivative));
            lpDataSets.Insert(0, lpCreateDataSet(iDATASET_DATA, "Delta t", dX, "Delta p", dDeltaP));
            lpGraph.lpDataSets = lpDataSets.ToArray();
            lpGraph.iNoOfDataSets = lpDataSets.Count;
        }   //  InitialiseTypeCurveData()

        /// <summary>
        /// Replaces the family's datasets of lpGraph by the curves the filter shows, placed by the
        /// match offsets: pD curves where iPdCurves &lt; 2, derivative curves where iPdCurves &gt; 0
        /// and the family has them; the closest curve marked. A curve's y column is named by the
        /// curve where bWriteLabels. bMove: the match moved, rcTCRect takes the curves' new extent.
        /// </summary>
        public void CreateTypeCurves(GRAPH lpGraph, TPR_DATA lpFamily, bool bMove, int iReserved)
        {
            if (lpGraph == null || lpFamily == null || lpFamily.iNoOfDataColumns < 2)
                return;
            List<DATASET> lpDataSets = new List<DATASET>();
            for (int i = 0; i < lpGraph.iNoOfDataSets; i++)
                if ((lpGraph.lpDataSets[i].iFlags & (iDATASET_TYPECURVE | iDATASET_TYPECURVE_DERIVATIVE)) == 0)
                    lpDataSets.Add(lpGraph.lpDataSets[i]);
            double dScaleX = Math.Pow(10.0, fOffsetX + fTotalX);
            double dScaleY = Math.Pow(10.0, fOffsetY + fTotalY);
            double[] dTime = lpFamily.lpColData[0].lpDataBuffer[0];
            double[] dX = new double[dTime.Length];
            for (int i = 0; i < dX.Length; i++)
                dX[i] = dTime[i] * dScaleX;
            int iCurves = iTCCurveCount();
            RECT rcCurves = new RECT { left = Double.MaxValue, right = Double.MinValue, top = Double.MinValue, bottom = Double.MaxValue };
            for (int iCurve = 0; iCurve < iCurves; iCurve++)
            {
                if (!bTCCurveShown(iCurve))
                    continue;
                for (int iKind = 0; iKind < 2; iKind++)
                {
                    if (iKind == 0 ? iPdCurves >= 2 : iPdCurves == 0 || iDeriv != 2)
                        continue;
                    double[] dValues = lpFamily.lpColData[iKind == 0 ? iCurve + 1 : iCurves + iCurve + 1].lpDataBuffer[0];
                    double[] dY = new double[dValues.Length];
                    for (int i = 0; i < dY.Length; i++)
                    {
                        dY[i] = dValues[i] * dScaleY;
                        if (dY[i] > 0.0)
                        {
                            rcCurves.top = Math.Max(rcCurves.top, Math.Log10(dY[i]));
                            rcCurves.bottom = Math.Min(rcCurves.bottom, Math.Log10(dY[i]));
                        }
                    }
                    DATASET lpDataSet = lpCreateDataSet(iKind == 0 ? iDATASET_TYPECURVE : iDATASET_TYPECURVE_DERIVATIVE,
                        lpFamily.lpColData[0].szDataName, dX, bWriteLabels ? lpFamily.lpColData[iCurve + 1].szDataName : "", dY);
                    if (iCurve == iClosestCurve)
                        lpDataSet.iFlags |= iDATASET_CLOSEST;
                    lpDataSet.iReserved = iCurve;
                    lpDataSets.Add(lpDataSet);
                }
            }
            if (bMove && dX.Length > 0)
            {
                rcCurves.left = Math.Log10(dX[0]);
                rcCurves.right = Math.Log10(dX[dX.Length - 1]);
                rcTCRect = rcCurves;
            }
            lpGraph.lpDataSets = lpDataSets.ToArray();
            lpGraph.iNoOfDataSets = lpDataSets.Count;
            lpGraph.igTypeCurveDataset = lpDataSets.FindIndex(lpSet => (lpSet.iFlags & iDATASET_CLOSEST) != 0);
            bRedrawCurves = false;
        }   //  CreateTypeCurves()

        /// <summary>
        /// Marks the closest curve (iClosestCurve; the curve shown as display number iDisplay,
        /// 1-based, where that is one) in place of iOldClosest and redraws the plot.
        /// </summary>
        public void RedrawTypeCurves(int iDisplay, int iReserved, bool bAll, int iOldClosest)
        {
            GRAPH lpGraph = lpTypeCurveGraph();
            if (lpGraph == null)
                return;
            int iCurve = TCDisplayNumToRawCurveNum(iDisplay - 1);
            if (iCurve < 0)
                iCurve = iClosestCurve;
            for (int i = 0; i < lpGraph.iNoOfDataSets; i++)
            {
                if ((lpGraph.lpDataSets[i].iFlags & (iDATASET_TYPECURVE | iDATASET_TYPECURVE_DERIVATIVE)) == 0)
                    continue;
                if (lpGraph.lpDataSets[i].iReserved == iCurve)
                    lpGraph.lpDataSets[i].iFlags |= iDATASET_CLOSEST;
                else
                    lpGraph.lpDataSets[i].iFlags &= ~iDATASET_CLOSEST;
            }
            bRedrawCurves = false;
            if (lpGraph.CobjFrmChildTemplate != null)
                lpGraph.CobjFrmChildTemplate.CobjPlot.RefreshPlot();
        }   //  RedrawTypeCurves()
        #endregion

        #region Match
        /// <summary>
        /// The log10 offset that forcing the parameter iCode to dValue gives the match of stage
        /// iStageNo: for permeability (11) log10 of the pressure match pD / dp = k h / (141.2 q B mu)
        /// with the analysed period's rate change q (stored negated in fOffsetY); for drainage area
        /// (92, acres) log10 of the hours per unit of tDA = 0.0002637 k t / (phi mu ct A) with the
        /// layer's permeability (stored as it is in fOffsetX). 0 for any other code or missing data.
        /// </summary>
        public double fCalculateTypeCurveOffset(int iMethodNo, int iStageNo, double dValue, int iCode)
        {
            LAYER lpLayer = Reservoir.lpLayers[iCurrentLayer];
            double dMu = lpLayer.OilPVT.fOilViscosity;
            double dResult = 0.0;
            if (iCode == CParameterTable.iPERMEABILITY)
                dResult = dValue * lpLayer.RockProp.fLayerThickness / (141.2 * dRateChange() * lpLayer.OilPVT.fOilFVF * dMu);
            else if (iCode == CParameterTable.iDRAINAGE_AREA)
                dResult = lpLayer.RockProp.fAvPorosity * dMu * lpLayer.OilPVT.fSystemCompress * dValue * 43560.0 / (0.0002637 * lpLayer.RockProp.fRadialPerm);
            return dResult > 0.0 && !Double.IsInfinity(dResult) ? Math.Log10(dResult) : 0.0;
        }   //  fCalculateTypeCurveOffset()

        /// <summary>
        /// The rate change (STB/d) that starts the analysed period; 0 where none is analysed.
        /// </summary>
        private double dRateChange()
        {
            TPR_DATA lpTPR = lpGetAnalysisTPR();
            if (lpTPR == null || iNoAnalysisTP == 0)
                return 0.0;
            int iFP = lpTPR.tpTestPeriod[iAnalysisTP[0]].iStartFlowPeriod;
            return Math.Abs(lpTPR.lpFlowPeriods[iFP].fRate - (iFP == 0 ? 0.0 : lpTPR.lpFlowPeriods[iFP - 1].fRate));
        }   //  dRateChange()

        /// <summary>
        /// The step of a spinner that holds dValue: a tenth of its power of ten (1 for 0).
        /// </summary>
        public double fGetSpinControlIncrement(double dValue)
        {
            return dValue > 0.0 ? Math.Pow(10.0, Math.Floor(Math.Log10(dValue)) - 1.0) : 1.0;
        }   //  fGetSpinControlIncrement()

        /// <summary>
        /// The current plot is a production-data Cartesian plot (whose offsets the plot itself
        /// replots). The program has no production-data plots: false.
        /// </summary>
        public bool bPDACartesianPlot()
        {
            return false;
        }   //  bPDACartesianPlot()

        /// <summary>
        /// Finds the curve shown that fits the type-curve plot's data best (MatchTypeCurve on each)
        /// and matches it.
        /// </summary>
        public void SearchForClosestCurve()
        {
            GRAPH lpGraph = lpTypeCurveGraph();
            if (lpGraph == null || iTCCurveCount() == 0 || bInMatch)
                return;
            int iBest = -1;
            double dBest = Double.MaxValue;
            for (int iCurve = 0; iCurve < iTCCurveCount(); iCurve++)
            {
                double dX, dY;
                if (!bTCCurveShown(iCurve))
                    continue;
                double dMisfit = dFitCurve(lpGraph, iCurve, out dX, out dY);
                if (dMisfit < dBest)
                {
                    dBest = dMisfit;
                    iBest = iCurve;
                }
            }
            if (iBest >= 0)
                MatchTypeCurve(iBest);
        }   //  SearchForClosestCurve()

        /// <summary>
        /// Makes iCurve the match curve: the offsets not forced (stage status) are fitted to the
        /// data, the curves redrawn and the results calculated.
        /// </summary>
        public void MatchTypeCurve(int iCurve)
        {
            GRAPH lpGraph = lpTypeCurveGraph();
            if (lpGraph == null || iCurve < 0 || iCurve >= iTCCurveCount())
                return;
            double dX, dY;
            iClosestCurve = iCurve;
            if (dFitCurve(lpGraph, iCurve, out dX, out dY) < Double.MaxValue)
            {
                fTotalX = dX - fOffsetX;
                fTotalY = dY - fOffsetY;
            }
            CreateTypeCurves(lpGraph, lpTCFamilyTPR, true, 0);
            CalculateTypeCurveResults(lpGraph);
        }   //  MatchTypeCurve()

        /// <summary>
        /// The best offsets dX, dY (log10) of curve iCurve over the graph's data and their misfit
        /// (mean square of log10 differences of delta-p and derivative): with both forced they are
        /// the current ones; otherwise dX is searched over the range that keeps the data on the
        /// curve (steps of 0.05, then golden section), and dY, unless forced, is the mean
        /// difference. MaxValue where nothing compares.
        /// </summary>
        private double dFitCurve(GRAPH lpGraph, int iCurve, out double dX, out double dY)
        {
            int iStatus = iStageStatus[Math.Max(iStage, 0)];
            dX = fOffsetX + fTotalX;
            dY = fOffsetY + fTotalY;
            double[] dTime = lpTCFamilyTPR.lpColData[0].lpDataBuffer[0];
            double[][] dData = new double[4][];
            for (int i = 0; i < lpGraph.iNoOfDataSets; i++)
            {
                if (lpGraph.lpDataSets[i].iFlags == iDATASET_DATA)
                { dData[0] = lpGraph.lpDataSets[i].lpPlotData[0].lpDataBuffer[0]; dData[1] = lpGraph.lpDataSets[i].lpPlotData[1].lpDataBuffer[0]; }
                if (lpGraph.lpDataSets[i].iFlags == iDATASET_DERIVATIVE && iDeriv == 2)
                { dData[2] = lpGraph.lpDataSets[i].lpPlotData[0].lpDataBuffer[0]; dData[3] = lpGraph.lpDataSets[i].lpPlotData[1].lpDataBuffer[0]; }
            }
            if (dData[0] == null || dData[0].Length == 0)
                return Double.MaxValue;
            double[] dCurve = lpTCFamilyTPR.lpColData[iCurve + 1].lpDataBuffer[0];
            double[] dCurveDeriv = iDeriv == 2 ? lpTCFamilyTPR.lpColData[iTCCurveCount() + iCurve + 1].lpDataBuffer[0] : null;
            double dYFixed = iStatus >= iSTAGE_Y_FORCED ? dY : Double.NaN;
            if (iStatus >= iSTAGE_XY_FORCED)
                return dMisfit(dTime, dCurve, dCurveDeriv, dData, dX, ref dY, dYFixed);

            double dMinT = Double.MaxValue, dMaxT = Double.MinValue;
            foreach (double dT in dData[0])
                if (dT > 0.0) { dMinT = Math.Min(dMinT, dT); dMaxT = Math.Max(dMaxT, dT); }
            double dLow = Math.Log10(dMaxT) - Math.Log10(dTime[dTime.Length - 1]);
            double dHigh = Math.Log10(dMinT) - Math.Log10(dTime[0]);
            if (dLow > dHigh)
                return Double.MaxValue;
            double dBestX = dLow, dBest = Double.MaxValue, dYTry = 0.0;
            for (double dTry = dLow; dTry <= dHigh; dTry += 0.05)
            {
                double dValue = dMisfit(dTime, dCurve, dCurveDeriv, dData, dTry, ref dYTry, dYFixed);
                if (dValue < dBest) { dBest = dValue; dBestX = dTry; }
            }
            double dA = Math.Max(dLow, dBestX - 0.05), dB = Math.Min(dHigh, dBestX + 0.05);
            const double dGOLDEN = 0.6180339887498949;
            while (dB - dA > 1e-5)
            {
                double dC = dB - dGOLDEN * (dB - dA), dD = dA + dGOLDEN * (dB - dA);
                if (dMisfit(dTime, dCurve, dCurveDeriv, dData, dC, ref dYTry, dYFixed) < dMisfit(dTime, dCurve, dCurveDeriv, dData, dD, ref dYTry, dYFixed))
                    dB = dD;
                else
                    dA = dC;
            }
            dX = 0.5 * (dA + dB);
            return dMisfit(dTime, dCurve, dCurveDeriv, dData, dX, ref dY, dYFixed);
        }   //  dFitCurve()

        /// <summary>
        /// The misfit of a curve placed at dX (and dYFixed, or the best dY where that is NaN, in
        /// dY) to the data: the mean square of the log10 differences at the data's times.
        /// </summary>
        private static double dMisfit(double[] dTime, double[] dCurve, double[] dCurveDeriv, double[][] dData, double dX, ref double dY, double dYFixed)
        {
            List<double> lpDiffs = new List<double>();
            for (int iSet = 0; iSet < 2; iSet++)
            {
                double[] dT = dData[2 * iSet], dV = dData[2 * iSet + 1];
                double[] dC = iSet == 0 ? dCurve : dCurveDeriv;
                if (dT == null || dC == null)
                    continue;
                for (int i = 0; i < dT.Length; i++)
                {
                    double dCurveValue = dInterpolateLogLog(dTime, dC, dT[i] / Math.Pow(10.0, dX));
                    if (dV[i] > 0.0 && dCurveValue > 0.0)
                        lpDiffs.Add(Math.Log10(dV[i]) - Math.Log10(dCurveValue));
                }
            }
            if (lpDiffs.Count == 0)
                return Double.MaxValue;
            double dMean = 0.0;
            foreach (double dDiff in lpDiffs)
                dMean += dDiff / lpDiffs.Count;
            dY = Double.IsNaN(dYFixed) ? dMean : dYFixed;
            double dSum = 0.0;
            foreach (double dDiff in lpDiffs)
                dSum += (dDiff - dY) * (dDiff - dY);
            return dSum / lpDiffs.Count;
        }   //  dMisfit()

        /// <summary>
        /// dY at dX, interpolated linearly in log-log between the points of (dXs, dYs) (dXs
        /// ascending); 0 outside them or where a value is not positive.
        /// </summary>
        private static double dInterpolateLogLog(double[] dXs, double[] dYs, double dX)
        {
            if (!(dX >= dXs[0] && dX <= dXs[dXs.Length - 1]))
                return 0.0;
            int i = Array.BinarySearch(dXs, dX);
            if (i >= 0)
                return dYs[i];
            i = ~i;
            if (dYs[i - 1] <= 0.0 || dYs[i] <= 0.0)
                return 0.0;
            double dF = Math.Log(dX / dXs[i - 1]) / Math.Log(dXs[i] / dXs[i - 1]);
            return Math.Exp(Math.Log(dYs[i - 1]) + dF * Math.Log(dYs[i] / dYs[i - 1]));
        }   //  dInterpolateLogLog()

        /// <summary>
        /// The results of the match of the wellbore-storage family, shown on the plot
        /// (lpGraph.Results: permeability, wellbore storage, skin) and kept in dTC*:
        /// k = 141.2 q B mu / h 10^-Y from the pressure match, CD = (tD per hour) / (tD/CD per hour)
        /// = 0.0002637 k / (phi mu ct rw^2) 10^X from the time match, C = CD phi ct h rw^2 / 0.8936,
        /// S = ln(CD e^2S / CD) / 2 with the closest curve's CD e^2S.
        /// </summary>
        public void CalculateTypeCurveResults(GRAPH lpGraph)
        {
            LAYER lpLayer = Reservoir.lpLayers[iCurrentLayer];
            double dH = lpLayer.RockProp.fLayerThickness, dPhi = lpLayer.RockProp.fAvPorosity;
            double dMu = lpLayer.OilPVT.fOilViscosity, dCt = lpLayer.OilPVT.fSystemCompress;
            double dRw = Reservoir.lpWells[iCurrentWell].fWellboreRadius;
            double dCDe2S = iNumLabelNames > 0 && aslabelNames[0] == "CDe2S" ? dTCLabelValue(iClosestCurve, 0) : Double.NaN;
            dTCPermeability = 141.2 * dRateChange() * lpLayer.OilPVT.fOilFVF * dMu / dH * Math.Pow(10.0, -(fOffsetY + fTotalY));
            dTCCD = 0.0002637 * dTCPermeability / (dPhi * dMu * dCt * dRw * dRw) * Math.Pow(10.0, fOffsetX + fTotalX);
            dTCWellboreStorage = dTCCD * dPhi * dCt * dH * dRw * dRw / 0.8936;
            dTCSkin = 0.5 * Math.Log(dCDe2S / dTCCD);
            lpGraph.Results.iNoOfResults = 3;
            lpGraph.Results.iResultID = new int[] { CParameterTable.iPERMEABILITY, CParameterTable.iWELLBORE_STORAGE, CParameterTable.iSKIN };
            lpGraph.Results.fResult = new double[] { dTCPermeability, dTCWellboreStorage, dTCSkin };
        }   //  CalculateTypeCurveResults()
        #endregion
    }   //  CPanSysGlobalData
}   //  namespace PanSysData
