/*
 * Provides an MDI child window whose client area is filled by a docked plot panel. The constructor
 * attaches the window to the given parent, builds its controls while it is hidden, and marks no
 * plot as current. Disposal releases the component container before the base form.
 */
namespace PanSysData
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using BELRENOPlotComp;


    public class CFrmMDIChildTemplate : System.Windows.Forms.Form
    {

        /// <summary>
        /// The constructor sets this to -1, so it starts below any valid array index.
        /// </summary>
        public int ifrmCurrentPlot = 0;
        public PlotClass CobjPlot;
        public System.Windows.Forms.Panel ToolPanel;
        public System.Windows.Forms.Timer TCTimer;
        public System.Windows.Forms.Panel PlotPanel;
        System.ComponentModel.IContainer components;

        public CFrmMDIChildTemplate(System.Windows.Forms.Form F, [MarshalAs(UnmanagedType.U1)] bool bResizePlot)
        {
            bool bOk = false;
            try
            {
                this.MdiParent = F;
                this.Visible = false;
                InitializeComponent();
                this.WindowState = FormWindowState.Normal;

                ifrmCurrentPlot = -1;


                bOk = true;

            }
            finally
            {
                // If any step above threw, bOk is still false, so the half-built form is disposed
                // before the exception leaves the constructor.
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

        protected void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources;
            components = new System.ComponentModel.Container();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmMDIChildTemplate));

            this.PlotPanel = new System.Windows.Forms.Panel();
            this.TCTimer = new System.Windows.Forms.Timer(components);
            this.SuspendLayout();
            // 
            // PlotPanel
            // 
            this.PlotPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlotPanel.Location = new System.Drawing.Point(0, 0);
            this.PlotPanel.Name = "PlotPanel";
            this.PlotPanel.Size = new System.Drawing.Size(300, 300);
            this.PlotPanel.TabIndex = 0;
            // 
            // TCTimer
            // 
            this.TCTimer.Enabled = true;
            // 
            // CFrmMDIChildTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.ControlBox = false;
            this.Controls.Add(this.PlotPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "CFrmMDIChildTemplate";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Managed cleanup runs only when b is true. The finally block makes sure base disposal
        /// still runs even if releasing the container throws.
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
