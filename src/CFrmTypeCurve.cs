/*
 * Shows a dialog where the user picks a type curve method and a starting stage for the current
 * layer's reservoir model, then loads and imports the matching type curve into the shared
 * CPanSysGlobalData object. Load localizes the controls and reads iModel from the current layer.
 * It then fills the method and stage lists through objPanSys, and in PDA mode it clicks OK by
 * itself. The bLoad flag mutes the list handlers while Load fills the lists. StoreSelectedMethod
 * turns the method list index into iMethod and runs before any use of iMethod. OK takes one of
 * three load paths and sets DialogResult.OK only when no step fails.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

using TorraRo;

namespace PanSysData
{
	public class CFrmTypeCurve : Form
	{
		#region Class_Variables
		
		//
		//Class variable initialization

		//
		private const int							gciVERTICAL					= 0;
		/// <summary>
		/// Compared with iModel: in PDA mode this model skips the automatic OK click in Load, and
		/// OK turns its stage choice into iPicked.
		/// </summary>
		private const int							gciH_FINITE_CONDUCTIVITY	= 4;
		/// <summary>
		/// Compared with the result of iGetMatchType; the stage handler rejects this match type
		/// when IsMcKinley is true.
		/// </summary>
		private const int							gciFCD_MATCHPOINT			= 3;
		/// <summary>
		/// Error codes passed to bHandleError together with a resource key or the import's error
		/// string.
		/// </summary>
		private const int							gciERR_MCK_FCD_ERR			= 100;
		private const int							gciERR_PAN_TYPECURVE		= 101;

		/// <summary>
		/// Every handler reads and writes its selections through this shared object.
		/// </summary>
		private CPanSysGlobalData					objPanSys;
		private	bool								bRet					= false;
		private	int 								iError					= 0;
		/// <summary>
		/// Curve index passed to LoadPDATypeCurve; it is set only on OK's PDA path.
		/// </summary>
		private	int 								iPicked					= 0;

		/// <summary>
		/// szCurve and szConf are names loaded from resources and passed to Registry_GetString on
		/// the default path of OK.
		/// </summary>
		private	string								szCurve					= null;
		private	string								szConf					= null;
		
		/// <summary>
		/// True from after localization until the end of Load, so list events raised while Load
		/// fills or selects the lists return at once.
		/// </summary>
		private	bool								bLoad					= false;
		private string								szError					= null;
		/// <summary>
		/// Holds the inverse of bUserSelected from Load; when true, checking the user-selected
		/// button afterwards clicks OK straight away.
		/// </summary>
		private bool								bSelected				= false;

        private Label lbl_Radial_Homogenous;
        private GroupBox gpb_TypeCurve_Method;
        private RadioButton rdb_UserSelected_TypeCurve;
        private RadioButton rdb_Default_TypeCurve;
        private ListBox lst_TypeCurve_Starting;
        private Label lbl_TypeCurve_Starting;
        private ListBox lst_TypeCurveMethod;
        private Button btnOK;
        private Button btnCancel;
        private Label lbl_Model;
        private System.ComponentModel.Container components;
		//
		#endregion
		#region Constructors_and_Destructors

		//
		// Constructors and Destructors

		//
		public CFrmTypeCurve(CPanSysGlobalData objPS)
		{
			
			//Required for Windows Form Designer support

			//
			bool	bOK		= false;
			// If InitializeComponent throws, bOK stays false and the finally block disposes the
			// form before the exception propagates.
			try
			{
			    InitializeComponent();

				objPanSys = objPS;

				bOK = true;
			}
		    finally
			{
				if(!bOK)
				{
                    // Calls the base class directly, so DisposeComponents is not run on this
                    // failure path.
                    base.Dispose(true);
				}
			}

		}
		#endregion
		#region Methods

		//
		// Methods

		//

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		//
		private void DisposeComponents()
		{
			// components stays null unless the designer code creates it, hence the guard.
			if (components != null)
			{
				components.Dispose();
			}
		}

		/// <summary>
		/// Stores the method chosen in the list as iMethod. Models 1001 to 1004 list their methods
		/// in the opposite order to the iMethod numbering, so index 0 becomes 1 and any other
		/// index becomes 0.
		/// </summary>
		private void StoreSelectedMethod()
		{
			// SelectedIndex is -1 when nothing is selected; other models store that -1 as is,
			// while models 1001 to 1004 turn it into 0 through the else branch.
			objPanSys.iMethod	= Convert.ToInt32(lst_TypeCurveMethod.SelectedIndex);
			if( (objPanSys.iModel == 1001) 
				|| (objPanSys.iModel == 1002) 
				|| (objPanSys.iModel == 1003) 
				|| (objPanSys.iModel == 1004) )
			{
				if( (objPanSys.iMethod == 0) )
				{
					objPanSys.iMethod	= 1;
				}
				else
				{
					objPanSys.iMethod	= 0;
				}
			}
		}

		#region Designer_generated_code

		//
		#region Windows_Form_Designer_generated_code

		//
		/// <summary>
		/// Required method for Designer support - do not modify
		///the contents of this method with the code editor.
		///</summary>
		//
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmTypeCurve));
            this.lbl_Radial_Homogenous = new System.Windows.Forms.Label();
            this.gpb_TypeCurve_Method = new System.Windows.Forms.GroupBox();
            this.rdb_UserSelected_TypeCurve = new System.Windows.Forms.RadioButton();
            this.rdb_Default_TypeCurve = new System.Windows.Forms.RadioButton();
            this.lst_TypeCurve_Starting = new System.Windows.Forms.ListBox();
            this.lbl_TypeCurve_Starting = new System.Windows.Forms.Label();
            this.lst_TypeCurveMethod = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lbl_Model = new System.Windows.Forms.Label();
            this.gpb_TypeCurve_Method.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Radial_Homogenous
            // 
            resources.ApplyResources(this.lbl_Radial_Homogenous, "lbl_Radial_Homogenous");
            this.lbl_Radial_Homogenous.MaximumSize = new System.Drawing.Size(323, 34);
            this.lbl_Radial_Homogenous.MinimumSize = new System.Drawing.Size(323, 34);
            this.lbl_Radial_Homogenous.Name = "lbl_Radial_Homogenous";
            // 
            // gpb_TypeCurve_Method
            // 
            this.gpb_TypeCurve_Method.Controls.Add(this.rdb_UserSelected_TypeCurve);
            this.gpb_TypeCurve_Method.Controls.Add(this.rdb_Default_TypeCurve);
            this.gpb_TypeCurve_Method.Controls.Add(this.lst_TypeCurve_Starting);
            this.gpb_TypeCurve_Method.Controls.Add(this.lbl_TypeCurve_Starting);
            this.gpb_TypeCurve_Method.Controls.Add(this.lst_TypeCurveMethod);
            this.gpb_TypeCurve_Method.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gpb_TypeCurve_Method, "gpb_TypeCurve_Method");
            this.gpb_TypeCurve_Method.Name = "gpb_TypeCurve_Method";
            this.gpb_TypeCurve_Method.TabStop = false;
            // 
            // rdb_UserSelected_TypeCurve
            // 
            resources.ApplyResources(this.rdb_UserSelected_TypeCurve, "rdb_UserSelected_TypeCurve");
            this.rdb_UserSelected_TypeCurve.MaximumSize = new System.Drawing.Size(400, 21);
            this.rdb_UserSelected_TypeCurve.MinimumSize = new System.Drawing.Size(400, 21);
            this.rdb_UserSelected_TypeCurve.Name = "rdb_UserSelected_TypeCurve";
            this.rdb_UserSelected_TypeCurve.TabStop = true;
            this.rdb_UserSelected_TypeCurve.UseVisualStyleBackColor = true;
            this.rdb_UserSelected_TypeCurve.CheckedChanged += new System.EventHandler(this.rdb_UserSelected_TypeCurve_CheckedChanged);
            // 
            // rdb_Default_TypeCurve
            // 
            resources.ApplyResources(this.rdb_Default_TypeCurve, "rdb_Default_TypeCurve");
            this.rdb_Default_TypeCurve.MaximumSize = new System.Drawing.Size(310, 21);
            this.rdb_Default_TypeCurve.MinimumSize = new System.Drawing.Size(310, 21);
            this.rdb_Default_TypeCurve.Name = "rdb_Default_TypeCurve";
            this.rdb_Default_TypeCurve.TabStop = true;
            this.rdb_Default_TypeCurve.UseVisualStyleBackColor = true;
            // 
            // lst_TypeCurve_Starting
            // 
            this.lst_TypeCurve_Starting.FormattingEnabled = true;
            resources.ApplyResources(this.lst_TypeCurve_Starting, "lst_TypeCurve_Starting");
            this.lst_TypeCurve_Starting.MaximumSize = new System.Drawing.Size(424, 89);
            this.lst_TypeCurve_Starting.MinimumSize = new System.Drawing.Size(424, 89);
            this.lst_TypeCurve_Starting.Name = "lst_TypeCurve_Starting";
            this.lst_TypeCurve_Starting.SelectedIndexChanged += new System.EventHandler(this.lst_TypeCurve_Starting_SelectedIndexChanged);
            // 
            // lbl_TypeCurve_Starting
            // 
            resources.ApplyResources(this.lbl_TypeCurve_Starting, "lbl_TypeCurve_Starting");
            this.lbl_TypeCurve_Starting.MaximumSize = new System.Drawing.Size(350, 17);
            this.lbl_TypeCurve_Starting.MinimumSize = new System.Drawing.Size(350, 17);
            this.lbl_TypeCurve_Starting.Name = "lbl_TypeCurve_Starting";
            // 
            // lst_TypeCurveMethod
            // 
            this.lst_TypeCurveMethod.FormattingEnabled = true;
            resources.ApplyResources(this.lst_TypeCurveMethod, "lst_TypeCurveMethod");
            this.lst_TypeCurveMethod.MaximumSize = new System.Drawing.Size(424, 89);
            this.lst_TypeCurveMethod.MinimumSize = new System.Drawing.Size(424, 89);
            this.lst_TypeCurveMethod.Name = "lst_TypeCurveMethod";
            this.lst_TypeCurveMethod.SelectedValueChanged += new System.EventHandler(this.lst_TypeCurveMethod_SelectedValueChanged);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.MaximumSize = new System.Drawing.Size(87, 27);
            this.btnOK.MinimumSize = new System.Drawing.Size(87, 27);
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.MaximumSize = new System.Drawing.Size(87, 27);
            this.btnCancel.MinimumSize = new System.Drawing.Size(87, 27);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lbl_Model
            // 
            resources.ApplyResources(this.lbl_Model, "lbl_Model");
            this.lbl_Model.MaximumSize = new System.Drawing.Size(100, 17);
            this.lbl_Model.MinimumSize = new System.Drawing.Size(100, 17);
            this.lbl_Model.Name = "lbl_Model";
            // 
            // CFrmTypeCurve
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lbl_Model);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gpb_TypeCurve_Method);
            this.Controls.Add(this.lbl_Radial_Homogenous);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmTypeCurve";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmTypeCurve_Load);
            this.gpb_TypeCurve_Method.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
		#endregion
		#region Class_Event_Handlers
		/// <summary>
		/// Order matters: iModel must be read before the stages, labels and lists that depend on
		/// it, and bLoad must be set before the lists are filled.
		/// </summary>
		private void CFrmTypeCurve_Load(object sender, System.EventArgs e)
		{
	        string          szValControl;

            string          szForm;
            DialogResult    DlgResult;

            string          szTemp                                          = null;
			
    		szForm	= "CFrmTypeCurve";	
			
			// Walks only the form's direct children, so controls inside the group box are not
			// passed to LoadResourceString here.
			foreach(Control cObjectsCtl in this.Controls)
			{
				cObjectsCtl.Font		= new Font("Calibri", 11.0F);
				
				objPanSys.objPanUtils.LoadResourceString(cObjectsCtl, szForm, Assembly.GetExecutingAssembly());
			}
						
			szValControl	= objPanSys.objPanUtils.szLoadString("CFrmTypeCurve.Text", szForm, Assembly.GetExecutingAssembly());
						
			if(!( string.IsNullOrEmpty(szValControl) ))
			{
                Text	= szValControl;
			}
			
			this.Font			= new Font("Calibri", 11.0F);

            // The help topic number is stored as the string "311".
            objPanSys.strHelpID = Convert.ToString(311);
             
			bLoad				= true;		
			
			//
    		//Retrieve the model type
    
    		//
    		
    		objPanSys.iModel	= objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].ResModel.iModelType;
    		
    		//    
    		//Setup the appropriate type curve stages
    
    		//
    
    		// Set up once: OK's import clears the stages' statuses, so Cancel leaves them as they were.
    		if (objPanSys.TCData == null)
    		{
    		    objPanSys.SetupTCStages();
    		}
			
			// Replaces the title set from szValControl above, using a resource set named
			// explicitly with a null assembly.
			this.Text					= objPanSys.objPanUtils.szLoadString("ST_TC_TITLE1", 
                                                                "TorraRo.PanSystem40", 
                                                                (Assembly)null);
    
    		if (objPanSys.Reservoir.iWellOrientation == gciVERTICAL)
    		{
    		    // The vertical key uses iModel directly, so model 3 gives "ST_VERTICAL_MODEL3".
    		    szTemp				= string.Format("ST_VERTICAL_MODEL{0}", objPanSys.iModel);
    			    
    			lbl_Radial_Homogenous.Text	= objPanSys.objPanUtils.szLoadString(szTemp, 
                                                                "TorraRo.PanSystem40", 
                                                                (Assembly)null);
    		}
    		else
    		{
    		    // For horizontal wells, model 0 keeps 0 and other models drop 1000, so 1001 gives
    		    // "ST_HORIZONTAL_MODEL1" and 1004 gives "ST_HORIZONTAL_MODEL4".
    		    if( objPanSys.iModel == 0)
    		    {
    		        szTemp	= string.Format("ST_HORIZONTAL_MODEL{0}", objPanSys.iModel);
    		    }
    		    else
                {
    		        szTemp	= string.Format("ST_HORIZONTAL_MODEL{0}", objPanSys.iModel - 1001 + 1);
    		    }
    		
    		    lbl_Radial_Homogenous.Text	= objPanSys.objPanUtils.szLoadString(szTemp, 
                                                                "TorraRo.PanSystem40", 
                                                                (Assembly)null);
    		}
    
    		//
    		//Retrieve the type curve types that exist for this type curve
    
    		//
    		
			objPanSys.LoadMethods(lst_TypeCurveMethod, objPanSys.iModel);
    
    		// The index is stored here with the same 1001 to 1004 swap done in the event handlers.
    		StoreSelectedMethod();
    
    		//
    		//The following methods list the type curve stages that exist (such as Early, Equitant,
    		// Finite Cond, Fcd, Wbs, etc.), and select and load the appropriate reservoir advanced
    		// option form to use.
    
    		//
    
    		objPanSys.iStage		= 0;
			
			// Stages depend on both model and method, so this runs after iMethod is stored and
			// iStage is reset to 0.
			objPanSys.LoadStages(lst_TypeCurve_Starting,
                                    objPanSys.iModel,
                                    objPanSys.iMethod);
            
            // Set before the radio buttons change, so that checking the user-selected button here
            // cannot trigger the automatic OK click.
            bSelected	= !(objPanSys.bUserSelected);
            
            rdb_UserSelected_TypeCurve.Checked	= objPanSys.bUserSelected;
    		
            // DlgResult works only as a flag: the default button is checked exactly when
            // bUserSelected is false.
            if (objPanSys.bUserSelected == false)
            {
                DlgResult = DialogResult.OK;
            }
            else
            {
                DlgResult = DialogResult.Cancel;
            }
            rdb_Default_TypeCurve.Checked	= (DlgResult == DialogResult.OK);

		    // btnOK_Click does not check bLoad, so the click below runs the whole OK path during
		    // Load, and on success it sets DialogResult and closes the form.
		    if (objPanSys.bgDoingPDATypecurves)
    		{
                if (!(objPanSys.iModel == gciH_FINITE_CONDUCTIVITY))
    			{
    			    btnOK.PerformClick();
    			}
				
    			// This fires the stage handler, which returns at once because bLoad is still true.
    			lst_TypeCurve_Starting.SelectedIndex	= 0;
    			
    			//    
    			//Hide the current form
    
                //
    			Visible	= false;
    		}
			
			bLoad				= false;
		}
		
		/// <summary>
		/// Changing the method changes which stages exist, so the stage list is refilled from the
		/// newly stored iMethod.
		/// </summary>
		private void lst_TypeCurveMethod_SelectedValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
    		if (bLoad == true)
    		{
    		    return;
    		}
    		
    		//    
    		//Update the current type curve type
    
    		//
    
            StoreSelectedMethod();
    		
    		//
    		//Fill in stages based upon selected type curve type.
    
    		//
    
            objPanSys.LoadStages(lst_TypeCurve_Starting,
                                    objPanSys.iModel,
                                    objPanSys.iMethod);
		}
		
		
		/// <summary>
		/// Runs whenever the starting stage changes after Load, and rejects the one stage and
		/// method pairing checked below.
		/// </summary>
		private void lst_TypeCurve_Starting_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
    		if (bLoad == true)
    		{
    		    return;
    		}
    		
    		//    
    		//Update the type curve type and stage
    
    		//
                  
    		// The swapped index lets iGetMatchType and IsMcKinley see the internal numbering.
            StoreSelectedMethod();
   
            // Gives -1 when nothing is selected.
            objPanSys.iStage	= Convert.ToInt32(lst_TypeCurve_Starting.SelectedIndex);
    
    		//Validate that the curve is correct
			if (objPanSys.IsMcKinley(objPanSys.iModel, objPanSys.iMethod)
                && (objPanSys.iGetMatchType(objPanSys.iModel, 
                                            objPanSys.iMethod, 
                                            objPanSys.iStage) == gciFCD_MATCHPOINT))
            {
    			
                //
                lst_TypeCurve_Starting.SelectedIndex = 0;
                    // Reset first selected stage
                objPanSys.objPanUtils.bHandleError(gciERR_MCK_FCD_ERR, "ST_TC_ERROR16");
    			
                // Setting the list index re-enters this handler; iStage is also set to 0 here so
                // it matches even if the index was already 0 and no event fired.
                objPanSys.iStage	= 0;
            }
		}
		
		/// <summary>
		/// Each failure path returns before DialogResult is set, so the dialog stays open with an
		/// error or prompt result shown.
		/// </summary>
		private void btnOK_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
    		CFrmTypeCurve6		frmTypeCurve6    = null;
    		CFrmTypeCurve7		frmTypeCurve7    = null;
    		
    		 
    		//    
    		//Update the type curve type
    
    		//
    
            // This must happen before iFirstStage and the file loading below use iMethod.
            StoreSelectedMethod();
    		
    		//    
    		//Update the current type curve type and stage
    
    		//
    
    		objPanSys.iFirstStage			= objPanSys.iStage;
    		
    		//The following section loads the appropriate type curve file based upon the selected
    		// parameters.
    
    		//    
    		//For PDA analysis with single phase oil well tests, PanSys needs to generate the type
    		//curves from meta data file describing the relationship between TD and PD.
    
    		//
    
    		objPanSys.bgTCGenerated	= false;
    		
    		// PDA mode generates the curve from objPanSys.igPDATC instead of reading a file chosen
    		// through the stage list.
    		if (objPanSys.bgDoingPDATypecurves)
    		{	
    		
                if (objPanSys.iModel == gciH_FINITE_CONDUCTIVITY)
    			{
    				// For the finite conductivity model the chosen stage becomes the curve index,
    				// so stage 2 gives iPicked 3, and both stage fields are forced to 0.
    				iPicked		= objPanSys.iStage + 1;
    				objPanSys.iStage		= 0;		// always 0
    				objPanSys.iFirstStage	= 0;		// always 0
    			}
    			else
    			{
    				iPicked		= 0;		// infinite conductivity vertical well
    			}
    
    			objPanSys.LoadPDATypeCurve(objPanSys.igPDATC,iPicked);
    
    			// Only an empty string counts as success; any other return, null included, goes to
    			// bHandleError.
    			szError		= objPanSys.iTCImport(true);
    
                if (!(string.Empty == szError))
    			{			
                    objPanSys.objPanUtils.bHandleError(gciERR_PAN_TYPECURVE, szError);
    			    return;
                }
                
                if (objPanSys.iModel == gciH_FINITE_CONDUCTIVITY)
    			{
    				//Set iPdCurves to 1 for updating PD legend
    				objPanSys.iPdCurves	= 1;
    			}
    			
    		}
    		else if (rdb_UserSelected_TypeCurve.Checked == true)
    		{
    		    // A false result returns without any message from this form.
    		    if (!(objPanSys.LoadFile(	  objPanSys.iModel
    										, objPanSys.iMethod
    										, objPanSys.iStage)))
    			{
                    return;
                }
    			
    			//Import the file
    
    			//
    
    			szError		= objPanSys.iTCImport(true);
    
                if (!(string.Empty == szError))
    			{
    			    objPanSys.objPanUtils.bHandleError(gciERR_PAN_TYPECURVE, szError);
    			    return;
                }
                
                //
                //If unknown L then prompt user for it.
    
    			if (objPanSys.IsUnknownL(   objPanSys.iModel
    								, objPanSys.iMethod
    								, objPanSys.iStage))
    			{
    				// Here the unknown-L prompt comes after the import; Cancel returns and leaves
    				// the imported data in place.
    				frmTypeCurve7	= new CFrmTypeCurve7(objPanSys);
                    
                    if (frmTypeCurve7.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }
                }
    			
    		}
    		else
    		{
    		
                //
                //If unknown L then prompt user for it.
    
                //
    
    			if (objPanSys.IsUnknownL(	 objPanSys.iModel
    								,	 objPanSys.iMethod
    								,	 objPanSys.iStage))
    			{
                    // On the default path the unknown-L prompt comes before the file name is
                    // built.
                    frmTypeCurve6	= new CFrmTypeCurve6(objPanSys);
                    
                    if (frmTypeCurve6.ShowDialog() ==DialogResult.Cancel)
                    {
                        return;
                    }
    			}
    
    			//
    			//Update the type curve file
    
                //
                
                szConf  = objPanSys.objPanUtils.szLoadString("ST_GENERAL_STRING42", 
                                                                "TorraRo.PanSystemPath", 
                                                                (Assembly)null);
                                                            
                szCurve = objPanSys.objPanUtils.szLoadString("ST_GENERAL_STRING47", 
                                                                "TorraRo.PanSystemPath", 
                                                                (Assembly)null);
    			
    			// The registry gives the directory; the separator is appended before LoadFileName
    			// adds the file part through the ref argument.
    			objPanSys.szFileName	= objPanSys.objPanUtils.Registry_GetString(szConf, szCurve);
    			
    			objPanSys.szFileName	= objPanSys.szFileName + Path.DirectorySeparatorChar;
    			
                objPanSys.LoadFileName(
    										 ref objPanSys.szFileName
    										,objPanSys.iModel
    										,objPanSys.iMethod
    										,objPanSys.iStage
    										);
    			
                // The name is tried first as built and then with szDefExt appended, for example
                // "curve" and then "curve" plus the default extension.
                if (!File.Exists(objPanSys.szFileName))
    			{
    			    objPanSys.szFileName	= objPanSys.szFileName + objPanSys.szDefExt;
    			}
                 
                if (!File.Exists(objPanSys.szFileName)) 
    			{
    			    objPanSys.objPanUtils.bHandleError(gciERR_PAN_TYPECURVE, "ST_TC_ERROR7");
    			    return;
    			}
    			
    			// FileInfo1 is given the resolved path before iTCImport runs.
    			objPanSys.FileInfo1.szFilename	= objPanSys.szFileName;
    			
    			//
    			//Import the file
    
    			//
    
                szError	= objPanSys.iTCImport(true);
    
                // An import error here is reported and the dialog stays open.
                if (!(string.Empty == szError))
    			{
    			    objPanSys.objPanUtils.bHandleError(gciERR_PAN_TYPECURVE, szError);
    			    return;
    			} 
    		}
    			
    	    		
            // bUserSelected is stored only when OK succeeds.
            objPanSys.bUserSelected	= rdb_UserSelected_TypeCurve.Checked;
            //send OK to parent form
            DialogResult	= DialogResult.OK;
    		
			// Close comes after DialogResult is set, so the caller sees OK.
			Close();
		}
		
		/// <summary>
		/// iMethod and iStage already written by the list handlers are not restored here.
		/// </summary>
		private void btnCancel_Click(System.Object eventSender, System.EventArgs eventArgs)
		{

            // send cancel to parent form
            DialogResult	= DialogResult.Cancel;
			
			Close();
			
		}

		
		/// <summary>
		/// Checking the user-selected button commits the dialog at once when the form opened with
		/// default selected.
		/// </summary>
		private void rdb_UserSelected_TypeCurve_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if( rdb_UserSelected_TypeCurve.Checked)
			{
				if( bSelected == true)
				{																	
					btnOK.PerformClick();
				}
			}
		}
		
		/// <summary>
		/// With disposing true, components are released first, and base.Dispose(true) still runs if
		/// that throws; the finalizer path only calls base.Dispose(false).
		/// </summary>
		protected override void Dispose(bool b_Disposing)
		{
			if ( b_Disposing == true )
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
		#endregion
	}
}
