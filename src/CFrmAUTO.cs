/*
 * A Windows Forms dialog that lays out up to 19 numbered parameter rows, each with Start, Lower
 * and Upper text boxes, a Variable check box and unit labels, along with solution-method,
 * iteration, match-quality and weighting controls. The constructor runs InitializeComponent,
 * stores the caller's global data object and parameter count, and then binds the Enabled state of
 * each row's Lower and Upper boxes to that row's check box. It then calls HideUnUsedParams and
 * builds the tool-tip objects and a five-second timer wired to toolTipTimer_Tick. Dispose releases
 * the designer component container before handing off to the base Form.
 */
using System;
using System.Windows.Forms;
using Infosys.QReuse.Reuse.GenericTextboxWindows;

namespace PanSysData
{
	/// <summary>
	/// Summary description for CFrmAUTO.
	/// </summary>
	public partial class CFrmAUTO : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox gpb_AutoMatching;
        /// <summary>
        /// Rows are tied together only by the trailing number: txt_UpperN, txt_LowerN, txt_StartN,
        /// chk_VariableN and lbl_UnitN all belong to row N (1 to 19), even though the declarations
        /// are not in numeric order.
        /// </summary>
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Upper19;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Upper18;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Upper17;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Upper16;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Upper15;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Upper14;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Upper13;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Upper12;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Upper11;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Upper10;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Upper9;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Upper8;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Upper6;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Upper4;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Upper5;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Upper3;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Upper2;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Upper1;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Upper7;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Lower19;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Lower18;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Lower17;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Lower15;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Lower14;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Lower13;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Lower12;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Lower11;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Lower10;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Lower9;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Lower8;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Lower7;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Lower6;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Lower5;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Lower4;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Lower3;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Lower2;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Lower16;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Lower1;
        /// <summary>
        /// Each check box here drives the Enabled property of the Lower and Upper boxes with the
        /// same number, through the bindings made in the constructor.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_Variable19;
        private System.Windows.Forms.CheckBox chk_Variable18;
        private System.Windows.Forms.CheckBox chk_Variable17;
        private System.Windows.Forms.CheckBox chk_Variable16;
        private System.Windows.Forms.CheckBox chk_Variable15;
        private System.Windows.Forms.CheckBox chk_Variable14;
        private System.Windows.Forms.CheckBox chk_Variable13;
        private System.Windows.Forms.CheckBox chk_Variable12;
        private System.Windows.Forms.CheckBox chk_Variable11;
        private System.Windows.Forms.CheckBox chk_Variable10;
        private System.Windows.Forms.CheckBox chk_Variable9;
        private System.Windows.Forms.CheckBox chk_Variable8;
        private System.Windows.Forms.CheckBox chk_Variable7;
        private System.Windows.Forms.CheckBox chk_Variable6;
        private System.Windows.Forms.CheckBox chk_Variable5;
        private System.Windows.Forms.CheckBox chk_Variable4;
        private System.Windows.Forms.CheckBox chk_Variable3;
        private System.Windows.Forms.CheckBox chk_Variable2;
        private System.Windows.Forms.CheckBox chk_Variable1;
        /// <summary>
        /// Start boxes get no binding to a check box, so checking or clearing a row's Variable box
        /// never changes whether its Start box is enabled.
        /// </summary>
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Start19;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Start17;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Start16;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Start15;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Start14;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Start13;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Start12;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Start10;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Start11;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Start9;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Start8;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Start7;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Start6;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Start5;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Start4;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Start3;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Start2;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Start18;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Start1;
        private System.Windows.Forms.Label lbl_Upper;
        private System.Windows.Forms.Label lbl_Lower;
        private System.Windows.Forms.Label lbl_Start;
        private System.Windows.Forms.GroupBox gpb_SolutionMethod;
        private System.Windows.Forms.Button btn_Advanced;
        private System.Windows.Forms.RadioButton rdb_Levenberg;
        private System.Windows.Forms.RadioButton rdb_Adaptive;
        private GroupBox gpb_Iterations;
        private GenericTextboxControl txt_Iterations;
        private GroupBox gpb_MatchQuality;
        private RadioButton rdb_Poor;
        private RadioButton rdb_Good;
        private RadioButton rdb_Excellent;
        private GroupBox gpb_Weighting;
        private Label lbl_Derivative;
        private Label lbl_Percentage2;
        private Label lbl_Percentage1;
        private Label lbl_Pressure;
        private TrackBar tkb_Weighting;
        private Button btn_OK;
        private Button btn_Cancel;
        private Label lbl_Unit18;
        private Label lbl_Unit17;
        private Label lbl_Unit15;
        private Label lbl_Unit14;
        private Label lbl_Unit13;
        private Label lbl_Unit12;
        private Label lbl_Unit11;
        private Label lbl_Unit10;
        private Label lbl_Unit9;
        private Label lbl_Unit8;
        private Label lbl_Unit7;
        private Label lbl_Unit6;
        private Label lbl_Unit5;
        private Label lbl_Unit4;
        private Label lbl_Unit3;
        private Label lbl_Unit2;
        private Label lbl_Unit1;
        private Label lbl_Unit19;
        private Label lbl_6;
        private Label lbl_5;
        private Label lbl_4;
        private Label lbl_3;
        private Label lbl_19;
        private Label lbl_18;
        private Label lbl_17;
        private Label lbl_16;
        private Label lbl_15;
        private Label lbl_14;
        private Label lbl_13;
        private Label lbl_12;
        private Label lbl_11;
        private Label lbl_10;
        private Label lbl_9;
        private Label lbl_8;
        private Label lbl_7;
        private Label lbl_Unit16;
        private Label label17lbl_Unit16;
        private Label label34;
        private Label label33;
        private Label label32;
        private Label label31;
        private Label label30;
        private Label label29;
        private Label label28;
        private Label label27;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label label23;
        private Label label22;
        private Label lbl_2;
        private Label lbl_1;
        /// <summary>
        /// With only System and System.Windows.Forms imported, Timer resolves to
        /// System.Windows.Forms.Timer, so its Tick fires on the UI thread and handlers may touch
        /// controls directly.
        /// </summary>
        private Timer toolTipTimer;
        private Control ctrlToolTip;
        
		/// <summary>
		/// Row count supplied by the caller; it is stored before HideUnUsedParams runs in the
		/// constructor.
		/// </summary>
		private int NumberOfParams ;

        /// <summary>
        /// Public, so code outside the form can read or replace the global data object after
        /// construction.
        /// </summary>
        public CPanSysGlobalData CobjPS;
        public System.Windows.Forms.ToolTip toolTip;
        private bool bIsManuallyChanged=false;

        /// <summary>
        /// Only this container is released in Dispose; it stays null unless InitializeComponent
        /// assigns it, and the null check in Dispose covers that case.
        /// </summary>
        private System.ComponentModel.Container components = null;

       
		/// <summary>
		/// The order of the steps matters: the control fields have no initializers, so every
		/// binding and the HideUnUsedParams call depend on InitializeComponent having run first.
		/// </summary>
		public CFrmAUTO(CPanSysGlobalData objPanSys,int noOfParams)
		{

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Keeps the reference passed in, so the form works on the caller's global data object
			// rather than one of its own.
			this.CobjPS = objPanSys;
            NumberOfParams = noOfParams;
            
			////////////////////////////////////////////////////////////
			// Added to bind textbox and checkboxes
			txt_Lower1.DataBindings.Add("Enabled", chk_Variable1, "Checked");
			// Each Binding pushes the check box's Checked value into the text box's Enabled
			// property, both when it is created and whenever Checked changes. Ticking
			// chk_Variable1 therefore enables txt_Lower1 and txt_Upper1, and clearing it disables
			// both, with no event handler.
			txt_Upper1.DataBindings.Add("Enabled", chk_Variable1, "Checked");
			txt_Lower2.DataBindings.Add("Enabled", chk_Variable2, "Checked");
			txt_Upper2.DataBindings.Add("Enabled", chk_Variable2, "Checked");
			txt_Lower3.DataBindings.Add("Enabled", chk_Variable3, "Checked");
			txt_Upper3.DataBindings.Add("Enabled", chk_Variable3, "Checked");
			txt_Lower4.DataBindings.Add("Enabled", chk_Variable4, "Checked");
			txt_Upper4.DataBindings.Add("Enabled", chk_Variable4, "Checked");
			txt_Lower5.DataBindings.Add("Enabled", chk_Variable5, "Checked");
			txt_Upper5.DataBindings.Add("Enabled", chk_Variable5, "Checked");
			txt_Lower6.DataBindings.Add("Enabled", chk_Variable6, "Checked");
			txt_Upper6.DataBindings.Add("Enabled", chk_Variable6, "Checked");
			txt_Lower7.DataBindings.Add("Enabled", chk_Variable7, "Checked");
			txt_Upper7.DataBindings.Add("Enabled", chk_Variable7, "Checked");
			txt_Lower8.DataBindings.Add("Enabled", chk_Variable8, "Checked");
			txt_Upper8.DataBindings.Add("Enabled", chk_Variable8, "Checked");
			txt_Lower9.DataBindings.Add("Enabled", chk_Variable9, "Checked");
			txt_Upper9.DataBindings.Add("Enabled", chk_Variable9, "Checked");
			txt_Lower10.DataBindings.Add("Enabled", chk_Variable10, "Checked");
			txt_Upper10.DataBindings.Add("Enabled", chk_Variable10, "Checked");
			txt_Lower11.DataBindings.Add("Enabled", chk_Variable11, "Checked");
			txt_Upper11.DataBindings.Add("Enabled", chk_Variable11, "Checked");
			txt_Lower12.DataBindings.Add("Enabled", chk_Variable12, "Checked");
			txt_Upper12.DataBindings.Add("Enabled", chk_Variable12, "Checked");
			txt_Lower13.DataBindings.Add("Enabled", chk_Variable13, "Checked");
			txt_Upper13.DataBindings.Add("Enabled", chk_Variable13, "Checked");
			txt_Lower14.DataBindings.Add("Enabled", chk_Variable14, "Checked");
			txt_Upper14.DataBindings.Add("Enabled", chk_Variable14, "Checked");
			txt_Lower15.DataBindings.Add("Enabled", chk_Variable15, "Checked");
			txt_Upper15.DataBindings.Add("Enabled", chk_Variable15, "Checked");
			txt_Lower16.DataBindings.Add("Enabled", chk_Variable16, "Checked");
			txt_Upper16.DataBindings.Add("Enabled", chk_Variable16, "Checked");
			txt_Lower17.DataBindings.Add("Enabled", chk_Variable17, "Checked");
			txt_Upper17.DataBindings.Add("Enabled", chk_Variable17, "Checked");
			txt_Lower18.DataBindings.Add("Enabled", chk_Variable18, "Checked");
			txt_Upper18.DataBindings.Add("Enabled", chk_Variable18, "Checked");
			txt_Lower19.DataBindings.Add("Enabled", chk_Variable19, "Checked");
			// Row 19 is the last pair, so all 19 rows are bound, which makes 38 bindings in total;
			// adding another binding on Enabled to one of these boxes would throw, because a
			// control property can hold only one binding.
			txt_Upper19.DataBindings.Add("Enabled", chk_Variable19, "Checked");
			////////////////////////////////////////////////////////////

			HideUnUsedParams();
           
            // The tool tip, custom tool tip and timer are assigned only here, after
            // HideUnUsedParams, so any code that runs earlier in the constructor sees whatever
            // InitializeComponent left in these fields.
            toolTip = new System.Windows.Forms.ToolTip();
            customToolTip = new CustomToolTip();
            toolTipTimer = new Timer();

            // The interval is in milliseconds, so 5000 means each Tick arrives five seconds after
            // the timer starts or after the previous Tick; the timer is created stopped and is not
            // started in this constructor.
            toolTipTimer.Interval = 5000;
            // The handler is attached once for each form instance; attaching it again elsewhere
            // would make toolTipTimer_Tick run twice on every tick.
            toolTipTimer.Tick += new EventHandler(this.toolTipTimer_Tick);
		}

        /// <summary>
        /// Declared after the constructor but assigned inside it, so it is null until the
        /// constructor reaches that assignment.
        /// </summary>
        public CustomToolTip customToolTip;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true when Dispose() is called directly and false when the finalizer
			// calls it, so managed objects are touched only in the first case.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// This runs whatever the value of disposing, so the base Form always gets the chance
			// to release its window handle and child controls.
			base.Dispose( disposing );
		}


	}
}
