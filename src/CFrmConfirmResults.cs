/*
 * Shows a fixed-size modal dialog with 19 parameter rows, numbered 0 to 18, each with a check box,
 * a calculated-value box, a stored-value box and a units label inside one group box. The caller
 * passes in a shared CPanSysGlobalData object. When the user presses OK, the dialog copies each
 * row's check state into that object's bVals array, raises its save flags and closes with
 * DialogResult.OK. Cancel closes with DialogResult.Cancel and writes nothing to the shared object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PanSysData
{
    public partial class CFrmConfirmResults : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared with the caller, which reads the flags and bVals that btn_OK_Click writes here
        /// after the dialog closes.
        /// </summary>
        private CPanSysGlobalData CobjPS;
        private TorraRo.IPanUtils objPanUtils;

        private System.Windows.Forms.Label lbl_Parameters;
        private System.Windows.Forms.Label lbl_Calculated;
        private System.Windows.Forms.Label lbl_Stored;
        /// <summary>
        /// btn_OK_Click finds these by the name "chk_Parameter" plus the row index, so each Name
        /// set in InitializeComponent must keep that exact pattern.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_Parameter0;
        private System.Windows.Forms.CheckBox chk_Parameter6;
        private System.Windows.Forms.CheckBox chk_Parameter5;
        private System.Windows.Forms.CheckBox chk_Parameter4;
        private System.Windows.Forms.CheckBox chk_Parameter3;
        private System.Windows.Forms.CheckBox chk_Parameter2;
        private System.Windows.Forms.CheckBox chk_Parameter1;
        private System.Windows.Forms.CheckBox chk_Parameter8;
        private System.Windows.Forms.CheckBox chk_Parameter9;
        private System.Windows.Forms.CheckBox chk_Parameter10;
        private System.Windows.Forms.CheckBox chk_Parameter11;
        private System.Windows.Forms.CheckBox chk_Parameter12;
        private System.Windows.Forms.CheckBox chk_Parameter13;
        private System.Windows.Forms.CheckBox chk_Parameter7;
        private System.Windows.Forms.CheckBox chk_Parameter15;
        private System.Windows.Forms.CheckBox chk_Parameter16;
        private System.Windows.Forms.CheckBox chk_Parameter17;
        private System.Windows.Forms.CheckBox chk_Parameter18;
        private System.Windows.Forms.CheckBox chk_Parameter14;
        private System.Windows.Forms.GroupBox grp_Results;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        /// <summary>
        /// Each text box pairs with the check box and units label that share its number suffix.
        /// </summary>
        private TextBox txt_Stored17;
        private TextBox txt_calc17;
        private TextBox txt_Stored16;
        private TextBox txt_calc16;
        private TextBox txt_Stored15;
        private TextBox txt_calc15;
        private TextBox txt_Stored14;
        private TextBox txt_calc14;
        private TextBox txt_Stored13;
        private TextBox txt_calc13;
        private TextBox txt_Stored12;
        private TextBox txt_calc12;
        private TextBox txt_Stored11;
        private TextBox txt_calc11;
        private TextBox txt_Stored10;
        private TextBox txt_calc10;
        private TextBox txt_Stored9;
        private TextBox txt_calc9;
        private TextBox txt_Stored8;
        private TextBox txt_calc8;
        private TextBox txt_Stored7;
        private TextBox txt_calc7;
        private TextBox txt_Stored6;
        private TextBox txt_calc6;
        private TextBox txt_Stored5;
        private TextBox txt_calc5;
        private TextBox txt_Stored4;
        private TextBox txt_calc4;
        private TextBox txt_Stored3;
        private TextBox txt_calc3;
        private TextBox txt_Stored2;
        private TextBox txt_calc2;
        private TextBox txt_Stored1;
        private TextBox txt_calc1;
        private TextBox txt_Stored0;
        private TextBox txt_calc0;
        private Label lbl_Units16;
        private Label lbl_Units15;
        private Label lbl_Units10;
        private Label lbl_Units14;
        private Label lbl_Units11;
        private Label lbl_Units13;
        private Label lbl_Units12;
        private Label lbl_Units5;
        private Label lbl_Units9;
        private Label lbl_Units6;
        private Label lbl_Units8;
        private Label lbl_Units7;
        private Label lbl_Units0;
        private Label lbl_Units4;
        private Label lbl_Units1;
        private Label lbl_Units3;
        private Label lbl_Units2;
        private Label lbl_Units17;
        private Label lbl_Units18;
        private TextBox txt_Stored18;
        private TextBox txt_calc18;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The references are stored before InitializeComponent runs. If an exception is thrown,
        /// its message is shown and the form disposes itself, so the caller gets back an already
        /// disposed form.
        /// </summary>
        public CFrmConfirmResults(CPanSysGlobalData objPanSys, TorraRo.IPanUtils CobjPanUtils)
        {
            try
            {
                CobjPS = objPanSys;
                objPanUtils = CobjPanUtils;
                //
                // Required for Windows Form Designer support
                //
                InitializeComponent();
            }
            catch (Exception oError)
            {
                MessageBox.Show(oError.Message);
                Dispose();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposing is true when called through Dispose(), so the designer's component
            // container is released only then and not from the finalizer.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmConfirmResults));
            this.lbl_Parameters = new System.Windows.Forms.Label();
            this.lbl_Calculated = new System.Windows.Forms.Label();
            this.lbl_Stored = new System.Windows.Forms.Label();
            this.chk_Parameter0 = new System.Windows.Forms.CheckBox();
            this.chk_Parameter6 = new System.Windows.Forms.CheckBox();
            this.chk_Parameter5 = new System.Windows.Forms.CheckBox();
            this.chk_Parameter4 = new System.Windows.Forms.CheckBox();
            this.chk_Parameter3 = new System.Windows.Forms.CheckBox();
            this.chk_Parameter2 = new System.Windows.Forms.CheckBox();
            this.chk_Parameter1 = new System.Windows.Forms.CheckBox();
            this.chk_Parameter8 = new System.Windows.Forms.CheckBox();
            this.chk_Parameter9 = new System.Windows.Forms.CheckBox();
            this.chk_Parameter10 = new System.Windows.Forms.CheckBox();
            this.chk_Parameter11 = new System.Windows.Forms.CheckBox();
            this.chk_Parameter12 = new System.Windows.Forms.CheckBox();
            this.chk_Parameter13 = new System.Windows.Forms.CheckBox();
            this.chk_Parameter7 = new System.Windows.Forms.CheckBox();
            this.chk_Parameter15 = new System.Windows.Forms.CheckBox();
            this.chk_Parameter16 = new System.Windows.Forms.CheckBox();
            this.chk_Parameter17 = new System.Windows.Forms.CheckBox();
            this.chk_Parameter18 = new System.Windows.Forms.CheckBox();
            this.chk_Parameter14 = new System.Windows.Forms.CheckBox();
            this.grp_Results = new System.Windows.Forms.GroupBox();
            this.lbl_Units18 = new System.Windows.Forms.Label();
            this.txt_Stored18 = new System.Windows.Forms.TextBox();
            this.txt_calc18 = new System.Windows.Forms.TextBox();
            this.lbl_Units17 = new System.Windows.Forms.Label();
            this.lbl_Units16 = new System.Windows.Forms.Label();
            this.lbl_Units15 = new System.Windows.Forms.Label();
            this.lbl_Units10 = new System.Windows.Forms.Label();
            this.lbl_Units14 = new System.Windows.Forms.Label();
            this.lbl_Units11 = new System.Windows.Forms.Label();
            this.lbl_Units13 = new System.Windows.Forms.Label();
            this.lbl_Units12 = new System.Windows.Forms.Label();
            this.lbl_Units5 = new System.Windows.Forms.Label();
            this.lbl_Units9 = new System.Windows.Forms.Label();
            this.lbl_Units6 = new System.Windows.Forms.Label();
            this.lbl_Units8 = new System.Windows.Forms.Label();
            this.lbl_Units7 = new System.Windows.Forms.Label();
            this.lbl_Units0 = new System.Windows.Forms.Label();
            this.lbl_Units4 = new System.Windows.Forms.Label();
            this.lbl_Units1 = new System.Windows.Forms.Label();
            this.lbl_Units3 = new System.Windows.Forms.Label();
            this.lbl_Units2 = new System.Windows.Forms.Label();
            this.txt_Stored17 = new System.Windows.Forms.TextBox();
            this.txt_calc17 = new System.Windows.Forms.TextBox();
            this.txt_Stored16 = new System.Windows.Forms.TextBox();
            this.txt_calc16 = new System.Windows.Forms.TextBox();
            this.txt_Stored15 = new System.Windows.Forms.TextBox();
            this.txt_calc15 = new System.Windows.Forms.TextBox();
            this.txt_Stored14 = new System.Windows.Forms.TextBox();
            this.txt_calc14 = new System.Windows.Forms.TextBox();
            this.txt_Stored13 = new System.Windows.Forms.TextBox();
            this.txt_calc13 = new System.Windows.Forms.TextBox();
            this.txt_Stored12 = new System.Windows.Forms.TextBox();
            this.txt_calc12 = new System.Windows.Forms.TextBox();
            this.txt_Stored11 = new System.Windows.Forms.TextBox();
            this.txt_calc11 = new System.Windows.Forms.TextBox();
            this.txt_Stored10 = new System.Windows.Forms.TextBox();
            this.txt_calc10 = new System.Windows.Forms.TextBox();
            this.txt_Stored9 = new System.Windows.Forms.TextBox();
            this.txt_calc9 = new System.Windows.Forms.TextBox();
            this.txt_Stored8 = new System.Windows.Forms.TextBox();
            this.txt_calc8 = new System.Windows.Forms.TextBox();
            this.txt_Stored7 = new System.Windows.Forms.TextBox();
            this.txt_calc7 = new System.Windows.Forms.TextBox();
            this.txt_Stored6 = new System.Windows.Forms.TextBox();
            this.txt_calc6 = new System.Windows.Forms.TextBox();
            this.txt_Stored5 = new System.Windows.Forms.TextBox();
            this.txt_calc5 = new System.Windows.Forms.TextBox();
            this.txt_Stored4 = new System.Windows.Forms.TextBox();
            this.txt_calc4 = new System.Windows.Forms.TextBox();
            this.txt_Stored3 = new System.Windows.Forms.TextBox();
            this.txt_calc3 = new System.Windows.Forms.TextBox();
            this.txt_Stored2 = new System.Windows.Forms.TextBox();
            this.txt_calc2 = new System.Windows.Forms.TextBox();
            this.txt_Stored1 = new System.Windows.Forms.TextBox();
            this.txt_calc1 = new System.Windows.Forms.TextBox();
            this.txt_Stored0 = new System.Windows.Forms.TextBox();
            this.txt_calc0 = new System.Windows.Forms.TextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.grp_Results.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Parameters
            // 
            resources.ApplyResources(this.lbl_Parameters, "lbl_Parameters");
            this.lbl_Parameters.MaximumSize = new System.Drawing.Size(200, 17);
            this.lbl_Parameters.MinimumSize = new System.Drawing.Size(200, 17);
            this.lbl_Parameters.Name = "lbl_Parameters";
            // 
            // lbl_Calculated
            // 
            resources.ApplyResources(this.lbl_Calculated, "lbl_Calculated");
            this.lbl_Calculated.MaximumSize = new System.Drawing.Size(100, 17);
            this.lbl_Calculated.MinimumSize = new System.Drawing.Size(100, 17);
            this.lbl_Calculated.Name = "lbl_Calculated";
            // 
            // lbl_Stored
            // 
            resources.ApplyResources(this.lbl_Stored, "lbl_Stored");
            this.lbl_Stored.MaximumSize = new System.Drawing.Size(100, 17);
            this.lbl_Stored.MinimumSize = new System.Drawing.Size(100, 17);
            this.lbl_Stored.Name = "lbl_Stored";
            // 
            // chk_Parameter0
            // 
            resources.ApplyResources(this.chk_Parameter0, "chk_Parameter0");
            this.chk_Parameter0.MaximumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter0.MinimumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter0.Name = "chk_Parameter0";
            this.chk_Parameter0.UseVisualStyleBackColor = true;
            // 
            // chk_Parameter6
            // 
            resources.ApplyResources(this.chk_Parameter6, "chk_Parameter6");
            this.chk_Parameter6.MaximumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter6.MinimumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter6.Name = "chk_Parameter6";
            this.chk_Parameter6.UseVisualStyleBackColor = true;
            // 
            // chk_Parameter5
            // 
            resources.ApplyResources(this.chk_Parameter5, "chk_Parameter5");
            this.chk_Parameter5.MaximumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter5.MinimumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter5.Name = "chk_Parameter5";
            this.chk_Parameter5.UseVisualStyleBackColor = true;
            // 
            // chk_Parameter4
            // 
            resources.ApplyResources(this.chk_Parameter4, "chk_Parameter4");
            this.chk_Parameter4.MaximumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter4.MinimumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter4.Name = "chk_Parameter4";
            this.chk_Parameter4.UseVisualStyleBackColor = true;
            // 
            // chk_Parameter3
            // 
            resources.ApplyResources(this.chk_Parameter3, "chk_Parameter3");
            this.chk_Parameter3.MaximumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter3.MinimumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter3.Name = "chk_Parameter3";
            this.chk_Parameter3.UseVisualStyleBackColor = true;
            // 
            // chk_Parameter2
            // 
            resources.ApplyResources(this.chk_Parameter2, "chk_Parameter2");
            this.chk_Parameter2.MaximumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter2.MinimumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter2.Name = "chk_Parameter2";
            this.chk_Parameter2.UseVisualStyleBackColor = true;
            // 
            // chk_Parameter1
            // 
            resources.ApplyResources(this.chk_Parameter1, "chk_Parameter1");
            this.chk_Parameter1.MaximumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter1.MinimumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter1.Name = "chk_Parameter1";
            this.chk_Parameter1.UseVisualStyleBackColor = true;
            // 
            // chk_Parameter8
            // 
            resources.ApplyResources(this.chk_Parameter8, "chk_Parameter8");
            this.chk_Parameter8.MaximumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter8.MinimumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter8.Name = "chk_Parameter8";
            this.chk_Parameter8.UseVisualStyleBackColor = true;
            // 
            // chk_Parameter9
            // 
            resources.ApplyResources(this.chk_Parameter9, "chk_Parameter9");
            this.chk_Parameter9.MaximumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter9.MinimumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter9.Name = "chk_Parameter9";
            this.chk_Parameter9.UseVisualStyleBackColor = true;
            // 
            // chk_Parameter10
            // 
            resources.ApplyResources(this.chk_Parameter10, "chk_Parameter10");
            this.chk_Parameter10.MaximumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter10.MinimumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter10.Name = "chk_Parameter10";
            this.chk_Parameter10.UseVisualStyleBackColor = true;
            // 
            // chk_Parameter11
            // 
            resources.ApplyResources(this.chk_Parameter11, "chk_Parameter11");
            this.chk_Parameter11.MaximumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter11.MinimumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter11.Name = "chk_Parameter11";
            this.chk_Parameter11.UseVisualStyleBackColor = true;
            // 
            // chk_Parameter12
            // 
            resources.ApplyResources(this.chk_Parameter12, "chk_Parameter12");
            this.chk_Parameter12.MaximumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter12.MinimumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter12.Name = "chk_Parameter12";
            this.chk_Parameter12.UseVisualStyleBackColor = true;
            // 
            // chk_Parameter13
            // 
            resources.ApplyResources(this.chk_Parameter13, "chk_Parameter13");
            this.chk_Parameter13.MaximumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter13.MinimumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter13.Name = "chk_Parameter13";
            this.chk_Parameter13.UseVisualStyleBackColor = true;
            // 
            // chk_Parameter7
            // 
            resources.ApplyResources(this.chk_Parameter7, "chk_Parameter7");
            this.chk_Parameter7.MaximumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter7.MinimumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter7.Name = "chk_Parameter7";
            this.chk_Parameter7.UseVisualStyleBackColor = true;
            // 
            // chk_Parameter15
            // 
            resources.ApplyResources(this.chk_Parameter15, "chk_Parameter15");
            this.chk_Parameter15.MaximumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter15.MinimumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter15.Name = "chk_Parameter15";
            this.chk_Parameter15.UseVisualStyleBackColor = true;
            // 
            // chk_Parameter16
            // 
            resources.ApplyResources(this.chk_Parameter16, "chk_Parameter16");
            this.chk_Parameter16.MaximumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter16.MinimumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter16.Name = "chk_Parameter16";
            this.chk_Parameter16.UseVisualStyleBackColor = true;
            // 
            // chk_Parameter17
            // 
            resources.ApplyResources(this.chk_Parameter17, "chk_Parameter17");
            this.chk_Parameter17.MaximumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter17.MinimumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter17.Name = "chk_Parameter17";
            this.chk_Parameter17.UseVisualStyleBackColor = true;
            // 
            // chk_Parameter18
            // 
            resources.ApplyResources(this.chk_Parameter18, "chk_Parameter18");
            this.chk_Parameter18.MaximumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter18.MinimumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter18.Name = "chk_Parameter18";
            this.chk_Parameter18.UseVisualStyleBackColor = true;
            // 
            // chk_Parameter14
            // 
            resources.ApplyResources(this.chk_Parameter14, "chk_Parameter14");
            this.chk_Parameter14.MaximumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter14.MinimumSize = new System.Drawing.Size(294, 21);
            this.chk_Parameter14.Name = "chk_Parameter14";
            this.chk_Parameter14.UseVisualStyleBackColor = true;
            // 
            // grp_Results
            // 
            this.grp_Results.Controls.Add(this.lbl_Units18);
            this.grp_Results.Controls.Add(this.txt_Stored18);
            this.grp_Results.Controls.Add(this.lbl_Stored);
            this.grp_Results.Controls.Add(this.chk_Parameter18);
            this.grp_Results.Controls.Add(this.lbl_Calculated);
            this.grp_Results.Controls.Add(this.chk_Parameter17);
            this.grp_Results.Controls.Add(this.chk_Parameter16);
            this.grp_Results.Controls.Add(this.chk_Parameter15);
            this.grp_Results.Controls.Add(this.txt_calc18);
            this.grp_Results.Controls.Add(this.lbl_Units17);
            this.grp_Results.Controls.Add(this.lbl_Units16);
            this.grp_Results.Controls.Add(this.lbl_Units15);
            this.grp_Results.Controls.Add(this.chk_Parameter14);
            this.grp_Results.Controls.Add(this.lbl_Units10);
            this.grp_Results.Controls.Add(this.chk_Parameter13);
            this.grp_Results.Controls.Add(this.chk_Parameter12);
            this.grp_Results.Controls.Add(this.chk_Parameter11);
            this.grp_Results.Controls.Add(this.chk_Parameter10);
            this.grp_Results.Controls.Add(this.chk_Parameter9);
            this.grp_Results.Controls.Add(this.chk_Parameter8);
            this.grp_Results.Controls.Add(this.lbl_Units14);
            this.grp_Results.Controls.Add(this.lbl_Units11);
            this.grp_Results.Controls.Add(this.lbl_Units13);
            this.grp_Results.Controls.Add(this.lbl_Units12);
            this.grp_Results.Controls.Add(this.lbl_Units5);
            this.grp_Results.Controls.Add(this.lbl_Units9);
            this.grp_Results.Controls.Add(this.chk_Parameter7);
            this.grp_Results.Controls.Add(this.lbl_Units6);
            this.grp_Results.Controls.Add(this.chk_Parameter6);
            this.grp_Results.Controls.Add(this.chk_Parameter5);
            this.grp_Results.Controls.Add(this.chk_Parameter4);
            this.grp_Results.Controls.Add(this.chk_Parameter3);
            this.grp_Results.Controls.Add(this.chk_Parameter2);
            this.grp_Results.Controls.Add(this.chk_Parameter1);
            this.grp_Results.Controls.Add(this.lbl_Units8);
            this.grp_Results.Controls.Add(this.lbl_Units7);
            this.grp_Results.Controls.Add(this.lbl_Units0);
            this.grp_Results.Controls.Add(this.lbl_Units4);
            this.grp_Results.Controls.Add(this.lbl_Units1);
            this.grp_Results.Controls.Add(this.lbl_Units3);
            this.grp_Results.Controls.Add(this.chk_Parameter0);
            this.grp_Results.Controls.Add(this.lbl_Units2);
            this.grp_Results.Controls.Add(this.txt_Stored17);
            this.grp_Results.Controls.Add(this.txt_calc17);
            this.grp_Results.Controls.Add(this.lbl_Parameters);
            this.grp_Results.Controls.Add(this.txt_Stored16);
            this.grp_Results.Controls.Add(this.txt_calc16);
            this.grp_Results.Controls.Add(this.txt_Stored15);
            this.grp_Results.Controls.Add(this.txt_calc15);
            this.grp_Results.Controls.Add(this.txt_Stored14);
            this.grp_Results.Controls.Add(this.txt_calc14);
            this.grp_Results.Controls.Add(this.txt_Stored13);
            this.grp_Results.Controls.Add(this.txt_calc13);
            this.grp_Results.Controls.Add(this.txt_Stored12);
            this.grp_Results.Controls.Add(this.txt_calc12);
            this.grp_Results.Controls.Add(this.txt_Stored11);
            this.grp_Results.Controls.Add(this.txt_calc11);
            this.grp_Results.Controls.Add(this.txt_Stored10);
            this.grp_Results.Controls.Add(this.txt_calc10);
            this.grp_Results.Controls.Add(this.txt_Stored9);
            this.grp_Results.Controls.Add(this.txt_calc9);
            this.grp_Results.Controls.Add(this.txt_Stored8);
            this.grp_Results.Controls.Add(this.txt_calc8);
            this.grp_Results.Controls.Add(this.txt_Stored7);
            this.grp_Results.Controls.Add(this.txt_calc7);
            this.grp_Results.Controls.Add(this.txt_Stored6);
            this.grp_Results.Controls.Add(this.txt_calc6);
            this.grp_Results.Controls.Add(this.txt_Stored5);
            this.grp_Results.Controls.Add(this.txt_calc5);
            this.grp_Results.Controls.Add(this.txt_Stored4);
            this.grp_Results.Controls.Add(this.txt_calc4);
            this.grp_Results.Controls.Add(this.txt_Stored3);
            this.grp_Results.Controls.Add(this.txt_calc3);
            this.grp_Results.Controls.Add(this.txt_Stored2);
            this.grp_Results.Controls.Add(this.txt_calc2);
            this.grp_Results.Controls.Add(this.txt_Stored1);
            this.grp_Results.Controls.Add(this.txt_calc1);
            this.grp_Results.Controls.Add(this.txt_Stored0);
            this.grp_Results.Controls.Add(this.txt_calc0);
            resources.ApplyResources(this.grp_Results, "grp_Results");
            this.grp_Results.Name = "grp_Results";
            this.grp_Results.TabStop = false;
            // 
            // lbl_Units18
            // 
            resources.ApplyResources(this.lbl_Units18, "lbl_Units18");
            this.lbl_Units18.MaximumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units18.MinimumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units18.Name = "lbl_Units18";
            // 
            // txt_Stored18
            // 
            resources.ApplyResources(this.txt_Stored18, "txt_Stored18");
            this.txt_Stored18.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored18.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored18.Name = "txt_Stored18";
            // 
            // txt_calc18
            // 
            resources.ApplyResources(this.txt_calc18, "txt_calc18");
            this.txt_calc18.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_calc18.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_calc18.Name = "txt_calc18";
            // 
            // lbl_Units17
            // 
            resources.ApplyResources(this.lbl_Units17, "lbl_Units17");
            this.lbl_Units17.MaximumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units17.MinimumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units17.Name = "lbl_Units17";
            // 
            // lbl_Units16
            // 
            resources.ApplyResources(this.lbl_Units16, "lbl_Units16");
            this.lbl_Units16.MaximumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units16.MinimumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units16.Name = "lbl_Units16";
            // 
            // lbl_Units15
            // 
            resources.ApplyResources(this.lbl_Units15, "lbl_Units15");
            this.lbl_Units15.MaximumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units15.MinimumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units15.Name = "lbl_Units15";
            // 
            // lbl_Units10
            // 
            resources.ApplyResources(this.lbl_Units10, "lbl_Units10");
            this.lbl_Units10.MaximumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units10.MinimumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units10.Name = "lbl_Units10";
            // 
            // lbl_Units14
            // 
            resources.ApplyResources(this.lbl_Units14, "lbl_Units14");
            this.lbl_Units14.MaximumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units14.MinimumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units14.Name = "lbl_Units14";
            // 
            // lbl_Units11
            // 
            resources.ApplyResources(this.lbl_Units11, "lbl_Units11");
            this.lbl_Units11.MaximumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units11.MinimumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units11.Name = "lbl_Units11";
            // 
            // lbl_Units13
            // 
            resources.ApplyResources(this.lbl_Units13, "lbl_Units13");
            this.lbl_Units13.MaximumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units13.MinimumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units13.Name = "lbl_Units13";
            // 
            // lbl_Units12
            // 
            resources.ApplyResources(this.lbl_Units12, "lbl_Units12");
            this.lbl_Units12.MaximumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units12.MinimumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units12.Name = "lbl_Units12";
            // 
            // lbl_Units5
            // 
            resources.ApplyResources(this.lbl_Units5, "lbl_Units5");
            this.lbl_Units5.MaximumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units5.MinimumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units5.Name = "lbl_Units5";
            // 
            // lbl_Units9
            // 
            resources.ApplyResources(this.lbl_Units9, "lbl_Units9");
            this.lbl_Units9.MaximumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units9.MinimumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units9.Name = "lbl_Units9";
            // 
            // lbl_Units6
            // 
            resources.ApplyResources(this.lbl_Units6, "lbl_Units6");
            this.lbl_Units6.MaximumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units6.MinimumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units6.Name = "lbl_Units6";
            // 
            // lbl_Units8
            // 
            resources.ApplyResources(this.lbl_Units8, "lbl_Units8");
            this.lbl_Units8.MaximumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units8.MinimumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units8.Name = "lbl_Units8";
            // 
            // lbl_Units7
            // 
            resources.ApplyResources(this.lbl_Units7, "lbl_Units7");
            this.lbl_Units7.MaximumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units7.MinimumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units7.Name = "lbl_Units7";
            // 
            // lbl_Units0
            // 
            resources.ApplyResources(this.lbl_Units0, "lbl_Units0");
            this.lbl_Units0.MaximumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units0.MinimumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units0.Name = "lbl_Units0";
            // 
            // lbl_Units4
            // 
            resources.ApplyResources(this.lbl_Units4, "lbl_Units4");
            this.lbl_Units4.MaximumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units4.MinimumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units4.Name = "lbl_Units4";
            // 
            // lbl_Units1
            // 
            resources.ApplyResources(this.lbl_Units1, "lbl_Units1");
            this.lbl_Units1.MaximumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units1.MinimumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units1.Name = "lbl_Units1";
            // 
            // lbl_Units3
            // 
            resources.ApplyResources(this.lbl_Units3, "lbl_Units3");
            this.lbl_Units3.MaximumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units3.MinimumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units3.Name = "lbl_Units3";
            // 
            // lbl_Units2
            // 
            resources.ApplyResources(this.lbl_Units2, "lbl_Units2");
            this.lbl_Units2.MaximumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units2.MinimumSize = new System.Drawing.Size(150, 17);
            this.lbl_Units2.Name = "lbl_Units2";
            // 
            // txt_Stored17
            // 
            resources.ApplyResources(this.txt_Stored17, "txt_Stored17");
            this.txt_Stored17.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored17.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored17.Name = "txt_Stored17";
            // 
            // txt_calc17
            // 
            resources.ApplyResources(this.txt_calc17, "txt_calc17");
            this.txt_calc17.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_calc17.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_calc17.Name = "txt_calc17";
            // 
            // txt_Stored16
            // 
            resources.ApplyResources(this.txt_Stored16, "txt_Stored16");
            this.txt_Stored16.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored16.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored16.Name = "txt_Stored16";
            // 
            // txt_calc16
            // 
            resources.ApplyResources(this.txt_calc16, "txt_calc16");
            this.txt_calc16.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_calc16.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_calc16.Name = "txt_calc16";
            // 
            // txt_Stored15
            // 
            resources.ApplyResources(this.txt_Stored15, "txt_Stored15");
            this.txt_Stored15.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored15.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored15.Name = "txt_Stored15";
            // 
            // txt_calc15
            // 
            resources.ApplyResources(this.txt_calc15, "txt_calc15");
            this.txt_calc15.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_calc15.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_calc15.Name = "txt_calc15";
            // 
            // txt_Stored14
            // 
            resources.ApplyResources(this.txt_Stored14, "txt_Stored14");
            this.txt_Stored14.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored14.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored14.Name = "txt_Stored14";
            // 
            // txt_calc14
            // 
            resources.ApplyResources(this.txt_calc14, "txt_calc14");
            this.txt_calc14.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_calc14.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_calc14.Name = "txt_calc14";
            // 
            // txt_Stored13
            // 
            resources.ApplyResources(this.txt_Stored13, "txt_Stored13");
            this.txt_Stored13.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored13.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored13.Name = "txt_Stored13";
            // 
            // txt_calc13
            // 
            resources.ApplyResources(this.txt_calc13, "txt_calc13");
            this.txt_calc13.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_calc13.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_calc13.Name = "txt_calc13";
            // 
            // txt_Stored12
            // 
            resources.ApplyResources(this.txt_Stored12, "txt_Stored12");
            this.txt_Stored12.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored12.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored12.Name = "txt_Stored12";
            // 
            // txt_calc12
            // 
            resources.ApplyResources(this.txt_calc12, "txt_calc12");
            this.txt_calc12.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_calc12.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_calc12.Name = "txt_calc12";
            // 
            // txt_Stored11
            // 
            resources.ApplyResources(this.txt_Stored11, "txt_Stored11");
            this.txt_Stored11.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored11.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored11.Name = "txt_Stored11";
            // 
            // txt_calc11
            // 
            resources.ApplyResources(this.txt_calc11, "txt_calc11");
            this.txt_calc11.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_calc11.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_calc11.Name = "txt_calc11";
            // 
            // txt_Stored10
            // 
            resources.ApplyResources(this.txt_Stored10, "txt_Stored10");
            this.txt_Stored10.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored10.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored10.Name = "txt_Stored10";
            // 
            // txt_calc10
            // 
            resources.ApplyResources(this.txt_calc10, "txt_calc10");
            this.txt_calc10.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_calc10.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_calc10.Name = "txt_calc10";
            // 
            // txt_Stored9
            // 
            resources.ApplyResources(this.txt_Stored9, "txt_Stored9");
            this.txt_Stored9.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored9.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored9.Name = "txt_Stored9";
            // 
            // txt_calc9
            // 
            resources.ApplyResources(this.txt_calc9, "txt_calc9");
            this.txt_calc9.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_calc9.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_calc9.Name = "txt_calc9";
            // 
            // txt_Stored8
            // 
            resources.ApplyResources(this.txt_Stored8, "txt_Stored8");
            this.txt_Stored8.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored8.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored8.Name = "txt_Stored8";
            // 
            // txt_calc8
            // 
            resources.ApplyResources(this.txt_calc8, "txt_calc8");
            this.txt_calc8.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_calc8.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_calc8.Name = "txt_calc8";
            // 
            // txt_Stored7
            // 
            resources.ApplyResources(this.txt_Stored7, "txt_Stored7");
            this.txt_Stored7.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored7.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored7.Name = "txt_Stored7";
            // 
            // txt_calc7
            // 
            resources.ApplyResources(this.txt_calc7, "txt_calc7");
            this.txt_calc7.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_calc7.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_calc7.Name = "txt_calc7";
            // 
            // txt_Stored6
            // 
            resources.ApplyResources(this.txt_Stored6, "txt_Stored6");
            this.txt_Stored6.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored6.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored6.Name = "txt_Stored6";
            // 
            // txt_calc6
            // 
            resources.ApplyResources(this.txt_calc6, "txt_calc6");
            this.txt_calc6.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_calc6.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_calc6.Name = "txt_calc6";
            // 
            // txt_Stored5
            // 
            resources.ApplyResources(this.txt_Stored5, "txt_Stored5");
            this.txt_Stored5.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored5.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored5.Name = "txt_Stored5";
            // 
            // txt_calc5
            // 
            resources.ApplyResources(this.txt_calc5, "txt_calc5");
            this.txt_calc5.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_calc5.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_calc5.Name = "txt_calc5";
            // 
            // txt_Stored4
            // 
            resources.ApplyResources(this.txt_Stored4, "txt_Stored4");
            this.txt_Stored4.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored4.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored4.Name = "txt_Stored4";
            // 
            // txt_calc4
            // 
            resources.ApplyResources(this.txt_calc4, "txt_calc4");
            this.txt_calc4.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_calc4.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_calc4.Name = "txt_calc4";
            // 
            // txt_Stored3
            // 
            resources.ApplyResources(this.txt_Stored3, "txt_Stored3");
            this.txt_Stored3.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored3.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored3.Name = "txt_Stored3";
            // 
            // txt_calc3
            // 
            resources.ApplyResources(this.txt_calc3, "txt_calc3");
            this.txt_calc3.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_calc3.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_calc3.Name = "txt_calc3";
            // 
            // txt_Stored2
            // 
            resources.ApplyResources(this.txt_Stored2, "txt_Stored2");
            this.txt_Stored2.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored2.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored2.Name = "txt_Stored2";
            // 
            // txt_calc2
            // 
            resources.ApplyResources(this.txt_calc2, "txt_calc2");
            this.txt_calc2.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_calc2.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_calc2.Name = "txt_calc2";
            // 
            // txt_Stored1
            // 
            resources.ApplyResources(this.txt_Stored1, "txt_Stored1");
            this.txt_Stored1.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored1.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored1.Name = "txt_Stored1";
            // 
            // txt_calc1
            // 
            resources.ApplyResources(this.txt_calc1, "txt_calc1");
            this.txt_calc1.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_calc1.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_calc1.Name = "txt_calc1";
            // 
            // txt_Stored0
            // 
            resources.ApplyResources(this.txt_Stored0, "txt_Stored0");
            this.txt_Stored0.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored0.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Stored0.Name = "txt_Stored0";
            // 
            // txt_calc0
            // 
            resources.ApplyResources(this.txt_calc0, "txt_calc0");
            this.txt_calc0.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_calc0.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_calc0.Name = "txt_calc0";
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
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_Cancel.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // CFrmConfirmResults
            // 
            this.AcceptButton = this.btn_OK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btn_Cancel;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.grp_Results);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmConfirmResults";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmConfirmResults_Load);
            this.grp_Results.ResumeLayout(false);
            this.grp_Results.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// Loops over rows 0 to iNoOfID-1 and writes each check state into bVals. For example, with
        /// iNoOfID = 3, bVals[0] to bVals[2] are set and rows 3 to 18 are ignored. bVals needs at
        /// least iNoOfID entries, and an iNoOfID above 19 finds no control, so the [0] index
        /// throws.
        /// </summary>
        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            int iCnt;
            CheckBox oCheckBox = null;

            // Set on every OK, even when no box is checked.
            CobjPS.bgDataToSave = true;
            // The wizard gets its own marker on top of the general save flag.
            if (CobjPS.bgWizard)
            {
                CobjPS.bgWizNewData = true;
            }
            for (iCnt = 0; iCnt < CobjPS.iNoOfID; iCnt++)
            {
                // The search covers child controls (true) because the check boxes belong to
                // grp_Results, not directly to the form.
                oCheckBox = (CheckBox)this.Controls.Find(("chk_Parameter" + iCnt), true)[0];             
                if (oCheckBox.Checked)
                {
                    CobjPS.bVals[iCnt] = true;
                }
                else
                {
                    CobjPS.bVals[iCnt] = false;
                }
            }
            
            // Assigning DialogResult on a modal form closes it and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // Matches the button's designer DialogResult; pressing Esc also ends up here, because
            // the form's CancelButton is this button.
            DialogResult = DialogResult.Cancel;
        }
    }
}
