/*
 * A dialog form with five numbered rows of layer-value and initial-wellbore text boxes, unit
 * labels, and OK and Cancel buttons. The constructor stores a shared CPanSysGlobalData object
 * before InitializeComponent builds the controls from the form's resources. Load sets fonts and
 * localized text through that object's utilities. Shown then asks it to fill the dialog, and each
 * button passes the form back to it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infosys.QReuse.Reuse.GenericTextboxWindows;
namespace PanSysData
{
    public class CFrmComplexPressures : Form
    {
        /// <summary>
        /// Shared object the form hands itself to on Shown, OK and Cancel; Load also reads its
        /// utility object and writes its help ID, so it must not be null.
        /// </summary>
        public CPanSysGlobalData CobjPS;
        private System.Windows.Forms.GroupBox gpb_SimulationData;
        private System.Windows.Forms.Label lbl_Simulationdata;
        private System.Windows.Forms.GroupBox gpb_StartPressures;
        private System.Windows.Forms.Label lbl_Layer;
        private System.Windows.Forms.Label lbl_InitialWellBore;
        private System.Windows.Forms.Label lbl_5;
        private System.Windows.Forms.Label lbl_4;
        private System.Windows.Forms.Label lbl_3;
        private System.Windows.Forms.Label lbl_2;
        private System.Windows.Forms.Label lbl_1;
        private GenericTextboxControl txt_InitialWellBore5;
        private GenericTextboxControl txt_InitialWellBore4;
        private GenericTextboxControl txt_InitialWellBore3;
        private GenericTextboxControl txt_InitialWellBore2;
        private GenericTextboxControl txt_InitialWellBore1;
        private GenericTextboxControl txt_LayerValue5;
        private GenericTextboxControl txt_LayerValue4;
        private GenericTextboxControl txt_LayerValue3;
        private GenericTextboxControl txt_LayerValue2;
        private GenericTextboxControl txt_LayerValue1;
        private System.Windows.Forms.Label lbl_PressureUnit5;
        private System.Windows.Forms.Label lbl_PressureUnit4;
        private System.Windows.Forms.Label lbl_PressureUnit3;
        private System.Windows.Forms.Label lbl_PressureUnit2;
        private System.Windows.Forms.Label lbl_PressureUnit1;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private System.ComponentModel.Container components = null;

        public CFrmComplexPressures(CPanSysGlobalData objPanSys)
        {
            // Stored before InitializeComponent wires the Load, Shown and Click handlers, all of
            // which dereference it.
            CobjPS = objPanSys;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch is skipped; child
            // controls are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmComplexPressures));
            Amount amount1 = new Amount();
            CivilianTimeSet civilianTimeSet1 = new CivilianTimeSet();
            Amount amount2 = new Amount();
            CivilianTimeSet civilianTimeSet2 = new CivilianTimeSet();
            Amount amount3 = new Amount();
            CivilianTimeSet civilianTimeSet3 = new CivilianTimeSet();
            Amount amount4 = new Amount();
            CivilianTimeSet civilianTimeSet4 = new CivilianTimeSet();
            Amount amount5 = new Amount();
            CivilianTimeSet civilianTimeSet5 = new CivilianTimeSet();
            Amount amount6 = new Amount();
            CivilianTimeSet civilianTimeSet6 = new CivilianTimeSet();
            Amount amount7 = new Amount();
            CivilianTimeSet civilianTimeSet7 = new CivilianTimeSet();
            Amount amount8 = new Amount();
            CivilianTimeSet civilianTimeSet8 = new CivilianTimeSet();
            Amount amount9 = new Amount();
            CivilianTimeSet civilianTimeSet9 = new CivilianTimeSet();
            Amount amount10 = new Amount();
            CivilianTimeSet civilianTimeSet10 = new CivilianTimeSet();
            this.gpb_SimulationData = new System.Windows.Forms.GroupBox();
            this.lbl_Simulationdata = new System.Windows.Forms.Label();
            this.gpb_StartPressures = new System.Windows.Forms.GroupBox();
            this.lbl_PressureUnit5 = new System.Windows.Forms.Label();
            this.lbl_PressureUnit4 = new System.Windows.Forms.Label();
            this.lbl_PressureUnit3 = new System.Windows.Forms.Label();
            this.lbl_PressureUnit2 = new System.Windows.Forms.Label();
            this.lbl_PressureUnit1 = new System.Windows.Forms.Label();
            this.txt_LayerValue5 = new GenericTextboxControl();
            this.txt_LayerValue4 = new GenericTextboxControl();
            this.txt_LayerValue3 = new GenericTextboxControl();
            this.txt_LayerValue2 = new GenericTextboxControl();
            this.txt_LayerValue1 = new GenericTextboxControl();
            this.lbl_5 = new System.Windows.Forms.Label();
            this.lbl_4 = new System.Windows.Forms.Label();
            this.lbl_3 = new System.Windows.Forms.Label();
            this.lbl_2 = new System.Windows.Forms.Label();
            this.lbl_1 = new System.Windows.Forms.Label();
            this.txt_InitialWellBore5 = new GenericTextboxControl();
            this.txt_InitialWellBore4 = new GenericTextboxControl();
            this.txt_InitialWellBore3 = new GenericTextboxControl();
            this.txt_InitialWellBore2 = new GenericTextboxControl();
            this.txt_InitialWellBore1 = new GenericTextboxControl();
            this.lbl_Layer = new System.Windows.Forms.Label();
            this.lbl_InitialWellBore = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.gpb_SimulationData.SuspendLayout();
            this.gpb_StartPressures.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpb_SimulationData
            // 
            this.gpb_SimulationData.Controls.Add(this.lbl_Simulationdata);
            resources.ApplyResources(this.gpb_SimulationData, "gpb_SimulationData");
            this.gpb_SimulationData.Name = "gpb_SimulationData";
            this.gpb_SimulationData.TabStop = false;
            // 
            // lbl_Simulationdata
            // 
            resources.ApplyResources(this.lbl_Simulationdata, "lbl_Simulationdata");
            this.lbl_Simulationdata.MaximumSize = new System.Drawing.Size(408, 140);
            this.lbl_Simulationdata.MinimumSize = new System.Drawing.Size(408, 140);
            this.lbl_Simulationdata.Name = "lbl_Simulationdata";
            // 
            // gpb_StartPressures
            // 
            this.gpb_StartPressures.Controls.Add(this.lbl_PressureUnit5);
            this.gpb_StartPressures.Controls.Add(this.lbl_PressureUnit4);
            this.gpb_StartPressures.Controls.Add(this.lbl_PressureUnit3);
            this.gpb_StartPressures.Controls.Add(this.lbl_PressureUnit2);
            this.gpb_StartPressures.Controls.Add(this.lbl_PressureUnit1);
            this.gpb_StartPressures.Controls.Add(this.txt_LayerValue5);
            this.gpb_StartPressures.Controls.Add(this.txt_LayerValue4);
            this.gpb_StartPressures.Controls.Add(this.txt_LayerValue3);
            this.gpb_StartPressures.Controls.Add(this.txt_LayerValue2);
            this.gpb_StartPressures.Controls.Add(this.txt_LayerValue1);
            this.gpb_StartPressures.Controls.Add(this.lbl_5);
            this.gpb_StartPressures.Controls.Add(this.lbl_4);
            this.gpb_StartPressures.Controls.Add(this.lbl_3);
            this.gpb_StartPressures.Controls.Add(this.lbl_2);
            this.gpb_StartPressures.Controls.Add(this.lbl_1);
            this.gpb_StartPressures.Controls.Add(this.txt_InitialWellBore5);
            this.gpb_StartPressures.Controls.Add(this.txt_InitialWellBore4);
            this.gpb_StartPressures.Controls.Add(this.txt_InitialWellBore3);
            this.gpb_StartPressures.Controls.Add(this.txt_InitialWellBore2);
            this.gpb_StartPressures.Controls.Add(this.txt_InitialWellBore1);
            this.gpb_StartPressures.Controls.Add(this.lbl_Layer);
            this.gpb_StartPressures.Controls.Add(this.lbl_InitialWellBore);
            resources.ApplyResources(this.gpb_StartPressures, "gpb_StartPressures");
            this.gpb_StartPressures.MaximumSize = new System.Drawing.Size(424, 176);
            this.gpb_StartPressures.MinimumSize = new System.Drawing.Size(424, 176);
            this.gpb_StartPressures.Name = "gpb_StartPressures";
            this.gpb_StartPressures.TabStop = false;
            // 
            // lbl_PressureUnit5
            // 
            resources.ApplyResources(this.lbl_PressureUnit5, "lbl_PressureUnit5");
            this.lbl_PressureUnit5.MaximumSize = new System.Drawing.Size(58, 17);
            this.lbl_PressureUnit5.MinimumSize = new System.Drawing.Size(58, 17);
            this.lbl_PressureUnit5.Name = "lbl_PressureUnit5";
            // 
            // lbl_PressureUnit4
            // 
            resources.ApplyResources(this.lbl_PressureUnit4, "lbl_PressureUnit4");
            this.lbl_PressureUnit4.MaximumSize = new System.Drawing.Size(58, 17);
            this.lbl_PressureUnit4.MinimumSize = new System.Drawing.Size(58, 17);
            this.lbl_PressureUnit4.Name = "lbl_PressureUnit4";
            // 
            // lbl_PressureUnit3
            // 
            resources.ApplyResources(this.lbl_PressureUnit3, "lbl_PressureUnit3");
            this.lbl_PressureUnit3.MaximumSize = new System.Drawing.Size(58, 17);
            this.lbl_PressureUnit3.MinimumSize = new System.Drawing.Size(58, 17);
            this.lbl_PressureUnit3.Name = "lbl_PressureUnit3";
            // 
            // lbl_PressureUnit2
            // 
            resources.ApplyResources(this.lbl_PressureUnit2, "lbl_PressureUnit2");
            this.lbl_PressureUnit2.MaximumSize = new System.Drawing.Size(58, 17);
            this.lbl_PressureUnit2.MinimumSize = new System.Drawing.Size(58, 17);
            this.lbl_PressureUnit2.Name = "lbl_PressureUnit2";
            // 
            // lbl_PressureUnit1
            // 
            resources.ApplyResources(this.lbl_PressureUnit1, "lbl_PressureUnit1");
            this.lbl_PressureUnit1.MaximumSize = new System.Drawing.Size(58, 17);
            this.lbl_PressureUnit1.MinimumSize = new System.Drawing.Size(58, 17);
            this.lbl_PressureUnit1.Name = "lbl_PressureUnit1";
            // 
            // txt_LayerValue5
            // 
            this.txt_LayerValue5.AllowedType = default(GenericTextboxControl.AllowedText);
            amount1.DigitsAfterDecimal = 0;
            amount1.DigitsBeforeDecimal = 0;
            amount1.IsDollarSignAllowed = false;
            amount1.IsThousandSeparator = false;
            this.txt_LayerValue5.AmountDetails = amount1;
            this.txt_LayerValue5.AutoTab = false;
            civilianTimeSet1.CivilianTimeFormat = false;
            this.txt_LayerValue5.CivilianTime = civilianTimeSet1;
            this.txt_LayerValue5.DisableEnterOnTextArea = false;
            this.txt_LayerValue5.InformationText = "";
            this.txt_LayerValue5.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_LayerValue5, "txt_LayerValue5");
            ((Control)this.txt_LayerValue5).MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_LayerValue5.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)this.txt_LayerValue5).MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_LayerValue5.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)this.txt_LayerValue5).Name = "txt_LayerValue5";
            // 
            // txt_LayerValue4
            // 
            this.txt_LayerValue4.AllowedType = default(GenericTextboxControl.AllowedText);
            amount2.DigitsAfterDecimal = 0;
            amount2.DigitsBeforeDecimal = 0;
            amount2.IsDollarSignAllowed = false;
            amount2.IsThousandSeparator = false;
            this.txt_LayerValue4.AmountDetails = amount2;
            this.txt_LayerValue4.AutoTab = false;
            civilianTimeSet2.CivilianTimeFormat = false;
            this.txt_LayerValue4.CivilianTime = civilianTimeSet2;
            this.txt_LayerValue4.DisableEnterOnTextArea = false;
            this.txt_LayerValue4.InformationText = "";
            this.txt_LayerValue4.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_LayerValue4, "txt_LayerValue4");
            ((Control)this.txt_LayerValue4).MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_LayerValue4.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)this.txt_LayerValue4).MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_LayerValue4.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)this.txt_LayerValue4).Name = "txt_LayerValue4";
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
            ((Control)this.txt_LayerValue3).MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_LayerValue3.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)this.txt_LayerValue3).MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_LayerValue3.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)this.txt_LayerValue3).Name = "txt_LayerValue3";
            // 
            // txt_LayerValue2
            // 
            this.txt_LayerValue2.AllowedType = default(GenericTextboxControl.AllowedText);
            amount4.DigitsAfterDecimal = 0;
            amount4.DigitsBeforeDecimal = 0;
            amount4.IsDollarSignAllowed = false;
            amount4.IsThousandSeparator = false;
            this.txt_LayerValue2.AmountDetails = amount4;
            this.txt_LayerValue2.AutoTab = false;
            civilianTimeSet4.CivilianTimeFormat = false;
            this.txt_LayerValue2.CivilianTime = civilianTimeSet4;
            this.txt_LayerValue2.DisableEnterOnTextArea = false;
            this.txt_LayerValue2.InformationText = "";
            this.txt_LayerValue2.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_LayerValue2, "txt_LayerValue2");
            ((Control)this.txt_LayerValue2).MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_LayerValue2.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)this.txt_LayerValue2).MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_LayerValue2.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)this.txt_LayerValue2).Name = "txt_LayerValue2";
            // 
            // txt_LayerValue1
            // 
            this.txt_LayerValue1.AllowedType = default(GenericTextboxControl.AllowedText);
            amount5.DigitsAfterDecimal = 0;
            amount5.DigitsBeforeDecimal = 0;
            amount5.IsDollarSignAllowed = false;
            amount5.IsThousandSeparator = false;
            this.txt_LayerValue1.AmountDetails = amount5;
            this.txt_LayerValue1.AutoTab = false;
            civilianTimeSet5.CivilianTimeFormat = false;
            this.txt_LayerValue1.CivilianTime = civilianTimeSet5;
            this.txt_LayerValue1.DisableEnterOnTextArea = false;
            this.txt_LayerValue1.InformationText = "";
            this.txt_LayerValue1.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_LayerValue1, "txt_LayerValue1");
            ((Control)this.txt_LayerValue1).MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_LayerValue1.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)this.txt_LayerValue1).MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_LayerValue1.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)this.txt_LayerValue1).Name = "txt_LayerValue1";
            // 
            // lbl_5
            // 
            resources.ApplyResources(this.lbl_5, "lbl_5");
            this.lbl_5.MaximumSize = new System.Drawing.Size(46, 17);
            this.lbl_5.MinimumSize = new System.Drawing.Size(46, 17);
            this.lbl_5.Name = "lbl_5";
            // 
            // lbl_4
            // 
            resources.ApplyResources(this.lbl_4, "lbl_4");
            this.lbl_4.MaximumSize = new System.Drawing.Size(46, 17);
            this.lbl_4.MinimumSize = new System.Drawing.Size(46, 17);
            this.lbl_4.Name = "lbl_4";
            // 
            // lbl_3
            // 
            resources.ApplyResources(this.lbl_3, "lbl_3");
            this.lbl_3.MaximumSize = new System.Drawing.Size(46, 17);
            this.lbl_3.MinimumSize = new System.Drawing.Size(46, 17);
            this.lbl_3.Name = "lbl_3";
            // 
            // lbl_2
            // 
            resources.ApplyResources(this.lbl_2, "lbl_2");
            this.lbl_2.MaximumSize = new System.Drawing.Size(46, 17);
            this.lbl_2.MinimumSize = new System.Drawing.Size(46, 17);
            this.lbl_2.Name = "lbl_2";
            // 
            // lbl_1
            // 
            resources.ApplyResources(this.lbl_1, "lbl_1");
            this.lbl_1.MaximumSize = new System.Drawing.Size(46, 17);
            this.lbl_1.MinimumSize = new System.Drawing.Size(46, 17);
            this.lbl_1.Name = "lbl_1";
            // 
            // txt_InitialWellBore5
            // 
            this.txt_InitialWellBore5.AllowedType = default(GenericTextboxControl.AllowedText);
            amount6.DigitsAfterDecimal = 0;
            amount6.DigitsBeforeDecimal = 0;
            amount6.IsDollarSignAllowed = false;
            amount6.IsThousandSeparator = false;
            this.txt_InitialWellBore5.AmountDetails = amount6;
            this.txt_InitialWellBore5.AutoTab = false;
            civilianTimeSet6.CivilianTimeFormat = false;
            this.txt_InitialWellBore5.CivilianTime = civilianTimeSet6;
            this.txt_InitialWellBore5.DisableEnterOnTextArea = false;
            this.txt_InitialWellBore5.InformationText = "";
            this.txt_InitialWellBore5.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_InitialWellBore5, "txt_InitialWellBore5");
            ((Control)this.txt_InitialWellBore5).MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_InitialWellBore5.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)this.txt_InitialWellBore5).MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_InitialWellBore5.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)this.txt_InitialWellBore5).Name = "txt_InitialWellBore5";
            // 
            // txt_InitialWellBore4
            // 
            this.txt_InitialWellBore4.AllowedType = default(GenericTextboxControl.AllowedText);
            amount7.DigitsAfterDecimal = 0;
            amount7.DigitsBeforeDecimal = 0;
            amount7.IsDollarSignAllowed = false;
            amount7.IsThousandSeparator = false;
            this.txt_InitialWellBore4.AmountDetails = amount7;
            this.txt_InitialWellBore4.AutoTab = false;
            civilianTimeSet7.CivilianTimeFormat = false;
            this.txt_InitialWellBore4.CivilianTime = civilianTimeSet7;
            this.txt_InitialWellBore4.DisableEnterOnTextArea = false;
            this.txt_InitialWellBore4.InformationText = "";
            this.txt_InitialWellBore4.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_InitialWellBore4, "txt_InitialWellBore4");
            ((Control)this.txt_InitialWellBore4).MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_InitialWellBore4.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)this.txt_InitialWellBore4).MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_InitialWellBore4.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)this.txt_InitialWellBore4).Name = "txt_InitialWellBore4";
            // 
            // txt_InitialWellBore3
            // 
            this.txt_InitialWellBore3.AllowedType = default(GenericTextboxControl.AllowedText);
            amount8.DigitsAfterDecimal = 0;
            amount8.DigitsBeforeDecimal = 0;
            amount8.IsDollarSignAllowed = false;
            amount8.IsThousandSeparator = false;
            this.txt_InitialWellBore3.AmountDetails = amount8;
            this.txt_InitialWellBore3.AutoTab = false;
            civilianTimeSet8.CivilianTimeFormat = false;
            this.txt_InitialWellBore3.CivilianTime = civilianTimeSet8;
            this.txt_InitialWellBore3.DisableEnterOnTextArea = false;
            this.txt_InitialWellBore3.InformationText = "";
            this.txt_InitialWellBore3.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_InitialWellBore3, "txt_InitialWellBore3");
            ((Control)this.txt_InitialWellBore3).MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_InitialWellBore3.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)this.txt_InitialWellBore3).MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_InitialWellBore3.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)this.txt_InitialWellBore3).Name = "txt_InitialWellBore3";
            // 
            // txt_InitialWellBore2
            // 
            this.txt_InitialWellBore2.AllowedType = default(GenericTextboxControl.AllowedText);
            amount9.DigitsAfterDecimal = 0;
            amount9.DigitsBeforeDecimal = 0;
            amount9.IsDollarSignAllowed = false;
            amount9.IsThousandSeparator = false;
            this.txt_InitialWellBore2.AmountDetails = amount9;
            this.txt_InitialWellBore2.AutoTab = false;
            civilianTimeSet9.CivilianTimeFormat = false;
            this.txt_InitialWellBore2.CivilianTime = civilianTimeSet9;
            this.txt_InitialWellBore2.DisableEnterOnTextArea = false;
            this.txt_InitialWellBore2.InformationText = "";
            this.txt_InitialWellBore2.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_InitialWellBore2, "txt_InitialWellBore2");
            ((Control)this.txt_InitialWellBore2).MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_InitialWellBore2.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)this.txt_InitialWellBore2).MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_InitialWellBore2.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)this.txt_InitialWellBore2).Name = "txt_InitialWellBore2";
            // 
            // txt_InitialWellBore1
            // 
            this.txt_InitialWellBore1.AllowedType = default(GenericTextboxControl.AllowedText);
            amount10.DigitsAfterDecimal = 0;
            amount10.DigitsBeforeDecimal = 0;
            amount10.IsDollarSignAllowed = false;
            amount10.IsThousandSeparator = false;
            this.txt_InitialWellBore1.AmountDetails = amount10;
            this.txt_InitialWellBore1.AutoTab = false;
            civilianTimeSet10.CivilianTimeFormat = false;
            this.txt_InitialWellBore1.CivilianTime = civilianTimeSet10;
            this.txt_InitialWellBore1.DisableEnterOnTextArea = false;
            this.txt_InitialWellBore1.InformationText = "";
            this.txt_InitialWellBore1.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_InitialWellBore1, "txt_InitialWellBore1");
            ((Control)this.txt_InitialWellBore1).MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_InitialWellBore1.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)this.txt_InitialWellBore1).MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_InitialWellBore1.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)this.txt_InitialWellBore1).Name = "txt_InitialWellBore1";
            // 
            // lbl_Layer
            // 
            resources.ApplyResources(this.lbl_Layer, "lbl_Layer");
            this.lbl_Layer.MaximumSize = new System.Drawing.Size(88, 17);
            this.lbl_Layer.MinimumSize = new System.Drawing.Size(88, 17);
            this.lbl_Layer.Name = "lbl_Layer";
            // 
            // lbl_InitialWellBore
            // 
            resources.ApplyResources(this.lbl_InitialWellBore, "lbl_InitialWellBore");
            this.lbl_InitialWellBore.MaximumSize = new System.Drawing.Size(180, 17);
            this.lbl_InitialWellBore.MinimumSize = new System.Drawing.Size(180, 17);
            this.lbl_InitialWellBore.Name = "lbl_InitialWellBore";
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
            // CFrmComplexPressures
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gpb_StartPressures);
            this.Controls.Add(this.gpb_SimulationData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmComplexPressures";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmComplexPressures_Load);
            this.Shown += new System.EventHandler(this.CFrmComplexPressures_Shown);
            this.gpb_SimulationData.ResumeLayout(false);
            this.gpb_StartPressures.ResumeLayout(false);
            this.gpb_StartPressures.PerformLayout();
            this.ResumeLayout(false);
        }

        private void CFrmComplexPressures_Load(object sender, EventArgs e)
        {
            // Visits only the form's four direct children: the two buttons and the two group
            // boxes.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.Font = new System.Drawing.Font("Calibri", 11);
                CobjPS.objPanUtils.LoadResourceString(ctrl, "CFrmComplexPressures", System.Reflection.Assembly.GetExecutingAssembly());
            }
            // The title is replaced only when the lookup returns a non-null, non-empty string;
            // otherwise the text applied from resources stays. The same lookup can run three
            // times.
            if (CobjPS.objPanUtils.szLoadString("CFrmComplexPressures.Text", "CFrmComplexPressures", System.Reflection.Assembly.GetExecutingAssembly()) != null && CobjPS.objPanUtils.szLoadString("CFrmComplexPressures.Text", "CFrmComplexPressures", System.Reflection.Assembly.GetExecutingAssembly()) != string.Empty)
            {
                this.Text = CobjPS.objPanUtils.szLoadString("CFrmComplexPressures.Text", "CFrmComplexPressures", System.Reflection.Assembly.GetExecutingAssembly());
            }
            this.Font = new System.Drawing.Font("Calibri", 11);
            // Sets the shared help ID to the string "166" for this dialog, which shows a help
            // button.
            CobjPS.strHelpID = Convert.ToString(166);
        }

        private void CFrmComplexPressures_Shown(object sender, EventArgs e)
        {
            // Filling waits for Shown, so Load has already set fonts and localized text.
            CobjPS.InitComplexPressureDlg(this);
        }

        /// <summary>
        /// Button OK Click 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Neither sets DialogResult nor closes the form; that is left to the shared object.
            CobjPS.HandleOkClickOfComplexPressDlg(this);
        }

        /// <summary>
        ///  Cancel button in dialog clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Like OK, closing is left entirely to the shared object's cancel handler.
            CobjPS.HandleCancelClickOfComplexPressDlg(this);
        }
    }

    
}
