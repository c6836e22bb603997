using System.Collections.Generic;

namespace TorraRo
{
    /// <summary>
    /// The unit title of a parameter: its name, the label of the user's unit and the conversion
    /// from the internal unit to it: user = internal * dFactor + dOffset. The dialogs keep it
    /// boxed in a ValueType, which IPanUtils.bGetTitleData fills in place.
    /// </summary>
    public struct sTitleData
    {
        public int iCode;
        public string szName;
        public string szUnit;
        public double dFactor;
        public double dOffset;
    }   //  sTitleData

    /// <summary>
    /// The program's one parameter table: for every parameter code its title (name, user unit,
    /// conversion) and the valid range, in internal units, that bScreenValidate checks.
    /// Internal units are oilfield units (psia, hr, ft, md, acres, STB/d, Mscf/d, bbl/psi); the
    /// user's units are the same, so every factor is 1 and every offset 0 for now.
    /// The codes are also the values of the enumerations PanDefine.enumPanSystemVars, Tags,
    /// ePARAMCOUNT and ParamID, and some dialogs use them as plain numbers.
    /// </summary>
    public static class CParameterTable
    {
        #region Parameter codes
        public const int iELAPSED_TIME = 1;
        public const int iWELLBORE_STORAGE = 10;
        public const int iPERMEABILITY = 11;
        public const int iSKIN = 13;
        public const int iRATE_DEPENDENT_SKIN = 18;
        public const int iPRESSURE = 25;
        public const int iOIL_RATE = 26;
        public const int iGAS_RATE = 27;
        public const int iLAYER_PRESSURE = 39;
        public const int iFIELD_WIDE_TREND = 59;
        public const int iWELLBORE_VOLUME = 79;
        public const int iNON_DARCY_COEFFICIENT = 87;
        public const int iDIETZ_SHAPE_FACTOR = 91;
        public const int iDRAINAGE_AREA = 92;
        public const int iDISTANCE = 94;
        public const int iEXTRAPOLATED_PRESSURE = 98;
        public const int iLIT_DARCY_COEFFICIENT = 111;
        public const int iGAS_AOF = 114;
        public const int iBUBBLE_POINT_PRESSURE = 115;
        public const int iTEST_STATIC_PRESSURE = 116;
        public const int iOIL_AOF = 117;
        public const int iPRODUCTIVITY_INDEX = 118;
        public const int iINJECTIVITY_INDEX = 119;
        public const int iFLOW_CAPACITY = 120;
        public const int iSKIN_PRESSURE_LOSS = 121;
        public const int iFLOW_EFFICIENCY = 122;
        public const int iDAMAGE_RATIO = 123;
        public const int iINVESTIGATION_RADIUS = 124;
        public const int iSTABILISATION_TIME = 125;
        public const int iBOTTOM_HOLE_PRESSURE = 126;
        public const int iCANDN_C = 127;
        public const int iCANDN_N = 128;
        public const int iGAUGE_ERROR = 159;
        public const int iBOX_START_TIME = 160;
        public const int iBOX_END_TIME = 161;
        #endregion

        #region Fields
        /// <summary>
        /// One row of the table.
        /// </summary>
        private class CParameter
        {
            public sTitleData Title;
            public double dMinimum;
            public double dMaximum;
        }   //  CParameter

        /// <summary>
        /// The rows by parameter code.
        /// </summary>
        private static readonly Dictionary<int, CParameter> lpParameters = new Dictionary<int, CParameter>();
        #endregion

        #region Table
        static CParameterTable()
        {
            //  code                        name                                unit                    minimum     maximum
            Add(iELAPSED_TIME,              "Elapsed time",                     "hr",                   0.0,        1.0e7);
            Add(iWELLBORE_STORAGE,          "Wellbore storage",                 "bbl/psi",              0.0,        1.0e5);
            Add(iPERMEABILITY,              "Permeability",                     "md",                   1.0e-6,     1.0e6);
            Add(iSKIN,                      "Skin",                             "",                     -10.0,      1.0e4);
            Add(iRATE_DEPENDENT_SKIN,       "Rate-dependent skin coefficient",  "1/(Mscf/d)",           0.0,        10.0);
            Add(iPRESSURE,                  "Pressure",                         "psia",                 0.0,        1.0e5);
            Add(iOIL_RATE,                  "Oil rate",                         "STB/d",                -1.0e8,     1.0e8);
            Add(iGAS_RATE,                  "Gas rate",                         "Mscf/d",               -1.0e9,     1.0e9);
            Add(iLAYER_PRESSURE,            "Layer pressure",                   "psia",                 0.0,        1.0e5);
            Add(iFIELD_WIDE_TREND,          "Field-wide trend correction",      "psi/hr",               -1.0e3,     1.0e3);
            Add(iWELLBORE_VOLUME,           "Wellbore volume",                  "bbl",                  0.0,        1.0e7);
            Add(iNON_DARCY_COEFFICIENT,     "Non-Darcy flow coefficient F",     "psi2/cp/(Mscf/d)2",    0.0,        1.0e12);
            Add(iDIETZ_SHAPE_FACTOR,        "Dietz shape factor",               "",                     1.0e-6,     100.0);
            Add(iDRAINAGE_AREA,             "Drainage area",                    "acres",                1.0e-6,     1.0e8);
            Add(iDISTANCE,                  "Distance",                         "ft",                   -1.0e7,     1.0e7);
            Add(iEXTRAPOLATED_PRESSURE,     "Extrapolated pressure",            "psia",                 0.0,        1.0e5);
            Add(iLIT_DARCY_COEFFICIENT,     "LIT Darcy coefficient B",          "psi2/cp/(MMscf/d)",    0.0,        1.0e12);
            Add(iGAS_AOF,                   "Absolute open flow",               "Mscf/d",               0.0,        1.0e9);
            Add(iBUBBLE_POINT_PRESSURE,     "Bubble-point pressure",            "psia",                 0.0,        1.0e5);
            Add(iTEST_STATIC_PRESSURE,      "Test static pressure",             "psia",                 0.0,        1.0e5);
            Add(iOIL_AOF,                   "Absolute open flow",               "STB/d",                0.0,        1.0e8);
            Add(iPRODUCTIVITY_INDEX,        "Productivity index",               "STB/d/psi",            0.0,        1.0e6);
            Add(iINJECTIVITY_INDEX,         "Injectivity index",                "STB/d/psi",            0.0,        1.0e6);
            Add(iFLOW_CAPACITY,             "Flow capacity",                    "md.ft",                0.0,        1.0e9);
            Add(iSKIN_PRESSURE_LOSS,        "Skin pressure loss",               "psi",                  -1.0e5,     1.0e5);
            Add(iFLOW_EFFICIENCY,           "Flow efficiency",                  "",                     0.0,        1.0e3);
            Add(iDAMAGE_RATIO,              "Damage ratio",                     "",                     0.0,        1.0e3);
            Add(iINVESTIGATION_RADIUS,      "Radius of investigation",          "ft",                   0.0,        1.0e8);
            Add(iSTABILISATION_TIME,        "Stabilisation time",               "hr",                   0.0,        1.0e8);
            Add(iBOTTOM_HOLE_PRESSURE,      "Bottom-hole pressure",             "psia",                 0.0,        1.0e5);
            Add(iCANDN_C,                   "C coefficient",                    "Mscf/d/psi2n",         0.0,        1.0e12);
            Add(iCANDN_N,                   "n exponent",                       "",                     0.0,        2.0);
            Add(iGAUGE_ERROR,               "Gauge error",                      "psi",                  1.0e-6,     1.0e3);
            Add(iBOX_START_TIME,            "Box start time (elapsed)",         "hr",                   0.0,        1.0e7);
            Add(iBOX_END_TIME,              "Box end time (elapsed)",           "hr",                   0.0,        1.0e7);
        }   //  CParameterTable()

        /// <summary>
        /// Adds a parameter whose user unit is its internal unit.
        /// </summary>
        private static void Add(int iCode, string szName, string szUnit, double dMinimum, double dMaximum)
        {
            CParameter objParameter = new CParameter();
            objParameter.Title.iCode = iCode;
            objParameter.Title.szName = szName;
            objParameter.Title.szUnit = szUnit;
            objParameter.Title.dFactor = 1.0;
            objParameter.Title.dOffset = 0.0;
            objParameter.dMinimum = dMinimum;
            objParameter.dMaximum = dMaximum;
            lpParameters[iCode] = objParameter;
        }   //  Add()
        #endregion

        #region Look-up
        /// <summary>
        /// Gives the title of iCode; for a code not in the table, false and a title without name
        /// or unit that converts nothing.
        /// </summary>
        public static bool bGetTitle(int iCode, out sTitleData Title)
        {
            CParameter objParameter;
            if (lpParameters.TryGetValue(iCode, out objParameter))
            {
                Title = objParameter.Title;
                return true;
            }
            Title = new sTitleData();
            Title.iCode = iCode;
            Title.szName = "Parameter " + iCode;
            Title.szUnit = "";
            Title.dFactor = 1.0;
            Title.dOffset = 0.0;
            return false;
        }   //  bGetTitle()

        /// <summary>
        /// Gives the valid range of iCode in internal units; false for a code not in the table.
        /// </summary>
        public static bool bGetRange(int iCode, out double dMinimum, out double dMaximum)
        {
            CParameter objParameter;
            if (lpParameters.TryGetValue(iCode, out objParameter))
            {
                dMinimum = objParameter.dMinimum;
                dMaximum = objParameter.dMaximum;
                return true;
            }
            dMinimum = double.NegativeInfinity;
            dMaximum = double.PositiveInfinity;
            return false;
        }   //  bGetRange()
        #endregion
    }   //  CParameterTable
}   //  namespace TorraRo
