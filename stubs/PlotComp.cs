// Stand-in for the outside plot component (BELRENOPlotComp), a renderer that cannot be had here.
// A plain stand-in written from its callers: a panel the program's windows host, with the one member
// the first commit calls. It draws nothing of its own.
using System.Windows.Forms;

namespace BELRENOPlotComp
{
    /// <summary>
    /// Plain stand-in for the plot component: a panel that the MDI plot windows host.
    /// </summary>
    public class PlotClass : Panel
    {
        /// <summary>
        /// Redraws the plot from the data it was given.
        /// </summary>
        public void RefreshPlot()
        {
            this.Invalidate();
        }   //  RefreshPlot()
    }   //  PlotClass

    /// <summary>
    /// Plain stand-in for an annotation of the plot component: a text at a point of the plot.
    /// </summary>
    public class AnnotationData
    {
        public string szText;
        public double dX;
        public double dY;
    }   //  AnnotationData
}   //  namespace BELRENOPlotComp
