/*
 * Shows a fixed-size dialog with a text block, five numeric entry boxes each with a numbered label
 * and a unit label, and OK and Cancel buttons. The form holds no data logic of its own: each event
 * hands the form to the shared CPanSysGlobalData object passed to the constructor. On load it sets
 * fonts, resource strings, a help ID and the title. Once the form is shown, the shared object
 * fills it, and it also handles both buttons.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using Infosys.QReuse.Reuse.GenericTextboxWindows;
using System.Reflection;

namespace PanSysData
{
    public class CFrmPanFlowPressures : Form
    {
        #region Public Attributes
        public CPanSysGlobalData CobjPS;
        #endregion Public Attributes

        #region Controls
        private System.Windows.Forms.GroupBox gpb_PanFlow;
        private System.Windows.Forms.GroupBox gpb_StartPressures;
        private GenericTextboxControl txt_LayerValue5;
        private GenericTextboxControl txt_LayerValue4;
        private GenericTextboxControl txt_LayerValue3;
        private GenericTextboxControl txt_LayerValue2;
        private GenericTextboxControl txt_LayerValue1;
        private System.Windows.Forms.Label lbl_Layer;
        private System.Windows.Forms.Label lbl_PressureUnit4;
        private System.Windows.Forms.Label lbl_PressureUnit3;
        private System.Windows.Forms.Label lbl_PressureUnit2;
        private System.Windows.Forms.Label lbl_PressureUnit1;
        private System.Windows.Forms.Label lbl_5;
        private System.Windows.Forms.Label lbl_4;
        private System.Windows.Forms.Label lbl_3;
        private System.Windows.Forms.Label lbl_2;
        private System.Windows.Forms.Label lbl_1;
        private System.Windows.Forms.Label lbl_PanFlow;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Label lbl_PressureUnit5;
        private System.ComponentModel.Container components = null;
        #endregion Controls

        #region Constructor, destructor

        /// <summary>
        /// objPanSys must not be null, because Load, Shown and both button handlers dereference
        /// CobjPS.
        /// </summary>
        public CFrmPanFlowPressures(CPanSysGlobalData objPanSys)
        {
            CobjPS = objPanSys;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Constructor, destructor

        #region Windows Form Designer generated code

        /// <summary>
        /// Each control's minimum and maximum sizes are set equal, which pins its size. Texts and
        /// positions come from the resource file, looked up by each control's Name.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmPanFlowPressures));
            Amount amount5 = new Amount();
            CivilianTimeSet civilianTimeSet5 = new CivilianTimeSet();
            Amount amount4 = new Amount();
            CivilianTimeSet civilianTimeSet4 = new CivilianTimeSet();
            Amount amount3 = new Amount();
            CivilianTimeSet civilianTimeSet3 = new CivilianTimeSet();
            Amount amount2 = new Amount();
            CivilianTimeSet civilianTimeSet2 = new CivilianTimeSet();
            Amount amount1 = new Amount();
            CivilianTimeSet civilianTimeSet1 = new CivilianTimeSet();
            this.gpb_PanFlow = new System.Windows.Forms.GroupBox();
            this.lbl_PanFlow = new System.Windows.Forms.Label();
            this.gpb_StartPressures = new System.Windows.Forms.GroupBox();
            this.txt_LayerValue5 = new GenericTextboxControl();
            this.txt_LayerValue4 = new GenericTextboxControl();
            this.txt_LayerValue3 = new GenericTextboxControl();
            this.txt_LayerValue2 = new GenericTextboxControl();
            this.txt_LayerValue1 = new GenericTextboxControl();
            this.lbl_Layer = new System.Windows.Forms.Label();
            this.lbl_PressureUnit5 = new System.Windows.Forms.Label();
            this.lbl_PressureUnit4 = new System.Windows.Forms.Label();
            this.lbl_PressureUnit3 = new System.Windows.Forms.Label();
            this.lbl_PressureUnit2 = new System.Windows.Forms.Label();
            this.lbl_PressureUnit1 = new System.Windows.Forms.Label();
            this.lbl_5 = new System.Windows.Forms.Label();
            this.lbl_4 = new System.Windows.Forms.Label();
            this.lbl_3 = new System.Windows.Forms.Label();
            this.lbl_2 = new System.Windows.Forms.Label();
            this.lbl_1 = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.gpb_PanFlow.SuspendLayout();
            this.gpb_StartPressures.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpb_PanFlow
            // 
            this.gpb_PanFlow.Controls.Add(this.lbl_PanFlow);
            resources.ApplyResources(this.gpb_PanFlow, "gpb_PanFlow");
            this.gpb_PanFlow.MaximumSize = new System.Drawing.Size(381, 107);
            this.gpb_PanFlow.MinimumSize = new System.Drawing.Size(381, 107);
            this.gpb_PanFlow.Name = "gpb_PanFlow";
            this.gpb_PanFlow.TabStop = false;
            // 
            // lbl_PanFlow
            // 
            resources.ApplyResources(this.lbl_PanFlow, "lbl_PanFlow");
            this.lbl_PanFlow.MaximumSize = new System.Drawing.Size(365, 85);
            this.lbl_PanFlow.MinimumSize = new System.Drawing.Size(365, 85);
            this.lbl_PanFlow.Name = "lbl_PanFlow";
            // 
            // gpb_StartPressures
            // 
            this.gpb_StartPressures.Controls.Add(this.txt_LayerValue5);
            this.gpb_StartPressures.Controls.Add(this.txt_LayerValue4);
            this.gpb_StartPressures.Controls.Add(this.txt_LayerValue3);
            this.gpb_StartPressures.Controls.Add(this.txt_LayerValue2);
            this.gpb_StartPressures.Controls.Add(this.txt_LayerValue1);
            this.gpb_StartPressures.Controls.Add(this.lbl_Layer);
            this.gpb_StartPressures.Controls.Add(this.lbl_PressureUnit5);
            this.gpb_StartPressures.Controls.Add(this.lbl_PressureUnit4);
            this.gpb_StartPressures.Controls.Add(this.lbl_PressureUnit3);
            this.gpb_StartPressures.Controls.Add(this.lbl_PressureUnit2);
            this.gpb_StartPressures.Controls.Add(this.lbl_PressureUnit1);
            this.gpb_StartPressures.Controls.Add(this.lbl_5);
            this.gpb_StartPressures.Controls.Add(this.lbl_4);
            this.gpb_StartPressures.Controls.Add(this.lbl_3);
            this.gpb_StartPressures.Controls.Add(this.lbl_2);
            this.gpb_StartPressures.Controls.Add(this.lbl_1);
            resources.ApplyResources(this.gpb_StartPressures, "gpb_StartPressures");
            this.gpb_StartPressures.MaximumSize = new System.Drawing.Size(381, 176);
            this.gpb_StartPressures.MinimumSize = new System.Drawing.Size(381, 176);
            this.gpb_StartPressures.Name = "gpb_StartPressures";
            this.gpb_StartPressures.TabStop = false;
            // 
            // txt_LayerValue5
            // 
            this.txt_LayerValue5.AllowedType = default(GenericTextboxControl.AllowedText);
            amount5.DigitsAfterDecimal = 0;
            amount5.DigitsBeforeDecimal = 0;
            amount5.IsDollarSignAllowed = false;
            amount5.IsThousandSeparator = false;
            this.txt_LayerValue5.AmountDetails = amount5;
            this.txt_LayerValue5.AutoTab = false;
            civilianTimeSet5.CivilianTimeFormat = false;
            this.txt_LayerValue5.CivilianTime = civilianTimeSet5;
            this.txt_LayerValue5.DisableEnterOnTextArea = false;
            this.txt_LayerValue5.InformationText = "";
            this.txt_LayerValue5.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_LayerValue5, "txt_LayerValue5");
            this.txt_LayerValue5.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_LayerValue5.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_LayerValue5.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_LayerValue5.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_LayerValue5.Name = "txt_LayerValue5";
            // 
            // txt_LayerValue4
            // 
            this.txt_LayerValue4.AllowedType = default(GenericTextboxControl.AllowedText);
            amount4.DigitsAfterDecimal = 0;
            amount4.DigitsBeforeDecimal = 0;
            amount4.IsDollarSignAllowed = false;
            amount4.IsThousandSeparator = false;
            this.txt_LayerValue4.AmountDetails = amount4;
            this.txt_LayerValue4.AutoTab = false;
            civilianTimeSet4.CivilianTimeFormat = false;
            this.txt_LayerValue4.CivilianTime = civilianTimeSet4;
            this.txt_LayerValue4.DisableEnterOnTextArea = false;
            this.txt_LayerValue4.InformationText = "";
            this.txt_LayerValue4.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_LayerValue4, "txt_LayerValue4");
            this.txt_LayerValue4.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_LayerValue4.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_LayerValue4.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_LayerValue4.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_LayerValue4.Name = "txt_LayerValue4";
            // 
            // txt_LayerValue3
            // 
            this.txt_LayerValue3.AllowedType = default(GenericTextboxControl.AllowedText);
            amount3.DigitsAfterDecimal = 0;
            amount3.DigitsBeforeDecimal = 0;
            amount3.IsDollarSignAllowed = false;
            amount3.IsThousandSeparator = false;
            this.txt_LayerValue3.AmountDetails = amount3;
            this.txt_LayerValue3.AutoTab = false;
            civilianTimeSet3.CivilianTimeFormat = false;
            this.txt_LayerValue3.CivilianTime = civilianTimeSet3;
            this.txt_LayerValue3.DisableEnterOnTextArea = false;
            this.txt_LayerValue3.InformationText = "";
            this.txt_LayerValue3.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_LayerValue3, "txt_LayerValue3");
            this.txt_LayerValue3.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_LayerValue3.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_LayerValue3.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_LayerValue3.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_LayerValue3.Name = "txt_LayerValue3";
            // 
            // txt_LayerValue2
            // 
            this.txt_LayerValue2.AllowedType = default(GenericTextboxControl.AllowedText);
            amount2.DigitsAfterDecimal = 0;
            amount2.DigitsBeforeDecimal = 0;
            amount2.IsDollarSignAllowed = false;
            amount2.IsThousandSeparator = false;
            this.txt_LayerValue2.AmountDetails = amount2;
            this.txt_LayerValue2.AutoTab = false;
            civilianTimeSet2.CivilianTimeFormat = false;
            this.txt_LayerValue2.CivilianTime = civilianTimeSet2;
            this.txt_LayerValue2.DisableEnterOnTextArea = false;
            this.txt_LayerValue2.InformationText = "";
            this.txt_LayerValue2.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_LayerValue2, "txt_LayerValue2");
            this.txt_LayerValue2.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_LayerValue2.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_LayerValue2.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_LayerValue2.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_LayerValue2.Name = "txt_LayerValue2";
            // 
            // txt_LayerValue1
            // 
            this.txt_LayerValue1.AllowedType = default(GenericTextboxControl.AllowedText);
            amount1.DigitsAfterDecimal = 0;
            amount1.DigitsBeforeDecimal = 0;
            amount1.IsDollarSignAllowed = false;
            amount1.IsThousandSeparator = false;
            this.txt_LayerValue1.AmountDetails = amount1;
            this.txt_LayerValue1.AutoTab = false;
            civilianTimeSet1.CivilianTimeFormat = false;
            this.txt_LayerValue1.CivilianTime = civilianTimeSet1;
            this.txt_LayerValue1.DisableEnterOnTextArea = false;
            this.txt_LayerValue1.InformationText = "";
            this.txt_LayerValue1.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_LayerValue1, "txt_LayerValue1");
            this.txt_LayerValue1.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_LayerValue1.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_LayerValue1.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_LayerValue1.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_LayerValue1.Name = "txt_LayerValue1";
            // 
            // lbl_Layer
            // 
            resources.ApplyResources(this.lbl_Layer, "lbl_Layer");
            this.lbl_Layer.MaximumSize = new System.Drawing.Size(120, 17);
            this.lbl_Layer.MinimumSize = new System.Drawing.Size(120, 17);
            this.lbl_Layer.Name = "lbl_Layer";
            // 
            // lbl_PressureUnit5
            // 
            resources.ApplyResources(this.lbl_PressureUnit5, "lbl_PressureUnit5");
            this.lbl_PressureUnit5.MaximumSize = new System.Drawing.Size(90, 17);
            this.lbl_PressureUnit5.MinimumSize = new System.Drawing.Size(90, 17);
            this.lbl_PressureUnit5.Name = "lbl_PressureUnit5";
            // 
            // lbl_PressureUnit4
            // 
            resources.ApplyResources(this.lbl_PressureUnit4, "lbl_PressureUnit4");
            this.lbl_PressureUnit4.MaximumSize = new System.Drawing.Size(90, 17);
            this.lbl_PressureUnit4.MinimumSize = new System.Drawing.Size(90, 17);
            this.lbl_PressureUnit4.Name = "lbl_PressureUnit4";
            // 
            // lbl_PressureUnit3
            // 
            resources.ApplyResources(this.lbl_PressureUnit3, "lbl_PressureUnit3");
            this.lbl_PressureUnit3.MaximumSize = new System.Drawing.Size(90, 17);
            this.lbl_PressureUnit3.MinimumSize = new System.Drawing.Size(90, 17);
            this.lbl_PressureUnit3.Name = "lbl_PressureUnit3";
            // 
            // lbl_PressureUnit2
            // 
            resources.ApplyResources(this.lbl_PressureUnit2, "lbl_PressureUnit2");
            this.lbl_PressureUnit2.MaximumSize = new System.Drawing.Size(90, 17);
            this.lbl_PressureUnit2.MinimumSize = new System.Drawing.Size(90, 17);
            this.lbl_PressureUnit2.Name = "lbl_PressureUnit2";
            // 
            // lbl_PressureUnit1
            // 
            resources.ApplyResources(this.lbl_PressureUnit1, "lbl_PressureUnit1");
            this.lbl_PressureUnit1.MaximumSize = new System.Drawing.Size(90, 17);
            this.lbl_PressureUnit1.MinimumSize = new System.Drawing.Size(90, 17);
            this.lbl_PressureUnit1.Name = "lbl_PressureUnit1";
            // 
            // lbl_5
            // 
            resources.ApplyResources(this.lbl_5, "lbl_5");
            this.lbl_5.MaximumSize = new System.Drawing.Size(45, 17);
            this.lbl_5.MinimumSize = new System.Drawing.Size(45, 17);
            this.lbl_5.Name = "lbl_5";
            // 
            // lbl_4
            // 
            resources.ApplyResources(this.lbl_4, "lbl_4");
            this.lbl_4.MaximumSize = new System.Drawing.Size(45, 17);
            this.lbl_4.MinimumSize = new System.Drawing.Size(45, 17);
            this.lbl_4.Name = "lbl_4";
            // 
            // lbl_3
            // 
            resources.ApplyResources(this.lbl_3, "lbl_3");
            this.lbl_3.MaximumSize = new System.Drawing.Size(45, 17);
            this.lbl_3.MinimumSize = new System.Drawing.Size(45, 17);
            this.lbl_3.Name = "lbl_3";
            // 
            // lbl_2
            // 
            resources.ApplyResources(this.lbl_2, "lbl_2");
            this.lbl_2.MaximumSize = new System.Drawing.Size(45, 17);
            this.lbl_2.MinimumSize = new System.Drawing.Size(45, 17);
            this.lbl_2.Name = "lbl_2";
            // 
            // lbl_1
            // 
            resources.ApplyResources(this.lbl_1, "lbl_1");
            this.lbl_1.MaximumSize = new System.Drawing.Size(45, 17);
            this.lbl_1.MinimumSize = new System.Drawing.Size(45, 17);
            this.lbl_1.Name = "lbl_1";
            // 
            // btn_OK
            // 
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_OK.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_Cancel.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // CFrmPanFlowPressures
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gpb_StartPressures);
            this.Controls.Add(this.gpb_PanFlow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmPanFlowPressures";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmPanFlowPressures_Load);
            this.Shown += new System.EventHandler(this.CFrmPanFlowPressures_Shown);
            this.gpb_PanFlow.ResumeLayout(false);
            this.gpb_StartPressures.ResumeLayout(false);
            this.gpb_StartPressures.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code


        private void CFrmPanFlowPressures_Load(object sender, EventArgs e)
        {
            // Controls lists only direct children, here the two group boxes and the two buttons.
            foreach (Control ctrl in Controls)
            {
                ctrl.Font = new System.Drawing.Font("Calibri", 11F);
                CobjPS.objPanUtils.LoadResourceString(ctrl, GetType().Name, Assembly.GetExecutingAssembly());
            }
            CobjPS.strHelpID = Convert.ToString(162);
            // The title is replaced only when the lookup returns text; otherwise the
            // resource-applied title stays.
            if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString(GetType().Name + ".Text", GetType().Name, Assembly.GetExecutingAssembly()))) this.Text = CobjPS.objPanUtils.szLoadString(GetType().Name + ".Text", GetType().Name, Assembly.GetExecutingAssembly());

            this.Font = new System.Drawing.Font("Calibri", 11F);
        }

        /// <summary>
        /// Shown fires after Load, so the shared object fills the dialog after the resource texts
        /// are in place.
        /// </summary>
        private void CFrmPanFlowPressures_Shown(object sender, System.EventArgs e)
        {
            CobjPS.InitComplexPressureDlg(this);
        }

        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            // All OK handling is left to the shared object, which receives the form itself.
            CobjPS.HandleOkClickOfComplexPressDlg(this ); 
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            CobjPS.HandleCancelClickOfComplexPressDlg(this);
        }
    }
}
