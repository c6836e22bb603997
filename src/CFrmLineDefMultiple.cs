/*
 * Shows a modal dialog of up to ten radio buttons for assigning a regime label to a line on the
 * current analysis plot. Button 0 holds the general entry and button i+1 holds the label of valid
 * line i. Those labels are built on load from regime resource strings, customer regime names and
 * plot-specific overrides in the shared CPanSysGlobalData. Load then checks a button, which is the
 * stored line in edit mode or the first line otherwise, and lets any line labelled
 * ST_REGIME_STRING6 override that choice. It also shrinks the form to fit the number of valid
 * lines. OK maps the checked button back to the shared iLType and sets iResult, while Cancel
 * leaves iResult at -1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorraRo;
using ePLibrary;

namespace PanSysData
{
    public class CFrmLineDefMultiple : System.Windows.Forms.Form
    {
        /// <summary>
        /// isRadialFlow, isWellBoreStorage and iRF are reset on load and set while labelling; iRF
        /// ends as the valid-line position of the last line matched by either label check.
        /// </summary>
        private bool isRadialFlow;
        private bool isWellBoreStorage;
        /// <summary>
        /// k records the preselected valid-line position during load.
        /// </summary>
        private int k;
        private int iRF;
        private GRAPH lpGraph;
        /// <summary>
        /// The current layer, captured on load and passed to bClosedSystem.
        /// </summary>
        private LAYER lpLayer;
        /// <summary>
        /// Starts at -1 on load; OK replaces it with a CeP.eRecalcAnalyReturn value.
        /// </summary>
        public int iResult;
        private CPanSysGlobalData CobjPS;
        private TorraRo.IPanUtils objPanUtils;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.GroupBox grp_LineType;
        private System.Windows.Forms.RadioButton rdb_LineType9;
        private System.Windows.Forms.RadioButton rdb_LineType8;
        private System.Windows.Forms.RadioButton rdb_LineType7;
        private System.Windows.Forms.RadioButton rdb_LineType6;
        private System.Windows.Forms.RadioButton rdb_LineType4;
        private System.Windows.Forms.RadioButton rdb_LineType5;
        private System.Windows.Forms.RadioButton rdb_LineType3;
        private System.Windows.Forms.RadioButton rdb_LineType2;
        private System.Windows.Forms.RadioButton rdb_LineType1;
        private System.Windows.Forms.RadioButton rdb_LineType0;
        private System.ComponentModel.Container components;
        
        /// <summary>
        /// A failure in InitializeComponent disposes the partly built form in the finally block,
        /// and the exception then continues to the caller.
        /// </summary>
        public CFrmLineDefMultiple(CPanSysGlobalData objPanSys, TorraRo.IPanUtils CobjPanUtils)
        {
            bool bInitialized = false;
            try
            {
                CobjPS = objPanSys;
                objPanUtils = CobjPanUtils;
                isRadialFlow = false;
                isWellBoreStorage = false;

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
                // components goes first, and the finally block still releases the base form if
                // that throws.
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

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmLineDefMultiple));
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.grp_LineType = new System.Windows.Forms.GroupBox();
            this.rdb_LineType9 = new System.Windows.Forms.RadioButton();
            this.rdb_LineType8 = new System.Windows.Forms.RadioButton();
            this.rdb_LineType7 = new System.Windows.Forms.RadioButton();
            this.rdb_LineType6 = new System.Windows.Forms.RadioButton();
            this.rdb_LineType4 = new System.Windows.Forms.RadioButton();
            this.rdb_LineType5 = new System.Windows.Forms.RadioButton();
            this.rdb_LineType3 = new System.Windows.Forms.RadioButton();
            this.rdb_LineType2 = new System.Windows.Forms.RadioButton();
            this.rdb_LineType1 = new System.Windows.Forms.RadioButton();
            this.rdb_LineType0 = new System.Windows.Forms.RadioButton();
            this.grp_LineType.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_OK
            // 
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // grp_LineType
            // 
            this.grp_LineType.Controls.Add(this.rdb_LineType9);
            this.grp_LineType.Controls.Add(this.rdb_LineType8);
            this.grp_LineType.Controls.Add(this.rdb_LineType7);
            this.grp_LineType.Controls.Add(this.rdb_LineType6);
            this.grp_LineType.Controls.Add(this.rdb_LineType4);
            this.grp_LineType.Controls.Add(this.rdb_LineType5);
            this.grp_LineType.Controls.Add(this.rdb_LineType3);
            this.grp_LineType.Controls.Add(this.rdb_LineType2);
            this.grp_LineType.Controls.Add(this.rdb_LineType1);
            this.grp_LineType.Controls.Add(this.rdb_LineType0);
            this.grp_LineType.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.grp_LineType, "grp_LineType");
            this.grp_LineType.Name = "grp_LineType";
            this.grp_LineType.TabStop = false;
            // 
            // rdb_LineType9
            // 
            resources.ApplyResources(this.rdb_LineType9, "rdb_LineType9");
            this.rdb_LineType9.MaximumSize = new System.Drawing.Size(300, 21);
            this.rdb_LineType9.MinimumSize = new System.Drawing.Size(300, 21);
            this.rdb_LineType9.Name = "rdb_LineType9";
            this.rdb_LineType9.TabStop = true;
            this.rdb_LineType9.UseVisualStyleBackColor = true;
            // 
            // rdb_LineType8
            // 
            resources.ApplyResources(this.rdb_LineType8, "rdb_LineType8");
            this.rdb_LineType8.MaximumSize = new System.Drawing.Size(300, 21);
            this.rdb_LineType8.MinimumSize = new System.Drawing.Size(300, 21);
            this.rdb_LineType8.Name = "rdb_LineType8";
            this.rdb_LineType8.TabStop = true;
            this.rdb_LineType8.UseVisualStyleBackColor = true;
            // 
            // rdb_LineType7
            // 
            resources.ApplyResources(this.rdb_LineType7, "rdb_LineType7");
            this.rdb_LineType7.MaximumSize = new System.Drawing.Size(300, 21);
            this.rdb_LineType7.MinimumSize = new System.Drawing.Size(300, 21);
            this.rdb_LineType7.Name = "rdb_LineType7";
            this.rdb_LineType7.TabStop = true;
            this.rdb_LineType7.UseVisualStyleBackColor = true;
            // 
            // rdb_LineType6
            // 
            resources.ApplyResources(this.rdb_LineType6, "rdb_LineType6");
            this.rdb_LineType6.MaximumSize = new System.Drawing.Size(300, 21);
            this.rdb_LineType6.MinimumSize = new System.Drawing.Size(300, 21);
            this.rdb_LineType6.Name = "rdb_LineType6";
            this.rdb_LineType6.TabStop = true;
            this.rdb_LineType6.UseVisualStyleBackColor = true;
            // 
            // rdb_LineType4
            // 
            resources.ApplyResources(this.rdb_LineType4, "rdb_LineType4");
            this.rdb_LineType4.MaximumSize = new System.Drawing.Size(300, 21);
            this.rdb_LineType4.MinimumSize = new System.Drawing.Size(300, 21);
            this.rdb_LineType4.Name = "rdb_LineType4";
            this.rdb_LineType4.TabStop = true;
            this.rdb_LineType4.UseVisualStyleBackColor = true;
            // 
            // rdb_LineType5
            // 
            resources.ApplyResources(this.rdb_LineType5, "rdb_LineType5");
            this.rdb_LineType5.MaximumSize = new System.Drawing.Size(300, 21);
            this.rdb_LineType5.MinimumSize = new System.Drawing.Size(300, 21);
            this.rdb_LineType5.Name = "rdb_LineType5";
            this.rdb_LineType5.TabStop = true;
            this.rdb_LineType5.UseVisualStyleBackColor = true;
            // 
            // rdb_LineType3
            // 
            resources.ApplyResources(this.rdb_LineType3, "rdb_LineType3");
            this.rdb_LineType3.MaximumSize = new System.Drawing.Size(300, 21);
            this.rdb_LineType3.MinimumSize = new System.Drawing.Size(300, 21);
            this.rdb_LineType3.Name = "rdb_LineType3";
            this.rdb_LineType3.TabStop = true;
            this.rdb_LineType3.UseVisualStyleBackColor = true;
            // 
            // rdb_LineType2
            // 
            resources.ApplyResources(this.rdb_LineType2, "rdb_LineType2");
            this.rdb_LineType2.MaximumSize = new System.Drawing.Size(300, 21);
            this.rdb_LineType2.MinimumSize = new System.Drawing.Size(300, 21);
            this.rdb_LineType2.Name = "rdb_LineType2";
            this.rdb_LineType2.TabStop = true;
            this.rdb_LineType2.UseVisualStyleBackColor = true;
            // 
            // rdb_LineType1
            // 
            resources.ApplyResources(this.rdb_LineType1, "rdb_LineType1");
            this.rdb_LineType1.MaximumSize = new System.Drawing.Size(300, 21);
            this.rdb_LineType1.MinimumSize = new System.Drawing.Size(300, 21);
            this.rdb_LineType1.Name = "rdb_LineType1";
            this.rdb_LineType1.TabStop = true;
            this.rdb_LineType1.UseVisualStyleBackColor = true;
            // 
            // rdb_LineType0
            // 
            resources.ApplyResources(this.rdb_LineType0, "rdb_LineType0");
            this.rdb_LineType0.MaximumSize = new System.Drawing.Size(300, 21);
            this.rdb_LineType0.MinimumSize = new System.Drawing.Size(300, 21);
            this.rdb_LineType0.Name = "rdb_LineType0";
            this.rdb_LineType0.TabStop = true;
            this.rdb_LineType0.UseVisualStyleBackColor = true;
            // 
            // CFrmLineDefMultiple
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
            this.Name = "CFrmLineDefMultiple";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmLineDefMultiple_Load);
            this.grp_LineType.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void CFrmLineDefMultiple_Load(object sender, System.EventArgs e)
        {
            int i;
            string szTemp;
            int n;

            // Only direct children of the form are visited here; the radio buttons inside
            // grp_LineType are reached later through Controls.Find with searchAllChildren set to
            // true.
            foreach (Control ctrl in Controls)
            {
                    ctrl.Font = new Font("Calibri", 11f);

                CobjPS.objPanUtils.LoadResourceString(ctrl, "CFrmLineDefMultiple", System.Reflection.Assembly.GetExecutingAssembly());
            }
            // A non-empty resource string replaces the caption; otherwise the designer caption
            // stays.
            if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmLineDefMultiple.Text","CFrmLineDefMultiple", System.Reflection.Assembly.GetExecutingAssembly())))
            {
                this.Text = CobjPS.objPanUtils.szLoadString("CFrmLineDefMultiple.Text", "CFrmLineDefMultiple", System.Reflection.Assembly.GetExecutingAssembly());
            }
            this.Font = new Font("Calibri", 11f);
            CobjPS.strHelpID = System.Convert.ToString(301);
            isRadialFlow = false;
            isWellBoreStorage = false;
            iResult = -1;
            iRF = -1;
            // Button 0 is the general entry, so button i+1 belongs to valid line i, and buttons 1
            // to 9 leave room for nine valid lines.
            rdb_LineType0.Text = objPanUtils.szLoadString("ST_GENERAL_STRING8","TorraRo.PanSystem40");
            rdb_LineType0.Visible = true;
            lpLayer = CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer];
            n = CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].ResModel.iModelType;
            for (i = 0; i < CobjPS.iNoValid; i++)
            {
                // The line table maps the i-th valid line to its regime entry.
                int regIndx = CobjPS.lpLTable.lpLineEntry[CobjPS.iValidLines[i]].iRegimeID;
                if (CobjPS.bNonDarcyAnalysis == true && CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == (int)CeP.ePlotType.WATERFALL) //nonDarcy WaterFall
                {
                    // For the MDRETRO models every line gets ST_REGIME_STRING6 with its one-based
                    // TP number, e.g. an iValidTPNonDarcy[i] of 0 gives "TP1: ".
                    if (n == (int)CeP.eModelType.MDRETRO_IG || n == (int)CeP.eModelType.MDRETRO_WG)
                        szTemp = "TP" + (CobjPS.iValidTPNonDarcy[i] + 1).ToString() + ": " + objPanUtils.szLoadString("ST_REGIME_STRING6","TorraRo.PanSystem40");
                    else
                    {
                        // A non-negative string index selects a resource key offset by
                        // CeP.ePLibStringMax; a negative index -n selects customer regime name
                        // n-1, e.g. -3 selects lpRegimeName[2].
                        if (CobjPS.AnalysisMethodsList.lpRegimeEntries[regIndx].iStringIndex >= 0)
                        {
                            szTemp = objPanUtils.szLoadString("ST_REGIME_STRING" + (CobjPS.AnalysisMethodsList.lpRegimeEntries[regIndx].iStringIndex - CeP.ePLibStringMax).ToString(),"TorraRo.PanSystem40");
                        }
                        else
                        {
                            szTemp = CobjPS.CustomerRegimeStrings.lpRegimeName[Math.Abs(CobjPS.AnalysisMethodsList.lpRegimeEntries[regIndx].iStringIndex) - 1].Name;
                        }
                        // The TP prefix is added after the name lookup, so customer regime names
                        // get it too.
                        szTemp = "TP" + (CobjPS.iValidTPNonDarcy[i] + 1).ToString() + ": " + szTemp;
                    }
                   
                    (Controls.Find("rdb_LineType" + (i + 1).ToString(), true)[0] as RadioButton).Text = szTemp;
                    (Controls.Find("rdb_LineType" + (i + 1).ToString(), true)[0] as RadioButton).Visible = true;
                }
                else
                {
                    // Plot types 11 and 10 label every line with ST_REGIME_STRING30, and
                    // MDH_AND_PRESSURE_SQUARED plots use ST_REGIME_STRING29; both skip the rest of
                    // the loop body, including the closed-system and label-matching steps below.
                    if (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 11 || CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 10)
                    {
                        (Controls.Find("rdb_LineType" + (i + 1).ToString(), true)[0] as RadioButton).Text = objPanUtils.szLoadString("ST_REGIME_STRING30","TorraRo.PanSystem40");
                        (Controls.Find("rdb_LineType" + (i + 1).ToString(), true)[0] as RadioButton).Visible = true;
                        continue;
                    }
                    else if (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == (int)CeP.ePlotType.MDH_AND_PRESSURE_SQUARED) // mdh and p2 horner
                    {
                        (Controls.Find("rdb_LineType" + (i + 1).ToString(), true)[0] as RadioButton).Text = objPanUtils.szLoadString("ST_REGIME_STRING29","TorraRo.PanSystem40");
                        (Controls.Find("rdb_LineType" + (i + 1).ToString(), true)[0] as RadioButton).Visible = true;
                        continue;
                    }
                    else
                    {
                        // Indices above 1057 use a different offset, e.g. 1060 maps to key
                        // ST_REGIME_STRING11 (1060 - 1049); negative indices select a customer
                        // regime name as in the waterfall branch.
                        if (CobjPS.AnalysisMethodsList.lpRegimeEntries[regIndx].iStringIndex >= 0 && CobjPS.AnalysisMethodsList.lpRegimeEntries[regIndx].iStringIndex <= 1057) // from PLibrary and not buildup.
                        {
                            szTemp = objPanUtils.szLoadString("ST_REGIME_STRING" + (CobjPS.AnalysisMethodsList.lpRegimeEntries[regIndx].iStringIndex - CeP.ePLibStringMax).ToString(),"TorraRo.PanSystem40");
                        }
                        else if (CobjPS.AnalysisMethodsList.lpRegimeEntries[regIndx].iStringIndex >= 0)
                        {
                            szTemp = objPanUtils.szLoadString("ST_REGIME_STRING" + (CobjPS.AnalysisMethodsList.lpRegimeEntries[regIndx].iStringIndex - 1049).ToString(),"TorraRo.PanSystem40");                        
                        }
                        else
                        {
                            szTemp = CobjPS.CustomerRegimeStrings.lpRegimeName[Math.Abs(CobjPS.AnalysisMethodsList.lpRegimeEntries[regIndx].iStringIndex) - 1].Name;
                        }
                        if (CobjPS.bClosedSystem(lpLayer)) // if not close system, no need to change the label from psss -> pss
                        {
                            if (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == (int)CeP.ePlotType.LOG_LOG_DIAGNOSTIC || CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == (int)CeP.ePlotType.AGARWAL) // only need to change psss for certain plot
                            {
                                int j;
                                // An S is inserted just before the first "PSS", e.g. "Late PSS"
                                // becomes "Late SPSS"; a match at position 0 is left as it is
                                // because j must be above 0.
                                j = szTemp.IndexOf("PSS");
                                if (j > 0)
                                {
                                    szTemp = szTemp.Insert(j, "S");
                                }
                            }
                        }
                        //when generic/WF model and Waterfall/superposition is selected
                        if (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == (int)CeP.ePlotType.LOG_LOG_DIAGNOSTIC || CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == (int)CeP.ePlotType.WATERFALL)
                        {
                            //change infinite acting label to radial flow
                            if (String.Compare(szTemp, objPanUtils.szLoadString("ST_REGIME_STRING2", "TorraRo.PanSystem40"), false) == 0)
                            {
                                // Only the generic pseudo-radial and pseudo-linear models swap the
                                // ST_REGIME_STRING2 label for ST_REGIME_STRING13, but the flag and
                                // iRF are set for any model.
                                if (CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].ResModel.iModelType == (int)CeP.eModelType.GENERIC_PSEUDO_RADIAL || CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].ResModel.iModelType == (int)CeP.eModelType.GENERIC_PSEUDO_LINEAR)
                                {
                                    szTemp = objPanUtils.szLoadString("ST_REGIME_STRING13", "TorraRo.PanSystem40");
                                }
                                isRadialFlow = true;
                                iRF = i;
                            }
                            
                            // Both checks compare case-sensitively against the loaded resource
                            // text, so the label must match it exactly.
                            if (String.Compare(szTemp, objPanUtils.szLoadString("ST_REGIME_STRING1", "TorraRo.PanSystem40"), false) == 0)
                            {
                                isWellBoreStorage = true;
                                iRF = i;
                            }

                        }
                        (Controls.Find("rdb_LineType" + (i + 1).ToString(), true)[0] as RadioButton).Text = szTemp;
                        (Controls.Find("rdb_LineType" + (i + 1).ToString(), true)[0] as RadioButton).Visible = true;
                    }
                }
            }
            k = 0;
            // In edit mode the stored line's button is iLType + 1 because button 0 is the general
            // entry, and k stays 0; otherwise the first line is checked.
            if (CobjPS.bEditMode)
            {
                RadioButton obj = (RadioButton)(this.Controls.Find("rdb_LineType" + (CobjPS.iLType + 1).ToString(), true)[0]);
                obj.Checked = true;
                obj.Visible = true;
            }
            else
            {
                rdb_LineType1.Checked = true;
                k = 1;
            }
            //point to no anaysis selected line in pure WF model
            szTemp = objPanUtils.szLoadString("ST_REGIME_STRING6", "TorraRo.PanSystem40");//No Analysis
            // Any line labelled ST_REGIME_STRING6 overrides the choice above; with several such
            // lines the last one stays checked because the buttons share one group.
            for (i = 0; i < CobjPS.iNoValid; i++)
            {
                if ((this.Controls.Find("rdb_LineType" + (i + 1).ToString(), true)[0]).Text == szTemp)
                {
                    RadioButton obj = (RadioButton)(this.Controls.Find("rdb_LineType" + (i + 1).ToString(), true)[0]);
                    obj.Checked = true;
                    k = i;
                }
            }
            //'hide extra line type radio buttons where no. of valid lines is less than 10
            grp_LineType.Height -= (10 - CobjPS.iNoValid) * (rdb_LineType0.Height+3);
            // The form shrinks by the same amount as grp_LineType, (10 - iNoValid) rows of
            // rdb_LineType0's height plus 3 pixels, e.g. four valid lines with 21-pixel buttons
            // remove 6 * 24 = 144 pixels from each.
            this.Height -= (10 - CobjPS.iNoValid) * (rdb_LineType0.Height+3);
        }

        private void btn_OK_Click(System.Object sender, System.EventArgs e)
        {
            int i;
            RadioButton rdb;
            // The first checked button wins, and button i maps to valid-line position i - 1, e.g.
            // rdb_LineType3 gives iLType 2.
            for (i = 0; i < 10; i++)
            {
                rdb = (RadioButton)(this.Controls.Find("rdb_LineType" + (i).ToString(), true)[0]);
                if (rdb.Checked)
                {
                    CobjPS.iLType = i - 1;
                    break;
                }
            }
            // Button 0, the general entry, reports CANCEL_NEW_REGIME and resets iLType to 0; if no
            // button is checked the loop ends with i at 10, iLType keeps its earlier value and
            // NEW_REGIME is reported.
            if ((i == 0))
            {
                iResult = (int)CeP.eRecalcAnalyReturn.CANCEL_NEW_REGIME;
                CobjPS.iLType = 0;
            }
            else
            {
                iResult = (int)CeP.eRecalcAnalyReturn.NEW_REGIME;
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            return;
        }

        private void btn_Cancel_Click(System.Object sender, System.EventArgs e)
        {

            // The button's designer DialogResult is also Cancel; iResult is left as Load set it.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
