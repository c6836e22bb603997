/*
 * Declares the data carriers that the pressure analysis code shares. Two structs hold generated
 * model results and a five-slot QM plot set. A series of EventArgs subclasses carry payloads
 * between event raisers and handlers through public fields. QM_CONTROL owns arrays of GEN_DATA and
 * GEN_MODEL_DATA. Its InitializeQMData prepares only the model parameters, while each GEN_DATA is
 * reset separately through InitializeGenerateData. The EventArgs constructors store their
 * arguments as given, except two that split or narrow them, and several types carry no data at
 * all.
 */
namespace PanSysData
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using TorraRo;
    using BELRENOPlotComp;
    using WELLPERFORMANCESERVERLib;

	using System.IO;



    /// <summary>
    /// Because this is a struct, assigning or passing it copies the array references, not the
    /// arrays themselves, so two copies still share the same element storage.
    /// </summary>
    public struct GEN_DATA
    {
        public GEN_MODEL_DATA ModelParameters;
        public double[] dPressure;
        public double[] dRate;
        public double[] dTime;
        public double[] dDownholeRate;
        public double[] lpDarcySkin;
        public double[] lpNonDarcySkin;
        public double[] lpWellboreStorage;
        public double[] lpRwEffective;
        public double[] lpLambda;
        public double dP0;
        public double dT0;
        public int iNoOfPoints;
        public int iPivot;
        public double dComputedInitialPressure;

        /// <summary>
        /// Resets the model parameters and replaces every array with an empty one rather than null,
        /// so Length reads 0. The scalar fields, such as iNoOfPoints, iPivot, dP0 and dT0, are left
        /// as they were. Always returns true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitializeGenerateData()
        {
            ModelParameters.InitializeModelData();
            dPressure = new double[0];
            dRate = new double[0];
            dTime = new double[0];
            dDownholeRate = new double[0];
            lpDarcySkin = new double[0];
            lpNonDarcySkin = new double[0];
            lpWellboreStorage = new double[0];
            lpRwEffective = new double[0];
            lpLambda = new double[0];

            return true;
        }
    }

    /// <summary>
    /// InitializeQMData sizes all four arrays to five, so a plot index from 0 to 4 is valid in each
    /// of them.
    /// </summary>
    public struct QM_CONTROL
    {
        public TPR_DATA[] lpTPR;
        public GEN_DATA[] lpGenSet;
        public GEN_MODEL_DATA[] lpGenerateParameters;
        public int iNoOfQMPlots;
        public int iCurrentQMPlot;
        public int iCurrentQMResults;
        public int iLastSaved;
        public bool bSaved;
        public bool bShow;
        //to store valid result flag
        public bool[] bShowResults;	//true if valid, false otherwise

        /// <summary>
        /// Allocates new arrays and discards any earlier contents. Only the lpGenerateParameters
        /// entries get InitializeModelData. The lpGenSet and lpTPR entries keep default values, so
        /// each GEN_DATA array field is null until that entry is reset, and bShowResults starts all
        /// false. The counters and the bSaved and bShow flags are not touched. Always returns true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitializeQMData()
        {
            lpGenerateParameters = new GEN_MODEL_DATA[5];
            lpGenSet = new GEN_DATA[5];
            lpTPR = new TPR_DATA[5];
            bShowResults = new bool[5];//for results


            for (int iplot = 0; iplot < 5; ++iplot)
            {
                lpGenerateParameters[iplot].InitializeModelData();
            }
            return true;
        }
    }

    /// <summary>
    /// There is no constructor, so retVal starts false and iBound starts 0. Both fields are public
    /// and writable, so a handler can set them for the raiser to read afterwards.
    /// </summary>
    public class BoundaryParamEventArgs : System.EventArgs
    {
        public bool retVal;
        public int iBound;
    }
    public class PVTCalulationParamsEventArgs : System.EventArgs
    {
        public double[] CompPerCent;
        public PVTCalulationParamsEventArgs(double[] comPer)
        {
            this.CompPerCent = comPer;
        }
    }
    public class PanMeshDataEventArgs : System.EventArgs
    {
        public System.IO.StreamWriter swFile;
        public PanMeshDataEventArgs(System.IO.StreamWriter swFile)
        {
            this.swFile = swFile;
        }
    }
    public class DeleteDuplicateNodeEventArgs : System.EventArgs
    {
        public int iColumn;
        public int iWellNo;
        public int iTPR;
        public DeleteDuplicateNodeEventArgs(int iCol, int iWellN, int iTpr)
        {
            this.iColumn = iCol;
            this.iWellNo = iWellN;
            this.iTPR = iTpr;
        }
    }
    /// <summary>
    /// Like the other empty EventArgs types in this file, this one carries no data.
    /// </summary>
    public class QuickHelpDataEventArgs : System.EventArgs
    {

    }
    public class DoTestOverViewPlotEventArgs : System.EventArgs
    {

    }
    public class DoDeleteAnalysisPlotsEventArgs : System.EventArgs
    {

    }
    public class InitialiseMasterRateComboEventArgs : System.EventArgs
    {

    }
    public class DisableProdForeToolsEventArgs : System.EventArgs
    {

    }
    public class UpdateMarkerTextEventArgs : System.EventArgs
    {

    }
    public class SkinTableDataEventArgs : System.EventArgs
    {
        public TPR_DATA lpTPR;
        public int iCols;
        public int[] igColumns;

        public SkinTableDataEventArgs(TPR_DATA lpTPR, int iCols, int[] igColumns)
        {
            this.lpTPR = lpTPR;
            this.iCols = iCols;
            this.igColumns = igColumns;
        }
    }

    public class ReportTemplateEventArgs : System.EventArgs
    {
        public string swFile;
        public ReportTemplateEventArgs(string swFile)
        {
            this.swFile = swFile;
        }
    }

    public class IsPanMeshDataEventArgs : System.EventArgs
    {

    }

    public class ShowResultDataEventArgs : System.EventArgs
    {
        public string[] arrstrResults;


        /// <summary>
        /// Splits on '\n' only and drops empty pieces, so "a\n\nb\n" gives two entries, "a" and
        /// "b". A '\r' before a newline stays at the end of its entry, and a null res throws
        /// NullReferenceException.
        /// </summary>
        public ShowResultDataEventArgs(string res)
        {
            char[] charSeparators = new char[] { '\n' };
            arrstrResults = res.Split(charSeparators, System.StringSplitOptions.RemoveEmptyEntries);

        }


    }


    public class SelectPointEventArgs : System.EventArgs
    {
        public int iIndex;
        public string strcolumnName;
        public bool bPtSelected;
        public byte PtWeight;

        public SelectPointEventArgs(int iIndex, string columnName, [MarshalAs(UnmanagedType.U1)] bool bSelected, int PointWeight)
        {
            this.iIndex = iIndex;
            this.strcolumnName = columnName;
            this.bPtSelected = bSelected;
            // In the default unchecked context the cast keeps only the low 8 bits, so 300 becomes
            // 44 and -1 becomes 255.
            this.PtWeight = (byte)(PointWeight);

        }

    }

    public class RenameWellNodeEventArgs : System.EventArgs
    {

        public string strOldName;
        public string strNewName;


        /// <summary>
        /// Both names are stored exactly as passed, with no check for null or for the two names
        /// being equal.
        /// </summary>
        public RenameWellNodeEventArgs(string oldName, string newName)
        {
            this.strOldName = oldName;
            this.strNewName = newName;

        }
    }

    public class ChangeWellNodeEventArgs : System.EventArgs
    {
        public string strWellName;
        public ChangeWellNodeEventArgs(string strWellName)
        {
            this.strWellName = strWellName;
        }
    }


    public class UpdateFluidParamEventArgs : System.EventArgs
    {
        public WELLPERFORMANCESERVERLib.PVTCalculatorClass objPVTCalcClass;
        public UpdateFluidParamEventArgs(WELLPERFORMANCESERVERLib.PVTCalculatorClass objPVTCalcClass1)
        {
            this.objPVTCalcClass = objPVTCalcClass1;
        }
    }


    //So's calculation
    public class LayerViscosityEventArgs : System.EventArgs
    {
        public double dLayerViscosity;

    }

    public class LayerFormationFactorEventArgs : System.EventArgs
    {
        public double dLayerFormationFactor;
    }



    public class StatusBarEventArgs : System.EventArgs
    {
        public string strLabel;

        public StatusBarEventArgs(string strText)
        {
            strLabel = strText;
        }
    }

    public class NewGraphInfoEventArgs : System.EventArgs
    {
        public int iAddedNewGraphIndex;

        /// <summary>
        /// Stores the index as passed, with no range check against any graph collection.
        /// </summary>
        public NewGraphInfoEventArgs(int iGraphIndex)
        {
            this.iAddedNewGraphIndex = iGraphIndex;

        }
    }
}
