/*
 * Shows the results of an automatic regression in a fixed dialog with 19 rows of name, value and
 * unit labels, and hides the rows above the parameter count given to the constructor. The form
 * shares all its state through the global data object: DoCalculate raises its in-auto flag, runs
 * the regression with this form passed in, then clears the flag and re-enables the buttons. While
 * that flag is set, OK does nothing and Cancel only raises the escape flag, so the window stays
 * open. The Enable methods can be called from any thread, since they re-invoke themselves on the
 * UI thread when needed. The Confidence button reruns the regression step on normalised
 * parameters, asks for the gauge error and opens the confidence form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;

namespace PanSysData
{
	/// <summary> 
	/// This is the auto regression results window. It shows the estimated parameters,
	/// the match value and the iteration count of the regression, and hides the
	/// rows that are not used by the current calculation.
	/// The buttons are the OK, the Cancel and the Confidence button.
	/// </summary>
	public partial class CFrmDISPAUTO : System.Windows.Forms.Form
	{
        public Thread StatusThread;



		/// <summary>
		/// Count of parameter rows kept visible: rows NumberOfParams+1 through 19 are hidden, and
		/// the same count is handed to the confidence form.
		/// </summary>
		private int NumberOfParams;

		private int iLoop;
        private double fTemp;

		private System.ValueType TitleData;

		private int yScreenSize;
		private RECT rWindowRect;
		public CPanSysGlobalData CobjPS;
		private System.Windows.Forms.GroupBox gpb_Estimate1;
		private System.Windows.Forms.Label lbl_Unit10;
		private System.Windows.Forms.Label lbl_Unit9;
		private System.Windows.Forms.Label lbl_Unit8;
		private System.Windows.Forms.Label lbl_Unit7;
		private System.Windows.Forms.Label lbl_Unit6;
		private System.Windows.Forms.Label lbl_Unit5;
		private System.Windows.Forms.Label lbl_Unit4;
		private System.Windows.Forms.Label lbl_Unit3;
		private System.Windows.Forms.Label lbl_Unit2;
		private System.Windows.Forms.Label lbl_Unit1;
		private System.Windows.Forms.Label lbl_Value10;
		private System.Windows.Forms.Label lbl_Value9;
		private System.Windows.Forms.Label lbl_Value8;
		private System.Windows.Forms.Label lbl_Value7;
		private System.Windows.Forms.Label lbl_Value6;
		private System.Windows.Forms.Label lbl_Value5;
		private System.Windows.Forms.Label lbl_Value4;
		private System.Windows.Forms.Label lbl_Value3;
		private System.Windows.Forms.Label lbl_Value2;
		private System.Windows.Forms.Label lbl_Value1;
		private System.Windows.Forms.Label lbl_10;
		private System.Windows.Forms.Label lbl_9;
		private System.Windows.Forms.Label lbl_8;
		private System.Windows.Forms.Label lbl_7;
		private System.Windows.Forms.Label lbl_6;
		private System.Windows.Forms.Label lbl_5;
		private System.Windows.Forms.Label lbl_4;
		private System.Windows.Forms.Label lbl_3;
		private System.Windows.Forms.Label lbl_2;
		private System.Windows.Forms.Label lbl_1;
		private System.Windows.Forms.Label lbl_Unit19;
		private System.Windows.Forms.Label lbl_Unit18;
		private System.Windows.Forms.Label lbl_Unit17;
		private System.Windows.Forms.Label lbl_Unit16;
		private System.Windows.Forms.Label lbl_Unit15;
		private System.Windows.Forms.Label lbl_Unit14;
		private System.Windows.Forms.Label lbl_Unit13;
		private System.Windows.Forms.Label lbl_Unit12;
		private System.Windows.Forms.Label lbl_Unit11;
		private System.Windows.Forms.Label lbl_Value19;
		private System.Windows.Forms.Label lbl_Value18;
		private System.Windows.Forms.Label lbl_Value17;
		private System.Windows.Forms.Label lbl_Value16;
		private System.Windows.Forms.Label lbl_Value15;
		private System.Windows.Forms.Label lbl_Value14;
		private System.Windows.Forms.Label lbl_Value13;
		private System.Windows.Forms.Label lbl_Value12;
		private System.Windows.Forms.Label lbl_Value11;
		private System.Windows.Forms.Label lbl_19;
		private System.Windows.Forms.Label lbl_18;
		private System.Windows.Forms.Label lbl_17;
		private System.Windows.Forms.Label lbl_16;
		private System.Windows.Forms.Label lbl_15;
		private System.Windows.Forms.Label lbl_14;
		private System.Windows.Forms.Label lbl_13;
		private System.Windows.Forms.Label lbl_12;
		private System.Windows.Forms.Label lbl_11;
		private System.Windows.Forms.GroupBox gpb_Match;
		private System.Windows.Forms.Label lbl_MatchValue;
		private System.Windows.Forms.Label lbl_MatchUnit;
		private System.Windows.Forms.Button btn_Confidence;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.Button btn_Ok;
		private System.Windows.Forms.Label lbl_IterationValue;
		private System.Windows.Forms.Label lbl_IterationUnit;
		private System.Windows.Forms.GroupBox gpb_Iteration;
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// These delegate types match the Enable methods, so each method can wrap itself and be
        /// re-invoked on the thread that owns the buttons.
        /// </summary>
        public delegate void EnableOK([MarshalAs(UnmanagedType.U1)] bool bEnabled);
        public delegate void EnableCancel([MarshalAs(UnmanagedType.U1)] bool bEnabled);
        public delegate void EnableConfidence([MarshalAs(UnmanagedType.U1)] bool bEnabled);
        public delegate void UpdateCount(Label ObjLabel, string strCount);
		/// <summary>
		/// This is the constructor.  It calls the function to initialize the window,
		/// then sets some call level variables.  It also calls the function to hide the
		/// rows of the output that are not being used in the current calculation.
		/// </summary>
		/// <param name="objPanSys">This is the CPanSysGlobalData that holds all the global
		/// information about the Pansystem that is currently running.</param>
		/// <param name="noOfParams"></param>
		public CFrmDISPAUTO(CPanSysGlobalData objPanSys, int noOfParams)
		{
			// Must run first, because the loop below and HideUnUsedParams find labels by name, and
			// Controls.Find(...)[0] throws if a label does not exist yet.
			InitializeComponent();
			// The name labels' fixed 60 px cut the parameter names ("Permeabi"): 115 px fit them.
			for (int i = 1; i <= 19; i++)
				this.Controls.Find("lbl_" + i, true)[0].MinimumSize = this.Controls.Find("lbl_" + i, true)[0].MaximumSize = new Size(115, 17);
			CobjPS = objPanSys;
			// The count is stored before HideUnUsedParams, which reads it to decide how many rows
			// to hide and how far to shrink the form.
			this.NumberOfParams = noOfParams;
			TitleData = new TorraRo.sTitleData();
			HideUnUsedParams();
			
		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		private void DisposeComponents()
		{
			// components stays null unless the designer created it, so there may be nothing to
			// release.
			if (components != null)
			{
                components.Dispose();
			}
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmDISPAUTO));
			this.gpb_Estimate1 = new System.Windows.Forms.GroupBox();
			this.lbl_Unit19 = new System.Windows.Forms.Label();
			this.lbl_Unit10 = new System.Windows.Forms.Label();
			this.lbl_Unit9 = new System.Windows.Forms.Label();
			this.lbl_Unit18 = new System.Windows.Forms.Label();
			this.lbl_Unit8 = new System.Windows.Forms.Label();
			this.lbl_Unit7 = new System.Windows.Forms.Label();
			this.lbl_Unit17 = new System.Windows.Forms.Label();
			this.lbl_Unit6 = new System.Windows.Forms.Label();
			this.lbl_Unit5 = new System.Windows.Forms.Label();
			this.lbl_Unit16 = new System.Windows.Forms.Label();
			this.lbl_Unit4 = new System.Windows.Forms.Label();
			this.lbl_Unit3 = new System.Windows.Forms.Label();
			this.lbl_Unit15 = new System.Windows.Forms.Label();
			this.lbl_Unit2 = new System.Windows.Forms.Label();
			this.lbl_Unit1 = new System.Windows.Forms.Label();
			this.lbl_Unit14 = new System.Windows.Forms.Label();
			this.lbl_Value10 = new System.Windows.Forms.Label();
			this.lbl_Unit13 = new System.Windows.Forms.Label();
			this.lbl_Value9 = new System.Windows.Forms.Label();
			this.lbl_Value8 = new System.Windows.Forms.Label();
			this.lbl_Unit12 = new System.Windows.Forms.Label();
			this.lbl_Value7 = new System.Windows.Forms.Label();
			this.lbl_11 = new System.Windows.Forms.Label();
			this.lbl_Unit11 = new System.Windows.Forms.Label();
			this.lbl_Value6 = new System.Windows.Forms.Label();
			this.lbl_12 = new System.Windows.Forms.Label();
			this.lbl_Value5 = new System.Windows.Forms.Label();
			this.lbl_Value19 = new System.Windows.Forms.Label();
			this.lbl_Value4 = new System.Windows.Forms.Label();
			this.lbl_13 = new System.Windows.Forms.Label();
			this.lbl_Value3 = new System.Windows.Forms.Label();
			this.lbl_Value18 = new System.Windows.Forms.Label();
			this.lbl_Value2 = new System.Windows.Forms.Label();
			this.lbl_14 = new System.Windows.Forms.Label();
			this.lbl_Value1 = new System.Windows.Forms.Label();
			this.lbl_Value17 = new System.Windows.Forms.Label();
			this.lbl_10 = new System.Windows.Forms.Label();
			this.lbl_15 = new System.Windows.Forms.Label();
			this.lbl_9 = new System.Windows.Forms.Label();
			this.lbl_Value16 = new System.Windows.Forms.Label();
			this.lbl_8 = new System.Windows.Forms.Label();
			this.lbl_16 = new System.Windows.Forms.Label();
			this.lbl_7 = new System.Windows.Forms.Label();
			this.lbl_Value15 = new System.Windows.Forms.Label();
			this.lbl_6 = new System.Windows.Forms.Label();
			this.lbl_17 = new System.Windows.Forms.Label();
			this.lbl_5 = new System.Windows.Forms.Label();
			this.lbl_Value14 = new System.Windows.Forms.Label();
			this.lbl_4 = new System.Windows.Forms.Label();
			this.lbl_18 = new System.Windows.Forms.Label();
			this.lbl_3 = new System.Windows.Forms.Label();
			this.lbl_Value13 = new System.Windows.Forms.Label();
			this.lbl_2 = new System.Windows.Forms.Label();
			this.lbl_19 = new System.Windows.Forms.Label();
			this.lbl_1 = new System.Windows.Forms.Label();
			this.lbl_Value12 = new System.Windows.Forms.Label();
			this.lbl_Value11 = new System.Windows.Forms.Label();
			this.gpb_Match = new System.Windows.Forms.GroupBox();
			this.lbl_MatchUnit = new System.Windows.Forms.Label();
			this.lbl_MatchValue = new System.Windows.Forms.Label();
			this.btn_Confidence = new System.Windows.Forms.Button();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.btn_Ok = new System.Windows.Forms.Button();
			this.lbl_IterationValue = new System.Windows.Forms.Label();
			this.lbl_IterationUnit = new System.Windows.Forms.Label();
			this.gpb_Iteration = new System.Windows.Forms.GroupBox();
			this.gpb_Estimate1.SuspendLayout();
			this.gpb_Match.SuspendLayout();
			this.gpb_Iteration.SuspendLayout();
			this.SuspendLayout();
			// 
			// gpb_Estimate1
			// 
			this.gpb_Estimate1.Controls.Add(this.lbl_Unit19);
			this.gpb_Estimate1.Controls.Add(this.lbl_Unit10);
			this.gpb_Estimate1.Controls.Add(this.lbl_Unit9);
			this.gpb_Estimate1.Controls.Add(this.lbl_Unit18);
			this.gpb_Estimate1.Controls.Add(this.lbl_Unit8);
			this.gpb_Estimate1.Controls.Add(this.lbl_Unit7);
			this.gpb_Estimate1.Controls.Add(this.lbl_Unit17);
			this.gpb_Estimate1.Controls.Add(this.lbl_Unit6);
			this.gpb_Estimate1.Controls.Add(this.lbl_Unit5);
			this.gpb_Estimate1.Controls.Add(this.lbl_Unit16);
			this.gpb_Estimate1.Controls.Add(this.lbl_Unit4);
			this.gpb_Estimate1.Controls.Add(this.lbl_Unit3);
			this.gpb_Estimate1.Controls.Add(this.lbl_Unit15);
			this.gpb_Estimate1.Controls.Add(this.lbl_Unit2);
			this.gpb_Estimate1.Controls.Add(this.lbl_Unit1);
			this.gpb_Estimate1.Controls.Add(this.lbl_Unit14);
			this.gpb_Estimate1.Controls.Add(this.lbl_Value10);
			this.gpb_Estimate1.Controls.Add(this.lbl_Unit13);
			this.gpb_Estimate1.Controls.Add(this.lbl_Value9);
			this.gpb_Estimate1.Controls.Add(this.lbl_Value8);
			this.gpb_Estimate1.Controls.Add(this.lbl_Unit12);
			this.gpb_Estimate1.Controls.Add(this.lbl_Value7);
			this.gpb_Estimate1.Controls.Add(this.lbl_11);
			this.gpb_Estimate1.Controls.Add(this.lbl_Unit11);
			this.gpb_Estimate1.Controls.Add(this.lbl_Value6);
			this.gpb_Estimate1.Controls.Add(this.lbl_12);
			this.gpb_Estimate1.Controls.Add(this.lbl_Value5);
			this.gpb_Estimate1.Controls.Add(this.lbl_Value19);
			this.gpb_Estimate1.Controls.Add(this.lbl_Value4);
			this.gpb_Estimate1.Controls.Add(this.lbl_13);
			this.gpb_Estimate1.Controls.Add(this.lbl_Value3);
			this.gpb_Estimate1.Controls.Add(this.lbl_Value18);
			this.gpb_Estimate1.Controls.Add(this.lbl_Value2);
			this.gpb_Estimate1.Controls.Add(this.lbl_14);
			this.gpb_Estimate1.Controls.Add(this.lbl_Value1);
			this.gpb_Estimate1.Controls.Add(this.lbl_Value17);
			this.gpb_Estimate1.Controls.Add(this.lbl_10);
			this.gpb_Estimate1.Controls.Add(this.lbl_15);
			this.gpb_Estimate1.Controls.Add(this.lbl_9);
			this.gpb_Estimate1.Controls.Add(this.lbl_Value16);
			this.gpb_Estimate1.Controls.Add(this.lbl_8);
			this.gpb_Estimate1.Controls.Add(this.lbl_16);
			this.gpb_Estimate1.Controls.Add(this.lbl_7);
			this.gpb_Estimate1.Controls.Add(this.lbl_Value15);
			this.gpb_Estimate1.Controls.Add(this.lbl_6);
			this.gpb_Estimate1.Controls.Add(this.lbl_17);
			this.gpb_Estimate1.Controls.Add(this.lbl_5);
			this.gpb_Estimate1.Controls.Add(this.lbl_Value14);
			this.gpb_Estimate1.Controls.Add(this.lbl_4);
			this.gpb_Estimate1.Controls.Add(this.lbl_18);
			this.gpb_Estimate1.Controls.Add(this.lbl_3);
			this.gpb_Estimate1.Controls.Add(this.lbl_Value13);
			this.gpb_Estimate1.Controls.Add(this.lbl_2);
			this.gpb_Estimate1.Controls.Add(this.lbl_19);
			this.gpb_Estimate1.Controls.Add(this.lbl_1);
			this.gpb_Estimate1.Controls.Add(this.lbl_Value12);
			this.gpb_Estimate1.Controls.Add(this.lbl_Value11);
			resources.ApplyResources(this.gpb_Estimate1, "gpb_Estimate1");
			this.gpb_Estimate1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gpb_Estimate1.Name = "gpb_Estimate1";
			this.gpb_Estimate1.TabStop = false;
			// 
			// lbl_Unit19
			// 
			resources.ApplyResources(this.lbl_Unit19, "lbl_Unit19");
			this.lbl_Unit19.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit19.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit19.Name = "lbl_Unit19";
			// 
			// lbl_Unit10
			// 
			resources.ApplyResources(this.lbl_Unit10, "lbl_Unit10");
			this.lbl_Unit10.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit10.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit10.Name = "lbl_Unit10";
			// 
			// lbl_Unit9
			// 
			resources.ApplyResources(this.lbl_Unit9, "lbl_Unit9");
			this.lbl_Unit9.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit9.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit9.Name = "lbl_Unit9";
			// 
			// lbl_Unit18
			// 
			resources.ApplyResources(this.lbl_Unit18, "lbl_Unit18");
			this.lbl_Unit18.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit18.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit18.Name = "lbl_Unit18";
			// 
			// lbl_Unit8
			// 
			resources.ApplyResources(this.lbl_Unit8, "lbl_Unit8");
			this.lbl_Unit8.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit8.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit8.Name = "lbl_Unit8";
			// 
			// lbl_Unit7
			// 
			resources.ApplyResources(this.lbl_Unit7, "lbl_Unit7");
			this.lbl_Unit7.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit7.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit7.Name = "lbl_Unit7";
			// 
			// lbl_Unit17
			// 
			resources.ApplyResources(this.lbl_Unit17, "lbl_Unit17");
			this.lbl_Unit17.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit17.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit17.Name = "lbl_Unit17";
			// 
			// lbl_Unit6
			// 
			resources.ApplyResources(this.lbl_Unit6, "lbl_Unit6");
			this.lbl_Unit6.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit6.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit6.Name = "lbl_Unit6";
			// 
			// lbl_Unit5
			// 
			resources.ApplyResources(this.lbl_Unit5, "lbl_Unit5");
			this.lbl_Unit5.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit5.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit5.Name = "lbl_Unit5";
			// 
			// lbl_Unit16
			// 
			resources.ApplyResources(this.lbl_Unit16, "lbl_Unit16");
			this.lbl_Unit16.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit16.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit16.Name = "lbl_Unit16";
			// 
			// lbl_Unit4
			// 
			resources.ApplyResources(this.lbl_Unit4, "lbl_Unit4");
			this.lbl_Unit4.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit4.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit4.Name = "lbl_Unit4";
			// 
			// lbl_Unit3
			// 
			resources.ApplyResources(this.lbl_Unit3, "lbl_Unit3");
			this.lbl_Unit3.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit3.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit3.Name = "lbl_Unit3";
			// 
			// lbl_Unit15
			// 
			resources.ApplyResources(this.lbl_Unit15, "lbl_Unit15");
			this.lbl_Unit15.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit15.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit15.Name = "lbl_Unit15";
			// 
			// lbl_Unit2
			// 
			resources.ApplyResources(this.lbl_Unit2, "lbl_Unit2");
			this.lbl_Unit2.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit2.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit2.Name = "lbl_Unit2";
			// 
			// lbl_Unit1
			// 
			resources.ApplyResources(this.lbl_Unit1, "lbl_Unit1");
			this.lbl_Unit1.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit1.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit1.Name = "lbl_Unit1";
			// 
			// lbl_Unit14
			// 
			resources.ApplyResources(this.lbl_Unit14, "lbl_Unit14");
			this.lbl_Unit14.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit14.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit14.Name = "lbl_Unit14";
			// 
			// lbl_Value10
			// 
			resources.ApplyResources(this.lbl_Value10, "lbl_Value10");
			this.lbl_Value10.MaximumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value10.MinimumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value10.Name = "lbl_Value10";
			// 
			// lbl_Unit13
			// 
			resources.ApplyResources(this.lbl_Unit13, "lbl_Unit13");
			this.lbl_Unit13.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit13.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit13.Name = "lbl_Unit13";
			// 
			// lbl_Value9
			// 
			resources.ApplyResources(this.lbl_Value9, "lbl_Value9");
			this.lbl_Value9.MaximumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value9.MinimumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value9.Name = "lbl_Value9";
			// 
			// lbl_Value8
			// 
			resources.ApplyResources(this.lbl_Value8, "lbl_Value8");
			this.lbl_Value8.MaximumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value8.MinimumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value8.Name = "lbl_Value8";
			// 
			// lbl_Unit12
			// 
			resources.ApplyResources(this.lbl_Unit12, "lbl_Unit12");
			this.lbl_Unit12.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit12.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit12.Name = "lbl_Unit12";
			// 
			// lbl_Value7
			// 
			resources.ApplyResources(this.lbl_Value7, "lbl_Value7");
			this.lbl_Value7.MaximumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value7.MinimumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value7.Name = "lbl_Value7";
			// 
			// lbl_11
			// 
			resources.ApplyResources(this.lbl_11, "lbl_11");
			this.lbl_11.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_11.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_11.Name = "lbl_11";
			// 
			// lbl_Unit11
			// 
			resources.ApplyResources(this.lbl_Unit11, "lbl_Unit11");
			this.lbl_Unit11.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit11.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_Unit11.Name = "lbl_Unit11";
			// 
			// lbl_Value6
			// 
			resources.ApplyResources(this.lbl_Value6, "lbl_Value6");
			this.lbl_Value6.MaximumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value6.MinimumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value6.Name = "lbl_Value6";
			// 
			// lbl_12
			// 
			resources.ApplyResources(this.lbl_12, "lbl_12");
			this.lbl_12.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_12.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_12.Name = "lbl_12";
			// 
			// lbl_Value5
			// 
			resources.ApplyResources(this.lbl_Value5, "lbl_Value5");
			this.lbl_Value5.MaximumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value5.MinimumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value5.Name = "lbl_Value5";
			// 
			// lbl_Value19
			// 
			resources.ApplyResources(this.lbl_Value19, "lbl_Value19");
			this.lbl_Value19.MaximumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value19.MinimumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value19.Name = "lbl_Value19";
			// 
			// lbl_Value4
			// 
			resources.ApplyResources(this.lbl_Value4, "lbl_Value4");
			this.lbl_Value4.MaximumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value4.MinimumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value4.Name = "lbl_Value4";
			// 
			// lbl_13
			// 
			resources.ApplyResources(this.lbl_13, "lbl_13");
			this.lbl_13.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_13.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_13.Name = "lbl_13";
			// 
			// lbl_Value3
			// 
			resources.ApplyResources(this.lbl_Value3, "lbl_Value3");
			this.lbl_Value3.MaximumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value3.MinimumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value3.Name = "lbl_Value3";
			// 
			// lbl_Value18
			// 
			resources.ApplyResources(this.lbl_Value18, "lbl_Value18");
			this.lbl_Value18.MaximumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value18.MinimumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value18.Name = "lbl_Value18";
			// 
			// lbl_Value2
			// 
			resources.ApplyResources(this.lbl_Value2, "lbl_Value2");
			this.lbl_Value2.MaximumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value2.MinimumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value2.Name = "lbl_Value2";
			// 
			// lbl_14
			// 
			resources.ApplyResources(this.lbl_14, "lbl_14");
			this.lbl_14.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_14.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_14.Name = "lbl_14";
			// 
			// lbl_Value1
			// 
			resources.ApplyResources(this.lbl_Value1, "lbl_Value1");
			this.lbl_Value1.MaximumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value1.MinimumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value1.Name = "lbl_Value1";
			// 
			// lbl_Value17
			// 
			resources.ApplyResources(this.lbl_Value17, "lbl_Value17");
			this.lbl_Value17.MaximumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value17.MinimumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value17.Name = "lbl_Value17";
			// 
			// lbl_10
			// 
			resources.ApplyResources(this.lbl_10, "lbl_10");
			this.lbl_10.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_10.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_10.Name = "lbl_10";
			// 
			// lbl_15
			// 
			resources.ApplyResources(this.lbl_15, "lbl_15");
			this.lbl_15.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_15.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_15.Name = "lbl_15";
			// 
			// lbl_9
			// 
			resources.ApplyResources(this.lbl_9, "lbl_9");
			this.lbl_9.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_9.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_9.Name = "lbl_9";
			// 
			// lbl_Value16
			// 
			resources.ApplyResources(this.lbl_Value16, "lbl_Value16");
			this.lbl_Value16.MaximumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value16.MinimumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value16.Name = "lbl_Value16";
			// 
			// lbl_8
			// 
			resources.ApplyResources(this.lbl_8, "lbl_8");
			this.lbl_8.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_8.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_8.Name = "lbl_8";
			// 
			// lbl_16
			// 
			resources.ApplyResources(this.lbl_16, "lbl_16");
			this.lbl_16.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_16.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_16.Name = "lbl_16";
			// 
			// lbl_7
			// 
			resources.ApplyResources(this.lbl_7, "lbl_7");
			this.lbl_7.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_7.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_7.Name = "lbl_7";
			// 
			// lbl_Value15
			// 
			resources.ApplyResources(this.lbl_Value15, "lbl_Value15");
			this.lbl_Value15.MaximumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value15.MinimumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value15.Name = "lbl_Value15";
			// 
			// lbl_6
			// 
			resources.ApplyResources(this.lbl_6, "lbl_6");
			this.lbl_6.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_6.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_6.Name = "lbl_6";
			// 
			// lbl_17
			// 
			resources.ApplyResources(this.lbl_17, "lbl_17");
			this.lbl_17.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_17.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_17.Name = "lbl_17";
			// 
			// lbl_5
			// 
			resources.ApplyResources(this.lbl_5, "lbl_5");
			this.lbl_5.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_5.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_5.Name = "lbl_5";
			// 
			// lbl_Value14
			// 
			resources.ApplyResources(this.lbl_Value14, "lbl_Value14");
			this.lbl_Value14.MaximumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value14.MinimumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value14.Name = "lbl_Value14";
			// 
			// lbl_4
			// 
			resources.ApplyResources(this.lbl_4, "lbl_4");
			this.lbl_4.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_4.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_4.Name = "lbl_4";
			// 
			// lbl_18
			// 
			resources.ApplyResources(this.lbl_18, "lbl_18");
			this.lbl_18.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_18.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_18.Name = "lbl_18";
			// 
			// lbl_3
			// 
			resources.ApplyResources(this.lbl_3, "lbl_3");
			this.lbl_3.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_3.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_3.Name = "lbl_3";
			// 
			// lbl_Value13
			// 
			resources.ApplyResources(this.lbl_Value13, "lbl_Value13");
			this.lbl_Value13.MaximumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value13.MinimumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value13.Name = "lbl_Value13";
			// 
			// lbl_2
			// 
			resources.ApplyResources(this.lbl_2, "lbl_2");
			this.lbl_2.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_2.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_2.Name = "lbl_2";
			// 
			// lbl_19
			// 
			resources.ApplyResources(this.lbl_19, "lbl_19");
			this.lbl_19.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_19.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_19.Name = "lbl_19";
			// 
			// lbl_1
			// 
			resources.ApplyResources(this.lbl_1, "lbl_1");
			this.lbl_1.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_1.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_1.Name = "lbl_1";
			// 
			// lbl_Value12
			// 
			resources.ApplyResources(this.lbl_Value12, "lbl_Value12");
			this.lbl_Value12.MaximumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value12.MinimumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value12.Name = "lbl_Value12";
			// 
			// lbl_Value11
			// 
			resources.ApplyResources(this.lbl_Value11, "lbl_Value11");
			this.lbl_Value11.MaximumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value11.MinimumSize = new System.Drawing.Size(108, 17);
			this.lbl_Value11.Name = "lbl_Value11";
			// 
			// gpb_Match
			// 
			this.gpb_Match.Controls.Add(this.lbl_MatchUnit);
			this.gpb_Match.Controls.Add(this.lbl_MatchValue);
			resources.ApplyResources(this.gpb_Match, "gpb_Match");
			this.gpb_Match.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gpb_Match.MaximumSize = new System.Drawing.Size(260, 46);
			this.gpb_Match.MinimumSize = new System.Drawing.Size(260, 46);
			this.gpb_Match.Name = "gpb_Match";
			this.gpb_Match.TabStop = false;
			// 
			// lbl_MatchUnit
			// 
			resources.ApplyResources(this.lbl_MatchUnit, "lbl_MatchUnit");
			this.lbl_MatchUnit.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_MatchUnit.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_MatchUnit.Name = "lbl_MatchUnit";
			// 
			// lbl_MatchValue
			// 
			resources.ApplyResources(this.lbl_MatchValue, "lbl_MatchValue");
			this.lbl_MatchValue.MaximumSize = new System.Drawing.Size(108, 17);
			this.lbl_MatchValue.MinimumSize = new System.Drawing.Size(108, 17);
			this.lbl_MatchValue.Name = "lbl_MatchValue";
			// 
			// btn_Confidence
			// 
			resources.ApplyResources(this.btn_Confidence, "btn_Confidence");
			this.btn_Confidence.MaximumSize = new System.Drawing.Size(182, 27);
			this.btn_Confidence.MinimumSize = new System.Drawing.Size(182, 27);
			this.btn_Confidence.Name = "btn_Confidence";
			this.btn_Confidence.UseVisualStyleBackColor = true;
			this.btn_Confidence.Click += new System.EventHandler(this.btn_Confidence_Click);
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
			// btn_Ok
			// 
			resources.ApplyResources(this.btn_Ok, "btn_Ok");
			this.btn_Ok.MaximumSize = new System.Drawing.Size(87, 27);
			this.btn_Ok.MinimumSize = new System.Drawing.Size(87, 27);
			this.btn_Ok.Name = "btn_Ok";
			this.btn_Ok.UseVisualStyleBackColor = true;
			this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
			// 
			// lbl_IterationValue
			// 
			resources.ApplyResources(this.lbl_IterationValue, "lbl_IterationValue");
			this.lbl_IterationValue.MaximumSize = new System.Drawing.Size(80, 17);
			this.lbl_IterationValue.MinimumSize = new System.Drawing.Size(80, 17);
			this.lbl_IterationValue.Name = "lbl_IterationValue";
			// 
			// lbl_IterationUnit
			// 
			resources.ApplyResources(this.lbl_IterationUnit, "lbl_IterationUnit");
			this.lbl_IterationUnit.MaximumSize = new System.Drawing.Size(60, 17);
			this.lbl_IterationUnit.MinimumSize = new System.Drawing.Size(60, 17);
			this.lbl_IterationUnit.Name = "lbl_IterationUnit";
			// 
			// gpb_Iteration
			// 
			this.gpb_Iteration.Controls.Add(this.lbl_IterationUnit);
			this.gpb_Iteration.Controls.Add(this.lbl_IterationValue);
			resources.ApplyResources(this.gpb_Iteration, "gpb_Iteration");
			this.gpb_Iteration.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gpb_Iteration.MaximumSize = new System.Drawing.Size(260, 46);
			this.gpb_Iteration.MinimumSize = new System.Drawing.Size(260, 46);
			this.gpb_Iteration.Name = "gpb_Iteration";
			this.gpb_Iteration.TabStop = false;
			// 
			// CFrmDISPAUTO
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.btn_Ok);
			this.Controls.Add(this.btn_Cancel);
			this.Controls.Add(this.btn_Confidence);
			this.Controls.Add(this.gpb_Match);
			this.Controls.Add(this.gpb_Estimate1);
			this.Controls.Add(this.gpb_Iteration);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CFrmDISPAUTO";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.CFrmDISPAUTO_Load);
			this.Shown += new System.EventHandler(this.CFrmDISPAUTO_Shown);
			this.gpb_Estimate1.ResumeLayout(false);
			this.gpb_Match.ResumeLayout(false);
			this.gpb_Iteration.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Fonts are set only on the form's direct children; labels inside a group box inherit its
		/// font because they do not set their own.
		/// </summary>
		private void CFrmDISPAUTO_Load(System.Object sender, System.EventArgs e)
		{
			foreach(Control oControl in this.Controls)
			{
				oControl.Font = new System.Drawing.Font("Calibri", 11);
				CobjPS.objPanUtils.LoadResourceString(oControl, "CFrmDISPAUTO", Assembly.GetExecutingAssembly());
			}

			// The localized title is looked up twice, and the resource title is kept when the
			// lookup returns null or empty.
			if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmDISPAUTO.Text", "CFrmDISPAUTO", Assembly.GetExecutingAssembly())))
			{
                this.Text = CobjPS.objPanUtils.szLoadString("CFrmDISPAUTO.Text", "CFrmDISPAUTO", Assembly.GetExecutingAssembly());
			}

            this.Font = new System.Drawing.Font("Calibri", 11);
            // This runs after the form font is set, so this one label keeps its own typeface.
            lbl_IterationUnit.Font = new System.Drawing.Font("MS Reference Sans Serif", 11);
            // For Context Sensitive Help
            CobjPS.strHelpID = Convert.ToString(152);
        }

		private void btn_Ok_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// While the regression runs, OK is ignored rather than closing the window under the
			// running calculation.
			if (CobjPS.bgInAuto)
			{
				return;
			}
			DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
		}

		private void btn_Cancel_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// During a run, Cancel only raises the shared escape flag and leaves the window open;
			// DoCalculate clears that flag at the start of each run.
			if (CobjPS.bgInAuto)
			{
				CobjPS.bgEscape = true;
				return;
			}
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
		}
		/// <summary>
		/// This button reruns the regression step on the normalised parameters,
		/// asks for the gauge error and then shows the confidence interval screen.
		/// </summary>
		/// <param name="eventSender"></param>
		/// <param name="eventArgs"></param>
		private void btn_Confidence_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			CFrmAutoConf frmAutoConf = null;
			Cursor loc_Cursor = this.Cursor;
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			btn_Ok.Enabled = false;
			btn_Cancel.Enabled = false;

			// The chi-squared value is reset before the two regression passes below.
			CobjPS.lpAuto.dChiSquared = 0;
			// The same parameter array is passed as both source and target, together with the
			// limits and variable list.
			CobjPS.CreateNormParameters(CobjPS.lpAuto.dParameters, CobjPS.lpAuto.dParameters, CobjPS.lpAuto.iNoOfParameters, CobjPS.lpAuto.dUpperLimit, CobjPS.lpAuto.dLowerLimit, CobjPS.lpAuto.iVariable, CobjPS.lpAuto.iNoOfVariable);
			// The step runs twice, first with lambda -1 and then with lambda 0, and the two calls
			// are kept in this order.
			CobjPS.lpAuto.dLambda = -1;
			CobjPS.AutoMRQM(this);
			CobjPS.lpAuto.dLambda = 0;
            CobjPS.AutoMRQM(this);

            // The parameters are converted back using the same limits and variable list that were
            // used to normalise them.
            CobjPS.CreateUnnormParameters(CobjPS.lpAuto.dParameters, CobjPS.lpAuto.dParameters, CobjPS.lpAuto.iNoOfParameters, CobjPS.lpAuto.dUpperLimit, CobjPS.lpAuto.dLowerLimit, CobjPS.lpAuto.iVariable, CobjPS.lpAuto.iNoOfVariable);
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			btn_Ok.Enabled = true;
			btn_Cancel.Enabled = true;
            // The prompt edits a copy, so the global gauge error changes only when the prompt
            // returns true; otherwise the confidence form is not shown.
            fTemp = CobjPS.fgGaugeError;
            if (!CobjPS.bPromptforReservoirVariable(159, ref fTemp))
            {
                return;
            }
            CobjPS.fgGaugeError = fTemp;
            frmAutoConf = new CFrmAutoConf(CobjPS, NumberOfParams);
            frmAutoConf.ShowDialog();
        }

		/// <summary>
		/// This function runs the auto regression with the data that is available
		/// to this calculation and enables the buttons again when it is done.
		/// </summary>
		public void DoCalculate()
		{
            // The escape flag is cleared before the run starts, so an earlier Cancel cannot stop
            // this new run.
            CobjPS.bgEscape = false;
			CobjPS.bgInAuto = true;
			if (CobjPS.bgWizard == true)
			{
				CobjPS.MultiTask(10);
			}
            // The form is passed in, so the regression can reach this form while it runs.
            CobjPS.DoAutoRegression(this);

            // The flag is cleared only after the regression returns, which is when OK and Cancel
            // start closing the window again.
            CobjPS.bgInAuto = false;
            EnableOKButton(true);
			EnableCancelButton(true);
			EnableConfidenceButton(true);

		}

		/// <summary>
		/// This pulls the correct number of elements off the formatted window and hides 
		/// the unused boxes.
		/// </summary>
		private void HideUnUsedParams()
		{
			// Works out how many pixels the hidden rows take up. Each name label is fixed at 17 px
			// high; with a 6 px gap between rows and NumberOfParams = 5, the height is 14 × (17 +
			// 6) = 322 px.
			int Height = 0;
			int iLoop = 0;


			Size tempSize = lbl_1.Size;
			Height = Height + tempSize.Height;
			Height = Height * (19 - this.NumberOfParams);
			//Add the additional gap between the labels.
			Point tempPoint = lbl_2.Location;
			Point pt1_Location = lbl_1.Location;
			Size tempSize2 = lbl_1.Size;
			// The gap is the space between the bottom of row 1 and the top of row 2, so it follows
			// the layout in the resources.
			int TempHeight = tempPoint.Y - (pt1_Location.Y + tempSize2.Height);
			Height = Height + (19 - this.NumberOfParams) * TempHeight;

			// The loop counts down from 19 and hides all three labels in each row; when
			// NumberOfParams is 19, nothing is hidden and the height is 0.
			for (iLoop = 19; iLoop >= this.NumberOfParams + 1; iLoop--)
			{
                // The true argument makes Find search nested controls, which is needed because
                // these labels sit inside the group box.
                this.Controls.Find("lbl_" + iLoop.ToString(), true)[0].Visible = false;
                this.Controls.Find("lbl_Value" + iLoop.ToString(), true)[0].Visible = false;
                this.Controls.Find("lbl_Unit" + iLoop.ToString(), true)[0].Visible = false;
			}
			Size tempSize3 = gpb_Estimate1.Size;
			Size tempSize4 = gpb_Estimate1.Size;
			// The group box and the form shrink by the same height, so the form does not keep
			// empty space where the hidden rows were.
			gpb_Estimate1.Size = new Size(tempSize4.Width, tempSize3.Height - Height);
			Size tempSize5 = Size;
			Size tempSize6 = Size;
			Size = new Size(tempSize6.Width, tempSize5.Height - Height);
            // The position is set in the constructor after resizing, before the form is shown, so
            // the smaller form is centred.
            this.StartPosition = FormStartPosition.CenterScreen;
		}

		/// <summary>
		/// This is an accessor methot to the screen.  This is the OK button.
		/// </summary>
		/// <param name="bEnableOK"></param>
        public void EnableOKButton([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bEnableOK)
		{
			object[] Params = null;
            EnableOK Del_EnableOKButton = null;
			// Invoke blocks until the UI thread runs the wrapped call; that call then takes the
			// else branch, because InvokeRequired is false there.
			if (btn_Ok.InvokeRequired == true)
			{
                Del_EnableOKButton = new PanSysData.CFrmDISPAUTO.EnableOK(EnableOKButton);
				Params = new object[1];
				Params[0] = (object) (System.Convert.ToBoolean(bEnableOK));
                this.Invoke(Del_EnableOKButton, Params);
			}
			else
			{
				btn_Ok.Enabled = System.Convert.ToBoolean(bEnableOK);
                if (bEnableOK == true)
                {
                    // Focus goes to OK only when it is enabled, which happens at the end of
                    // DoCalculate.
                    btn_Ok.Focus();
                }
            }
		}

		/// <summary>
		/// This is an accessor methot to the screen.  This is the cancel button.
		/// </summary>
		/// <param name="bEnableCancel"></param>
        public void EnableCancelButton([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bEnableCancel)
		{
			object[] Params = null;
			EnableCancel Del_EnableCancelButton = null;
			if (btn_Cancel.InvokeRequired == true)
			{
                Del_EnableCancelButton = new PanSysData.CFrmDISPAUTO.EnableCancel(EnableCancelButton);
				Params = new object[1];
                Params[0] = (object) (System.Convert.ToBoolean(bEnableCancel));
				this.Invoke(Del_EnableCancelButton, Params);
			}
			else
			{
				btn_Cancel.Enabled = System.Convert.ToBoolean(bEnableCancel);
                if (bEnableCancel == true)
                {
                    // The caption is set to a fixed English string, which replaces any localized
                    // caption loaded in the Load handler.
                    btn_Cancel.Text = "Cancel";
                }
            }
		}

		/// <summary>
		/// This is an accessor methot to the screen.  This is the Confidence
		/// button.
		/// </summary>
		/// <param name="bEnableConfidence"></param>
		public void EnableConfidenceButton([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bEnableConfidence)
		{
			object[] Params = null;
            EnableConfidence Del_EnableConfidenceButton = null;
            if (btn_Confidence.InvokeRequired == true)
			{
                Del_EnableConfidenceButton = new PanSysData.CFrmDISPAUTO.EnableConfidence(EnableConfidenceButton);
				Params = new object[1];
				Params[0] = (object) (System.Convert.ToBoolean(bEnableConfidence));
				this.Invoke(Del_EnableConfidenceButton, Params);
			}
			else
			{
				btn_Confidence.Enabled = System.Convert.ToBoolean(bEnableConfidence);
			}
		}

		/// <summary>
		/// With b true, the designer components are released first, and the finally block makes
		/// sure the base form is disposed even if that step throws.
		/// </summary>
		protected override void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool b)
		{
			if (b)
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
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
