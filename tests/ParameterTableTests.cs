/*
 * Checks the parameter table through IPanUtils and CQuietPanUtils. It looks up a parameter's name
 * and unit by numeric code, converts values between internal and user units, and range-checks
 * arrays of values against their codes. It also shows a value in a text box with its unit label
 * and reads it back. The last test collects every code from four enums plus a list of literal
 * codes and checks that each one has a table entry.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using PanSysData;
using TorraRo;
using Xunit;

namespace WellTestAnalysis.Tests
{
    public class ParameterTableTests
    {
        [Fact]
        public void TitleIsFilledInPlaceAndConvertsBothWays()
        {
            IPanUtils objPanUtils = new IPanUtils();
            // The struct is boxed as ValueType so that bGetTitleData fills the same boxed object,
            // which the casts below then read.
            ValueType Title = new sTitleData();

            Assert.True(objPanUtils.bGetTitleData(11, Title));
            Assert.Equal("Permeability", ((sTitleData)Title).szName);
            Assert.Equal("md", ((sTitleData)Title).szUnit);

            double dUser = objPanUtils.fConvertInternalToUserUnit(Title, 250.0);
            // The round trip through user units must give back 250 to nine decimals.
            Assert.Equal(250.0, objPanUtils.fConvertUserToInternalUnit(Title, dUser), 9);
        }

        [Fact]
        public void ValidationReturnsZeroOnlyWhenAllValuesAreInRange()
        {
            CQuietPanUtils objPanUtils = new CQuietPanUtils();
            int[] lpCodes = { 39, 11, 13 };

            Assert.Equal(0, objPanUtils.bScreenValidate(new double[] { 3000.0, 50.0, 2.0 }, lpCodes, 3));
            // A passing check adds no message, so lpMessages[0] below comes from the next failure.
            Assert.Empty(objPanUtils.lpMessages);

            // Permeability below its minimum: the second entry.
            Assert.Equal(2, objPanUtils.bScreenValidate(new double[] { 3000.0, 0.0, 2.0 }, lpCodes, 3));
            // The return value is the one-based position of the failing entry, which is 2 here for
            // permeability.
            Assert.Contains("Permeability", objPanUtils.lpMessages[0]);

            // Skin above its maximum.
            Assert.NotEqual(0, objPanUtils.bScreenValidate(new double[] { 3000.0, 50.0, 1.0e5 }, lpCodes, 3));
            // Messages build up across calls, so the skin failure lands at index 1.
            Assert.Contains("Skin", objPanUtils.lpMessages[1]);

            Assert.False(objPanUtils.bScreenValidateType(new double[] { -1.0 }, new int[] { 98 }, 1));
            Assert.True(objPanUtils.bScreenValidateType(new double[] { 2500.0 }, new int[] { 98 }, 1));
        }

        [Fact]
        public void DisplayedValueReadsBackAndMalformedTextGivesZero()
        {
            IPanUtils objPanUtils = new IPanUtils();
            using (TextBox txtValue = new TextBox())
            using (Label lblUnit = new Label())
            {
                objPanUtils.DisplayParameterValues(92, txtValue, lblUnit, 1234.56789);
                // The text box shows the value rounded to two decimals, 1234.56789 to 1234.57, in
                // the current culture's format.
                Assert.Equal((1234.57).ToString(CultureInfo.CurrentCulture), txtValue.Text);
                Assert.Equal("acres", lblUnit.Text);

                double dValue = 0.0;
                Assert.True(objPanUtils.ReadParameterValues(92, txtValue, ref dValue));
                // The value read back is the rounded text, not the original 1234.56789.
                Assert.Equal(1234.57, dValue, 9);

                txtValue.Text = "12x.5";
                Assert.False(objPanUtils.ReadParameterValues(92, txtValue, ref dValue));
                // Text that does not parse makes the call return false and sets the ref value to
                // 0.
                Assert.Equal(0.0, dValue);
            }
        }

        [Fact]
        public void EveryEnumeratedParameterCodeIsInTheTable()
        {
            IPanUtils objPanUtils = new IPanUtils();
            List<int> lpCodes = new List<int>();
            foreach (Type objType in new Type[] { typeof(PanDefine.enumPanSystemVars), typeof(Tags), typeof(ePARAMCOUNT), typeof(ParamID) })
                foreach (object objValue in Enum.GetValues(objType))
                    lpCodes.Add((int)objValue);
            // The codes the dialogs write as numbers.
            lpCodes.AddRange(new int[] { 10, 11, 13, 18, 25, 26, 27, 39, 59, 79, 87, 91, 92, 94, 98, 111, 114 });

            foreach (int iCode in lpCodes)
                Assert.True(objPanUtils.bGetTitleData(iCode, new sTitleData()), "code " + iCode);
        }
    }
}
