using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace TorraRo
{
    /// <summary>
    /// The parameter services of IPanUtils: showing and reading parameter values in the user's
    /// units, unit titles and conversions, and the range check of entered values, all after
    /// CParameterTable.
    /// </summary>
    public partial class IPanUtils
    {
        #region Constants
        /// <summary>
        /// Significant digits of a value shown in a dialog.
        /// </summary>
        private const int iSIGNIFICANT_DIGITS = 6;
        #endregion

        #region Display and read
        /// <summary>
        /// Shows dValue (internal unit) of parameter iCode in the user's unit in txtValue, and the
        /// unit's label in lblUnit.
        /// </summary>
        public void DisplayParameterValues(int iCode, TextBox txtValue, Label lblUnit, double dValue)
        {
            ShowParameterValue(iCode, txtValue, lblUnit, dValue);
        }   //  DisplayParameterValues()

        /// <summary>
        /// Shows dValue (internal unit) of parameter iCode in the user's unit in the read-only
        /// lblValue, and the unit's label in lblUnit.
        /// </summary>
        public void DisplayParameterValuesLbl(int iCode, Label lblValue, Label lblUnit, double dValue)
        {
            ShowParameterValue(iCode, lblValue, lblUnit, dValue);
        }   //  DisplayParameterValuesLbl()

        /// <summary>
        /// Reads the text of objControl (a text box or a label) as a value of parameter iCode in
        /// the user's unit and gives it in the internal unit. A text that is no number gives 0 and
        /// false, so that the range check that follows catches it where 0 is out of range.
        /// </summary>
        public bool ReadParameterValues(int iCode, Control objControl, ref double dValue)
        {
            double dUserValue;
            if (!Double.TryParse(objControl.Text.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out dUserValue))
            {
                dValue = 0.0;
                return false;
            }
            sTitleData Title;
            CParameterTable.bGetTitle(iCode, out Title);
            dValue = fConvertUserToInternalUnit(Title, dUserValue);
            return true;
        }   //  ReadParameterValues()

        /// <summary>
        /// Writes dValue of parameter iCode, converted to the user's unit, into objValue and the
        /// unit label into lblUnit.
        /// </summary>
        private void ShowParameterValue(int iCode, Control objValue, Label lblUnit, double dValue)
        {
            sTitleData Title;
            CParameterTable.bGetTitle(iCode, out Title);
            objValue.Text = szFormatValue(fConvertInternalToUserUnit(Title, dValue));
            if (lblUnit != null)
                lblUnit.Text = Title.szUnit;
        }   //  ShowParameterValue()

        /// <summary>
        /// Writes dValue with iSIGNIFICANT_DIGITS significant digits and no trailing zeros: plain
        /// between 1e-4 and 1e9, in exponent form outside; empty for a value that is no number.
        /// </summary>
        public static string szFormatValue(double dValue)
        {
            if (Double.IsNaN(dValue) || Double.IsInfinity(dValue))
                return String.Empty;
            if (dValue == 0.0)
                return "0";

            int iExponent = (int)Math.Floor(Math.Log10(Math.Abs(dValue)));
            if (iExponent < -4 || iExponent >= 9)
                return dValue.ToString("0.#####E+0", CultureInfo.CurrentCulture);

            int iDecimals = Math.Max(0, iSIGNIFICANT_DIGITS - 1 - iExponent);
            string szFormat = iDecimals == 0 ? "0" : "0." + new string('#', iDecimals);
            return Math.Round(dValue, iDecimals).ToString(szFormat, CultureInfo.CurrentCulture);
        }   //  szFormatValue()
        #endregion

        #region Unit titles
        /// <summary>
        /// Fills the boxed sTitleData Title, in place, with the title of parameter iCode; false
        /// when iCode is not in the table (Title then converts nothing) or Title is no sTitleData.
        /// </summary>
        public bool bGetTitleData(int iCode, ValueType Title)
        {
            if (!(Title is sTitleData))
                return false;

            sTitleData Source;
            bool bFound = CParameterTable.bGetTitle(iCode, out Source);
            object objSource = Source;
            // SetValue on the box changes the caller's boxed struct, not a copy of it.
            foreach (FieldInfo objField in typeof(sTitleData).GetFields())
                objField.SetValue(Title, objField.GetValue(objSource));
            return bFound;
        }   //  bGetTitleData()

        /// <summary>
        /// Converts dValue from the internal unit to the user's unit of the boxed sTitleData Title.
        /// A title never filled (factor 0) converts nothing.
        /// </summary>
        public double fConvertInternalToUserUnit(ValueType Title, double dValue)
        {
            if (!(Title is sTitleData))
                return dValue;
            sTitleData Unit = (sTitleData)Title;
            if (Unit.dFactor == 0.0)
                return dValue;
            return dValue * Unit.dFactor + Unit.dOffset;
        }   //  fConvertInternalToUserUnit()

        /// <summary>
        /// Converts dValue from the user's unit of the boxed sTitleData Title to the internal unit.
        /// A title never filled (factor 0) converts nothing.
        /// </summary>
        public double fConvertUserToInternalUnit(ValueType Title, double dValue)
        {
            if (!(Title is sTitleData))
                return dValue;
            sTitleData Unit = (sTitleData)Title;
            if (Unit.dFactor == 0.0)
                return dValue;
            return (dValue - Unit.dOffset) / Unit.dFactor;
        }   //  fConvertUserToInternalUnit()
        #endregion

        #region Validation
        /// <summary>
        /// Checks the first iCount values (internal units) against the ranges of their parameter
        /// codes. Returns 0 when all are valid; otherwise shows an error naming the first invalid
        /// parameter and its range, and returns that entry's position counted from 1. Codes not in
        /// the table are not checked.
        /// </summary>
        public int bScreenValidate(double[] lpValues, int[] lpCodes, int iCount)
        {
            for (int i = 0; i < iCount; i++)
            {
                double dMinimum, dMaximum;
                if (!CParameterTable.bGetRange(lpCodes[i], out dMinimum, out dMaximum))
                    continue;
                // Written so that a value that is no number fails too.
                if (lpValues[i] >= dMinimum && lpValues[i] <= dMaximum)
                    continue;

                sTitleData Title;
                CParameterTable.bGetTitle(lpCodes[i], out Title);
                string szText = String.Format("{0} must be between {1} and {2}{3}.",
                    Title.szName,
                    szFormatValue(fConvertInternalToUserUnit(Title, dMinimum)),
                    szFormatValue(fConvertInternalToUserUnit(Title, dMaximum)),
                    String.IsNullOrEmpty(Title.szUnit) ? "" : " " + Title.szUnit);
                ShowMessage(szText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return i + 1;
            }
            return 0;
        }   //  bScreenValidate()

        /// <summary>
        /// bScreenValidate as a truth value: true when all iCount values are valid.
        /// </summary>
        public bool bScreenValidateType(double[] lpValues, int[] lpCodes, int iCount)
        {
            return bScreenValidate(lpValues, lpCodes, iCount) == 0;
        }   //  bScreenValidateType()
        #endregion
    }   //  IPanUtils
}   //  namespace TorraRo
