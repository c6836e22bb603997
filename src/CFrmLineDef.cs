/*
 * Shows a modal dialog in which the user assigns a regime label to a line on the current analysis
 * plot by choosing from a drop-down list. The Load handler fills the list from the shared
 * CPanSysGlobalData with one label per valid line, in iValidLines order, and then appends a final
 * general entry. On OK the form writes iResult and, for a real line, stores the chosen list index
 * in the shared iLType. Cancel leaves iResult at the -1 set on load, so the caller must read
 * iResult after the dialog closes to learn the choice.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorraRo;
using ePLibrary;

namespace PanSysData
{
	public class CFrmLineDef : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set to -1 on load and replaced by a CeP.eRecalcAnalyReturn value only when OK is
        /// pressed.
        /// </summary>
        public int iResult;
        CPanSysGlobalData CobjPS;
        private TorraRo.IPanUtils objPanUtils;
		private System.Windows.Forms.GroupBox grp_LineType;
		private System.Windows.Forms.ComboBox cmb_LineType;
		private System.Windows.Forms.Button btn_OK;
		private System.Windows.Forms.Button btn_Cancel;
		private System.ComponentModel.Container components;

        /// <summary>
        /// If InitializeComponent throws, the finally block disposes the half-built form before the
        /// exception reaches the caller.
        /// </summary>
        public CFrmLineDef(CPanSysGlobalData objPanSys, TorraRo.IPanUtils CobjPanUtils)
        {
            bool bInitialized = false;
            try
            {
                CobjPS = objPanSys;
                objPanUtils = CobjPanUtils;
                InitializeComponent();
                bInitialized = true;
            }
            finally
            {
                if (!bInitialized)
                {
                    base.Dispose(true);
                }
            }
        }
        
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// components is disposed first, and the finally block still releases the base form
				// if that throws.
				try
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
		
		////NOTE: The following procedure is required by the Windows Form Designer
		////It can be modified using the Windows Form Designer.  
		////Do not modify it using the code editor.
				
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmLineDef));
            this.grp_LineType = new System.Windows.Forms.GroupBox();
            this.cmb_LineType = new System.Windows.Forms.ComboBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.grp_LineType.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp_LineType
            // 
            this.grp_LineType.Controls.Add(this.cmb_LineType);
            resources.ApplyResources(this.grp_LineType, "grp_LineType");
            this.grp_LineType.Name = "grp_LineType";
            this.grp_LineType.TabStop = false;
            // 
            // cmb_LineType
            // 
            this.cmb_LineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_LineType.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_LineType, "cmb_LineType");
            this.cmb_LineType.Name = "cmb_LineType";
            // 
            // btn_OK
            // 
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // CFrmLineDef
            // 
            this.AcceptButton = this.btn_OK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btn_Cancel;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.grp_LineType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmLineDef";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmLineDef_Load);
            this.grp_LineType.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void CFrmLineDef_Load(System.Object sender, System.EventArgs e)
        {
            int i;
            int n = 0;

            // Only top-level controls are visited; each gets Calibri 11 and is passed to
            // LoadResourceString under this form's name.
            foreach (Control ctrl in Controls)
            {
                    ctrl.Font = new Font("Calibri", 11f);

                CobjPS.objPanUtils.LoadResourceString(ctrl, "CFrmLineDef", System.Reflection.Assembly.GetExecutingAssembly());
            }
            // The caption is replaced only when the lookup returns a non-empty string; otherwise
            // the designer caption stays.
            if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmLineDef.Text", "CFrmLineDef", System.Reflection.Assembly.GetExecutingAssembly())))
            {
                this.Text = CobjPS.objPanUtils.szLoadString("CFrmLineDef.Text", "CFrmLineDef", System.Reflection.Assembly.GetExecutingAssembly());
            }
            this.Font = new Font("Calibri", 11f);
            i = 0;
            iResult = -1;
            // n holds the current layer's model type, which picks the label style for non-Darcy
            // waterfall plots.
            n = CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].ResModel.iModelType;
            for (i = 0; i < CobjPS.iNoValid; i++)
            {
                // regIndx links the i-th valid line, through the line table, to its regime entry.
                int regIndx = CobjPS.lpLTable.lpLineEntry[CobjPS.iValidLines[i]].iRegimeID;
                if (CobjPS.bNonDarcyAnalysis == true && CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == (int)CeP.ePlotType.WATERFALL) //nonDarcy WaterFall
                {
                    // In the non-Darcy waterfall case each item gets a one-based TP prefix, e.g.
                    // an iValidTPNonDarcy[i] of 2 gives "TP3: ".
                    if (n == (int)CeP.eModelType.MDRETRO_IG || n == (int)CeP.eModelType.MDRETRO_WG)
                        cmb_LineType.Items.Add("TP" + (CobjPS.iValidTPNonDarcy[i] + 1).ToString() + ": " + objPanUtils.szLoadString("ST_REGIME_STRING6","TorraRo.PanSystem40"));
                    else
                    {
                        int indx;
                        int j;
                        // The resource key number is the regime's string index minus
                        // CeP.ePLibStringMax.
                        indx = CobjPS.AnalysisMethodsList.lpRegimeEntries[regIndx].iStringIndex - CeP.ePLibStringMax;
                        j = CobjPS.iValidTPNonDarcy[i] + 1;
                        cmb_LineType.Items.Add("TP" + j.ToString() + ": " + objPanUtils.szLoadString("ST_REGIME_STRING" + indx.ToString(), "TorraRo.PanSystem40"));
                    }
                }
                else
                {
                    int indx = 0;
                    indx = CobjPS.AnalysisMethodsList.lpRegimeEntries[regIndx].iStringIndex - CeP.ePLibStringMax;
                    cmb_LineType.Items.Add(objPanUtils.szLoadString("ST_REGIME_STRING" + indx.ToString(), "TorraRo.PanSystem40"));
                }
            }
            // The general entry is added last, so every earlier item index i still equals
            // valid-line position i.
            cmb_LineType.Items.Add(objPanUtils.szLoadString("ST_GENERAL_STRING8", "TorraRo.PanSystem40"));
            int k = 0;
            // With one valid line the list has two items and index 1 selects the general entry;
            // with more lines index 0 selects the first line, and with none index 0 is the general
            // entry.
            if (CobjPS.iNoValid == 1)
            {
                k = 1;
            }
            else
            {
                k = 0;
            }
            cmb_LineType.SelectedIndex = k;
        }

        private void btn_OK_Click(System.Object sender, System.EventArgs e)
        {
	            // Selecting the last item, the undefined entry, reports CANCEL_NEW_REGIME; any
	            // other item reports NEW_REGIME and hands the chosen valid line out in iLType.
	            if (cmb_LineType.Items.Count == cmb_LineType.SelectedIndex +1)
            {
		        iResult = (int)CeP.eRecalcAnalyReturn.CANCEL_NEW_REGIME;
	        }
	        else 
            {
		        iResult = (int)CeP.eRecalcAnalyReturn.NEW_REGIME;
		        // iLType receives the list index, which is the position within iValidLines, not
		        // the line-table index.
		        CobjPS.iLType = cmb_LineType.SelectedIndex;
	        }
		    this.DialogResult = System.Windows.Forms.DialogResult.OK;
	        return;
        }

        private void btn_Cancel_Click(System.Object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        
    }
}
