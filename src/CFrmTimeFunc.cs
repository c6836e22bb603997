/*
 * Runs a dialog where the user picks how the time axis of the analysis plots is built. It covers
 * history or none, constant or full rate history, the Horner form, varying rate, the RPI method
 * and the reference initial pressure. Load enables the controls that suit the test type and then
 * calls FormLoad, which decodes the current plot's iTimeAxis code into checked controls. Each
 * control's CheckedChanged handler calls a public XxxChecked method that keeps dependent controls
 * consistent through the shared flags bUseHorner, bUseRate and bUseRPI, and sets bCompute. OK
 * calls OkbuttonPressed only when bCompute is set; it encodes the controls back into one code and
 * writes it to every graph.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;


namespace PanSysData
{
	/// <summary>
	/// The dialog reads from and writes to the CPanSysGlobalData passed to the constructor. Its
	/// effects reach the caller only through that object and DialogResult.
	/// </summary>
	public class CFrmTimeFunc : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared analysis state. Test type, plot list, current plot index and the RPI and
		/// reference-pressure flags are read from it, and OkbuttonPressed writes the result back
		/// into it.
		/// </summary>
		public CPanSysGlobalData CobjPS;
		/// <summary>
		/// Every control handler sets this to true. Load clears it after FormLoad has set the
		/// controls, so only user changes count. btn_Ok_Click applies the result only when it is
		/// true.
		/// </summary>
		public bool bCompute;
		/// <summary>
		/// Used only by the Load handler to choose which controls are enabled. FormLoad and the
		/// per-control methods switch on CobjPS.igTestType instead.
		/// </summary>
		public int iTestType;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btn_Ok;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.RadioButton rdb_UseHistory;
		private System.Windows.Forms.RadioButton rdb_NoHistory;
		private System.Windows.Forms.CheckBox chk_Horner;
        private System.Windows.Forms.CheckBox chk_RPIMethod;
        private System.Windows.Forms.CheckBox chk_RefInitPrs;
        private System.Windows.Forms.CheckBox chk_VaryingRate;
        private System.Windows.Forms.RadioButton rdb_RPImethod;
        private RadioButton rdb_FullHistory;
        private RadioButton rdb_ConstRate;
        /// <summary>
        /// Time-axis code. FormLoad reads it from the current plot, OkbuttonPressed rebuilds it
        /// from the controls, and then it is copied to every graph.
        /// </summary>
        private int iTimeFunc;
		/// <summary>
		/// Two-state history choice for buildup and drawdown: 0 means no history and 1 means use
		/// history.
		/// </summary>
		private int iHistory2;
		/// <summary>
		/// History choice for multi-rate, combo and extended drawdown: 0 none, 1 constant rate, 2
		/// full history, 3 RPI radio (extended drawdown only).
		/// </summary>
		private int iHistory3;
		/// <summary>
		/// Mirrors chk_Horner. HornerChecked sets it, and the other handlers read it to decide
		/// whether the varying-rate box may be used.
		/// </summary>
		private bool bUseHorner;
		/// <summary>
		/// Mirrors chk_VaryingRate. VaryingRateChecked sets it, HornerChecked may clear it, and
		/// several handlers use it to lock or unlock the Horner and RPI boxes.
		/// </summary>
		private bool bUseRate;
		/// <summary>
		/// Set from the RPI box, the reference-pressure box and the global RPI flag.
		/// VaryingRateChecked and OkbuttonPressed (extended buildup) read it.
		/// </summary>
		private bool bUseRPI;
		/// <summary>
		/// Copy of CobjPS.bgRPI taken in FormLoad.
		/// </summary>
		private bool bRPI;
		/// <summary>
		/// Loop index over all graphs when the new time function is applied.
		/// </summary>
		private int iPlot;
		private int iReferencePi;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// If InitializeComponent throws, bCreated stays false and the finally block disposes the
		/// half-built form before the exception propagates to the caller.
		/// </summary>
		public CFrmTimeFunc(CPanSysGlobalData objPanSys, int igTestType )
		{
			bool bCreated = false;
			try
			{
				CobjPS = objPanSys;
				iTestType = igTestType;
				bCompute = false;
				InitializeComponent();
				bCreated = true;
			}
			finally
			{
				if(!bCreated)
				{
					Dispose(true);
				}
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit dispose. The base form is
			// always told to clean up.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmTimeFunc));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdb_RPImethod = new System.Windows.Forms.RadioButton();
            this.rdb_FullHistory = new System.Windows.Forms.RadioButton();
            this.rdb_ConstRate = new System.Windows.Forms.RadioButton();
            this.chk_RPIMethod = new System.Windows.Forms.CheckBox();
            this.chk_RefInitPrs = new System.Windows.Forms.CheckBox();
            this.chk_VaryingRate = new System.Windows.Forms.CheckBox();
            this.rdb_UseHistory = new System.Windows.Forms.RadioButton();
            this.rdb_NoHistory = new System.Windows.Forms.RadioButton();
            this.chk_Horner = new System.Windows.Forms.CheckBox();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdb_RPImethod);
            this.groupBox1.Controls.Add(this.rdb_FullHistory);
            this.groupBox1.Controls.Add(this.rdb_ConstRate);
            this.groupBox1.Controls.Add(this.chk_RPIMethod);
            this.groupBox1.Controls.Add(this.chk_RefInitPrs);
            this.groupBox1.Controls.Add(this.chk_VaryingRate);
            this.groupBox1.Controls.Add(this.rdb_UseHistory);
            this.groupBox1.Controls.Add(this.rdb_NoHistory);
            this.groupBox1.Controls.Add(this.chk_Horner);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // rdb_RPImethod
            // 
            resources.ApplyResources(this.rdb_RPImethod, "rdb_RPImethod");
            this.rdb_RPImethod.Name = "rdb_RPImethod";
            this.rdb_RPImethod.TabStop = true;
            this.rdb_RPImethod.UseVisualStyleBackColor = true;
            this.rdb_RPImethod.CheckedChanged += new System.EventHandler(this.rdb_RPImethod_CheckedChanged);
            // 
            // rdb_FullHistory
            // 
            resources.ApplyResources(this.rdb_FullHistory, "rdb_FullHistory");
            this.rdb_FullHistory.Name = "rdb_FullHistory";
            this.rdb_FullHistory.TabStop = true;
            this.rdb_FullHistory.UseVisualStyleBackColor = true;
            this.rdb_FullHistory.CheckedChanged += new System.EventHandler(this.rdb_FullHistory_CheckedChanged);
            // 
            // rdb_ConstRate
            // 
            resources.ApplyResources(this.rdb_ConstRate, "rdb_ConstRate");
            this.rdb_ConstRate.Name = "rdb_ConstRate";
            this.rdb_ConstRate.TabStop = true;
            this.rdb_ConstRate.UseVisualStyleBackColor = true;
            this.rdb_ConstRate.CheckedChanged += new System.EventHandler(this.rdb_ConstRate_CheckedChanged);
            // 
            // chk_RPIMethod
            // 
            resources.ApplyResources(this.chk_RPIMethod, "chk_RPIMethod");
            this.chk_RPIMethod.Name = "chk_RPIMethod";
            this.chk_RPIMethod.UseVisualStyleBackColor = true;
            this.chk_RPIMethod.CheckedChanged += new System.EventHandler(this.chk_RPIMethod_CheckedChanged);
            // 
            // chk_RefInitPrs
            // 
            resources.ApplyResources(this.chk_RefInitPrs, "chk_RefInitPrs");
            this.chk_RefInitPrs.Name = "chk_RefInitPrs";
            this.chk_RefInitPrs.UseVisualStyleBackColor = true;
            this.chk_RefInitPrs.CheckedChanged += new System.EventHandler(this.chk_RefInitPrs_CheckedChanged);
            // 
            // chk_VaryingRate
            // 
            resources.ApplyResources(this.chk_VaryingRate, "chk_VaryingRate");
            this.chk_VaryingRate.Name = "chk_VaryingRate";
            this.chk_VaryingRate.UseVisualStyleBackColor = true;
            this.chk_VaryingRate.CheckedChanged += new System.EventHandler(this.chk_VaryingRate_CheckedChanged);
            // 
            // rdb_UseHistory
            // 
            resources.ApplyResources(this.rdb_UseHistory, "rdb_UseHistory");
            this.rdb_UseHistory.Name = "rdb_UseHistory";
            this.rdb_UseHistory.TabStop = true;
            this.rdb_UseHistory.UseVisualStyleBackColor = true;
            this.rdb_UseHistory.CheckedChanged += new System.EventHandler(this.rdb_UseHistory_CheckedChanged);
            // 
            // rdb_NoHistory
            // 
            resources.ApplyResources(this.rdb_NoHistory, "rdb_NoHistory");
            this.rdb_NoHistory.Name = "rdb_NoHistory";
            this.rdb_NoHistory.TabStop = true;
            this.rdb_NoHistory.UseVisualStyleBackColor = true;
            this.rdb_NoHistory.CheckedChanged += new System.EventHandler(this.rdb_NoHistory_CheckedChanged);
            // 
            // chk_Horner
            // 
            resources.ApplyResources(this.chk_Horner, "chk_Horner");
            this.chk_Horner.Name = "chk_Horner";
            this.chk_Horner.UseVisualStyleBackColor = true;
            this.chk_Horner.CheckedChanged += new System.EventHandler(this.chk_Horner_CheckedChanged);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btn_Ok, "btn_Ok");
            this.btn_Ok.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_Ok.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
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
            // CFrmTimeFunc
            // 
            this.AcceptButton = this.btn_Ok;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btn_Cancel;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmTimeFunc";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.CFrmTimeFunc_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Order matters here: control enabling runs first, then FormLoad sets checks, and FormLoad
        /// can re-enable or disable the Horner, varying-rate and reference boxes over what this
        /// method chose.
        /// </summary>
        private void CFrmTimeFunc_Load(object sender, EventArgs e)
        {
            // Only the form's direct children are visited here: the group box and the two buttons.
            // Each gets the font and then its localized text.
            foreach (Control objCtrl in this.Controls)
            {
                objCtrl.Font = new Font("Calibri", 11);
                CobjPS.objPanUtils.LoadResourceString(objCtrl, "CFrmTimeFunc", System.Reflection.Assembly.GetExecutingAssembly());
            }
            // The caption is replaced only when the lookup returns a non-empty string; otherwise
            // the title from the designer resources stays.
            if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmTimeFunc.Text", "CFrmTimeFunc", System.Reflection.Assembly.GetExecutingAssembly())))
            {
                this.Text = CobjPS.objPanUtils.szLoadString("CFrmTimeFunc.Text", "CFrmTimeFunc", System.Reflection.Assembly.GetExecutingAssembly());
            }
            this.Font = new Font("Calibri", 11);
            CobjPS.strHelpID = Convert.ToString(264);
            // When iNoAnalysisTP is not 1, only the reference-pressure box is usable and Full
            // history is forced on. The test type is ignored on this path.
            if (CobjPS.iNoAnalysisTP != 1)
            {
                rdb_NoHistory.Enabled = false;
                rdb_UseHistory.Enabled = false;
                chk_Horner.Enabled = false;
                chk_RefInitPrs.Enabled = true;
                chk_RPIMethod.Enabled = false;
                chk_VaryingRate.Enabled = false;
                rdb_ConstRate.Enabled = false;
                rdb_FullHistory.Enabled = false;
                rdb_FullHistory.Checked = true;
                rdb_RPImethod.Enabled = false;
            }
            else
            {
                // Each case enables just the options that have meaning for that test type. An
                // unknown type enables only the reference-pressure box, like the path above but
                // without forcing any radio.
                switch (iTestType)
                {
                    case 1:                //buildup
                        rdb_NoHistory.Enabled = true;
                        rdb_UseHistory.Enabled = true;
                        chk_Horner.Enabled = true;
                        chk_RefInitPrs.Enabled = false;
                        chk_RPIMethod.Enabled = false;
                        chk_VaryingRate.Enabled = false;
                        rdb_ConstRate.Enabled = false;
                        rdb_FullHistory.Enabled = false;
                        rdb_RPImethod.Enabled = false;
                        break;
                    // chk_VaryingRate is assigned twice in this case, and the later false wins.
                    // FormLoad may enable it again when Horner is decoded as on.
                    case 2:                //drawdown
                        chk_Horner.Enabled = true;
                        rdb_FullHistory.Enabled = true;
                        rdb_NoHistory.Enabled = true;
                        chk_VaryingRate.Enabled = true;
                        rdb_UseHistory.Enabled = false;
                        chk_RefInitPrs.Enabled = false;
                        chk_RPIMethod.Enabled = false;
                        chk_VaryingRate.Enabled = false;
                        rdb_ConstRate.Enabled = false;
                        rdb_RPImethod.Enabled = false;
                        break;
                    case 3:                //multirate
                        rdb_NoHistory.Enabled = true;
                        rdb_FullHistory.Enabled = true;
                        rdb_ConstRate.Enabled = true;
                        chk_Horner.Enabled = true;
                        chk_RefInitPrs.Enabled = false;
                        chk_RPIMethod.Enabled = false;
                        chk_VaryingRate.Enabled = false;
                        rdb_UseHistory.Enabled = false;
                        rdb_RPImethod.Enabled = false;
                        break;
                    case 4:                //combo
                        rdb_ConstRate.Enabled = true;
                        rdb_FullHistory.Enabled = true;
                        rdb_NoHistory.Enabled = true;
                        chk_Horner.Enabled = true;
                        chk_VaryingRate.Enabled = true;
                        chk_RefInitPrs.Enabled = false;
                        chk_RPIMethod.Enabled = false;
                        rdb_RPImethod.Enabled = false;
                        rdb_UseHistory.Enabled = false;
                        break;
                    // Only the RPI and varying-rate boxes stay usable. The RPI radio is disabled,
                    // although FormLoad still sets its checked state.
                    case 5:                //extended buildup
                        chk_RPIMethod.Enabled = true;
                        chk_VaryingRate.Enabled = true;
                        chk_Horner.Enabled = false;
                        chk_RefInitPrs.Enabled = false;
                        rdb_ConstRate.Enabled = false;
                        rdb_FullHistory.Enabled = false;
                        rdb_NoHistory.Enabled = false;
                        rdb_RPImethod.Enabled = false;
                        rdb_UseHistory.Enabled = false;
                        break;
                    case 6:				//extended drawdown
                        chk_RefInitPrs.Enabled = true;
                        rdb_ConstRate.Enabled = true;
                        rdb_FullHistory.Enabled = true;
                        rdb_NoHistory.Enabled = true;
                        rdb_RPImethod.Enabled = true;
                        chk_RPIMethod.Enabled = false;
                        chk_VaryingRate.Enabled = false;
                        chk_Horner.Enabled = false;
                        rdb_UseHistory.Enabled = false;
                        break;
                    default:
                        chk_RefInitPrs.Enabled = true;
                        chk_Horner.Enabled = false;
                        chk_RPIMethod.Enabled = false;
                        chk_VaryingRate.Enabled = false;
                        rdb_ConstRate.Enabled = false;
                        rdb_FullHistory.Enabled = false;
                        rdb_NoHistory.Enabled = false;
                        rdb_RPImethod.Enabled = false;
                        rdb_UseHistory.Enabled = false;
                        break;
                }
            }
            // Assigning Checked inside FormLoad fires the CheckedChanged handlers, which set
            // bCompute. It is cleared afterwards so that opening and pressing OK without changes
            // counts as cancel.
            FormLoad();
            bCompute = false;
        }
		/// <summary>
		/// Decodes the current plot's time-axis code into control states, the reverse of
		/// OkbuttonPressed. Each Checked assignment fires its handler, so the enabling done at the
		/// end of each case runs after those handlers.
		/// </summary>
		public void  FormLoad()
		{
			GRAPH objAnalysisPlot = null;

			// The current plot is looked up by CobjPS.iCurrentPlot, which must be a valid index
			// into Graphs.
			objAnalysisPlot = (GRAPH) ( CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot])  ;
			iTimeFunc = (int) objAnalysisPlot.iTimeAxis  ;
			bRPI = (bool) CobjPS.bgRPI  ;
			// bUseRPI starts from the global RPI flag, so for extended buildup the RPI radio shows
			// the last confirmed choice.
			bUseRPI = bRPI  ;
			// On this path only the reference-pressure box is restored; the time code itself is
			// not decoded.
			if(CobjPS.iNoAnalysisTP != 1)
			{
				chk_RefInitPrs.Checked = CobjPS.bReferencePi  ;
			}
			else
			{
				switch(CobjPS.igTestType)
				{
					// Buildup: codes 0 and 8 mean no history, 1 means history without Horner, and
					// 2 or any other code means history with Horner. Example: code 2 checks Use
					// history and Horner; plot type 7 forces Horner on and then locks the box.
					case 1:			//buildup
						switch(iTimeFunc)
						{
							case 0:			//none (calculated history for buildup = [(tp+dt)-t] = 1), just for consistency
							case 8:         //elog
								iHistory2 = 0  ;
								bUseHorner = false  ;
								break;
							case 1:			//buildup: [(tp+dt)-t]
								iHistory2 = 1  ;
								bUseHorner = false  ;
								break;
							case 2:			//horner1956: log{(tp+dt)/[(tp+dt)-t]}
							default:
								iHistory2 = 1  ;
								bUseHorner = true  ;
								break;
						}
						// Checking Use history runs UseHistoryChecked, which enables Horner unless
						// plot type is 7. The check at 385 then disables it again for no-history
						// or type 7.
						if(iHistory2 == 1)
						{
							rdb_UseHistory.Checked = true  ;
						}
						else
						{
							rdb_NoHistory.Checked = true  ;
						}
						if(CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 7)
						{
							bUseHorner = true  ;
						}
						chk_Horner.Checked = bUseHorner  ;
						if((iHistory2 == 0) || (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 7))
						{
							chk_Horner.Enabled = false  ;
						}

						break;
					// Drawdown: codes 3 and 10 mean history with varying rate, and 4 means no
					// history with varying rate. Example: code 4 gives iHistory2 0, so No history
					// and Varying rate are checked and the Horner box is enabled.
					case 2:		//reg drawdown
						switch(iTimeFunc)
						{
							case 0:			//none (calculated history for drawdown = (t-tp) = 0
							case 8:         //elog
								iHistory2 = 0  ;
								bUseHorner = false  ;
								bUseRate = false  ;
								break;
							case 1:			//full: (t-tp)
								iHistory2 = 1  ;
								bUseHorner = false  ;
								bUseRate = false  ;
								break;
							case 2:			//horner1956: (t-tp)
								iHistory2 = 1  ;
								bUseHorner = true  ;
								bUseRate = false  ;
								break;
							case 3:         //(q/tp)*{tp-[tp+dt)-t]}
	                        case 10:         //(q/tp)*{tp-[tp+dt)-t]} improved PSData.xls
								iHistory2 = 1  ;
								bUseHorner = false  ;
								bUseRate = true  ;
								break;
							case 4:			//(q/tp)*(t-tp)
								iHistory2 = 0  ;
								bUseHorner = false  ;
								bUseRate = true  ;
								break;
							default:
								iHistory2 = 1  ;
								bUseHorner = false  ;
								bUseRate = false  ;
								break;
						}
						if(iHistory2 == 1)
						{
							rdb_UseHistory.Checked = true  ;
						}
						else
						{
							rdb_NoHistory.Checked = true  ;
						}
						if(CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 7)
						{
							bUseHorner = true  ;
						}
						chk_Horner.Checked = bUseHorner  ;
						chk_VaryingRate.Checked = bUseRate  ;
						// Horner is unlocked whenever there is no history or a varying rate. A
						// Horner choice unlocks the varying-rate box, which Load left disabled for
						// drawdown.
						if((iHistory2 == 0) || (bUseRate == true))
						{
							chk_Horner.Enabled = true  ;
						}
						if(bUseHorner == true)
						{
							chk_VaryingRate.Enabled = true  ;
						}

						break;
					// Multi-rate uses three radios: codes 0 and 8 mean none, 1 and 2 mean constant
					// rate, and 3, 10, 6 and others mean full history, with 2 and 6 adding Horner.
					case 3:			//multi-rate
						switch(iTimeFunc)
						{
							case 0:			//none (calculated history for mr w/o convolution = (t-tp) = 0
							case 8:         //elog
								iHistory3 = 0  ;
								bUseHorner = false  ;
								break;
							case 1:			//constant individual rates: (t-tp)
								iHistory3 = 1  ;
								bUseHorner = false  ;
								break;
							case 2:			//horner1956: (t-tp)
								iHistory3 = 1  ;
								bUseHorner = true  ;
								break;
							case 3:			//full (t-tp) deconvolution with all rates
							case 10:
								iHistory3 = 2  ;
								bUseHorner = false  ;
								break;
							case 6:			//horner1956: full (t-tp) deconvolution with all rates
								iHistory3 = 2  ;
								bUseHorner = true  ;
								break;
							default:
								iHistory3 = 2  ;
								bUseHorner = false  ;
								break;
						}
						if(iHistory3 == 0)
						{
							rdb_NoHistory.Checked = true  ;
						}
						else if(iHistory3 == 1)
						{
							rdb_ConstRate.Checked = true  ;
						}
						else
						{
							rdb_FullHistory.Checked = true  ;
						}
						if(CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 7)
						{
							bUseHorner = true  ;
						}
						chk_Horner.Checked = bUseHorner  ;
						// bUseRate is not assigned in this case, so the box takes whatever the
						// field already holds, which is false on a newly created form.
						chk_VaryingRate.Checked = bUseRate  ;
						if((iHistory3 == 0) || (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 7))
						{
							chk_Horner.Enabled = false  ;
						}

						break;
					// Combo adds varying rate to the multi-rate choices: 3 and 10 mean full
					// history with rate, 4 means none with rate, 5 means full history at constant
					// rate, 6 adds Horner to 5, 7 and 9 mean constant rate with rate, and other
					// codes mean full history with rate.
					case 4:			//combo
						switch(iTimeFunc)
						{
							case 0:			//none (calculated history for combo = (t-tp) = 0
							case 8:        //elog
								iHistory3 = 0  ;
								bUseHorner = false  ;
								bUseRate = false  ;
								break;
							case 1:			//constant individual rates: (t-tp)
								iHistory3 = 1  ;
								bUseHorner = false  ;
								bUseRate = false  ;
								break;
							case 2:			//horner1956: (t-tp)
								iHistory3 = 1  ;
								bUseHorner = true  ;
								bUseRate = false  ;
								break;
							case 3:			//full (t-tp) deconvolution with varying rate
							case 10:         //(q/tp)*{tp-[tp+dt)-t]} improved PSData.xls
								iHistory3 = 2  ;
								bUseHorner = false  ;
								bUseRate = true  ;
								break;
							case 4:			//full (q/tp)*{tp-[tp+dt)-t]} deconvolution with varying rate
								iHistory3 = 0  ;
								bUseHorner = false  ;
								bUseRate = true  ;
								break;
							case 5:			//full (t-tp) deconvolution with constant rate
								iHistory3 = 2  ;
								bUseHorner = false  ;
								bUseRate = false  ;
								break;
							case 6:			//horner: full (t-tp) deconvolution with constant rate
								iHistory3 = 2  ;
								bUseHorner = true  ;
								bUseRate = false  ;
								break;
							case 7:			//(q/tp)*{tp-[tp+dt)-t]} constant rate w/o convolution
							case 9:         //(q/tp)*{tp-[tp+dt)-t]} improved PSData.xls
								iHistory3 = 1  ;
								bUseHorner = false  ;
								bUseRate = true  ;
								break;
							default:
								iHistory3 = 2  ;
								bUseHorner = false  ;
								bUseRate = true  ;
								break;
						}
						if(iHistory3 == 0)
						{
							rdb_NoHistory.Checked = true  ;
						}
						else if(iHistory3 == 1)
						{
							rdb_ConstRate.Checked = true  ;
						}
						else
						{
							rdb_FullHistory.Checked = true  ;
						}
						if(CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 7)
						{
							bUseHorner = true  ;
						}
						chk_Horner.Checked = bUseHorner  ;
						chk_VaryingRate.Checked = bUseRate  ;
						// Same unlock rule as drawdown: no history or a varying rate frees Horner,
						// and a Horner choice frees the varying-rate box.
						if((iHistory3 == 0) || (bUseRate == true))
						{
							chk_Horner.Enabled = true  ;
						}
						if(bUseHorner == true)
						{
							chk_VaryingRate.Enabled = true  ;
						}
						break;
					// Extended buildup: Varying rate is checked for any code except 0 and 8,
					// unless RPI is active. Example: code 3 with bgRPI false checks Varying rate;
					// with bgRPI true it stays clear and the RPI radio is checked.
					case 5:			//extended buildup
						if((iTimeFunc == 0) || (iTimeFunc == 8) || (bUseRPI == true))
						{			//0 = none; 8 = elog
							bUseRate = false  ;
						}
						else
						{
							bUseRate = true  ;
						}
						chk_VaryingRate.Checked = bUseRate  ;
						rdb_RPImethod.Checked =  bUseRPI  ;
						break;
					// Extended drawdown: codes 3 and 10 mean full history, which becomes the RPI
					// radio (3) when the global RPI flag is set, and codes 7 and 9 mean constant
					// rate.
					case 6:			//extended drawdown
						switch(iTimeFunc)
						{
							case 0:			//none
							case 8:         //elog
								iHistory3 = 0  ;
								break;
							case 3:			//full history
							case 10:
								iHistory3 = 2  ;
								if(CobjPS.bgRPI == true)
								{
									iHistory3 = 3  ;
								}
								break;
							case 7:			//constant rate
							case 9:
								iHistory3 = 1  ;
								break;
							default:
								iHistory3 = 2  ;
								break;
						}
						if(iHistory3 == 0)
						{
							rdb_NoHistory.Checked = true  ;
						}
						else if(iHistory3 == 1)
						{
							rdb_ConstRate.Checked = true  ;
						}
						else if(iHistory3 == 2)
						{
							rdb_FullHistory.Checked = true  ;
						}
						else
						{
							rdb_RPImethod.Checked = true  ;
						}
						// The reference-pressure box is locked for no history and for RPI.
						// Otherwise its check is restored from the shared flag.
						if((iHistory3 == 0) || (iHistory3 == 3))
						{
							chk_RefInitPrs.Enabled = false  ;
						}
						else
						{
							chk_RefInitPrs.Checked = CobjPS.bReferencePi  ;
						}
						break;
					default:
						break;
				}

			}
		}
		/// <summary>
		/// Only the newly selected radio's event does work; the event for the radio being
		/// deselected passes false and is ignored.
		/// </summary>
		public void NoHistoryChecked(bool bChecked)
		{
			if(bChecked == true)
			{
				// For buildup, multi-rate and combo, Horner is cleared when history is dropped,
				// except on plot type 7 where it stays on.
				if((CobjPS.igTestType == 1) || (CobjPS.igTestType == 3) || (CobjPS.igTestType == 4))
				{//buildup, multi-rate or combo
					if(CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 7)
					{
						bUseHorner = true  ;
					}
					else
					{
						bUseHorner = false  ;
					}
					chk_Horner.Checked = bUseHorner  ;
					// Inside this branch only combo can match, so the varying-rate box is unlocked
					// when Horner is off and locked when it is on.
					if((CobjPS.igTestType == 2) || (CobjPS.igTestType == 4))
					{
						if(bUseHorner == false)
						{
							chk_VaryingRate.Enabled = true  ;
						}
						else
						{
							chk_VaryingRate.Enabled = false  ;
						}
					}
					// bUseRate is false for every test type except drawdown and combo after
					// loading, so Horner is locked whenever no history is picked without a varying
					// rate.
					if(bUseRate == false)
					{
						chk_Horner.Enabled = false  ;
					}
				}
				// No history and reference initial pressure are not allowed together for extended
				// drawdown, so the box is cleared and locked.
				if(CobjPS.igTestType == 6)
				{//extended drawdown
					chk_RefInitPrs.Enabled = false  ;
					chk_RefInitPrs.Checked = false  ;
				}
			}
		}

		/// <summary>
		/// Selecting Full history frees Horner for multi-rate and combo when no varying rate is
		/// active, except on plot type 7. For extended drawdown it unlocks the reference box
		/// without restoring its check.
		/// </summary>
		public void FullHistoryChecked(bool bChecked)
		{
			if(bChecked == true)
			{
				if((CobjPS.igTestType == 3) || (CobjPS.igTestType == 4))
				{//multi-rate or combo
					if(bUseRate == false)
					{
						if(CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 7)
						{
							chk_Horner.Enabled = false  ;
						}
						else
						{
							chk_Horner.Enabled = true  ;
						}
					}
				}
				if(CobjPS.igTestType == 6)
				{//extended drawdown
					chk_RefInitPrs.Enabled = true  ;
				}
			}
		}
		/// <summary>
		/// Horner and varying rate exclude each other for drawdown and combo. Turning Horner on
		/// clears the rate and locks its box, and turning it off unlocks the box.
		/// </summary>
		public void HornerChecked(bool bChecked)
		{
			bUseHorner = bChecked  ;
			if((CobjPS.igTestType == 2) || (CobjPS.igTestType == 4))
			{//drawdown or combo
				if((bUseHorner == true) && (bUseRate == true))
				{
					bUseRate = false  ;
					// Clearing the box fires VaryingRateChecked(false), which only writes false to
					// bUseRate again.
					chk_VaryingRate.Checked = bUseRate  ;
				}
				if(bUseHorner == false)
				{
					chk_VaryingRate.Enabled = true  ;
				}
				else
				{
					chk_VaryingRate.Enabled = false  ;
				}
			}
		}		

		/// <summary>
		/// bUseRate follows the box first. The branches below can undo the choice or adjust Horner.
		/// </summary>
		public void VaryingRateChecked(bool bChecked)
		{
			bUseRate = bChecked  ;
			if(bChecked == true)
			{
				// An active RPI choice decides whether checking varying rate is undone or unlocks
				// the RPI box; bUseRate follows the state of the box.
				if(bUseRPI == true)
				{
					bUseRate = false  ;
					// Unchecking here re-enters this method with false, which only resets
					// bUseRate.
					chk_VaryingRate.Checked = bUseRate  ;
					chk_VaryingRate.Enabled = false  ;
				}
				else
				{
					chk_RPIMethod.Enabled = true  ;
				}
				// For drawdown and combo a varying rate drops Horner, except on plot type 7, and
				// locks the Horner box while the rate stays on. Example: combo, Horner on, type 5,
				// no RPI: Horner is unchecked, which unlocks the rate box, and Horner is locked.
				if((CobjPS.igTestType == 2) || (CobjPS.igTestType == 4))
				{//drawdown or combo
					if(bUseHorner == true)
					{
						if(CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 7)
						{
							bUseHorner = true  ;
						}
						else
						{
							bUseHorner = false  ;
						}
						chk_Horner.Checked = bUseHorner  ;
					}
					if(CobjPS.igTestType == 4 )
					{//combo
						if(CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 7)
						{
							chk_Horner.Enabled = false  ;
						}
						else
						{
							if(bUseRate == false)
							{
								chk_Horner.Enabled = true  ;
							}
							else
							{
								chk_Horner.Enabled = false  ;
							}
						}
					}
					else
					{
						if(CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 7)
						{
							chk_Horner.Enabled = false  ;
						}
						else
						{
							if(bUseRate == false)
							{
								chk_Horner.Enabled = true  ;
							}
							else
							{
								chk_Horner.Enabled = false  ;
							}
						}
					}
				}
			}
		}
		public void RefInitPrsChecked(bool bChecked)
		{
			// The reference-pressure box writes into bUseRPI, the same flag the extended-buildup
			// RPI choice uses; for extended drawdown, OkbuttonPressed reads chk_RefInitPrs.Checked
			// directly instead.
			bUseRPI = bChecked  ;
		}
		/// <summary>
		/// Mirrors VaryingRateChecked with the roles swapped. An active varying rate undoes the RPI
		/// check and locks the RPI box; otherwise the RPI flag stays set.
		/// </summary>
		public void RPIMethodChecked(bool bChecked)
		{
			bUseRPI = bChecked  ;
			if(bChecked == true)
			{
				if(bUseRate == true)
				{
					bUseRPI = false  ;
					chk_RPIMethod.Checked = bUseRPI  ;
					chk_RPIMethod.Enabled = false  ;
				}
				else
				{
					chk_RPIMethod.Checked = true  ;
				}
				// Same Horner handling as in VaryingRateChecked: on drawdown or combo Horner is
				// dropped unless plot type 7, and locked while a varying rate is active.
				if((CobjPS.igTestType == 2) || (CobjPS.igTestType == 4))
				{//drawdown or combo
					if(bUseHorner == true)
					{
						if(CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 7)
						{
							bUseHorner = true  ;
						}
						else
						{
							bUseHorner = false  ;
						}
						chk_Horner.Checked = bUseHorner  ;
					}
					if(CobjPS.igTestType == 4 )
					{//combo
						if(CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 7)
						{
							chk_Horner.Enabled = false  ;
						}
						else
						{
							if(bUseRate == false)
							{
								chk_Horner.Enabled = true  ;
							}
							else
							{
								chk_Horner.Enabled = false  ;
							}
						}
					}
					else
					{
						if(CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 7)
						{
							chk_Horner.Enabled = false  ;
						}
						else
						{
							if(bUseRate == false)
							{
								chk_Horner.Enabled = true  ;
							}
							else
							{
								chk_Horner.Enabled = false  ;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Handles the RPI radio. For extended drawdown it clears and locks the reference box, and
		/// clearing that box fires RefInitPrsChecked(false), which resets bUseRPI.
		/// </summary>
		public void rdbRPImethodChecked(bool bChecked)
		{
			if(bChecked == true)
			{
				if((CobjPS.igTestType == 3) || (CobjPS.igTestType == 4))
				{//multi-rate or combo
					if(bUseRate == false)
					{
						if(CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 7)
						{
							chk_Horner.Enabled = false  ;
						}
						else
						{
							chk_Horner.Enabled = true  ;
						}
					}
				}
				if(CobjPS.igTestType == 6)
				{//extended drawdown
					chk_RefInitPrs.Enabled = false  ;
					chk_RefInitPrs.Checked = false  ;
				}
			}
		}
		/// <summary>
		/// Drawdown frees Horner only while a varying rate is active and the plot type is not 7.
		/// Every other test type frees Horner unless the plot type is 7.
		/// </summary>
		public void UseHistoryChecked(bool bChecked)
		{
			if(bChecked == true)
			{
				if((CobjPS.igTestType == 2))
				{//drawdown
					if(bUseRate == true)
					{
						if(CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 7)
						{
							chk_Horner.Enabled = false  ;
						}
						else
						{
							chk_Horner.Enabled = true  ;
						}
					}
				}
				else
				{//buildup only
					if(CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 7)
					{
						chk_Horner.Enabled = false  ;
					}
					else
					{
						chk_Horner.Enabled = true  ;
					}
				}
			}
		}
		/// <summary>
		/// Same rules as FullHistoryChecked: Horner is freed for multi-rate or combo without a
		/// varying rate, and the reference box is unlocked for extended drawdown.
		/// </summary>
		public void ConstRateChecked(bool bChecked)
		{
			if(bChecked == true)
			{
				if((CobjPS.igTestType == 3) || (CobjPS.igTestType == 4))
				{//multi-rate or combo
					if(bUseRate == false)
					{
						if(CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 7)
						{
							chk_Horner.Enabled = false  ;
						}
						else
						{
							chk_Horner.Enabled = true  ;
						}
					}
				}
				if(CobjPS.igTestType == 6)
				{//extended drawdown
					chk_RefInitPrs.Enabled = true  ;
				}
			}
		}

		/// <summary>
		/// Encodes the controls into one time-axis code, the reverse of FormLoad, and applies it to
		/// all graphs. The global RPI flag is cleared first and set again only by an RPI branch.
		/// </summary>
		public void OkbuttonPressed()
		{
			const bool bTrue = true  ;

			CobjPS.bgRPI = false  ;
			// When iNoAnalysisTP is not 1, only the reference box matters: checked gives code 10,
			// unchecked gives 3.
			if(CobjPS.iNoAnalysisTP != 1)
			{
				CobjPS.bReferencePi = chk_RefInitPrs.Checked  ;
				if(CobjPS.bReferencePi == bTrue)
				{
				   iTimeFunc = 10  ;
				}
				else
				{
				   iTimeFunc = 3  ;
				}
			}
			else
			{
				switch(CobjPS.igTestType)
				{
					// Buildup: no history gives 0; otherwise Horner gives 2 and plain history
					// gives 1.
					case 1:			//buildup
						if(rdb_NoHistory.Checked == false)
						{
							if(bUseHorner == true)
							{
								iTimeFunc = 2  ;
							}
							else
							{
								iTimeFunc = 1  ;
							}
						}
						else
						{
							iTimeFunc = 0  ;
						}
						break;
					// Horner takes precedence over varying rate. Example: history with rate and no
					// Horner gives 3; no history with rate gives 4.
					case 2:		//reg drawdown
						if(rdb_NoHistory.Checked == false)
						{//variable reg dd
							if(bUseHorner == true)
							{
								iTimeFunc = 2  ;
							}
							else if(bUseRate == true)
							{
								iTimeFunc = 3  ;
							}
							else
							{
								iTimeFunc = 1  ;
							}
						}
						else
						{//constant rate
							if(bUseRate == true)
							{
								iTimeFunc = 4  ;
							}
							else
							{
								iTimeFunc = 0  ;
							}
						}

						break;
					// Multi-rate: constant rate gives 1, or 2 with Horner; full history gives 3,
					// or 6 with Horner; any other state gives 0.
					case 3:			//multi-rate
						if(rdb_ConstRate.Checked == true)
						{//constant rate
							if(bUseHorner == true)
							{
								iTimeFunc = 2  ;
							}
							else
							{
								iTimeFunc = 1  ;
							}
						}
						else if(rdb_FullHistory.Checked == true)
						{//variable rate
							if(bUseHorner ==  true)
							{
								iTimeFunc = 6  ;
							}
							else
							{
								iTimeFunc = 3  ;
							}
						}
						else
						{//no deconv option
							iTimeFunc = 0  ;
						}

						break;
					// Combo: Horner wins over rate in both history radios. Example: Full history
					// with neither Horner nor rate gives 5; No history with rate gives 4.
					case 4:			//combo
						if(rdb_ConstRate.Checked == true)
						{//variable history
							if(bUseHorner == true)
							{
								iTimeFunc = 2  ;
							}
							else if(bUseRate == true)
							{
								iTimeFunc = 7  ;
							}
							else
							{
								iTimeFunc = 1  ;
							}
						}
						else if(rdb_FullHistory.Checked == true)
						{
							if(bUseHorner == true)
							{
								iTimeFunc = 6  ;
							}
							else if(bUseRate ==  true)
							{
								iTimeFunc = 3  ;
							}
							else
							{
								iTimeFunc = 5  ;
							}
						}
						else if(bUseRate == true)
						{
							iTimeFunc = 4  ;
						}
						else
						{
							iTimeFunc = 0  ;
						}
						break;
					// Extended buildup: either a varying rate or RPI gives code 3, and only RPI
					// sets the global RPI flag.
					case 5:        //extended buildup
						if((bUseRate == true) || (bUseRPI == true))
						{			//variable history buildup
							iTimeFunc = 3  ;
						}
						else
						{
							iTimeFunc = 0  ;
						}
						if(bUseRPI == true)
						{//refill method
							CobjPS.bgRPI = true  ;
						}
						break;
					// Extended drawdown without reference pressure: Full history and the RPI radio
					// both give 3, told apart only by bgRPI. With reference pressure, constant
					// rate gives 9, and RPI or Full history gives 10.
					case 6:			//extended drawdown
						CobjPS.bReferencePi = chk_RefInitPrs.Checked  ;
						if(CobjPS.bReferencePi == false)
						{//convolution
							if(rdb_ConstRate.Checked == true)
							{//constant rate
								iTimeFunc = 7  ;
							}
							else if(rdb_FullHistory.Checked == true)
							{//variable rate
								iTimeFunc = 3  ;
							}
							else if(rdb_RPImethod.Checked == true)
							{//RPI method with time and initial rates
								iTimeFunc = 3  ;
								CobjPS.bgRPI = true  ;
							}
							else
							{
								iTimeFunc = 0  ;
							}
						}
						else
						{//no deconvolution
							if(rdb_ConstRate.Checked == true)
							{//constant rate
								iTimeFunc = 9  ;
							}
							else if(rdb_RPImethod.Checked == true)
							{//RPI method, constant rates
								iTimeFunc = 10  ;
								CobjPS.bgRPI = true  ;
							}
							else if(rdb_FullHistory.Checked == true)
							{//variable rate
								iTimeFunc = 10  ;
							}
							else
							{//no deconv option
								iTimeFunc = 0  ;
							}
						}
						break;
					default:
						break;
				}
			}
			// bgRefPiSet is the inverse of bReferencePi. For test types with no case above,
			// bReferencePi keeps its earlier value.
			if(CobjPS.bReferencePi == false)
			{
				CobjPS.bgRefPiSet = true;
			}
			else
			{
				CobjPS.bgRefPiSet = false;
			}
			// The new code is applied only when the consistency check passes. The RPI and
			// reference flags written above stay changed either way.
			if(CobjPS.bResultsConsistencyCheck(INTEGER.FALSE, false))
			{
				// Every graph gets the same time-axis code, and its scales are marked as unset so
				// they are recomputed.
				for(iPlot = 0; iPlot < CobjPS.lpAnalysisPlots.Graphs.Count; iPlot++)
				{
					CobjPS.lpAnalysisPlots.Graphs[iPlot].iTimeAxis = iTimeFunc  ;
					CobjPS.lpAnalysisPlots.Graphs[iPlot].bScalesSet = INTEGER.FALSE  ;
				}
				// The current plot's datasets are purged and all its dataset indices set to
				// undefined before it is initialised again with the new time function.
				CobjPS.EPS_PurgeDataSets((int) (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType))  ;
				CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].igDSTDataset = (int) PLOTTYPE.iUNDEFINED  ;
				CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].igCartesianDataset = (int) PLOTTYPE.iUNDEFINED  ;
				CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].igSemilogDataset = (int) PLOTTYPE.iUNDEFINED  ;
				CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].igSquareDataset = (int) PLOTTYPE.iUNDEFINED  ;
				CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].igQuarterDataset = (int) PLOTTYPE.iUNDEFINED  ;
				CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].igSphereDataset = (int) PLOTTYPE.iUNDEFINED  ;
				CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].igLoglogDataset = (int) PLOTTYPE.iUNDEFINED  ;
				CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].igTypeCurveDataset = (int) PLOTTYPE.iUNDEFINED  ;
				CobjPS.InitialiseAnalysisPlot(CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType);
			}
			// Data is marked for saving even when the consistency check rejected the change.
			CobjPS.bgDataToSave = true  ;

		}

        /// <summary>
        /// Each CheckedChanged handler forwards the new state to its XxxChecked method and then
        /// marks the dialog as changed.
        /// </summary>
        private void chk_RefInitPrs_CheckedChanged(object sender, EventArgs e)
        {
            RefInitPrsChecked(chk_RefInitPrs.Checked);
            bCompute = true;
        }

        private void chk_RPIMethod_CheckedChanged(object sender, EventArgs e)
        {
            RPIMethodChecked(chk_RPIMethod.Checked);
            bCompute = true;

        }

        /// <summary>
        /// The designer gives this button DialogResult OK, but this handler sets Cancel when
        /// nothing changed, so the caller does not re-apply an unchanged setup.
        /// </summary>
        private void btn_Ok_Click(object sender, System.EventArgs e)
        {
            if (bCompute == true)
            {
                OkbuttonPressed();
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void rdb_NoHistory_CheckedChanged(object sender, EventArgs e)
        {
            NoHistoryChecked(rdb_NoHistory.Checked);
            bCompute = true;
        }

        private void rdb_UseHistory_CheckedChanged(object sender, EventArgs e)
        {
            UseHistoryChecked(rdb_UseHistory.Checked);
            bCompute = true;
        }

        private void rdb_ConstRate_CheckedChanged(object sender, EventArgs e)
        {
            ConstRateChecked(rdb_ConstRate.Checked);
            bCompute = true;
        }

        private void rdb_FullHistory_CheckedChanged(object sender, EventArgs e)
        {
            FullHistoryChecked(rdb_FullHistory.Checked);
            bCompute = true;
        }

        private void rdb_RPImethod_CheckedChanged(object sender, EventArgs e)
        {
            rdbRPImethodChecked(rdb_RPImethod.Checked);
            bCompute = true;
        }

        private void chk_Horner_CheckedChanged(object sender, EventArgs e)
        {
            HornerChecked(chk_Horner.Checked);
            bCompute = true;
        }

        private void chk_VaryingRate_CheckedChanged(object sender, EventArgs e)
        {
            VaryingRateChecked(chk_VaryingRate.Checked);
            bCompute = true;
        }
	}



}
