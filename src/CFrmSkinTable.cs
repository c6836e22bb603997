/*
 * Shows a block of TPR column data in an editable virtual grid and writes the edited block back
 * through the shared CPanSysGlobalData object. The constructor puts the grid inside a panel. The
 * Load handler builds one grid column for each entry igColumns[igColumnStart..igColumnEnd] and one
 * row for each row from lgRowStart to lgRowEnd. The OK handler gathers the user's changes into a
 * row-major buffer and passes it to bPutRowData. The Names button edits column names in another
 * dialog and then refreshes the headers through the same column mapping. Grid and write-back stay
 * aligned only while those range fields keep the values they had at Load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorraRo;
using WFTPlotComp;

namespace PanSysData
	{
	public class CFrmSkinTable : Form
		{
		private CPanSysGlobalData objCPanSys;
		private Panel pnl_SkinTable_Grid;
		private VirtualGrid vgrid1;
		/// <summary>
		/// Per-column arrays from GetUserChanges; dData[c][r] holds grid column c, row r, as the OK
		/// handler indexes it.
		/// </summary>
		private double[][] dData;
		private string[] strTitle;
		private bool[] bReadWrite;
		/// <summary>
		/// Set on the first activation so that the default cell is chosen only once for the life of
		/// the form.
		/// </summary>
		private bool bSetCellForEdit = false;
		private IPanUtils objPanUtils;
		private GroupBox gpb_EditNewTPR;
		private Button btn_OK;
		private Button btn_Cancel;
		private Button btn_Names;
		private SKINTABLE lpSkinTable;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The grid is created after InitializeComponent because the panel that receives it exists
		/// only once that method has run.
		/// </summary>
		public CFrmSkinTable (CPanSysGlobalData CobjPan)
			{
			objCPanSys = CobjPan;
			objPanUtils = CobjPan.objPanUtils;
			InitializeComponent();
			vgrid1 = new VirtualGrid();
			vgrid1.Dock = DockStyle.Fill;
			pnl_SkinTable_Grid.Controls.Add(vgrid1);
			bSetCellForEdit = false;
			}

	private void InitializeComponent ()
		{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmSkinTable));
		this.gpb_EditNewTPR = new System.Windows.Forms.GroupBox();
		this.pnl_SkinTable_Grid = new System.Windows.Forms.Panel();
		this.btn_OK = new System.Windows.Forms.Button();
		this.btn_Cancel = new System.Windows.Forms.Button();
		this.btn_Names = new System.Windows.Forms.Button();
		this.gpb_EditNewTPR.SuspendLayout();
		this.SuspendLayout();
		// 
		// gpb_EditNewTPR
		// 
		this.gpb_EditNewTPR.Controls.Add(this.pnl_SkinTable_Grid);
		resources.ApplyResources(this.gpb_EditNewTPR, "gpb_EditNewTPR");
		this.gpb_EditNewTPR.Name = "gpb_EditNewTPR";
		this.gpb_EditNewTPR.TabStop = false;
		// 
		// pnl_SkinTable_Grid
		// 
		resources.ApplyResources(this.pnl_SkinTable_Grid, "pnl_SkinTable_Grid");
		this.pnl_SkinTable_Grid.Name = "pnl_SkinTable_Grid";
		// 
		// btn_OK
		// 
		resources.ApplyResources(this.btn_OK, "btn_OK");
		this.btn_OK.MaximumSize = new System.Drawing.Size(87, 27);
		this.btn_OK.MinimumSize = new System.Drawing.Size(87, 27);
		this.btn_OK.Name = "btn_OK";
		this.btn_OK.UseVisualStyleBackColor = true;
		this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
		// 
		// btn_Cancel
		// 
		this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
		this.btn_Cancel.MaximumSize = new System.Drawing.Size(87, 27);
		this.btn_Cancel.MinimumSize = new System.Drawing.Size(87, 27);
		this.btn_Cancel.Name = "btn_Cancel";
		this.btn_Cancel.UseVisualStyleBackColor = true;
		this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
		// 
		// btn_Names
		// 
		resources.ApplyResources(this.btn_Names, "btn_Names");
		this.btn_Names.Name = "btn_Names";
		this.btn_Names.UseVisualStyleBackColor = true;
		this.btn_Names.Click += new System.EventHandler(this.btn_Names_Click);
		// 
		// CFrmSkinTable
		// 
		resources.ApplyResources(this, "$this");
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		this.CancelButton = this.btn_Cancel;
		this.Controls.Add(this.btn_Names);
		this.Controls.Add(this.btn_Cancel);
		this.Controls.Add(this.btn_OK);
		this.Controls.Add(this.gpb_EditNewTPR);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.HelpButton = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "CFrmSkinTable";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.Load += new System.EventHandler(this.CFrmSkinTable_Load);
		this.Activated += new System.EventHandler(this.CFrmSkinTable_Activated);
		this.gpb_EditNewTPR.ResumeLayout(false);
		this.ResumeLayout(false);

		}

		private void CFrmSkinTable_Load (object sender, EventArgs e)
			{
			if (objCPanSys.bgUseVariableSkin)
				{
				lpSkinTable = objCPanSys.Reservoir.lpLayers[objCPanSys.iCurrentLayer].SkinTable[objCPanSys.iCurrentWell];
				}
			this.Text = string.Format(objPanUtils.szLoadString("ST_GENERAL_STRING142", "TorraRo.PanSystem40", null), objCPanSys.lpTPR.szTPRDescription);
			// The grid shows the block that OK writes back: rows lgRowStart..lgRowEnd of the
			// columns igColumns[igColumnStart..igColumnEnd]; a NaN value shows as an empty cell.
			int iNumColumn = objCPanSys.igColumnEnd - objCPanSys.igColumnStart + 1;
			// Both ranges are inclusive. With igColumnStart 2 and igColumnEnd 4 there are three
			// columns, taken from igColumns[2], [3] and [4]. With lgRowStart 10 and lgRowEnd 14
			// there are five rows.
			int iNumRow = objCPanSys.lgRowEnd - objCPanSys.lgRowStart + 1;
			strTitle = new string[iNumColumn];
			for (int iCol = 0; iCol < iNumColumn; iCol++)
				{
				strTitle[iCol] = objCPanSys.lpTPR.lpColData[objCPanSys.igColumns[objCPanSys.igColumnStart + iCol]].szDataName;
				vgrid1.Columns.Add("col" + iCol, strTitle[iCol]);
				}
			// Rows are added only for a positive count, so an empty or reversed row range leaves
			// the grid with headers and no rows.
			if (iNumRow > 0)
				vgrid1.Rows.Add(iNumRow);
			for (int iRow = 0; iRow < iNumRow; iRow++)
				for (int iCol = 0; iCol < iNumColumn; iCol++)
					{
					// Values are read from the first buffer, lpDataBuffer[0], at the absolute row
					// lgRowStart + iRow.
					double dValue = objCPanSys.lpTPR.lpColData[objCPanSys.igColumns[objCPanSys.igColumnStart + iCol]].lpDataBuffer[0][objCPanSys.lgRowStart + iRow];
					vgrid1[iCol, iRow].Value = double.IsNaN(dValue) ? null : (object)dValue;
					}
			}

		private void btn_OK_Click (object sender, EventArgs e)
			{
			int[] aiUpperColumn = null;
			int i, j;
			double[] dTableData = null;
			int iNumColumn;

			aiUpperColumn = new int[10];
			sTitleData sTitle = new sTitleData();
			ValueType vObj = sTitle ;
			TPR_DATE tpr;
			DATE_INDICES iDate = new DATE_INDICES();
			tpr = new TPR_DATE();
			int iIndex = 0;

			// The number of rows written back is the length of the first column's array, dData[0].
			dData = vgrid1.GetUserChanges();
			iNumColumn = (objCPanSys.igColumnEnd - objCPanSys.igColumnStart + 1);
			dTableData = new double[dData[0].Length * iNumColumn];
			if (dTableData == null)
				return;

			for (i = objCPanSys.igColumnStart; i <= objCPanSys.igColumnEnd; ++i)
				{
				j = i - objCPanSys.igColumnStart;
				// aiUpperColumn[j] maps grid column j to its TPR column index, which is the same
				// mapping Load used for display.
				aiUpperColumn[j] = objCPanSys.igColumns[i];
				}
			for (j = 0; j < dData[0].Length; ++j)
				{
				for (i = objCPanSys.igColumnStart; i <= objCPanSys.igColumnEnd; ++i)
					{
					// The buffer index is row times column count plus column. With three columns,
					// row 1 column 2 lands at 1*3+2 = 5.
					int iTarget = i - objCPanSys.igColumnStart;
					// A column whose change array is null leaves its slots at the 0.0 that a new
					// double array starts with.
					if (dData[iTarget] != null)
						dTableData[j * iNumColumn + iTarget] = dData[iTarget][j];
					}
				}
			// Only rows lgRowStart through lgRowEnd and the selected columns taken from igColumns
			// are written back.
			objCPanSys.bPutRowData(ref objCPanSys.lpTPR, objCPanSys.lgRowStart, objCPanSys.lgRowEnd, iNumColumn, aiUpperColumn, dTableData);
			DialogResult = DialogResult.OK;
			Close();
			}

		private void btn_Cancel_Click (object sender, EventArgs e)
			{
			DialogResult = DialogResult.Cancel;
			Close();
			}

		/// <summary>
		/// Shows the column-name dialog modally, then rewrites every header from lpColData so that
		/// renamed columns show at once. The cell values are not reloaded.
		/// </summary>
		private void btn_Names_Click (object sender, EventArgs e)
			{
			CFrmEditColumnNames objCFrm = null;
			objCFrm = new CFrmEditColumnNames(objCPanSys);
			objCFrm.ShowDialog();
			for (int iCol = 0; iCol < vgrid1.ColumnCount; iCol++)
				vgrid1.Columns[iCol].HeaderText = objCPanSys.lpTPR.lpColData[objCPanSys.igColumns[objCPanSys.igColumnStart + iCol]].szDataName;
			}

		private void usrGridViewCntrl1_PerformFunction (object sender, EventArgs e)
			{
			}

		/// <summary>
		/// Activated fires again whenever the form regains focus, for example after the Names
		/// dialog closes. The flag limits SetDefaultCell00 to the first activation.
		/// </summary>
		private void CFrmSkinTable_Activated (object sender, EventArgs e)
			{
			if (!bSetCellForEdit)
				{
				vgrid1.SetDefaultCell00(2, 3);
				}
			bSetCellForEdit = true;
			}

		protected override void Dispose (bool disposing)
			{
			if (disposing && components != null)
				{
				components.Dispose();
				}
			base.Dispose(disposing);
			}
	}
}
