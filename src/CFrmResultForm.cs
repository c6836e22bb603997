/*
 * Modal form that shows a result message. The caller sets the text of the public lbl_Results,
 * which sits inside panel1, and the OK button closes the form with DialogResult.OK. Load sets the
 * font of the form and its top-level controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace PanSysData
{
    /// <summary>
    /// Summary description for CFrmResultForm.
    /// </summary>
    public class CFrmResultForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Public so the caller can fill in the result text before showing the form.
        /// </summary>
        public System.Windows.Forms.Label lbl_Results;

        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.Container components = null;

        public CFrmResultForm()
        {
            //
            // Required for Windows Form Designer support
            //

            try
            {
                InitializeComponent();
            }
            catch(Exception)
            {
                // On a failed InitializeComponent the partly built form is disposed before the
                // exception is rethrown.
                this.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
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
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmResultForm));
            this.lbl_Results = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Results
            // 
            resources.ApplyResources(this.lbl_Results, "lbl_Results");
            this.lbl_Results.Name = "lbl_Results";
            // 
            // btn_OK
            // 
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_OK.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbl_Results);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // CFrmResultForm
            // 
            this.AcceptButton = this.btn_OK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmResultForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmResultForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private void CFrmResultForm_Load(object sender, EventArgs e)
        {
            // Only panel1 and btn_OK are top-level, so lbl_Results is not set directly here.
            foreach (Control c in this.Controls)
            {
                c.Font = new System.Drawing.Font("Calibri", 11F);
            }

            this.Font = new System.Drawing.Font("Calibri", 11F);
        }
    }
}
