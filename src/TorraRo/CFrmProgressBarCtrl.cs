using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using PanSysData;

namespace TorraRo
{
    /// <summary>
    /// Generic Progress Control.
    /// </summary>
    public class CFrmProgressBarCtrl : System.Windows.Forms.Form
    {



        ////////////////////////////////////////////////////////////////////////////////
        //                      Member Variables                                      //
        ////////////////////////////////////////////////////////////////////////////////
        DateTime dtStartTime;
        /// <summary>
        /// Time of the most recent SetProgress call, used with dtStartTime to estimate the
        /// remaining time.
        /// </summary>
        DateTime dtCurrentTime;
        int iCurrentPcDone = 0;
        string strProgressBarTitle;

        IPanUtils m_pIPanUtils;
        private Label label_Status;
        private Button button_Cancel;
        private ProgressBar progressBar1;
        private System.ComponentModel.Container components;

        /// <summary>
        /// A public delegate to facilitate sending updates from our
        /// worker thread to our GUI (which runs on a different thread).
        /// We cannot update any GUI control from our worker thread.
        /// </summary>
        public delegate void UpdateProgress(int iCurrentPcDone);



        /// <summary>
        /// Constructor
        /// </summary>
        public CFrmProgressBarCtrl()
        {
            // Same guard as the other forms: a failed construction disposes the form before the
            // exception propagates.
            bool bOk = false;
            try
            {
                InitializeComponent();

                m_pIPanUtils = new IPanUtils();
                InitCtrl();

                bOk = true;
            }
            finally
            {
                if (!bOk)
                    Dispose();
            }
        }


        void Dispose_Method()
        {
            if (components != null)
            {
                IDisposable disp = components;
                if (disp != null)
                {
                    disp.Dispose();

                }


            }

        }

        /// <summary>
        /// Initializes the component.
        /// </summary>
        void InitializeComponent()
        {
            this.label_Status = new System.Windows.Forms.Label();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // label_Status
            // 
            this.label_Status.Location = new System.Drawing.Point(11, 49);
            this.label_Status.Name = "label_Status";
            this.label_Status.Size = new System.Drawing.Size(380, 23);
            this.label_Status.TabIndex = 7;
            this.label_Status.Text = "label1";
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(393, 44);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(87, 27);
            this.button_Cancel.TabIndex = 6;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 12);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(467, 23);
            this.progressBar1.TabIndex = 5;
            // 
            // CFrmProgressBarCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ControlBox = false;
            this.Controls.Add(this.label_Status);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmProgressBarCtrl";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Progress Bar...";
            this.ClientSize = new System.Drawing.Size(483, 74);
            this.ResumeLayout(false);

        }

        // End InitializeComponent()


        /////////////////////////////////////////////////////////////////////////////////
        // Method        : InitCtrl()  (Initialize Control )
        // Purpose       : Initialization of every control components of the 
        //                 class.
        /////////////////////////////////////////////////////////////////////////////////
        private void InitCtrl()
        {
            // Placeholder text shown until the first update above 0%.
            label_Status.Text = "0% Complete. 120 seconds remaining.";

            dtCurrentTime = DateTime.Now;
            // Start and current times are equal, so the elapsed time starts at zero.
            dtStartTime = dtCurrentTime;

            iCurrentPcDone = 0;

        }

        // End InitCtrl()


        /////////////////////////////////////////////////////////////////////////////////
        // Method        : UpdateProgressBarAndLabel() (Update Progress bar and Label)
        //                 Update both the contents of the Progress bar and the
        // Purpose       :  status label of the window.
        /////////////////////////////////////////////////////////////////////////////////
        void UpdateProgressBarAndLabel()
        {
            // If the value of the current progress is not greater than zero, return. 
            if (iCurrentPcDone <= 0)  
                return;

            //If the completion percentage is 100 or more, leave the display as it is. 
            if (iCurrentPcDone >= 100)
            {                
                return;
            }

            string strProgress;

            // Calculates the required Variables. 
            TimeSpan t = dtCurrentTime.Subtract(dtStartTime);
            // Convert.ToInt32 rounds to the nearest whole second.
            int iSecsElapsed = (Convert.ToInt32(t.TotalSeconds));
            // Linear extrapolation: after 30 s at 25%, the total is 30*100/25 = 120 s and the
            // remaining time is 90 s. Integer division truncates the result.
            int iTotalSecs = (iSecsElapsed * 100) / iCurrentPcDone;
            int iSecondsRemaining = iTotalSecs - iSecsElapsed;

            // Formating the String.
            strProgress = String.Format("{0}% Complete. {1} seconds remaining.",
                                 iCurrentPcDone, iSecondsRemaining);


            label_Status.Text = strProgress;
            // Reached only for values from 1 to 99, so the bar is never set to 0 or 100 here, and
            // the guards keep the value inside the bar's range.
            progressBar1.Value = iCurrentPcDone;


        }

        // End UpdateProgressBarAndLabel()


        /////////////////////////////////////////////////////////////////////////////////
        // Method        : SetProgress (Set Progress 
        //                                 ) Set the progress while the thread i.e 
        // Purpose       :  animation goes on
        /////////////////////////////////////////////////////////////////////////////////
        public void SetProgress(int iCurrentPcDone_Tmp)
        {
            object[] args = null;

            // The field is stored before the negative check, so a negative value is kept even
            // though nothing is redrawn.
            this.iCurrentPcDone = iCurrentPcDone_Tmp;


            if (iCurrentPcDone < 0)
                return;


            //Update the progress.


            dtCurrentTime = DateTime.Now;

            // Is our progress control required to update itself?
            if (this.InvokeRequired)
            {
                // If we are in a different thread then execute the update via a delegate.
                UpdateProgress method1Delegate = new UpdateProgress(SetProgress);
                // Marshals the call to the UI thread, where InvokeRequired is false, so the second
                // pass updates the controls. Invoke blocks the worker until that update finishes.
                args = new object[1];
                args[0] = iCurrentPcDone;
                Invoke(method1Delegate,args);
            }
            else
            {
                // Continue with our current work.

                //Update the progress bar.
                UpdateProgressBarAndLabel();

            }



        }

        // End SetProgress().


        public void SetProgressBarTitle(string strTitle)
        {
            // Only stored; this class does not apply it to the form's Text.
            strProgressBarTitle = strTitle;

        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Cancel only raises a shared static flag; the worker must poll it, and the dialog
            // does not close itself.
            IPanUtils.bIsProgressbarClosed = true;

        }

        /// <summary>
        /// Same dispose pattern as the MDI template: the base dispose always runs with the matching
        /// flag.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
        {
            if (b)
            {
                try
                {
                    Dispose_Method();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else base.Dispose(false);
        }
    }
}
