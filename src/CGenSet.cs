/*
 * Groups well, TPR, layer and plot indices with test-period indices and three boxed generate-set
 * values, each null until assigned.
 */
using System;
using System.Windows.Forms;
using System.Resources;

namespace PanSysData
{
    public class CGenSet
    {
        public int iWellNo;
        public int iTPRNo;
        public int iLayerNo;
        public int iPlot;
        public int[] arriAnalysisTP;
        public ValueType lpOtherGenerateSet;
        public ValueType lpDSTGenerateSet;
        public ValueType lpBackupGenerateSet;


    }
}
