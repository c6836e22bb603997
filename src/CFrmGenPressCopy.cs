/*
 * Shows a modal yes/no dialog with two read-only values: the current layer's pressure and the
 * pressure of the first flow period in the current well's analysis TPR. The constructor builds the
 * controls and sets the result to Cancel. Load applies fonts, localized strings and the help ID.
 * Shown fills the text boxes through DisplayParameterValues. Only the Yes button sets the result
 * to OK, so the caller reads DialogResult after ShowDialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PanSysData
{
	public class CFrmGenPressCopy : System.Windows.Forms.Form
	{
		private Label lbl_Message;
		private TorraRo.IPanUtils objPanUtils;
        public CPanSysGlobalData CobjPS;

        private GroupBox gpb_PressCopy;
        private Label lbl_LayerPress;
        public Label lbl_GenText1;
        private Label lbl_RateChangePress;
        public Label lbl_GenText2;
        private Button btn_Yes;
        private Button btn_No;
        public TextBox txt_Edit1;
        public TextBox txt_Edit2;

        private System.ComponentModel.Container components = null;

        public CFrmGenPressCopy(CPanSysGlobalData objPanSys):base()
		{
			//
            // Initialize Variables
            //          
			this.InitializeComponent();
            CobjPS = objPanSys;
            objPanUtils = new TorraRo.IPanUtils();
            // Starts as Cancel so that any close other than the Yes button reports Cancel to the
            // caller.
            this.DialogResult = DialogResult.Cancel;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmGenPressCopy));
            this.lbl_Message = new Label();
            this.gpb_PressCopy = new GroupBox();
            this.txt_Edit2 = new TextBox();
            this.txt_Edit1 = new TextBox();
            this.lbl_GenText2 = new Label();
            this.lbl_RateChangePress = new Label();
            this.lbl_GenText1 = new Label();
            this.lbl_LayerPress = new Label();
            this.btn_Yes = new Button();
            this.btn_No = new Button();
            this.gpb_PressCopy.SuspendLayout();
            this.SuspendLayout();
            
            //
            // lbl_Message
            //
            resources.ApplyResources(this.lbl_Message, "lbl_Message");
            this.lbl_Message.MaximumSize = new System.Drawing.Size(674, 69);
            this.lbl_Message.MinimumSize = new System.Drawing.Size(674, 69);
            this.lbl_Message.Name = "lbl_Message";
            //
            // gpb_PressCopy
            //
            this.gpb_PressCopy.Controls.Add(this.txt_Edit2);
            this.gpb_PressCopy.Controls.Add(this.txt_Edit1);
            this.gpb_PressCopy.Controls.Add(this.lbl_GenText2);
            this.gpb_PressCopy.Controls.Add(this.lbl_RateChangePress);
            this.gpb_PressCopy.Controls.Add(this.lbl_GenText1);
            this.gpb_PressCopy.Controls.Add(this.lbl_LayerPress);
            this.gpb_PressCopy.Controls.Add(this.lbl_Message);
            resources.ApplyResources(this.gpb_PressCopy, "gpb_PressCopy");
            this.gpb_PressCopy.Name = "gpb_PressCopy";
            this.gpb_PressCopy.TabStop = false;
            //
            // txt_Edit2
            //
            this.txt_Edit2.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.txt_Edit2, "txt_Edit2");
            this.txt_Edit2.MaximumSize = new System.Drawing.Size(166, 23);
            this.txt_Edit2.MinimumSize = new System.Drawing.Size(166, 23);
            this.txt_Edit2.Name = "txt_Edit2";
            this.txt_Edit2.ReadOnly = true;
            //
            // txt_Edit1
            //
            this.txt_Edit1.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.txt_Edit1, "txt_Edit1");
            this.txt_Edit1.MaximumSize = new System.Drawing.Size(166, 23);
            this.txt_Edit1.MinimumSize = new System.Drawing.Size(166, 23);
            this.txt_Edit1.Name = "txt_Edit1";
            this.txt_Edit1.ReadOnly = true;
            //
            // lbl_GenText2
            //
            resources.ApplyResources(this.lbl_GenText2, "lbl_GenText2");
            this.lbl_GenText2.MaximumSize = new System.Drawing.Size(263, 17);
            this.lbl_GenText2.MinimumSize = new System.Drawing.Size(263, 17);
            this.lbl_GenText2.Name = "lbl_GenText2";
            //
            // lbl_RateChangePress
            //
            resources.ApplyResources(this.lbl_RateChangePress, "lbl_RateChangePress");
            this.lbl_RateChangePress.Name = "lbl_RateChangePress";
            //
            // lbl_GenText1
            //
            resources.ApplyResources(this.lbl_GenText1, "lbl_GenText1");
            this.lbl_GenText1.MaximumSize = new System.Drawing.Size(263, 17);
            this.lbl_GenText1.MinimumSize = new System.Drawing.Size(263, 17);
            this.lbl_GenText1.Name = "lbl_GenText1";
            //
            // lbl_LayerPress
            //
            resources.ApplyResources(this.lbl_LayerPress, "lbl_LayerPress");
            this.lbl_LayerPress.MaximumSize = new System.Drawing.Size(218, 17);
            this.lbl_LayerPress.MinimumSize = new System.Drawing.Size(218, 17);
            this.lbl_LayerPress.Name = "lbl_LayerPress";
            //
            // btn_Yes
            //
            resources.ApplyResources(this.btn_Yes, "btn_Yes");
            this.btn_Yes.Name = "btn_Yes";
            this.btn_Yes.UseVisualStyleBackColor = true;
            this.btn_Yes.Click += new System.EventHandler(this.btn_Yes_Click);
            //
            // btn_No
            //
            this.btn_No.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.btn_No, "btn_No");
            this.btn_No.Name = "btn_No";
            this.btn_No.UseVisualStyleBackColor = true;
            this.btn_No.Click += new System.EventHandler(this.btn_No_Click);
            //
            // CFrmGenPressCopy
            //
            this.AcceptButton = this.btn_Yes;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = this.btn_No;
            this.Controls.Add(this.btn_No);
            this.Controls.Add(this.btn_Yes);
            this.Controls.Add(this.gpb_PressCopy);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmGenPressCopy";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmGenPressCopy_Load);
            this.Shown += new System.EventHandler(CFrmGenPressCopy_Shown);
            this.gpb_PressCopy.ResumeLayout(false);
            this.gpb_PressCopy.PerformLayout();
            this.ResumeLayout(false);
        }
        #region FormEvents

        private void CFrmGenPressCopy_Load(object sender, EventArgs e)
        {
            //
            // Load Resources
            //
            foreach (System.Windows.Forms.Control ctl in this.Controls)
            {
                ctl.Font = new Font("Calibri", 11);
                CobjPS.objPanUtils.LoadResourceString(ctl, "CFrmGenPressCopy", System.Reflection.Assembly.GetExecutingAssembly());
            }
            CobjPS.strHelpID = System.Convert.ToString(149);
            //
            // Set Form text
            //
            if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmGenPressCopy.Text", "CFrmGenPressCopy", System.Reflection.Assembly.GetExecutingAssembly())))
            {
                this.Text = CobjPS.objPanUtils.szLoadString("CFrmGenPressCopy.Text", "CFrmGenPressCopy", System.Reflection.Assembly.GetExecutingAssembly());
            }
            this.Font = new Font("Calibri", 11);
        }

        private void CFrmGenPressCopy_Shown(object sender, EventArgs e)
        {
            // iCurrentLayer, iCurrentWell and that well's iAnalysisTPR must be valid indices, and
            // the TPR must have at least one flow period, or this array access throws when the
            // form is shown.
            objPanUtils.DisplayParameterValues(39, txt_Edit1, lbl_GenText1, CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].RockProp.fLayerPressure);
            objPanUtils.DisplayParameterValues(39, txt_Edit2, lbl_GenText2, CobjPS.Reservoir.lpWells[CobjPS.iCurrentWell].lpTPR[CobjPS.Reservoir.lpWells[CobjPS.iCurrentWell].iAnalysisTPR].lpFlowPeriods[0].fPressure);
        }

        #endregion
        private void btn_Yes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_No_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }



    }


}
