/*
 * Checks that Program.CreateMainWindow, with nothing loaded, gives a titled MDI container with a
 * main menu and the status strip among its controls, over a document holding one active well and
 * one active layer, both current at index 0, with a skin table for the layer and a utilities
 * object.
 */
using System.Linq;
using PanSysData;
using TorraRo;
using Xunit;

namespace WellTestAnalysis.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartBuildsMainWindowOverNewDocument()
        {
            using (CFrmMain frmMain = Program.CreateMainWindow())
            {
                Assert.Equal("Well-test analysis", frmMain.Text);
                Assert.True(frmMain.IsMdiContainer);
                Assert.NotNull(frmMain.MainMenuStrip);
                Assert.Contains(frmMain.stsMain, frmMain.Controls.Cast<System.Windows.Forms.Control>());

                CPanSysGlobalData CobjPS = frmMain.CobjPS;
                Assert.Equal(1, CobjPS.Reservoir.iNoOfWells);
                Assert.Equal(1, CobjPS.Reservoir.iNoOfLayers);
                Assert.True(CobjPS.Reservoir.lpWells[0].bWellActive);
                Assert.True(CobjPS.Reservoir.lpLayers[0].bLayerActive);
                Assert.Equal(0, CobjPS.iCurrentWell);
                Assert.Equal(0, CobjPS.iCurrentLayer);
                Assert.NotNull(CobjPS.Reservoir.lpLayers[0].SkinTable);
                Assert.NotNull(CobjPS.objPanUtils);
            }
        }
    }
}
