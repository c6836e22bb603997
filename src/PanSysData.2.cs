using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BELRENOPlotComp;
using PVTCalClass;

/*********************************************************
 * PanSystem Data Types 
 * This file contains all the reservoir description data and 
 * result data. All code modules (that need server data) are  
 * dependent upon these Pansystem data types.
 * ******************************************************/
namespace PanSysData
{
	#region System Data Types
	/// <summary>
	/// This structure stores a completion components server description string
	/// </summary>
	public struct DESCRIPTION
	{
		public string szPrompt;
		public string szText;
        /// <summary>
        /// Function to initialize description structure
        /// </summary>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitializeDesc()
        {
            this.szPrompt = string.Empty;
            this.szText = string.Empty;
            
            return true;
        }
	}
	/// <summary>
	/// This structure stores the layer's calculated IPR data 
	/// </summary>
	public struct LAYER_IPR
	{
		//////////////////////////////////////////////////////////////////////////
		// Variables computed in IPR calculation                                //
		//                                                                      //
		public double fS;
		public double fD;
		public double fJ;
		public double fB;
		public double fF;
		public double fAOF;

		//                                                                      //
		//////////////////////////////////////////////////////////////////////////


		//////////////////////////////////////////////////////////////////////////
		// IPR Test Results		                                                //
		//                                                                      //
		public double[] fTestPres;
		public double[] fTestRate;
		public double fTestLayerPressure;

		//                                                                      //
		//////////////////////////////////////////////////////////////////////////


		//////////////////////////////////////////////////////////////////////////
		// LIT Variables 		                                                //
		//                                                                      //
		public double fTestJ;
		public double fTestAOF;

		public double LIT_fD;
		public double LIT_fB;
		public double LIT_fF;
		public double LIT_fAOF;

		//                                                                      //
		//////////////////////////////////////////////////////////////////////////

		//////////////////////////////////////////////////////////////////////////
		// CAN Variables		                                                //
		//                                                                      //

		public double Can_fC;
		public double Can_fn;
		public double Can_fAOF;
		//                                                                      //
		//////////////////////////////////////////////////////////////////////////

		//////////////////////////////////////////////////////////////////////////
		// Stabilised Variables  	                                            //
		//                                                                      //

		public double Pstable;
		public double Qstable;
		public double Cstable;
		public double AOFstable;
		public double fFlowCapacity;
		public double fSkinPresLoss;
		public double fFlowEfficiency;
		public double fDamageRatio;
		public double fInvestigationRadius;
		public double fStabilisationTime;
		public double fTotalTime;
		public double fFinalPres;
		public double fFinalRate;

		//                                                                      //
		//////////////////////////////////////////////////////////////////////////

		//////////////////////////////////////////////////////////////////////////
		// Data required by the callers					                        //
		//                                                                      //

		public int iIPRType;
		public int iSpare1;
		public int iSpare2;
		public int iSpare3;

		[return: MarshalAs(UnmanagedType.U1)]
		public bool InitializeLayerIPR()
		{
			// Three test points each for pressure and rate, kept in step by index.
			fTestPres = new double[3];
			fTestRate = new double[3];
			return true;
		}


	};
	/// <summary>
	/// This structure stores a layer's skin table details
	/// </summary>
	public struct SKINTABLE
	{
		public int iNoInTable;
		public double[] lpTime;
		public double[] lpDarcySkin;
		public double[] lpNonDarcySkin;
		public double[] lpWellboreStorage;

		//Initialize the skin table structure arrays
		[return: MarshalAs(UnmanagedType.U1)]
		public bool InitializeSkinTable( Int32 iSize)
		{
			// All four arrays share one size, so iNoInTable must stay at or below iSize; a size of
			// 0 gives empty arrays.
			lpTime = new double[iSize];
			lpDarcySkin = new double[iSize];
			lpNonDarcySkin = new double[iSize];
			lpWellboreStorage = new double[iSize];
			return true;
		}

	};

	/// <summary>
	/// This structure stores the list of models & boundaries that are possible based on the reservoir description	
	/// </summary>
	public struct POSSIBLE_MODEL_LIST
	{
		public int iInnerModel;
		public int[] iOuterModel;
		public int iNumBoundaries;
		public int iCustomerChoice;

		//Initialise the POSSIBLE_MODEL_LIST structure
		[return: MarshalAs(UnmanagedType.U1)]
		public bool InitialisePossibleModelList()
		{
			//Array size of '12' is sufficient to hold the array of possible boundaries att.
			iOuterModel = new int [12];
			return true;
		}
	};


    /// <summary>
    /// This structure stores all the data obtained from the pressure transient analysis calculations.
    /// </summary>
    public struct IPTABLE
	{
		public Boolean bIsManual;
		public int iPressureValues;

		public IPVAL[] lpIPVals;
        /// <summary>
        /// Function to intialize IPTABLE
        /// </summary>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitializeIPTable()
        {
            // The result tables each hold 201 entries, and the matching value count must stay at
            // or below 201.
            this.lpIPVals = new IPVAL [201];
            return true;
        }
	}

    /// <summary>
    /// This structure stores all the data obtained from the  pseudo steady  analysis calculations
    /// or pseudo steady derivative analysis calculations
    /// </summary>
    public struct PSITABLE
	{
        public bool bIsManual;
        public int iPressureValues;
        public PSIVAL[] lpPSIVals;
        /// <summary>
        /// Function to initialized PSITABLE
        /// </summary>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitializePSITable()
        {
            this.lpPSIVals = new PSIVAL[201];
            return true;
        }
	}

    /// <summary>
    /// This structure stores all the data obtained from the material balance calculations.
    /// </summary>
    public struct MPTABLE
	{
		public bool bIsManual;
		public int iPressureValues;
        public MPVAL[] lpMPVals;
        /// <summary>
        /// Initializes material balance table.
        /// </summary>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitializeMPTable()
        {
            this.lpMPVals = new MPVAL[201];

            return true;
        }
	}

	/// <summary>
	/// This structure stores all the data obtained from the Simple Fractures calculations
	/// </summary>
	public struct UCTTABLE
	{
        public bool bIsManual;
        public int iUCtValues;
        public UCTVAL[] lpUCtVals;
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitializeUCtTable()
        {
            this.lpUCtVals = new UCTVAL[201];

            return true;
        }
        

    }

    /// <summary>
    /// This structure stores all the data obtained from the permeability estimator calculations
    /// </summary>

    public struct PUZTABLE
    {
        public bool bIsManual;
        public bool bUseEOS;
        public int iPUZValues;
        public PUZVAL[] lpPUZVals;

        /// <summary>
        /// Function to Initialize the Permeability Data Table
        /// </summary>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitializePUZTable()
        {
            this.lpPUZVals = new PUZVAL[201];

            return true;
        }
    }

    /// <summary>
    /// Structure to store the selected base reservoir  model
    /// </summary>
    public struct INTERNAL_RES_MODEL
    {
        public int iModelType;
        public int iVerticalModelType;
        public int iHorizontalModelType;
        public int iNoOfTCPoints;
        public TC_POINT[] lpTCPoints;


        /// <summary>
        /// Function to Initialize the Internal reservoir model
        /// </summary>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitializeResModel()
        {
            // The reservoir model starts as homogeneous and infinite acting, with an empty
            // type-curve point array rather than null, so iNoOfTCPoints starts at zero.
            this.iHorizontalModelType = (int)ModelsCl.enHorizontalModel.InfiniteActing;
            this.iVerticalModelType = (int)ModelsCl.enVerticalModel.Homogeneous;
            this.lpTCPoints = new TC_POINT[0];
            
            return true;
        }
    }

    /// <summary>
    /// Structure to store completion details
    /// </summary>
    public struct COMPLETION
    {
        public double[] fDarcySkin;
        public double fFractureSkin;
        public double fFractureHalfLen;
        public double fDimFractureCond;
        public double fFractureOffset;
        public double fFractureHeight;
        public double fTopPerfDist;
        public double fPerfHeight;
        public int iSpare1;
        public int iSpare2;
        public int iSpare3;
        public int iSpare4;
        /// <summary>
        /// Function to Initialize the COMPLETION structure
        /// </summary>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitializeCompletion()
        {
            // Five skin values per completion, the same count as the five skin tables and
            // non-Darcy skins of a layer.
            this.fDarcySkin = new double[5];
                      
            return true;
        }
    }
    /// <summary>
    /// Structure to store rock properties
    /// </summary>
    public struct LAYER_ROCK_PROP
    {
        public double[] fNonDarcySkin;
        public double fLayerThickness;
        public double fAvPorosity;
        public double fOilSaturation;
        public double fWaterSaturation;
        public double fGasSaturation;
        public double fRadialPerm;
        public double fAbsPerm;
        public double fOmega;
        public double fLambda;
        public double fKappa;
        public double fLw;
        public double fZwd;
        public double fLayerPressure;
        public double fLayerTemperature;
        public double fTestPressure;
        public double fTestTemperature;
        public double fRadialMobilityRatio;
        public double fRadialStorativityRatio;
        public double fRadialDisconDist;
        public double fKrOil;
        public double fKrGas;
        public double fKrWater;
        public bool bImportedPSP;
        public int iSpare1;
        public int iSpare2;
        public int iSpare3;
        public int iSpare4;
        /// <summary>
        /// Function to Initialize the Structure
        /// </summary>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitializeRockProp()
        {
            this.fNonDarcySkin = new double[5];
            
            return true;

        }	
    }

    /// <summary>
    /// This structure stores the PVT Tune data required
    /// </summary>
    public struct PVT_TUNE_DATA
    {
        public String sFluidType;
        public double dCGR;
        public double dCondensateGravity;
        public double dGasGravity;
        public double dSaturationPressure;
        public double dTemperature;
        public String sTunedFluidType;
        public double dTunedSaturationPressure;
        public Boolean bHasInuptData;
        public Int32 igNoOfRows;
        public Int32 igNoOfCols;
        public double[] dTuningCoeff;
        public Boolean bTuningComplete;
        public List<CCETuple> GlobalInputData;
        public List<CCETuple> GlobalTunedData;
        public Boolean bCanceled;
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitialisePVTTune()
        {
            // One tuning coefficient per PVTCO value below ecMax, so ecMax is the array length and
            // is never a valid index.
            this.dTuningCoeff = new double[(int)GeneralLibraryClass.PVTCO.ecMax];
            return true;
        }
    }

    /// <summary>
    /// Structure describes the material balance data.
    /// </summary>
    public struct LAYER
    {
        public Boolean bLayerActive;
        public String szLayerName;
        public LAYER_ROCK_PROP RockProp;
        public COMPLETION Completion;
        public BOUND_GEOM BoundGeom;
        public INTERNAL_RES_MODEL ResModel;
        public OIL_PVT OilPVT;
        public GAS_PVT GasPVT;
        public CORR_DATUM CorrDatum;
        public PUZTABLE PUZTable;
        public UCTTABLE UCtTable;
        public MPTABLE MPTable;
        public PSITABLE PSITable;
        public PVT_TUNE_DATA PVTTune;
        public PVT_TUNE_DATA BackUpPVTTune;
        public IPTABLE IPTable;
        public SKINTABLE[] SkinTable;
        public LAYER_IPR LayerIPR;
        public ushort wFlags;
        public TPR_DATA lpImageWells;
        public int iNoOfCustomerParameters;
        public double[] dCustomerParameters;
        public bool bCommingleActive;

        public int iSpare;

        /// <summary>
        /// Function to Initialize the structure
        /// </summary>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitializeLayer()
        {
            this.szLayerName = String.Empty;

            // The five skin tables line up with the five Darcy and non-Darcy skin slots set up in
            // Completion and RockProp below.
            this.SkinTable = new SKINTABLE[5];
            for (int i = 0; i < 5; i++)
            {
                // Each skin table is created with zero-length arrays, so iNoInTable must stay 0
                // until InitializeSkinTable is called again with a real size; indexing before that
                // throws.
                if (!this.SkinTable[i].InitializeSkinTable(0)) { return false; }

            }

            // Twelve slots, and iNoOfCustomerParameters must not go above that.
            this.dCustomerParameters = new double[12];

            // These calls go through the field itself because the members are structs; calling
            // them on a copy would leave the layer's own arrays null.
            this.RockProp.InitializeRockProp();
            this.Completion.InitializeCompletion();
            this.ResModel.InitializeResModel();
            this.PUZTable.InitializePUZTable();
            this.UCtTable.InitializeUCtTable();
            this.MPTable.InitializeMPTable();
            this.PSITable.InitializePSITable();
            this.IPTable.InitializeIPTable();
            this.LayerIPR.InitializeLayerIPR();
            // The working tuning data and its backup are allocated separately so they never share
            // the same coefficient array.
            this.PVTTune.InitialisePVTTune();
            this.BackUpPVTTune.InitialisePVTTune();

            return true;
        }
    }

    /// <summary>
    /// Structure describes the well data
    /// </summary>
    public struct WELL
    {
        public Boolean bWellActive;
        public String szWellName;
        public double fWellboreRadius;
        public double fWellborePressure;
        public double fObserveWellDistance;
        public double fWellboreStorage;
        public double fXOffset;
        public double fYOffset;
        public double fSecondWellboreStorage;
        public double fStorageTimeConstant;
        public double fStorageAmplitude;
        public double fStorageTimeChange;
        public double fVenturiPipeDiameter1;
        public double fVenturiPipeDiameter2;
        public double fVenturiPipeDiameter3;
        public double fVenturiAngleOfElevation;
        public double fVenturiDistance1to2;
        public double fVenturiDistance1to3;
        public double fVenturiRoughnessOfPipe;
        public double fVenturiConstantKc;
        public double fVenturiWaterCut;
        public int iWellboreStorageType;
        public int iAnalysisTPR;
        public int iNoOfTPR;
        public int iMaximumNoOfTPR;
        public TPR_DATA[] lpTPR;
        public TPR_DATA[] lpRateScheduleTPR;
        public int iReserved1;
        public int iReserved2;
        public int iSpare1;
        public int iSpare2;
        public int iSpare3;
        public int iSpare4;
        /// <summary>
        /// Function to Inilized structure
        /// </summary>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitializeWell()
        {
            this.szWellName = String.Empty;
            // Both TPR arrays hold 20 entries, so iNoOfTPR, iMaximumNoOfTPR and iAnalysisTPR must
            // stay below 20.
            this.lpTPR = new TPR_DATA[20];
            this.lpRateScheduleTPR = new TPR_DATA[20];
                      
            return true;
        }
    }

    /// <summary>
    /// Structure containing main reservoir details
    /// </summary>
    public struct RESERVOIR
    {
        public int iFluidType;
        public Boolean bBitumen;
        public Boolean bWater;
        public Boolean bMultiphase;
        public int iWellOrientation;
        public int iNoOfWells;
        public int iNoOfLayers;
        public DESCRIPTION[] lpDescriptions;

        public WELL[] lpWells;
        public LAYER[] lpLayers;
        public int iReserved1;
        public int iReserved2;
        public int iSpare1;
        public int iSpare2;
        public int iSpare3;
        public int iSpare4;

        /// <summary>
        /// Function Initialized the Reservior
        /// </summary>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitializeReservoir()
        {
            // Each loop stops at the first element whose initialiser returns false, leaving the
            // later elements with null arrays; the caller must treat a false result as an unusable
            // reservoir.
            int i;
            // The sizes here are fixed capacities, 5 wells, 30 descriptions and 7 layers, while
            // iNoOfWells and iNoOfLayers count only the entries in use and must not go above them.
            this.lpWells = new WELL[5];
            for (i = 0; i < 5; i++)
            {
                // WELL is a struct, so it has to be initialised in place through the array index;
                // a local copy would leave the stored element's arrays null.
                if (!this.lpWells[i].InitializeWell()) { return false; }
            }

            this.lpDescriptions = new DESCRIPTION[30];
            for (i = 0; i < 30; i++)
            {
                if (!this.lpDescriptions[i].InitializeDesc()){return false;}
            }

            this.lpLayers = new LAYER[7];
            for (i = 0; i < 7; i++)
            {
                if (!this.lpLayers[i].InitializeLayer()){return false;}
            }

            return true;
        }
    }

    /// <summary>
    /// Structure containing Rules calculation data. Based on the result of this calculation 
    /// first point will be plotted with a lead up rate for the following plot.
    /// </summary>
    public struct RULES_DATA
    {
        public int[] Regimes;
        public int[,] Lines;
        public  int[,] Marks;

        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitializeRulesData()
        {
            // Ten regime slots, while Lines and Marks use nine rows by ten columns, the same nine
            // as the LINE_TABLE array in TEMPDATA.
            this.Regimes = new int[10];
            this.Lines = new int[9, 10];
            this.Marks = new int[9, 10];

            return true;
        }
    }

    /// <summary>
    /// Structure to hold confrimation and graph line results
    /// </summary>
    public class CONFIRM_STR_RESULTS
    {
        public string strConfResults;
        public string GraphlineResults;
        public string strLineDetails;
        public int iPlotType;
    }
    
    /// <summary>
    /// This structure stores the data required for rel perm calcn
    /// </summary>
    public struct REL_PERM_DATA
    {
        public double dWaterCut;
        public double dOilGravity;
        public double dGasGravity;
        public double dCondensateGravity;
        public double dSalinity;
        public double dProducedGOR;
        public double dWaterGravity;
        public double Pressure;
        public double Temperature;
        public double WGR;
        public double CGR;
        public short sOilViscosityCorr;
        public short sGasViscosityCorr;
        public short sBoPbRsCorr;
        public bool iLayerParamChanged;         
        public int iGasOilNoOfRows;
        public int iOilWaterNoOfRows;
        public int iGasWaterNoOfRows;
        public int iRelPermSelected;

		public double[] PseudoPressures;
		public double[] WPSPressures;
		public bool MPSPValuesCalculated;
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitialiseMPSPArrays()
        {

            // Both pseudo-pressure arrays hold 60 values; MPSPValuesCalculated tells whether they
            // have been filled.
            this.WPSPressures = new double [60];
            this.PseudoPressures = new double[60];

            return true;
        }
    }
    /// <summary>
    /// Class that holds QM Result tab Info
    /// </summary>
    public class QMResultTabsInfo
    {
        public int iNoOfTabs = 0;
        public List <String> lstTabText = new List<String>();
    }
    /// <summary>
    /// Class that holds Interplot curve Info
    /// </summary>
    public class InterpInfo
    {
        public int iPlotType;
        public int iInterp;
        public TPR_DATA[] lpQMTPR;
        public int iNoOfLines;
        public LINE_DATA[] lpLineData;
        public AXIS xAxis;
        public AXIS yAxis;
        public AXIS rAxis;
        public Boolean bScalesSet = false;
    }
    
    /// <summary>
    /// Class that hold the information required to 
    /// hide or unhide curves
    /// </summary>
    public class CHideQMTrace
    {
        public String strChlName;
        public String yAxisName;
        public Object qmTab;
    }
    /// <summary>
    /// Class to Hold info Indicating which tab 
    /// is currently displaued
    /// </summary>
    public class QMResultBoxInfo
    {
        public Boolean bQMPerformed;
        public int iInterpIndex;
        public int iSelectedTabIndex;
    }
    /// <summary>
    /// Class to hold information relative to the current selected QM Plot
    /// </summary>
    public class GQMControl
    {
        public int iCurrentQMPlotIndex;
        public int iWellNo;
        public int iTPRNo;
        public int iLayerNo;
        public int[] arriAnalysisTP;
        public GQMControl()
        {
            // One slot for each plot type up to and including emzAveragePressure, so that value is
            // the highest index this array can be used with.
            arriAnalysisTP = new int[(int)WFPMain.enPlotType.emzAveragePressure + 1];
            for (int i = 0; i < (int)WFPMain.enPlotType.emzAveragePressure + 1; i++ )
            {
                // -1 marks a plot type with no analysis TPR chosen yet, since 0 is a valid TPR
                // index.
                arriAnalysisTP[i] = -1;
            }
        }

    }

    /// <summary>
    /// This structure stores data from a graph plot area. This ZOOM structure is then passed 
    /// on to the windows graph module that uses this data to produce a zoomed & panned graph.
    /// </summary>
    public struct ZOOM
    {
        public double dXMin;
        public double dXMax;
        public int iYAxis;
        public int iYAxisCount;
        public double[] dYMin;
        public double[] dYMax;

        /// <summary>
        /// Function to intialize the zoom structure
        /// </summary>
        public void InitialiseZoom()
        {
            this.dXMin = 0.0;
            this.dXMax = 0.0;
            this.iYAxis = 0;
            this.iYAxisCount = 0;
            // Room for 25 y axes; iYAxisCount must not go above 25 and iYAxis must be below it.
            this.dYMin = new double[25];
            this.dYMax = new double[25];

        }
    }
    /// <summary>
    /// This class Holds the structure for annotation and index on which it needs to be edited
    /// </summary>
    public class AnnotationInfo
    {
        public BELRENOPlotComp.AnnotationData annotationData;
        public int iAnnotationIndex;//What index in annotation array it's supposed to be
        public AnnotationInfo(){}//vanila Constructor
        public AnnotationInfo(BELRENOPlotComp.AnnotationData AD, int index)
        {
            annotationData = AD;
            iAnnotationIndex = index;
        }
    }

    /// <summary>
    /// This structure stores an array of graphs that are linked to we can have page setup too. 
    /// </summary>
    public class GRSTRUCT
    {
        public int iFlags;
        public List<GRAPH> Graphs;
        public PAGESETUP PageSetup;
        public int iReserved1;
        public int iReserved2;

        public GRSTRUCT()
        {
            this.Graphs = new List<GRAPH>();
        }
    }

    /// <summary>
    /// This structure stores the temporary values that are computed as part of wt test analysis
    /// </summary>
    public struct TEMPDATA
    {
        public int iOldInnerModel;
        public int iOldOuterModel;
        public int iNoOfFlowRegimes;
        public int[] Regimes;
        public LINE_TABLE[] LineTable;
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitializeTempData()
        {
            this.Regimes = new int[10];
            // Nine line tables, matching the nine rows of RULES_DATA.Lines and Marks.
            this.LineTable = new LINE_TABLE[9];

            return true;
        }
    }

    /// <summary>
    /// This structure stores time versus Pd look up table. This is used by MP and PTA calculations as an approximate alternative to 
    /// computing the more expenxive Pd. The size is currently hardcoded as 5001.
    /// </summary>
    public struct LOOKUPTABLE
    {
        public double dCurveValue;
        public double[] dPd;
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitializeLookUpTableData()
        {
            // The lookup table has a fixed 5001 entries and no separate count, so users rely on
            // the full length.
            this.dPd = new double[5001];
            return true;
        }
    }
    /// <summary>
    /// This class stores time versus Pd look up table. This is used by MP and PTA calculations as an approximate alternative to 
    /// computing the more expenxive Pd. 
    /// </summary>
    public class COMPLEXLOOKUPTABLE
    {
        public int iNoPoints;
        public double[] dTime;
        public double[] dPd;
        public COMPLEXLOOKUPTABLE()
        {
            // dTime and dPd are parallel arrays of 5001 entries, and iNoPoints counts how many are
            // in use, which must not go above 5001.
            this.dTime = new double[5001];
            this.dPd = new double[5001];
        }
    }
    /// <summary>
    /// This struckture stores multiple well input data required for multiwell calculations
    /// </summary>
    ///     
    public class COMPLEX_WORK_DATA
    {
        public int iNoLayers;
        public int iNoWells;
        public int iNoImages0;
        public int iNoImages1;
        public int iNoImages2;
        public int iNoImages3;
        public int iNoImages4;
        public int iNoTotalWells0;
        public int iNoTotalWells1;
        public int iNoTotalWells2;
        public int iNoTotalWells3;
        public int iNoTotalWells4;
        public int iNoObsWells;
        public int iNoTimes;
        public int iStartTime;
        public int iInsertedTimes;
        public int iMM;
        public int iSpeed;
        public int iPrincipalWell;
        /// <summary>
        /// The leading dimension of 5 matches the five-layer and five-well index range used across
        /// this class.
        /// </summary>
        public double[] fStora = new double[5];
        public double[] fStorb = new double[5];
        public int[] iWellboreStorageType = new int[5];
        public double[] fWellboreStorage = new double[5];
        public double[] fBo = new double[5];
        public double[] fWellRadius = new double[5];
        public double[] fStorageTimeConstant = new double[5];
        public double[] fStorageAmplitude = new double[5];
        public double[] fStorageTimeChange = new double[5];
        public double[] fSecondWellboreStorage = new double[5];
        public double[] fSign = new double[5];
        public double[] fStorageStart = new double[5];
        public double[,] fReff = new double[5, 5];
        public double[,] fRefv = new double[5, 5];
        public double[] fLambda = new double[5];
        public double[] fOmega = new double[5];
        public double[] fKappa = new double[5];
        public double[] fPorosity = new double[5];
        public double[] fMu = new double[5];
        public double[] fZi = new double[5];
        public double[] fCt = new double[5];
        public double[] fPermeability = new double[5];
        public double[] fVerticalPerm = new double[5];
        public double[] fWellLength = new double[5];
        public double[] fWellOffset = new double[5];
        public double[] fRadialDistance = new double[5];
        public double[] fRadialOmega = new double[5];
        public double[] fRadialKappa = new double[5];
        public double[] fHeightTop = new double[5];
        public double[] fHeightPerf = new double[5];
        public double[] fFracHalfLen = new double[5];
        public double[] fFcd = new double[5];
        public double[] fFracOffset = new double[5];
        public double[] fFracHeight = new double[5];
        public double[] fLayerThickness = new double[5];
        public double[] fLayerPressure = new double[5];
        public double[] fTemperature = new double[5];
        public int[] iModel = new int[5];
        public int[] iBoundaryModel = new int[5];
        public double[] fAlpha = new double[5];
        public double[] fSigma = new double[5];
        public double[] fCondensateCorrection = new double[5];
        /// <summary>
        /// Twelve customer parameters per layer, the same count as LAYER.dCustomerParameters.
        /// </summary>
        public double[,] fCustomerParameters = new double[5, 12];
        public double[,] fLastFlowRate = new double[5, 5];
        public double[,] fDtal = new double[5, 5];
        public double[,] fSkin = new double[5, 5];
        public double[,] fNonDarcySkin = new double[5, 5];
        public double[,,] fSum4 = new double[5, 5, 5];
        public double[,] fSum1 = new double[5, 5];
        public double[,] fSum2 = new double[5, 5];
        public double[,] fOSum2 = new double[5, 5];
        /// <summary>
        /// The 30-by-30 linear system holds the unknowns of all wells and layers together, so its
        /// size limits how many of them can be solved at once.
        /// </summary>
        public double[,] dAMatrix = new double[30, 30];
        public double[] dBMatrix = new double[30];
        public double[] dXMatrix = new double[30];
        public double[,] dUMatrix = new double[30, 30];
        public double[,] dRQMatrix = new double[30, 30];
        /// <summary>
        /// The per-index image, interwell, distance and position arrays are left null here and have
        /// to be allocated by whoever fills them before use.
        /// </summary>
        public int[] iImageFactor0;
        public int[] iImageFactor1;
        public int[] iImageFactor2;
        public int[] iImageFactor3;
        public int[] iImageFactor4;
        public double[] fInterwell0;
        public double[] fInterwell1;
        public double[] fInterwell2;
        public double[] fInterwell3;
        public double[] fInterwell4;
        public double[] fObsDistance0;
        public double[] fObsDistance1;
        public double[] fObsDistance2;
        public double[] fObsDistance3;
        public double[] fObsDistance4;
        public double[] fCalcTimes;
        public double[] fWellPosX0;
        public double[] fWellPosX1;
        public double[] fWellPosX2;
        public double[] fWellPosX3;
        public double[] fWellPosX4;
        public double[] fWellPosY0;
        public double[] fWellPosY1;
        public double[] fWellPosY2;
        public double[] fWellPosY3;
        public double[] fWellPosY4;
        public double[] lpDarcySkin;
        public double[] lpNonDarcySkin;
        public double[] lpWellboreStorage;
        public double[] lpRwEffectiveSquared;
        public double[] lpLambda;
        public double[] fDownholeRates;
        public double[] fPressures;
        public double[] fSurfaceRates;
        public double[] fObsPressures;
        public double[] fTeff = new double[5];
        public double[] fV1 = new double[5];
        public double[] fV2 = new double[5];
        public int[] iLayerNumber = new int[5];
    }
    /// <summary>
    /// Class stores  user select well and layers 
    /// </summary>
    public class COMPLEX_DATA
    {
        public int[] iInputTPR;
        public int[] iInputColumns;
        public int iSpeed;
        public int iMPTableLayer;
        public int iImageWellLayer;
        public string szOutputTPR2;
        public string szOutputTPR3;
        public string szOutputTPR4;
        public string szOutputTPR5;
        public string szOutputPressure1;
        public string szOutputTotalRate1;
        public string szOutput1Rate1;
        public string szOutput2Rate1;
        public string szOutput3Rate1;
        public string szOutput4Rate1;
        public string szOutput5Rate1;
        public string szOutputPressure2;
        public string szOutputTotalRate2;
        public string szOutput1Rate2;
        public string szOutput2Rate2;
        public string szOutput3Rate2;
        public string szOutput4Rate2;
        public string szOutput5Rate2;
        public string szOutputPressure3;
        public string szOutputTotalRate3;
        public string szOutput1Rate3;
        public string szOutput2Rate3;
        public string szOutput3Rate3;
        public string szOutput4Rate3;
        public string szOutput5Rate3;
        public string szOutputPressure4;
        public string szOutputTotalRate4;
        public string szOutput1Rate4;
        public string szOutput2Rate4;
        public string szOutput3Rate4;
        public string szOutput4Rate4;
        public string szOutput5Rate4;
        public string szOutputPressure5;
        public string szOutputTotalRate5;
        public string szOutput1Rate5;
        public string szOutput2Rate5;
        public string szOutput3Rate5;
        public string szOutput4Rate5;
        public string szOutput5Rate5;
        public int[] iOutputTPR;
        public string[] szLayerTCXFile;

        /// <summary>
        /// Function to Initialize the COMPLEX_DATA structure
        /// </summary>
        public COMPLEX_DATA()
        {
            this.iInputTPR = new int[5];
            this.iInputColumns = new int[5];
            this.iOutputTPR = new int[5];
            this.szLayerTCXFile = new string[5];

        }
    }
    
    #region "REPORT DATA NEW"
    /// <summary>
    /// Struct to find out which all parameters are selected in the report
    /// </summary>
    public struct REPORTDATAPREP
    {
        public int iReservoirParameters;
        public int iLayerParameters;
        public int iWellParameters;
        public int iFluidProperties;
        public int iBoundaryConfig;
        public int iImageWellData;
        public int iModelParameters;
        public int iPUZData;
        public int iUCtData;
        public int iMPData;
        public int iObservationPointData;
        public int iGeneratedData;
        public int iTPRData;
        public int iRateChangeData;
        public int iCurrentWell;
        public int iCurrentTPR;
        public int iNumSelectedCols; //To keep track of no of selected cols
        public int[] MasterTPR;
        public string szComments;
        //Numerical Details
        public int iNumericalInput;
        public int iNumericalSimTime;
        public int iNumericalReservoir2D;
        public int iNumericalReservoir3D;
        public int iNumericalBoundaryCond;
        public int iNumericalInternalNoFlow;
        public int iNumericalWellConfig;
        public int iNumericalMatPropsAll;
        public int iNumericalMatPropsDiffer;
        public int iNumericalMeshDetails;

        /// <summary>
        /// Function to Initialize REPORTDATAPREP structure
        /// </summary>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitializeReportDP()
        {
            // Five master TPR entries, matching the five-well capacity used elsewhere in this
            // file.
            this.MasterTPR = new Int32[5];
                      
            return true;
        }
        
    }
    /// <summary>
    /// Structure containing auto fit data
    /// </summary>
    public struct AUTO_DATA
    {
        public int iPivot;
        public int iNoOfPoints;
        public int iNoOfRegressionPoints;
        public int iStartPoint;
        public double[] dTime;
        public double[] dSurfaceRate;
        public double[] dDownholeRate;
        public double[] dPressure;
        public double[] dPressureDerivative;
        public double[] dCalculatedPressure;
        public double[] dCalculatedDerivative;
        public double[] dBase;
        public double[] dCalculated;
        public double[] dMeasured;
        public double[] dWeighting;
        public bool[] bSelected;
        public double[,] dDerivative;
        public int iNoOfParameters;
        public double[] dParameters;
        public double[] dNormParameters;
        public double[] dLowerLimit;
        public double[] dUpperLimit;
        public int[] iParameters;
        public int iMaxNoOfIterations;
        public int iQuality;
        public int iBoundaryType;
        public int iAutoMethod;
        public int[] iVariable;
        public int iNoOfVariable;
        public double dChiSquared;
        public double dLambda;
        public double[] dTryParameters;
        public double[,] dCovarience;
        public double[,] dAlpha;
        public double[] dBeta;
        public double[] dDa;
        /// <summary>
        /// Function TO INIT STRUCTURE
        /// </summary>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitialiseAutoData()
        {
            // Every allocation above runs unconditionally, so this method only ever returns true;
            // the flag exists to keep the same bool-returning shape as the other initialisers.
            bool bret = false;
            // The raw test series hold up to 501 points, while the regression buffers below hold
            // up to 1001; iNoOfPoints and iNoOfRegressionPoints must stay within those sizes.
            this.dTime = new double[501];
            this.dSurfaceRate = new double[501];
            this.dDownholeRate = new double[501];
            this.dPressure = new double[501];
            this.dPressureDerivative = new double[501];
            this.dCalculatedPressure = new double[501];
            this.dCalculatedDerivative = new double[501];
            this.dBase = new double[1001];
            this.dCalculated = new double[1001];
            this.dMeasured = new double[1001];
            this.dWeighting = new double[1001];
            this.bSelected = new bool[1001];
            // One row per regression point and one column per parameter slot, so the row count
            // matches dBase and dMeasured (1001) and the column count matches dParameters (19).
            this.dDerivative = new double[1001,19];
            // All per-parameter arrays share the size 19, which also sizes the covariance and
            // alpha matrices and the confidence report arrays, so a change here must be made in
            // all of them together.
            this.dParameters = new double[19];
            this.iVariable = new Int32[19];
            this.dNormParameters = new double[19];
            this.dLowerLimit = new double[19];
            this.dUpperLimit = new double[19];
            this.iParameters = new Int32[19];
            this.dTryParameters = new double[19];
            this.dCovarience = new double[19,19];
            this.dAlpha = new double[19,19];
            this.dBeta = new double[19];
            this.dDa = new double[19];
            bret = true;
            return bret;

        }
    }
    /// <summary>
    /// Main Report stuct
    /// </summary>

    public struct REPORT
    {
        public REPORTLAYOUT Layout;
        public Boolean bIncludeDataprep;
        public REPORTDATAPREP Dataprep; //This structure is used only to find the user choices
        public REPORTPLOTDATA[] DataprepData; //This is for the actual Data (Summary. Complete etc...)
        public Boolean bIncludeAnalysis;
        public REPORTPLOTDATA[] AnalysisData;
        public Boolean bIncludeDeliverability;
        public REPORTPLOTDATA[] DeliverabilityData;

        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitializeReport()
        {
            // These are fixed capacities: four data-prep sections, up to 300 analysis plots and
            // five deliverability plots.
            this.DataprepData = new REPORTPLOTDATA[4];
            this.AnalysisData = new REPORTPLOTDATA[300];
            this.DeliverabilityData = new REPORTPLOTDATA[5];

            // Dataprep is a struct field, so it is initialised in place here; without this call
            // MasterTPR stays null.
            this.Dataprep.InitializeReportDP();
            return true;
        }

    }

    /// <summary>
    /// ****************** Confidence Report ******************
    /// NEW STRUCT: Structure designed specifically for the Confidence Report
    /// Function support as required
    /// </summary>
    public class CONFIDENCEREPORTDATA
    {
        public double fGaugeError;
        public double dGoodness;
        public int iParams;
        public string[] szTitle;
        public double[] dEstimate;
        public double[] dConfidence;
        public double[] dPercent;
        public double[,] dCorrelation;
        public CONFIDENCEREPORTDATA()
        {
            // Nineteen entries, one per fit parameter slot in AUTO_DATA; iParams must not go above
            // 19.
            this.szTitle = new string[19];
            this.dEstimate = new double[19];
            this.dConfidence = new double[19];
            this.dPercent = new double[19];
            this.dCorrelation = new double[19, 19];
        }     
    }

    /// <summary>
    /// Class storing Tool Tip's String and image for Styled button
    /// </summary>
    public class ToolTipInfo
    {
        public string szToolTipText;
        public System.Drawing.Image toolTipImage;
    }
    #endregion
	#endregion

    /// <summary>
    /// Structure containing IPR  calculation data.
    /// </summary>
    public struct IPRDATA
    {
        public double fLayerPressure;
        public double fShapeFactor;
        public double fDrainageArea;
        public double fBubblePressure;
        public double fPermeabilityPseudoRadial;
        public double fDarcySkin;
        public double fNonDarcySkinPseudoRadial;
        public double fJ;
        public double fB;
        public double fF;
        public double fAOF;
        public double[] fTestPres;
        public double[] fTestRate;
        public double fTestLayerPressure;
        public double fTestJ;
        public double fTestAOF;
        public double LIT_fD;
        public double LIT_fB;
        public double LIT_fF;
        public double LIT_fAOF;
        public double Can_fC;
        public double Can_fn;
        public double Can_fAOF;
        public double Pstable;
        public double Qstable;
        public double Cstable;
        public double AOFstable;
        public double fFlowCapacity;
        public double fSkinPresLoss;
        public double fFlowEfficiency;
        public double fDamageRatio;
        public double fInvestigationRadius;
        public double fStabilisationTime;
        public double fTotalTime;
        public double fFinalPres;
        public double fFinalRate;

        
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitializeIPRData()
        {
            // As in LAYER_IPR, three paired test pressure and rate points.
            this.fTestPres = new double[3];
            this.fTestRate = new double[3];
            
            return true;
        }
    }
}
