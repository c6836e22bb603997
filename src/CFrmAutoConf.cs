/*
 * A fixed-size dialog that shows a read-only, four-column grid with one row per parameter. The
 * constructor stores the shared global data object and the row count, then builds the controls. On
 * Load, each control gets a Calibri font and localized text, the help ID is set on the shared
 * object, and the blank rows are added. Shown then calls LoadDialog. The OK button closes the
 * dialog with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PanSysData
{
    public partial class CFrmAutoConf : System.Windows.Forms.Form
    {
        /// <summary>
        /// The number of grid rows created on Load; DataGridView's Rows.Add(int) rejects a count
        /// below one.
        /// </summary>
        int NumberOfParams = 0;
        public CPanSysGlobalData CobjPS;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvConf;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColmnParameter;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColmnOptiEstimate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColmnConfInter;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColmnPercent;
        private System.ComponentModel.Container components;
 
        public CFrmAutoConf(CPanSysGlobalData objPanSys, int noOfParams)
        {
            try
            {
                this.CobjPS = objPanSys;
                this.NumberOfParams = noOfParams;
                this.InitializeComponent();
            }
            catch
            {
                // If building the controls fails, the partly built form is disposed before the
                // exception is rethrown to the caller.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        private void DisposeComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmAutoConf));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvConf = new System.Windows.Forms.DataGridView();
            this.dgvColmnParameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColmnOptiEstimate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColmnConfInter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColmnPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_OK = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConf)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvConf);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // dgvConf
            // 
            this.dgvConf.AllowUserToAddRows = false;
            this.dgvConf.AllowUserToDeleteRows = false;
            this.dgvConf.AllowUserToResizeColumns = false;
            this.dgvConf.AllowUserToResizeRows = false;
            this.dgvConf.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvConf.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvColmnParameter,
            this.dgvColmnOptiEstimate,
            this.dgvColmnConfInter,
            this.dgvColmnPercent});
            resources.ApplyResources(this.dgvConf, "dgvConf");
            this.dgvConf.Name = "dgvConf";
            this.dgvConf.RowHeadersVisible = false;
            // 
            // dgvColmnParameter
            // 
            this.dgvColmnParameter.Frozen = true;
            resources.ApplyResources(this.dgvColmnParameter, "dgvColmnParameter");
            this.dgvColmnParameter.Name = "dgvColmnParameter";
            this.dgvColmnParameter.ReadOnly = true;
            this.dgvColmnParameter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvColmnOptiEstimate
            // 
            this.dgvColmnOptiEstimate.Frozen = true;
            resources.ApplyResources(this.dgvColmnOptiEstimate, "dgvColmnOptiEstimate");
            this.dgvColmnOptiEstimate.Name = "dgvColmnOptiEstimate";
            this.dgvColmnOptiEstimate.ReadOnly = true;
            this.dgvColmnOptiEstimate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvColmnConfInter
            // 
            this.dgvColmnConfInter.Frozen = true;
            resources.ApplyResources(this.dgvColmnConfInter, "dgvColmnConfInter");
            this.dgvColmnConfInter.Name = "dgvColmnConfInter";
            this.dgvColmnConfInter.ReadOnly = true;
            this.dgvColmnConfInter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvColmnPercent
            // 
            this.dgvColmnPercent.Frozen = true;
            resources.ApplyResources(this.dgvColmnPercent, "dgvColmnPercent");
            this.dgvColmnPercent.Name = "dgvColmnPercent";
            this.dgvColmnPercent.ReadOnly = true;
            this.dgvColmnPercent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_OK.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            // 
            // CFrmAutoConf
            // 
            this.AcceptButton = this.btn_OK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmAutoConf";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmAutoConf_Load);
            this.Shown += new System.EventHandler(this.CFrmAutoConf_Shown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvConf)).EndInit();
            this.ResumeLayout(false);

        }

        private void CFrmAutoConf_Load(object sender, System.EventArgs e)
        {
            foreach (Control c in this.Controls)
            {
                c.Font = new System.Drawing.Font("Calibri", 11.0F);
                this.CobjPS.objPanUtils.LoadResourceString(c, "CFrmAutoConf", System.Reflection.Assembly.GetExecutingAssembly());
            }

            // Writes the help ID onto the shared object, replacing whatever value was stored there
            // before.
            this.CobjPS.strHelpID = Convert.ToString(152);
            // The title changes only when the lookup returns text; otherwise the title applied
            // from resources stays.
            if (!String.IsNullOrEmpty(this.CobjPS.objPanUtils.szLoadString("CFrmAutoConf.Text", "CFrmAutoConf", System.Reflection.Assembly.GetExecutingAssembly())))
            {
                this.Text = this.CobjPS.objPanUtils.szLoadString("CFrmAutoConf.Text", "CFrmAutoConf", System.Reflection.Assembly.GetExecutingAssembly());
            }

            // change default font

            this.Font = new System.Drawing.Font("Calibri", 11.0F);
            // Adds the rows empty; nothing in Load fills their cells.
            dgvConf.Rows.Add(NumberOfParams);

            // A single style object is shared by every column, so selected cells keep menu-text
            // coloring in all four.
            System.Windows.Forms.DataGridViewCellStyle dgvStyleAuto = new System.Windows.Forms.DataGridViewCellStyle();
            System.Drawing.Color selectionTextcolor = System.Drawing.SystemColors.MenuText;
            dgvStyleAuto.SelectionForeColor = selectionTextcolor;
            foreach (System.Windows.Forms.DataGridViewColumn col in dgvConf.Columns)
            {
                col.DefaultCellStyle = dgvStyleAuto;
            }
        }

        private void CFrmAutoConf_Shown(object sender, System.EventArgs e)
        {
            // FUNCTIONNAME : CFrmAutoConf_Shown
            this.LoadDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    // The try/finally makes sure base disposal still runs when disposing the
                    // components throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

    }
}
