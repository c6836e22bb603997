/*
 * Keeps plotting configuration in one shared, lazily created CConfigData object, with small
 * holders for a tree node's plot type and test period and a fixed grid of TPR_DATA records.
 */
using System;


namespace PanSysData
{
	public class CConfigData
	{
		#region property ConfigData
		public PLOT_INFO[] lpInfo;

		public GRSTYLES[] lpStyles;

		public byte byPrintDef;

		public byte byRepDest;

		public int iLegendPosition;

		public int iResultPosition;

		public int iConfigPageScale;

		public int iSel;

		public int iStyleSel;

		public int iAxis;

		public int iWindow;

		public int lLegendColour;

		public int lResultColour;

		public int[] iSavePlotTime;

		public System.ValueType GaugeList;

		#endregion
		#region ConfigData

		private static CConfigData objConfigData = null;

		/// <summary>
		/// Being private, the only way to obtain an instance is GetConfigDataClassHandler.
		/// </summary>
		private CConfigData()
		{
		}

		/// <summary>
		/// Creates the object on the first call and returns that same object afterwards, so all
		/// callers share its fields.
		/// </summary>
		public static CConfigData GetConfigDataClassHandler()
		{
			if (objConfigData == null)
			{
				objConfigData = new CConfigData();
			}
			return objConfigData;

		}
		#endregion
	}

	public class CTreeNodeTagInfo
	{
		public int iPlotType;
		public int iTestPeriod;
	}

	public class CIPR_TPR_Data_Array
	{
		public int iIPRAnalysisType;
		public TPR_DATA[,] lpIPR_TPR_Data;

		public CIPR_TPR_Data_Array()
		{

			lpIPR_TPR_Data = new TPR_DATA[5,4] ;
			// Every one of the 5×4 = 20 cells gets a new TPR_DATA, so callers can use any cell
			// without creating it first.
			for (int i=0;i<5;i++)
			{
				for (int j=0;j<4;j++)
				{
					lpIPR_TPR_Data[i,j] = new TPR_DATA() ;
				}
			}

		}

	}
}
