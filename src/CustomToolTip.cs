using System.Windows.Forms;

namespace PanSysData
{
    /// <summary>
    /// The tool tip that the match dialogs (CFrmAUTO, CFrmMatch1) show over a parameter's label
    /// while the mouse rests on it.
    /// </summary>
    public class CustomToolTip : ToolTip
    {
    }   //  CustomToolTip
}   //  namespace PanSysData
