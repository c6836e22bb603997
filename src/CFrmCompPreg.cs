/*
 * Modal progress dialog for the complex calculation held by the global data object, showing the
 * current step against the total number of simulation times. When the form is shown, OK is
 * disabled and the calculation starts, receiving the form itself. A PDA ECR calculation runs
 * directly on the UI thread; any other runs on a background thread. While the calculation runs,
 * Stop does not close the form but raises the shared escape flag. FormClosing blocks every close
 * until isOkClicked is set, which happens on OK or when the calculation reports failure.
 */
namespace PanSysData
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;

    public class CFrmCompPreg : Form
    {
        private delegate void InvokeCancel();

        /// <summary>
        /// Until this is true, FormClosing cancels every close, including the one from the title
        /// bar close box.
        /// </summary>
        private bool isOkClicked = false;
        #region Declarations
        public CPanSysGlobalData CobjPS;

        public delegate void UpdateCountDelegate(string strCount);

        public delegate void UpdateButtonsDelegate(bool bEnabled);

        private Label lpbl;
        public Label lbl_CompStep;
        private Label lbl_Of;
        public Label lbl_CompTotal;
        private GroupBox grpBox;
        private Button btn_Stop;
        private Button btn_OK;
        private Container components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Non default constructor with form initialization functions
        /// </summary>
        /// <param name="objPanSys">Pansystem global data object</param>
        public CFrmCompPreg(CPanSysGlobalData objPanSys)
        {

            this.CobjPS = objPanSys;
            this.InitializeComponent();
        }
        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CFrmCompPreg));
            this.lpbl = new Label();
            this.lbl_CompStep = new Label();
            this.lbl_Of = new Label();
            this.lbl_CompTotal = new Label();
            this.grpBox = new GroupBox();
            this.btn_Stop = new Button();
            this.btn_OK = new Button();
            this.grpBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // lpbl
            // 
            resources.ApplyResources(this.lpbl, "lpbl");
            this.lpbl.MaximumSize = new Size(166, 24);
            this.lpbl.MinimumSize = new Size(166, 24);
            this.lpbl.Name = "lpbl";
            // 
            // lbl_CompStep
            // 
            resources.ApplyResources(this.lbl_CompStep, "lbl_CompStep");
            this.lbl_CompStep.Name = "lbl_CompStep";
            // 
            // lbl_Of
            // 
            resources.ApplyResources(this.lbl_Of, "lbl_Of");
            this.lbl_Of.Name = "lbl_Of";
            // 
            // lbl_CompTotal
            // 
            resources.ApplyResources(this.lbl_CompTotal, "lbl_CompTotal");
            this.lbl_CompTotal.Name = "lbl_CompTotal";
            // 
            // grpBox
            // 
            this.grpBox.Controls.Add(this.lbl_CompStep);
            this.grpBox.Controls.Add(this.lbl_CompTotal);
            this.grpBox.Controls.Add(this.lpbl);
            this.grpBox.Controls.Add(this.lbl_Of);
            resources.ApplyResources(this.grpBox, "grpBox");
            this.grpBox.Name = "grpBox";
            this.grpBox.TabStop = false;
            // 
            // btn_Stop
            // 
            resources.ApplyResources(this.btn_Stop, "btn_Stop");
            this.btn_Stop.MaximumSize = new Size(87, 27);
            this.btn_Stop.MinimumSize = new Size(87, 27);
            this.btn_Stop.Name = "btn_Stop";
            this.btn_Stop.UseVisualStyleBackColor = true;
            this.btn_Stop.Click += new EventHandler(this.btn_Stop_Click);
            // 
            // btn_OK
            // 
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.MaximumSize = new Size(87, 27);
            this.btn_OK.MinimumSize = new Size(87, 27);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // CFrmCompPreg
            // 
            this.AcceptButton = this.btn_OK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.btn_Stop);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.grpBox);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmCompPreg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.CFrmCompPreg_Load);
            this.Shown += new EventHandler(this.CFrmCompPreg_Shown);
            this.FormClosing += new FormClosingEventHandler(this.CFrmCompPreg_FormClosing);
            this.grpBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Events

        /// <summary>
        /// Form load event to initialize controls and display
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CFrmCompPreg_Load(object sender, System.EventArgs e)
        {
            // Only the form's direct children are visited, so the labels inside the group box are
            // not passed to LoadResourceString here.
            foreach (Control uiControl in this.Controls)
            {
                uiControl.Font = new Font("Calibri", 11f);
                CobjPS.objPanUtils.LoadResourceString(uiControl, "CFrmCompPreg", Assembly.GetExecutingAssembly());
            }
            // The resource title replaces the designer title only when the lookup returns a
            // non-empty string.
            if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmCompPreg.Text", "CFrmCompPreg", Assembly.GetExecutingAssembly())))
            {
                this.Text = CobjPS.objPanUtils.szLoadString("CFrmCompPreg.Text", "CFrmCompPreg", Assembly.GetExecutingAssembly());
            }
            this.Font = new Font("Calibri", 11f);
            CobjPS.strHelpID = Convert.ToString(165);
        }

        /// <summary>
        /// Form shown event to set the title in pan flow, disable the OK button and start the calculation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CFrmCompPreg_Shown(object sender, System.EventArgs e)
        {
            if (CobjPS.bgPanFlow)
            {
                this.Text = CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRING247", "TorraRo.PanSystem40", null);
            }
            btn_OK.Enabled = false;
            this.DoComplexCalculate();
        }

        private void DoComplexCalculate()
        {
            Boolean bResult = true;
            Thread complexCalcThread = null;
            ThreadStart complexCalcThreadStart = null;

            // The escape flag is cleared first so that a Stop from an earlier run is not carried
            // into this one.
            CobjPS.bgComplexEscape = false;
            CobjPS.bgInComplex = true;
            // For PDA convolution or impulse tests the progress window is hidden, but the
            // calculation still runs.
            if (CobjPS.bgDoingPDAConvolution || CobjPS.bgImpulseTest)
            {
                this.Visible = false;
            }

            // The total label shows lpSim.iNoTimes; for example, 50 simulation times gives "50".
            int noOfSimulations = CobjPS.lpSim.iNoTimes;
            lbl_CompTotal.Text = noOfSimulations.ToString();

            // On failure of the synchronous run, bgInComplex is cleared and isOkClicked is set
            // before btnCancel, so its Close is not blocked by FormClosing.
            if (CobjPS.bDoingPDAECRCalc == bResult)
            {
                if (!CobjPS.DoComplexCalculation(this))
                {
                    CobjPS.bgInComplex = false;
                    isOkClicked = true;
                    btnCancel();
                }
            }
            else
            {
                // The background thread leaves the UI thread free to handle Stop, and as a
                // background thread it does not keep the process alive.
                complexCalcThreadStart = new ThreadStart(PerformComplexCalc);
                complexCalcThread = new Thread(complexCalcThreadStart);
                complexCalcThread.IsBackground = true;
                complexCalcThread.Start();
            }
        }

        private void PerformComplexCalc()
        {

            // On the worker thread, controls must be touched on the UI thread, so btnCancel is
            // marshalled with Invoke; since bgInComplex is already false, it closes the form with
            // Cancel.
            if (!CobjPS.DoComplexCalculation(this))
            {
                if (this.InvokeRequired)
                {
                    CobjPS.bgInComplex = false;
                    isOkClicked = true;
                    this.Invoke(new InvokeCancel(btnCancel));
                }
                else
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// OK button's click event to close form and return OK response
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            // Set before Close so FormClosing lets the close through.
            isOkClicked = true;
            this.Close();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Stop buttons click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Stop_Click(object sender, System.EventArgs e)
        {
            this.btnCancel();
        }

        private void CFrmCompPreg_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!isOkClicked)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// While a calculation runs this only raises the escape flag and leaves the form open;
        /// otherwise it closes the form and sets DialogResult to Cancel.
        /// </summary>
        private void btnCancel()
        {
            if (CobjPS.bgInComplex)
                CobjPS.bgComplexEscape = true;
            else
            {
                Close();
                DialogResult = DialogResult.Cancel;
            }
        }
        #endregion
    }
}
