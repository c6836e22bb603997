/*
 * Shows a progress dialog while a quick-match calculation runs on a background thread started from
 * the Shown event. Before the thread starts, plot type 13 changes the title. The plot type and the
 * PDA typecurve flag decide whether the match dialog's Cancel button is disabled, and that choice
 * is recorded in bTCQMCancelShow. The worker passes this form and the match dialog to
 * QuickMatchCalculate with a parameter set chosen by the BELRENO model number, then calls CloseMe.
 * The Stop button reaches the calculation only through the shared bgAbortQuickMatch flag.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace PanSysData
{

	public partial class CFrmGenProg : System.Windows.Forms.Form
	{
        private GroupBox gpb_Progress;
        private Button btn_Stop;
        public Label lbl_Step;
        public CPanSysGlobalData CobjPS;

        private Label lbl_GenProgStep;
        private Label lbl_Of;
        private Label lbl_GenProgTotal;
        private Form frmMatchDialog;

        public delegate void CloseForm();
        public delegate void UpdateCount(Label ObjLabel, string strCount);

        private System.ComponentModel.Container components = null;

        public CFrmGenProg(CPanSysGlobalData objPanSys, Form frm):base()
		{
			//
            // Initialize Variables
            //          
            CobjPS = objPanSys;
            // The match dialog is kept so Shown can disable its Cancel button and the worker can
            // pass it to QuickMatchCalculate.
            frmMatchDialog = frm;
            this.InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
		}


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmGenProg));
            this.gpb_Progress = new GroupBox();
            this.lbl_GenProgTotal = new Label();
            this.lbl_Of = new Label();
            this.lbl_GenProgStep = new Label();
            this.lbl_Step = new Label();
            this.btn_Stop = new Button();
            this.gpb_Progress.SuspendLayout();
            this.SuspendLayout();
            //
            // gpb_Progress
            //
            this.gpb_Progress.Controls.Add(this.lbl_GenProgTotal);
            this.gpb_Progress.Controls.Add(this.lbl_Of);
            this.gpb_Progress.Controls.Add(this.lbl_GenProgStep);
            this.gpb_Progress.Controls.Add(this.lbl_Step);
            resources.ApplyResources(this.gpb_Progress, "gpb_Progress");
            this.gpb_Progress.Name = "gpb_Progress";
            this.gpb_Progress.TabStop = false;

            //
            // lbl_GenProgTotal
            //
            resources.ApplyResources(this.lbl_GenProgTotal, "lbl_GenProgTotal");
            this.lbl_GenProgTotal.Name = "lbl_GenProgTotal";
            //
            // lbl_Of
            //
            resources.ApplyResources(this.lbl_Of, "lbl_Of");
            this.lbl_Of.Name = "lbl_Of";
            //
            // lbl_GenProgStep
            //
            resources.ApplyResources(this.lbl_GenProgStep, "lbl_GenProgStep");
            this.lbl_GenProgStep.Name = "lbl_GenProgStep";
            //
            // lbl_Step
            //
            resources.ApplyResources(this.lbl_Step, "lbl_Step");
            this.lbl_Step.Name = "lbl_Step";
            //
            // btn_Stop
            //
            resources.ApplyResources(this.btn_Stop, "btn_Stop");
            this.btn_Stop.Name = "btn_Stop";
            this.btn_Stop.UseVisualStyleBackColor = true;
            this.btn_Stop.Click += new System.EventHandler(this.btn_Stop_Click);
            //
            // CFrmGenProg
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.btn_Stop);
            this.Controls.Add(this.gpb_Progress);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmGenProg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmGenProg_Load);
            this.Shown += new System.EventHandler(CFrmGenProg_Shown);
            this.gpb_Progress.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #region FormEvents
        private void CFrmGenProg_Shown(object sender, EventArgs e)
        {
            Thread MyThread = null;
            MyThread = null;
            ThreadStart InitDelegate = null;

            if (CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 13)
            {
                this.Text = "Production forecasting Progress";
            }
            // The Cancel button is disabled only when PDA typecurves are not being done and the
            // plot type is 8. Find searches nested controls, and the [0] index throws if no
            // control named btn_Cancel exists.
            if (!(CobjPS.bgDoingPDATypecurves) && CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].iPlotType == 8)
            {
                CobjPS.bTCQMCancelShow = false;
                frmMatchDialog.Controls.Find("btn_Cancel", true)[0].Enabled = false;
            }
            else
            {
                CobjPS.bTCQMCancelShow = true;
            }

            InitDelegate = new ThreadStart(DoQuickMatchCalculate);
            MyThread = new Thread(InitDelegate);
            // A background thread does not keep the process alive if the application exits while
            // the calculation is still running.
            MyThread.IsBackground = true;
            MyThread.Start();
        }

        private void btn_Stop_Click(object sender, EventArgs e)
        {
            // The thread is not stopped here; any halt depends on the calculation reading this
            // flag.
            CobjPS.bgAbortQuickMatch = true;
        }

        private void CFrmGenProg_Load(object sender, EventArgs e)
        {
            //
            // Load Resources
            //
            foreach (System.Windows.Forms.Control ctl in this.Controls)
            {
                ctl.Font = new Font("Calibri", 11);
                CobjPS.objPanUtils.LoadResourceString(ctl, "CFrmGenProg", System.Reflection.Assembly.GetExecutingAssembly());
            }
            //
            // Set Form text
            //
            if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmGenProg.Text", "CFrmGenProg", System.Reflection.Assembly.GetExecutingAssembly())))
            {
                this.Text = CobjPS.objPanUtils.szLoadString("CFrmGenProg.Text", "CFrmGenProg", System.Reflection.Assembly.GetExecutingAssembly());
            }
            this.Font = new Font("Calibri", 11);
        }


        public void DoQuickMatchCalculate()
        {
            // Model number 0 or 1 selects the matching entry of lpBELRENOGenParameters, passed by
            // ref with that index. Any other value, e.g. -1 or 2, uses lpCurrentGenerateParameters
            // with index -1.
            int iBELRENORun = CobjPS.iBELRENORunQMModelNumber;  // Save it
            switch (iBELRENORun)
            {
                case 0:
                    CobjPS.QuickMatchCalculate(this, frmMatchDialog, ref CobjPS.lpBELRENOGenParameters[0], 0);
                    break;
                case 1:
                    CobjPS.QuickMatchCalculate(this, frmMatchDialog, ref CobjPS.lpBELRENOGenParameters[1], 1);
                    break;
                default:
                    CobjPS.QuickMatchCalculate(this, frmMatchDialog, ref CobjPS.lpCurrentGenerateParameters, -1);
                    break;

            }
            // Runs on the worker thread once QuickMatchCalculate returns.
            CloseMe();
        }

        public void FormClose()
        {

        }
        #endregion
    }
}
