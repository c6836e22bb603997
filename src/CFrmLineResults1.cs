/*
 * Shows a fixed-size dialog of line results: one group of caption/value label pairs for the line
 * details, and one group of up to seventeen rows, each with a result caption, a value label and a
 * units label, plus an OK button. The constructor keeps the shared CPanSysGlobalData and IPanUtils
 * objects, then calls InitializeComponent. InitializeComponent creates every control, nests the
 * labels in their two group boxes, and takes text and placement from the form's resource file
 * through ComponentResourceManager.ApplyResources. It also hooks the form's Load event to
 * CFrmLineResults1_Load, so anything that handler reads from the stored objects is already set by
 * the time the form is shown. Disposal releases the designer container first and then the base
 * Form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorraRo;

namespace PanSysData
{
	/// <summary>
	/// This class displays the Data Model Regression  analysis results and diagnostics.
	/// This is the second window that opens when user selects Line creation type as "Calculated" for
	/// Lines creation option in "Line Build up Window_I". This window appears after clicking the"Create Calcualated 
	/// Lines" button in "Line Build upWindow_II".
	/// </summary>
	public partial class CFrmLineResults1 : Form
	{
		/// <summary>
		/// A local instance of the CPanSysGlobalData class
		/// </summary>
		CPanSysGlobalData CobjPS;

		/// <summary>
		/// A local instance of the IPanUtils interface
		/// </summary>
		IPanUtils objPanUtils;

		/// <summary>
		/// The OK button to close the window
		/// </summary>
		private Button btn_ok;

		/// <summary>
		/// The mandatory designer variable
		/// </summary>
		private Container components;

		/// <summary>
		/// The GroupBox which holds the line detail captions and their values
		/// </summary>
		private GroupBox grp_LineDetails;

		/// <summary>
		/// The caption "Line Creation Type".
		/// </summary>
		private Label lbl_LineCreationType;

		/// <summary>
		/// The value of the Line Creation Type
		/// </summary>
		private Label lbl_LineCreationTypeRes;

		/// <summary>
		/// The value of the Line Type.
		/// </summary>
		private Label lbl_LineTypeRes;

		/// <summary>
		/// The value of the Slope.
		/// </summary>
		private Label lbl_SlopeRes;

		/// <summary>
		/// The value of the Coefficient.
		/// </summary>
		private Label lbl_CoeffRes;

		/// <summary>
		/// The value of the Intercept.
		/// </summary>
		private Label lbl_InterceptRes;

		/// <summary>
		/// The caption "Line Type".
		/// </summary>
		private Label lbl_LineType;

		/// <summary>
		/// The caption "Coefficent".
		/// </summary>
		private Label lbl_Coeff;

		/// <summary>
		/// The caption "Intercept".
		/// </summary>
		private Label lbl_Intercept;

		/// <summary>
		/// The GroupBox which holds the result captions, values and units
		/// </summary>
		private GroupBox grp_LineResults;

		/// <summary>
		/// The caption "Slope".
		/// </summary>
		private Label lbl_Slope;

		/// <summary>
		/// An additional GroupBox
		/// </summary>
		private GroupBox groupBox2;

		#region Global Variable Declaration
		/// <summary>
		/// The caption Units of unit0.
		/// </summary>
		private Label lbl_Units0;

		/// <summary>
		/// The caption Units of Unit1.
		/// </summary>
		private Label lbl_Units1;

		/// <summary>
		/// The caption Units of unit2.
		/// </summary>
		private Label lbl_Units2;

		/// <summary>
		/// The caption Units of unit3.
		/// </summary>
		private Label lbl_Units3;

		/// <summary>
		/// The caption Units of unit4.
		/// </summary>
		private Label lbl_Units4;

		/// <summary>
		/// The caption Units of unit5.
		/// </summary>
		private Label lbl_Units5;

		/// <summary>
		/// The caption Units of unit6.
		/// </summary>
		private Label lbl_Units6;

		/// <summary>
		/// The caption Units of unit7.
		/// </summary>
		private Label lbl_Units7;

		/// <summary>
		/// The caption Units of unit8.
		/// </summary>
		private Label lbl_Units8;

		/// <summary>
		/// The caption Units of unit9.
		/// </summary>
		private Label lbl_Units9;

		/// <summary>
		/// The caption Units of unit10.
		/// </summary>
		private Label lbl_Units10;

		/// <summary>
		/// The caption Units of unit11.
		/// </summary>
		private Label lbl_Units11;

		/// <summary>
		/// The caption Units of unit12.
		/// </summary>
		private Label lbl_Units12;

		/// <summary>
		/// The caption Units of unit13.
		/// </summary>
		private Label lbl_Units13;

		/// <summary>
		/// The caption Units of unit14.
		/// </summary>
		private Label lbl_Units14;

		/// <summary>
		/// The caption Units of unit15.
		/// </summary>
		private Label lbl_Units15;

		/// <summary>
		/// The caption Units of unit16.
		/// </summary>
		private Label lbl_Units16;

		/// <summary>
		/// The caption Results_0.
		/// </summary>
		private Label lbl_Results0;

		/// <summary>
		/// The caption Results_1.
		/// </summary>
		private Label lbl_Results1;

		/// <summary>
		/// The caption Results_2.
		/// </summary>
		private Label lbl_Results2;

		/// <summary>
		/// The caption Results_3.
		/// </summary>
		private Label lbl_Results3;

		/// <summary>
		/// The caption Results_4.
		/// </summary>
		private Label lbl_Results4;

		/// <summary>
		/// The caption Results_5.
		/// </summary>
		private Label lbl_Results5;

		/// <summary>
		/// The caption Results_6.
		/// </summary>
		private Label lbl_Results6;

		/// <summary>
		/// The caption Results_7.
		/// </summary>
		private Label lbl_Results7;

		/// <summary>
		/// The caption Results_8.
		/// </summary>
		private Label lbl_Results8;

		/// <summary>
		/// The caption Results_9.
		/// </summary>
		private Label lbl_Results9;

		/// <summary>
		/// The caption Results_10.
		/// </summary>
		private Label lbl_Results10;

		/// <summary>
		/// The caption Results_11.
		/// </summary>
		private Label lbl_Results11;

		/// <summary>
		/// The caption Results_12.
		/// </summary>
		private Label lbl_Results12;

		/// <summary>
		/// The caption Results_13.
		/// </summary>
		private Label lbl_Results13;

		/// <summary>
		/// The caption Results_14.
		/// </summary>
		private Label lbl_Results14;

		/// <summary>
		/// The caption Results_15.
		/// </summary>
		private Label lbl_Results15;

		/// <summary>
		/// The caption Results_16.
		/// </summary>
		private Label lbl_Results16;
		
		
		/// <summary>
		/// The value corresponding to Results_0.
		/// </summary>
		private Label lbl_Results_Val0;

		/// <summary>
		/// The value corresponding to Results_1.
		/// </summary>
		private Label lbl_Results_Val1;

		/// <summary>
		/// The value corresponding to Results_2.
		/// </summary>
		private Label lbl_Results_Val2;

		/// <summary>
		/// The value corresponding to Results_3.
		/// </summary>
		private Label lbl_Results_Val3;

		/// <summary>
		/// The value corresponding to Results_4.
		/// </summary>
		private Label lbl_Results_Val4;

		/// <summary>
		/// The value corresponding to Results_5.
		/// </summary>
		private Label lbl_Results_Val5;

		/// <summary>
		/// The value corresponding to Results_6.
		/// </summary>
		private Label lbl_Results_Val6;

		/// <summary>
		/// The value corresponding to Results_7.
		/// </summary>
		private Label lbl_Results_Val7;

		/// <summary>
		/// The value corresponding to Results_8.
		/// </summary>
		private Label lbl_Results_Val8;

		/// <summary>
		/// The value corresponding to Results_9.
		/// </summary>
		private Label lbl_Results_Val9;

		/// <summary>
		/// The value corresponding to Results_10.
		/// </summary>
		private Label lbl_Results_Val10;

		/// <summary>
		/// The value corresponding to Results_11.
		/// </summary>
		private Label lbl_Results_Val11;

		/// <summary>
		/// The value corresponding to Results_12.
		/// </summary>
		private Label lbl_Results_Val12;

		/// <summary>
		/// The value corresponding to Results_13.
		/// </summary>
		private Label lbl_Results_Val13;

		/// <summary>
		/// The value corresponding to Results_14.
		/// </summary>
		private Label lbl_Results_Val14;

		/// <summary>
		/// The value corresponding to Results_15.
		/// </summary>
		private Label lbl_Results_Val15;

		/// <summary>
		/// The value corresponding to Results_16.
		/// </summary>
		private Label lbl_Results_Val16;
		#endregion
		#region Constructor & Destructor
		/// <summary>
		/// The contructor to initialize the window
		/// </summary>
		public CFrmLineResults1(CPanSysGlobalData objPanSys, IPanUtils CobjPanUtils)
		{
			// Building the controls can throw, for example when a resource lookup fails. The catch
			// makes sure the partly built form releases what it already holds before the exception
			// reaches the caller.
			try
			{
				// Both references are stored before InitializeComponent runs. That call subscribes
				// the Load handler, so the fields are always assigned before that handler can
				// fire. Neither argument is checked, so a null is stored as given.
				CobjPS = objPanSys;
				// This reference is kept for the life of the form and is not disposed by this
				// class.
				objPanUtils = CobjPanUtils;
			 	// Each label's size is pinned by giving it equal MinimumSize and MaximumSize, so
			 	// long texts are clipped rather than growing the layout. Caption labels are 300
			 	// wide, values 150 and units 100, and every row is 17 high.
			 	InitializeComponent();
			}
			catch
			{
				// This calls Form.Dispose(true) directly, not this class's override, so the
				// components container is not touched on this path.
				base.Dispose(true);
				// A bare throw rethrows the same exception with its original stack trace, so the
				// caller sees the real failure and gets no form instance.
				throw;
			}
		}

		/// <summary>
		/// Method to release unmanaged resources.
		/// Releases all resources used by this form.
		/// </summary>
		protected override void Dispose( bool b_disposing )
		{
			// b_disposing is true when Dispose() is called explicitly, for example after
			// ShowDialog returns. Only in that case is it valid to touch other managed objects
			// such as the container. When it is false, the call comes from finalization and only
			// the base cleanup runs.
			if(b_disposing)
			{
				// The try/finally guarantees the base Form is still disposed even if disposing the
				// container throws.
				try
				{
					// The container may not exist, because InitializeComponent shown here does not
					// create one, so the null check keeps disposal from throwing.
					if( components != null )
						components.Dispose();
				}
					
				finally
				{
					// Form disposal releases the child controls and the window handle. It is
					// placed in finally so it runs whether or not the container's disposal
					// succeeded.
					base.Dispose(b_disposing);
				}
			}
			else 
				base.Dispose (b_disposing);
		}
		#endregion

		#region windows Designer Generated Code
		/// <summary>
		/// Windows Form Designer generated code.
		/// Required Method to support the Designer functionality
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmLineResults1));
			this.btn_ok = new System.Windows.Forms.Button();
			this.grp_LineDetails = new System.Windows.Forms.GroupBox();
			this.lbl_LineCreationTypeRes = new System.Windows.Forms.Label();
			this.lbl_LineTypeRes = new System.Windows.Forms.Label();
			this.lbl_SlopeRes = new System.Windows.Forms.Label();
			this.lbl_CoeffRes = new System.Windows.Forms.Label();
			this.lbl_InterceptRes = new System.Windows.Forms.Label();
			this.lbl_LineType = new System.Windows.Forms.Label();
			this.lbl_Coeff = new System.Windows.Forms.Label();
			this.lbl_Intercept = new System.Windows.Forms.Label();
			this.lbl_Slope = new System.Windows.Forms.Label();
			this.lbl_LineCreationType = new System.Windows.Forms.Label();
			this.grp_LineResults = new System.Windows.Forms.GroupBox();
			this.lbl_Units16 = new System.Windows.Forms.Label();
			this.lbl_Units15 = new System.Windows.Forms.Label();
			this.lbl_Results_Val16 = new System.Windows.Forms.Label();
			this.lbl_Results_Val15 = new System.Windows.Forms.Label();
			this.lbl_Results16 = new System.Windows.Forms.Label();
			this.lbl_Results15 = new System.Windows.Forms.Label();
			this.lbl_Units10 = new System.Windows.Forms.Label();
			this.lbl_Units14 = new System.Windows.Forms.Label();
			this.lbl_Units11 = new System.Windows.Forms.Label();
			this.lbl_Units13 = new System.Windows.Forms.Label();
			this.lbl_Units12 = new System.Windows.Forms.Label();
			this.lbl_Results_Val10 = new System.Windows.Forms.Label();
			this.lbl_Results_Val14 = new System.Windows.Forms.Label();
			this.lbl_Results_Val11 = new System.Windows.Forms.Label();
			this.lbl_Results_Val13 = new System.Windows.Forms.Label();
			this.lbl_Results_Val12 = new System.Windows.Forms.Label();
			this.lbl_Results14 = new System.Windows.Forms.Label();
			this.lbl_Results13 = new System.Windows.Forms.Label();
			this.lbl_Results12 = new System.Windows.Forms.Label();
			this.lbl_Results11 = new System.Windows.Forms.Label();
			this.lbl_Results10 = new System.Windows.Forms.Label();
			this.lbl_Units5 = new System.Windows.Forms.Label();
			this.lbl_Units9 = new System.Windows.Forms.Label();
			this.lbl_Units6 = new System.Windows.Forms.Label();
			this.lbl_Units8 = new System.Windows.Forms.Label();
			this.lbl_Units7 = new System.Windows.Forms.Label();
			this.lbl_Results_Val5 = new System.Windows.Forms.Label();
			this.lbl_Results_Val9 = new System.Windows.Forms.Label();
			this.lbl_Results_Val6 = new System.Windows.Forms.Label();
			this.lbl_Results_Val8 = new System.Windows.Forms.Label();
			this.lbl_Results_Val7 = new System.Windows.Forms.Label();
			this.lbl_Results9 = new System.Windows.Forms.Label();
			this.lbl_Results8 = new System.Windows.Forms.Label();
			this.lbl_Results7 = new System.Windows.Forms.Label();
			this.lbl_Results6 = new System.Windows.Forms.Label();
			this.lbl_Results5 = new System.Windows.Forms.Label();
			this.lbl_Units0 = new System.Windows.Forms.Label();
			this.lbl_Units4 = new System.Windows.Forms.Label();
			this.lbl_Units1 = new System.Windows.Forms.Label();
			this.lbl_Units3 = new System.Windows.Forms.Label();
			this.lbl_Units2 = new System.Windows.Forms.Label();
			this.lbl_Results_Val0 = new System.Windows.Forms.Label();
			this.lbl_Results_Val4 = new System.Windows.Forms.Label();
			this.lbl_Results_Val1 = new System.Windows.Forms.Label();
			this.lbl_Results_Val3 = new System.Windows.Forms.Label();
			this.lbl_Results_Val2 = new System.Windows.Forms.Label();
			this.lbl_Results4 = new System.Windows.Forms.Label();
			this.lbl_Results3 = new System.Windows.Forms.Label();
			this.lbl_Results2 = new System.Windows.Forms.Label();
			this.lbl_Results1 = new System.Windows.Forms.Label();
			this.lbl_Results0 = new System.Windows.Forms.Label();
			this.grp_LineDetails.SuspendLayout();
			this.grp_LineResults.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_ok
			// 
			resources.ApplyResources(this.btn_ok, "btn_ok");
			this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.UseVisualStyleBackColor = true;
			// 
			// grp_LineDetails
			// 
			this.grp_LineDetails.Controls.Add(this.lbl_LineCreationTypeRes);
			this.grp_LineDetails.Controls.Add(this.lbl_LineTypeRes);
			this.grp_LineDetails.Controls.Add(this.lbl_SlopeRes);
			this.grp_LineDetails.Controls.Add(this.lbl_CoeffRes);
			this.grp_LineDetails.Controls.Add(this.lbl_InterceptRes);
			this.grp_LineDetails.Controls.Add(this.lbl_LineType);
			this.grp_LineDetails.Controls.Add(this.lbl_Coeff);
			this.grp_LineDetails.Controls.Add(this.lbl_Intercept);
			this.grp_LineDetails.Controls.Add(this.lbl_Slope);
			this.grp_LineDetails.Controls.Add(this.lbl_LineCreationType);
			resources.ApplyResources(this.grp_LineDetails, "grp_LineDetails");
			this.grp_LineDetails.Name = "grp_LineDetails";
			this.grp_LineDetails.TabStop = false;
			// 
			// lbl_LineCreationTypeRes
			// 
			resources.ApplyResources(this.lbl_LineCreationTypeRes, "lbl_LineCreationTypeRes");
			this.lbl_LineCreationTypeRes.MaximumSize = new System.Drawing.Size(200, 17);
			this.lbl_LineCreationTypeRes.MinimumSize = new System.Drawing.Size(200, 17);
			this.lbl_LineCreationTypeRes.Name = "lbl_LineCreationTypeRes";
			// 
			// lbl_LineTypeRes
			// 
			resources.ApplyResources(this.lbl_LineTypeRes, "lbl_LineTypeRes");
			this.lbl_LineTypeRes.MaximumSize = new System.Drawing.Size(200, 17);
			this.lbl_LineTypeRes.MinimumSize = new System.Drawing.Size(200, 17);
			this.lbl_LineTypeRes.Name = "lbl_LineTypeRes";
			// 
			// lbl_SlopeRes
			// 
			resources.ApplyResources(this.lbl_SlopeRes, "lbl_SlopeRes");
			this.lbl_SlopeRes.MaximumSize = new System.Drawing.Size(200, 17);
			this.lbl_SlopeRes.MinimumSize = new System.Drawing.Size(200, 17);
			this.lbl_SlopeRes.Name = "lbl_SlopeRes";
			// 
			// lbl_CoeffRes
			// 
			resources.ApplyResources(this.lbl_CoeffRes, "lbl_CoeffRes");
			this.lbl_CoeffRes.MaximumSize = new System.Drawing.Size(200, 17);
			this.lbl_CoeffRes.MinimumSize = new System.Drawing.Size(200, 17);
			this.lbl_CoeffRes.Name = "lbl_CoeffRes";
			// 
			// lbl_InterceptRes
			// 
			resources.ApplyResources(this.lbl_InterceptRes, "lbl_InterceptRes");
			this.lbl_InterceptRes.MaximumSize = new System.Drawing.Size(200, 17);
			this.lbl_InterceptRes.MinimumSize = new System.Drawing.Size(200, 17);
			this.lbl_InterceptRes.Name = "lbl_InterceptRes";
			// 
			// lbl_LineType
			// 
			resources.ApplyResources(this.lbl_LineType, "lbl_LineType");
			this.lbl_LineType.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_LineType.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_LineType.Name = "lbl_LineType";
			// 
			// lbl_Coeff
			// 
			resources.ApplyResources(this.lbl_Coeff, "lbl_Coeff");
			this.lbl_Coeff.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_Coeff.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_Coeff.Name = "lbl_Coeff";
			// 
			// lbl_Intercept
			// 
			resources.ApplyResources(this.lbl_Intercept, "lbl_Intercept");
			this.lbl_Intercept.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_Intercept.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_Intercept.Name = "lbl_Intercept";
			// 
			// lbl_Slope
			// 
			resources.ApplyResources(this.lbl_Slope, "lbl_Slope");
			this.lbl_Slope.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_Slope.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_Slope.Name = "lbl_Slope";
			// 
			// lbl_LineCreationType
			// 
			resources.ApplyResources(this.lbl_LineCreationType, "lbl_LineCreationType");
			this.lbl_LineCreationType.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_LineCreationType.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_LineCreationType.Name = "lbl_LineCreationType";
			// 
			// grp_LineResults
			// 
			this.grp_LineResults.Controls.Add(this.lbl_Units16);
			this.grp_LineResults.Controls.Add(this.lbl_Units15);
			this.grp_LineResults.Controls.Add(this.lbl_Results_Val16);
			this.grp_LineResults.Controls.Add(this.lbl_Results_Val15);
			this.grp_LineResults.Controls.Add(this.lbl_Results16);
			this.grp_LineResults.Controls.Add(this.lbl_Results15);
			this.grp_LineResults.Controls.Add(this.lbl_Units10);
			this.grp_LineResults.Controls.Add(this.lbl_Units14);
			this.grp_LineResults.Controls.Add(this.lbl_Units11);
			this.grp_LineResults.Controls.Add(this.lbl_Units13);
			this.grp_LineResults.Controls.Add(this.lbl_Units12);
			this.grp_LineResults.Controls.Add(this.lbl_Results_Val10);
			this.grp_LineResults.Controls.Add(this.lbl_Results_Val14);
			this.grp_LineResults.Controls.Add(this.lbl_Results_Val11);
			this.grp_LineResults.Controls.Add(this.lbl_Results_Val13);
			this.grp_LineResults.Controls.Add(this.lbl_Results_Val12);
			this.grp_LineResults.Controls.Add(this.lbl_Results14);
			this.grp_LineResults.Controls.Add(this.lbl_Results13);
			this.grp_LineResults.Controls.Add(this.lbl_Results12);
			this.grp_LineResults.Controls.Add(this.lbl_Results11);
			this.grp_LineResults.Controls.Add(this.lbl_Results10);
			this.grp_LineResults.Controls.Add(this.lbl_Units5);
			this.grp_LineResults.Controls.Add(this.lbl_Units9);
			this.grp_LineResults.Controls.Add(this.lbl_Units6);
			this.grp_LineResults.Controls.Add(this.lbl_Units8);
			this.grp_LineResults.Controls.Add(this.lbl_Units7);
			this.grp_LineResults.Controls.Add(this.lbl_Results_Val5);
			this.grp_LineResults.Controls.Add(this.lbl_Results_Val9);
			this.grp_LineResults.Controls.Add(this.lbl_Results_Val6);
			this.grp_LineResults.Controls.Add(this.lbl_Results_Val8);
			this.grp_LineResults.Controls.Add(this.lbl_Results_Val7);
			this.grp_LineResults.Controls.Add(this.lbl_Results9);
			this.grp_LineResults.Controls.Add(this.lbl_Results8);
			this.grp_LineResults.Controls.Add(this.lbl_Results7);
			this.grp_LineResults.Controls.Add(this.lbl_Results6);
			this.grp_LineResults.Controls.Add(this.lbl_Results5);
			this.grp_LineResults.Controls.Add(this.lbl_Units0);
			this.grp_LineResults.Controls.Add(this.lbl_Units4);
			this.grp_LineResults.Controls.Add(this.lbl_Units1);
			this.grp_LineResults.Controls.Add(this.lbl_Units3);
			this.grp_LineResults.Controls.Add(this.lbl_Units2);
			this.grp_LineResults.Controls.Add(this.lbl_Results_Val0);
			this.grp_LineResults.Controls.Add(this.lbl_Results_Val4);
			this.grp_LineResults.Controls.Add(this.lbl_Results_Val1);
			this.grp_LineResults.Controls.Add(this.lbl_Results_Val3);
			this.grp_LineResults.Controls.Add(this.lbl_Results_Val2);
			this.grp_LineResults.Controls.Add(this.lbl_Results4);
			this.grp_LineResults.Controls.Add(this.lbl_Results3);
			this.grp_LineResults.Controls.Add(this.lbl_Results2);
			this.grp_LineResults.Controls.Add(this.lbl_Results1);
			this.grp_LineResults.Controls.Add(this.lbl_Results0);
			resources.ApplyResources(this.grp_LineResults, "grp_LineResults");
			this.grp_LineResults.Name = "grp_LineResults";
			this.grp_LineResults.TabStop = false;
			// 
			// lbl_Units16
			// 
			resources.ApplyResources(this.lbl_Units16, "lbl_Units16");
			this.lbl_Units16.MaximumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units16.MinimumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units16.Name = "lbl_Units16";
			// 
			// lbl_Units15
			// 
			resources.ApplyResources(this.lbl_Units15, "lbl_Units15");
			this.lbl_Units15.MaximumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units15.MinimumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units15.Name = "lbl_Units15";
			// 
			// lbl_Results_Val16
			// 
			resources.ApplyResources(this.lbl_Results_Val16, "lbl_Results_Val16");
			this.lbl_Results_Val16.MaximumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val16.MinimumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val16.Name = "lbl_Results_Val16";
			// 
			// lbl_Results_Val15
			// 
			resources.ApplyResources(this.lbl_Results_Val15, "lbl_Results_Val15");
			this.lbl_Results_Val15.MaximumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val15.MinimumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val15.Name = "lbl_Results_Val15";
			// 
			// lbl_Results16
			// 
			resources.ApplyResources(this.lbl_Results16, "lbl_Results16");
			this.lbl_Results16.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results16.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results16.Name = "lbl_Results16";
			// 
			// lbl_Results15
			// 
			resources.ApplyResources(this.lbl_Results15, "lbl_Results15");
			this.lbl_Results15.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results15.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results15.Name = "lbl_Results15";
			// 
			// lbl_Units10
			// 
			resources.ApplyResources(this.lbl_Units10, "lbl_Units10");
			this.lbl_Units10.MaximumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units10.MinimumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units10.Name = "lbl_Units10";
			// 
			// lbl_Units14
			// 
			resources.ApplyResources(this.lbl_Units14, "lbl_Units14");
			this.lbl_Units14.MaximumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units14.MinimumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units14.Name = "lbl_Units14";
			// 
			// lbl_Units11
			// 
			resources.ApplyResources(this.lbl_Units11, "lbl_Units11");
			this.lbl_Units11.MaximumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units11.MinimumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units11.Name = "lbl_Units11";
			// 
			// lbl_Units13
			// 
			resources.ApplyResources(this.lbl_Units13, "lbl_Units13");
			this.lbl_Units13.MaximumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units13.MinimumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units13.Name = "lbl_Units13";
			// 
			// lbl_Units12
			// 
			resources.ApplyResources(this.lbl_Units12, "lbl_Units12");
			this.lbl_Units12.MaximumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units12.MinimumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units12.Name = "lbl_Units12";
			// 
			// lbl_Results_Val10
			// 
			resources.ApplyResources(this.lbl_Results_Val10, "lbl_Results_Val10");
			this.lbl_Results_Val10.MaximumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val10.MinimumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val10.Name = "lbl_Results_Val10";
			// 
			// lbl_Results_Val14
			// 
			resources.ApplyResources(this.lbl_Results_Val14, "lbl_Results_Val14");
			this.lbl_Results_Val14.MaximumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val14.MinimumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val14.Name = "lbl_Results_Val14";
			// 
			// lbl_Results_Val11
			// 
			resources.ApplyResources(this.lbl_Results_Val11, "lbl_Results_Val11");
			this.lbl_Results_Val11.MaximumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val11.MinimumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val11.Name = "lbl_Results_Val11";
			// 
			// lbl_Results_Val13
			// 
			resources.ApplyResources(this.lbl_Results_Val13, "lbl_Results_Val13");
			this.lbl_Results_Val13.MaximumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val13.MinimumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val13.Name = "lbl_Results_Val13";
			// 
			// lbl_Results_Val12
			// 
			resources.ApplyResources(this.lbl_Results_Val12, "lbl_Results_Val12");
			this.lbl_Results_Val12.MaximumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val12.MinimumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val12.Name = "lbl_Results_Val12";
			// 
			// lbl_Results14
			// 
			resources.ApplyResources(this.lbl_Results14, "lbl_Results14");
			this.lbl_Results14.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results14.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results14.Name = "lbl_Results14";
			// 
			// lbl_Results13
			// 
			resources.ApplyResources(this.lbl_Results13, "lbl_Results13");
			this.lbl_Results13.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results13.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results13.Name = "lbl_Results13";
			// 
			// lbl_Results12
			// 
			resources.ApplyResources(this.lbl_Results12, "lbl_Results12");
			this.lbl_Results12.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results12.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results12.Name = "lbl_Results12";
			// 
			// lbl_Results11
			// 
			resources.ApplyResources(this.lbl_Results11, "lbl_Results11");
			this.lbl_Results11.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results11.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results11.Name = "lbl_Results11";
			// 
			// lbl_Results10
			// 
			resources.ApplyResources(this.lbl_Results10, "lbl_Results10");
			this.lbl_Results10.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results10.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results10.Name = "lbl_Results10";
			// 
			// lbl_Units5
			// 
			resources.ApplyResources(this.lbl_Units5, "lbl_Units5");
			this.lbl_Units5.MaximumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units5.MinimumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units5.Name = "lbl_Units5";
			// 
			// lbl_Units9
			// 
			resources.ApplyResources(this.lbl_Units9, "lbl_Units9");
			this.lbl_Units9.MaximumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units9.MinimumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units9.Name = "lbl_Units9";
			// 
			// lbl_Units6
			// 
			resources.ApplyResources(this.lbl_Units6, "lbl_Units6");
			this.lbl_Units6.MaximumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units6.MinimumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units6.Name = "lbl_Units6";
			// 
			// lbl_Units8
			// 
			resources.ApplyResources(this.lbl_Units8, "lbl_Units8");
			this.lbl_Units8.MaximumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units8.MinimumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units8.Name = "lbl_Units8";
			// 
			// lbl_Units7
			// 
			resources.ApplyResources(this.lbl_Units7, "lbl_Units7");
			this.lbl_Units7.MaximumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units7.MinimumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units7.Name = "lbl_Units7";
			// 
			// lbl_Results_Val5
			// 
			resources.ApplyResources(this.lbl_Results_Val5, "lbl_Results_Val5");
			this.lbl_Results_Val5.MaximumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val5.MinimumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val5.Name = "lbl_Results_Val5";
			// 
			// lbl_Results_Val9
			// 
			resources.ApplyResources(this.lbl_Results_Val9, "lbl_Results_Val9");
			this.lbl_Results_Val9.MaximumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val9.MinimumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val9.Name = "lbl_Results_Val9";
			// 
			// lbl_Results_Val6
			// 
			resources.ApplyResources(this.lbl_Results_Val6, "lbl_Results_Val6");
			this.lbl_Results_Val6.MaximumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val6.MinimumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val6.Name = "lbl_Results_Val6";
			// 
			// lbl_Results_Val8
			// 
			resources.ApplyResources(this.lbl_Results_Val8, "lbl_Results_Val8");
			this.lbl_Results_Val8.MaximumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val8.MinimumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val8.Name = "lbl_Results_Val8";
			// 
			// lbl_Results_Val7
			// 
			resources.ApplyResources(this.lbl_Results_Val7, "lbl_Results_Val7");
			this.lbl_Results_Val7.MaximumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val7.MinimumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val7.Name = "lbl_Results_Val7";
			// 
			// lbl_Results9
			// 
			resources.ApplyResources(this.lbl_Results9, "lbl_Results9");
			this.lbl_Results9.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results9.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results9.Name = "lbl_Results9";
			// 
			// lbl_Results8
			// 
			resources.ApplyResources(this.lbl_Results8, "lbl_Results8");
			this.lbl_Results8.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results8.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results8.Name = "lbl_Results8";
			// 
			// lbl_Results7
			// 
			resources.ApplyResources(this.lbl_Results7, "lbl_Results7");
			this.lbl_Results7.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results7.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results7.Name = "lbl_Results7";
			// 
			// lbl_Results6
			// 
			resources.ApplyResources(this.lbl_Results6, "lbl_Results6");
			this.lbl_Results6.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results6.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results6.Name = "lbl_Results6";
			// 
			// lbl_Results5
			// 
			resources.ApplyResources(this.lbl_Results5, "lbl_Results5");
			this.lbl_Results5.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results5.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results5.Name = "lbl_Results5";
			// 
			// lbl_Units0
			// 
			resources.ApplyResources(this.lbl_Units0, "lbl_Units0");
			this.lbl_Units0.MaximumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units0.MinimumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units0.Name = "lbl_Units0";
			// 
			// lbl_Units4
			// 
			resources.ApplyResources(this.lbl_Units4, "lbl_Units4");
			this.lbl_Units4.MaximumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units4.MinimumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units4.Name = "lbl_Units4";
			// 
			// lbl_Units1
			// 
			resources.ApplyResources(this.lbl_Units1, "lbl_Units1");
			this.lbl_Units1.MaximumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units1.MinimumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units1.Name = "lbl_Units1";
			// 
			// lbl_Units3
			// 
			resources.ApplyResources(this.lbl_Units3, "lbl_Units3");
			this.lbl_Units3.MaximumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units3.MinimumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units3.Name = "lbl_Units3";
			// 
			// lbl_Units2
			// 
			resources.ApplyResources(this.lbl_Units2, "lbl_Units2");
			this.lbl_Units2.MaximumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units2.MinimumSize = new System.Drawing.Size(100, 17);
			this.lbl_Units2.Name = "lbl_Units2";
			// 
			// lbl_Results_Val0
			// 
			resources.ApplyResources(this.lbl_Results_Val0, "lbl_Results_Val0");
			this.lbl_Results_Val0.MaximumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val0.MinimumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val0.Name = "lbl_Results_Val0";
			// 
			// lbl_Results_Val4
			// 
			resources.ApplyResources(this.lbl_Results_Val4, "lbl_Results_Val4");
			this.lbl_Results_Val4.MaximumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val4.MinimumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val4.Name = "lbl_Results_Val4";
			// 
			// lbl_Results_Val1
			// 
			resources.ApplyResources(this.lbl_Results_Val1, "lbl_Results_Val1");
			this.lbl_Results_Val1.MaximumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val1.MinimumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val1.Name = "lbl_Results_Val1";
			// 
			// lbl_Results_Val3
			// 
			resources.ApplyResources(this.lbl_Results_Val3, "lbl_Results_Val3");
			this.lbl_Results_Val3.MaximumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val3.MinimumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val3.Name = "lbl_Results_Val3";
			// 
			// lbl_Results_Val2
			// 
			resources.ApplyResources(this.lbl_Results_Val2, "lbl_Results_Val2");
			this.lbl_Results_Val2.MaximumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val2.MinimumSize = new System.Drawing.Size(150, 17);
			this.lbl_Results_Val2.Name = "lbl_Results_Val2";
			// 
			// lbl_Results4
			// 
			resources.ApplyResources(this.lbl_Results4, "lbl_Results4");
			this.lbl_Results4.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results4.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results4.Name = "lbl_Results4";
			// 
			// lbl_Results3
			// 
			resources.ApplyResources(this.lbl_Results3, "lbl_Results3");
			this.lbl_Results3.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results3.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results3.Name = "lbl_Results3";
			// 
			// lbl_Results2
			// 
			resources.ApplyResources(this.lbl_Results2, "lbl_Results2");
			this.lbl_Results2.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results2.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results2.Name = "lbl_Results2";
			// 
			// lbl_Results1
			// 
			resources.ApplyResources(this.lbl_Results1, "lbl_Results1");
			this.lbl_Results1.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results1.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results1.Name = "lbl_Results1";
			// 
			// lbl_Results0
			// 
			resources.ApplyResources(this.lbl_Results0, "lbl_Results0");
			this.lbl_Results0.MaximumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results0.MinimumSize = new System.Drawing.Size(300, 17);
			this.lbl_Results0.Name = "lbl_Results0";
			// 
			// CFrmLineResults1
			// 
			this.AcceptButton = this.btn_ok;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.grp_LineResults);
			this.Controls.Add(this.grp_LineDetails);
			this.Controls.Add(this.btn_ok);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CFrmLineResults1";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.CFrmLineResults1_Load);
			this.grp_LineDetails.ResumeLayout(false);
			this.grp_LineResults.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
