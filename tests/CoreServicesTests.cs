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

        [Fact]
        public void ErrorShowsTheKeysTextAndQuestionReturnsTheAnswer()
        {
            CQuietPanUtils objPanUtils = new CQuietPanUtils();
            Assert.True(objPanUtils.bHandleError(101, "ST_PSEUDOT_ERROR1"));
            Assert.Equal(objPanUtils.szLoadString("ST_PSEUDOT_ERROR1", "TorraRo.PanSystem40"), objPanUtils.lpMessages[0]);

            objPanUtils.bAnswer = false;
            Assert.False(objPanUtils.bHandleError(102, "ST_MISC_ERROR56"));
            objPanUtils.bAnswer = true;
            Assert.True(objPanUtils.bHandleError(102, "ST_MISC_ERROR56"));
        }

        [Fact]
        public void FieldWideTrendIsStoredOnOkAndKeptOnCancel()
        {
            using (CFrmMain frmMain = Program.CreateMainWindow())
            {
                frmMain.Show();
                CDialogDriver.Run<CFrmFieldWide>(frmMain.mnuForecastFieldWide.PerformClick, frm =>
                {
                    Assert.Equal("Field-Wide Trend", frm.Text);
                    Assert.Equal("psi/hr", CDialogDriver.Find<Label>(frm, "lbl_TrendCorrectionUnit").Text);
                    CDialogDriver.Find<TextBox>(frm, "txt_TrendCorrection").Text = "0.95";
                    CDialogDriver.Find<Button>(frm, "btn_OK").PerformClick();
                });
                Assert.Equal(0.95, frmMain.CobjPS.ProdForeData.dFieldWideTrend);

                CDialogDriver.Run<CFrmFieldWide>(frmMain.mnuForecastFieldWide.PerformClick, frm =>
                {
                    TextBox txtTrend = CDialogDriver.Find<TextBox>(frm, "txt_TrendCorrection");
                    Assert.Equal(0.95.ToString(), txtTrend.Text);
                    txtTrend.Text = "2";
                    CDialogDriver.Find<Button>(frm, "btn_Cancel").PerformClick();
                });
                Assert.Equal(0.95, frmMain.CobjPS.ProdForeData.dFieldWideTrend);
            }
        }
    }
}
