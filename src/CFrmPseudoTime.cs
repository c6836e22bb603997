/*
 * Dialog that chooses the pseudo-time option stored in CPanSysGlobalData.iPseudoTime.
 * InitializeComponent builds the controls, and CobjPS must be assigned before Load, which uses it
 * for resource strings and the help ID. Init_Form maps the stored value onto the radio buttons. OK
 * maps the selection back to 0, 1 or 2 and commits it only if the current layer's compressibility
 * table passes the check.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;


namespace PanSysData
{
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public class CFrmPseudoTime : System.Windows.Forms.Form
    {
        public TorraRo.IPanUtils objPanUtils = new TorraRo.IPanUtils();
        public System.Windows.Forms.RadioButton radioButton2;
        public System.Windows.Forms.RadioButton radioButton0;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Ok;
        public readonly System.Windows.Forms.RadioButton radioButton;
        /// <summary>
        /// Shared settings object, used in Load and in OK; it must be set before the form is shown.
        /// </summary>
        public CPanSysGlobalData CobjPS;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Value chosen in btn_OK_Click, written to iPseudoTime only when the dialog closes.
		/// </summary>
		private int iTime;


    protected override void Dispose( Boolean disposing )
    {
        if (disposing)
        {
            try
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                try
                {
                    // base.Dispose sits in its own try, so the finally below still runs if it
                    // throws.
                    base.Dispose( disposing );
                }
                finally
                {
                    if (radioButton != null)
                        radioButton.Dispose();
                }
            }
        }
        else
        {
            base.Dispose(disposing);
        }
    }

        /// <summary>
        /// Uses radioButton0 and radioButton2, so it must run after InitializeComponent. A stored 0
        /// or 2 selects the matching button. Any other value, such as 1, clears both.
        /// </summary>
        public void Init_Form(CPanSysGlobalData CobjPS)
        {
            if (CobjPS.iPseudoTime == 0)
            {
                this.radioButton0.Checked = true;
            }
            else if (CobjPS.iPseudoTime == 2)
            {
                this.radioButton2.Checked = true;
            }
            else
            {
                this.radioButton0.Checked = false;
                this.radioButton2.Checked = false;
            }
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmPseudoTime));    
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton0 = new System.Windows.Forms.RadioButton();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton0
            // 
            resources.ApplyResources(this.radioButton0, "radioButton0");
            this.radioButton0.Name = "radioButton0";
            this.radioButton0.TabStop = true;
            this.radioButton0.UseVisualStyleBackColor = true;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_Cancel.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            resources.ApplyResources(this.btn_Ok, "btn_Ok");
            this.btn_Ok.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_Ok.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(btn_OK_Click);
            // 
            // CFrmPseudoTime
            // 
            this.AcceptButton = this.btn_Ok;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btn_Cancel;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmPseudoTime";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(CFrmPseudoTimeForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void CFrmPseudoTimeForm_Load(object sender, EventArgs e)
        {
            foreach (Control c in this.Controls)
            {
                c.Font = new System.Drawing.Font("Calibri", 11F);
                CobjPS.objPanUtils.LoadResourceString(c, "CFrmPseudoTimeForm", System.Reflection.Assembly.GetExecutingAssembly());
            }

            if (!String.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmPseudoTimeForm.Text", "CFrmPseudoTimeForm", System.Reflection.Assembly.GetExecutingAssembly())))
                this.Text = CobjPS.objPanUtils.szLoadString("CFrmPseudoTimeForm.Text", "CFrmPseudoTimeForm", System.Reflection.Assembly.GetExecutingAssembly());

           this.Font = new System.Drawing.Font("Calibri", 11F);

           // Convert.ToString produces the help ID as text.
           CobjPS.strHelpID = Convert.ToString(133);
        }

        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            // Saved so a failed table check can restore the flag changed just below.
            bool bPrevPseudoTimechecked = CobjPS.bPseudoTimechecked;
            if (radioButton0.Checked == true)
            {
                CobjPS.bPseudoTimechecked = false;
                iTime = 0;
            }
            else if (radioButton2.Checked == true)
            {
                CobjPS.bPseudoTimechecked = true;
                iTime = 2;
            }
            else
            {
                // With neither button checked, iTime becomes 1 and bPseudoTimechecked is left
                // unchanged.
                iTime = 1;
            }

            // Any nonzero choice needs a compressibility table with at least two values for the
            // current layer. On failure an error is shown, the dialog stays open and iPseudoTime
            // is kept. bPseudoTimechecked is restored to its earlier value.
            if (iTime > 0)
            {
                // The value count is tested before the array reference, and || short-circuits.
                // Example: with iUCtValues 1 the error is shown without looking at lpUCtVals.
                if ((CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].UCtTable.iUCtValues <=1) ||
                   (CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].UCtTable.lpUCtVals == null))
                {
                    objPanUtils.bHandleError(101, "ST_PSEUDOT_ERROR1");
                    CobjPS.bPseudoTimechecked = bPrevPseudoTimechecked;
                }
                else
                {
                    CobjPS.iPseudoTime = iTime;
                    Close();
                }
            }
            else
            {
                CobjPS.iPseudoTime = iTime;
                Close();
            }
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
