/*
 * Checks that IPanUtils.szLoadString finds keys both in a named shared string table and in a
 * form's own resources when given that form's assembly. It also checks that an unknown key, or an
 * unknown table, yields an empty string.
 */
using System.Windows.Forms;
using PanSysData;
using TorraRo;
using Xunit;

namespace WellTestAnalysis.Tests
{
    public class CoreServicesTests
    {
        [Fact]
        public void StringsComeFromTheSharedTableAndTheFormsOwnResources()
        {
            IPanUtils objPanUtils = new IPanUtils();
            Assert.NotEqual("", objPanUtils.szLoadString("ST_PSEUDOT_ERROR1", "TorraRo.PanSystem40"));
            Assert.Equal("Configuration", objPanUtils.szLoadString("ST_GENERAL_STRING42", "TorraRo.PanSystemPath"));
            Assert.Equal("Field-wide trend correction factor", objPanUtils.szLoadString("lbl_TrendCorrection.Text", "CFrmFieldWide", typeof(CFrmFieldWide).Assembly));
            Assert.Equal("", objPanUtils.szLoadString("ST_NO_SUCH_KEY", "TorraRo.PanSystem40"));
            Assert.Equal("", objPanUtils.szLoadString("ST_PSEUDOT_ERROR1", "NoSuchTable"));
        }
    }
}
