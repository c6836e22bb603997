using System;
using Microsoft.ApplicationBlocks.Data;
using System.Windows.Forms;
using WES_database_Library;
using Microsoft.ApplicationBlocks.UIProcess;
using TorraRo.Properties;
using PVTClass;
using ManagedCodeLayer;
using WellPerfDataAccess;
using ePCore;
using ePMathLib;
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
