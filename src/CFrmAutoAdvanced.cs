/*
 * Shows two check boxes that edit the static CPanSysGlobalData.bTransform and bScaling flags live,
 * and on OK copies them into CobjPS.lpAutoInput. Shown takes a snapshot of the static flags before
 * it fills the boxes. While bIsManuallyChanged is true, the CheckedChanged handlers write each
 * click straight to the statics. FormClosed writes the snapshot back unless DialogResult is OK.
 * The calls run in this order: Load (fonts, localized strings, help id), Shown, user edits, OK or
 * Cancel, then FormClosed, so the snapshot is valid only after Shown has run.
 */
using System ;
using System . Drawing ;
using System . Collections ;
using System . Windows . Forms ;
using System . Data ;
using System . Reflection ;

namespace PanSysData
{
	/// <summary>
	/// Dialog for advanced matching options. The check boxes edit the static CPanSysGlobalData
	/// flags directly, OK copies those flags into lpAutoInput, and any other close puts them back.
	/// </summary>
	public class CFrmAutoAdvanced : Form
	{
		/// <summary>
		/// Shared program object that supplies localized strings through objPanUtils, receives the
		/// help id in strHelpID on Load, and receives the accepted flags in lpAutoInput on OK; it
		/// must be non-null before Load fires.
		/// </summary>
		public CPanSysGlobalData CobjPS ;
		/// <summary>
		/// Guard for the CheckedChanged handlers: while it is false, setting Checked from code does
		/// not reach the static flags. It is false during InitializeComponent, true from the
		/// constructor on, and false only for the duration of Shown.
		/// </summary>
		private bool bIsManuallyChanged ;
		/// <summary>
		/// Static flag values captured in Shown; FormClosed restores them on any close that is not
		/// OK, which undoes the live writes the check boxes made.
		/// </summary>
		private bool bShownTransform ;
		private bool bShownScaling ;
		private CheckBox chk_Parameter_Transform ;
		private CheckBox chk_Parameter_Rescaling ;
		private Button btn_OK ;
		private Button btn_Cancel ;
		private GroupBox gpb_AdvancedMatching ;
	
		private System . ComponentModel . Container components ;

		public CFrmAutoAdvanced ( CPanSysGlobalData objPanSys )
		{
			// Set only after the try body finishes, so if InitializeComponent throws, the finally
			// block disposes the half-built form.
			bool fSuccess = false ;

			try 
			{
				InitializeComponent () ;
				CobjPS = objPanSys ;
				// Turned on only after InitializeComponent, so any CheckedChanged raised while
				// resources are applied leaves the static flags untouched.
				this . bIsManuallyChanged = true ;
				fSuccess = true ;
			}
			finally
			{
				if ( ! fSuccess )
					Dispose ( true );
			}
		}

		protected override void Dispose ( bool fDisposing )
		{
			try
			{
				if ( fDisposing )
				{
					if ( components != null )
					{
						components . Dispose () ;
					}
				}
			}
			finally
			{
				base . Dispose ( fDisposing ) ;
			}
		}

		private void InitializeComponent ()
		{
			System . ComponentModel . ComponentResourceManager resources = null ;
			resources = new System . ComponentModel . ComponentResourceManager ( typeof ( CFrmAutoAdvanced ) );
			this . chk_Parameter_Transform = new System . Windows . Forms . CheckBox () ;
			this . chk_Parameter_Rescaling = new System . Windows . Forms . CheckBox () ;
			this . btn_OK = new System . Windows . Forms . Button () ;
			this . btn_Cancel = new System . Windows . Forms . Button () ;
			this . gpb_AdvancedMatching = new System . Windows . Forms . GroupBox () ;
			this . gpb_AdvancedMatching . SuspendLayout () ;
			this . SuspendLayout () ;
			// Each control takes its resource values first and then the fixed sizes that follow;
			// the later assignments win, and equal minimum and maximum pin each check box at 300
			// by 21.
			resources . ApplyResources ( ( object ) this . chk_Parameter_Transform , "chk_Parameter_Transform" ) ;
			System . Drawing . Size lSize0 = new System . Drawing . Size ( 300 ,21 ) ;
			this . chk_Parameter_Transform . MaximumSize = lSize0 ;
			System . Drawing . Size lSize1 = new System . Drawing . Size ( 300 ,21 ) ;
			this . chk_Parameter_Transform . MinimumSize = lSize1 ;
			this . chk_Parameter_Transform . Name = "chk_Parameter_Transform" ;
			this . chk_Parameter_Transform . UseVisualStyleBackColor = true ;
			// Handlers are wired before Checked is ever set from the static flags, which is why
			// Shown has to switch bIsManuallyChanged off while it fills the boxes.
			this . chk_Parameter_Transform . CheckedChanged += new System . EventHandler ( this . chk_Parameter_Transform_CheckedChanged ) ;
			resources . ApplyResources ( ( object ) this . chk_Parameter_Rescaling , "chk_Parameter_Rescaling" ) ;
			System . Drawing . Size lSize6 = new System . Drawing . Size ( 300 ,21 ) ;
			this . chk_Parameter_Rescaling . MaximumSize = lSize6 ;
			System . Drawing . Size lSize7 = new System . Drawing . Size ( 300 ,21 ) ;
			this . chk_Parameter_Rescaling . MinimumSize = lSize7 ;
			this . chk_Parameter_Rescaling . Name = "chk_Parameter_Rescaling" ;
			this . chk_Parameter_Rescaling . UseVisualStyleBackColor = true ;
			this . chk_Parameter_Rescaling . CheckedChanged += new System . EventHandler ( this . chk_Parameter_Rescaling_CheckedChanged ) ;
			resources . ApplyResources ( ( object ) this . btn_OK , "btn_OK" ) ;
			System . Drawing . Size lSize8 = new System . Drawing . Size ( 87 ,27 ) ;
			this . btn_OK . MaximumSize = lSize8 ;
			System . Drawing . Size lSize9 = new System . Drawing . Size ( 87 ,27 ) ;
			this . btn_OK . MinimumSize = lSize9 ;
			this . btn_OK . Name = "btn_OK" ;
			this . btn_OK . UseVisualStyleBackColor = true ;
			this . btn_OK . Click += new System . EventHandler ( this . btn_OK_Click ) ;
			resources . ApplyResources ( ( object ) this . btn_Cancel , "btn_Cancel" ) ;
			System . Drawing . Size lSize10 = new System . Drawing . Size ( 87 ,27 ) ;
			this . btn_Cancel . MaximumSize = lSize10 ;
			System . Drawing . Size lSize11 = new System . Drawing . Size ( 87 ,27 ) ;
			this . btn_Cancel . MinimumSize = lSize11 ;
			this . btn_Cancel . Name = "btn_Cancel" ;
			this . btn_Cancel . UseVisualStyleBackColor = true ;
			this . btn_Cancel . Click += new System . EventHandler ( this . btn_Cancel_Click ) ;
			this . gpb_AdvancedMatching . Controls . Add ( this . chk_Parameter_Transform ) ;
			this . gpb_AdvancedMatching . Controls . Add ( this . chk_Parameter_Rescaling ) ;
			resources . ApplyResources ( ( object ) this . gpb_AdvancedMatching , "gpb_AdvancedMatching" ) ;
			System . Drawing . Size lSize12 = new System . Drawing . Size ( 316 ,67 ) ;
			this . gpb_AdvancedMatching . MaximumSize = lSize12 ;
			System . Drawing . Size lSize13 = new System . Drawing . Size ( 316 ,67 ) ;
			this . gpb_AdvancedMatching . MinimumSize = lSize13 ;
			this . gpb_AdvancedMatching . Name = "gpb_AdvancedMatching" ;
			this . gpb_AdvancedMatching . TabStop = false ;
			resources . ApplyResources ( ( object ) this , "$this" ) ;
			this . AutoScaleMode = System . Windows . Forms . AutoScaleMode.Dpi ;
			this . Controls . Add ( this . gpb_AdvancedMatching ) ;
			this . Controls . Add ( this . btn_Cancel ) ;
			this . Controls . Add ( this . btn_OK ) ;
			this . FormBorderStyle = System . Windows . Forms . FormBorderStyle.FixedSingle ;
			this . HelpButton = true ;
			this . MaximizeBox = false ;
			this . MinimizeBox = false ;
			this . Name = "CFrmAutoAdvanced" ;
			this . ShowIcon = false ;
			this . ShowInTaskbar = false ;
			this . Load += new System . EventHandler ( this . CFrmAutoAdvanced_Load ) ;
			this . Shown += new System . EventHandler ( this . CFrmAutoAdvanced_Shown ) ;
			this . FormClosed += new System . Windows . Forms . FormClosedEventHandler ( this . CFrmAutoAdvanced_FormClosed ) ;
			this . gpb_AdvancedMatching . ResumeLayout ( false ) ;
			this . ResumeLayout ( false ) ;
		}

		private void CFrmAutoAdvanced_Load ( object sender , EventArgs e )
		{
			// Only the form's direct children are visited: the group box and the two buttons. The
			// check boxes get Calibri from the group box because Font is an ambient property in
			// WinForms.
			foreach ( Control  ctrl in this . Controls )
			{
				ctrl . Font = new System . Drawing . Font ( "Calibri" , 11F ) ;
				CobjPS . objPanUtils . LoadResourceString ( ctrl , "CFrmAutoAdvanced" , System . Reflection . Assembly . GetExecutingAssembly () );
			}
		
			// The title is replaced only when the lookup returns a non-empty string, so the
			// resource title otherwise stays; the lookup runs twice with the same arguments.
			if ( ! string . IsNullOrEmpty ( CobjPS . objPanUtils . szLoadString ( "CFrmAutoAdvanced.Text" , "CFrmAutoAdvanced" , System . Reflection . Assembly . GetExecutingAssembly () ) ) )
				this . Text = CobjPS . objPanUtils . szLoadString ( "CFrmAutoAdvanced.Text" , "CFrmAutoAdvanced" , System . Reflection . Assembly . GetExecutingAssembly () );
		
			this.Font = new System . Drawing . Font ( "Calibri" , 11F ) ;
			CobjPS . strHelpID = System . Convert . ToString ( ( 438 ) );
		}
	
		private void CFrmAutoAdvanced_Shown ( object sender, EventArgs e )
		{
			// The guard is off while the boxes are filled, so assigning Checked does not write to
			// the statics. Example: bTransform true and bScaling false give a checked transform
			// box, an unchecked scaling box, and a snapshot of true and false.
			this . bIsManuallyChanged = false ;
			this . bShownTransform = CPanSysGlobalData . bTransform ;
			this . bShownScaling = CPanSysGlobalData . bScaling ;
			this . chk_Parameter_Transform . Checked = CPanSysGlobalData . bTransform ;
			this . chk_Parameter_Rescaling . Checked = CPanSysGlobalData . bScaling ;
			this . bIsManuallyChanged = true ;
		}

		/// <summary>
		/// Cancel or the close box (any close but OK) puts the static flags back as they were shown.
		/// </summary>
		private void CFrmAutoAdvanced_FormClosed ( object sender , FormClosedEventArgs e )
		{
			if ( this . DialogResult != DialogResult . OK )
			{
				CPanSysGlobalData . bTransform = this . bShownTransform ;
				CPanSysGlobalData . bScaling = this . bShownScaling ;
			}
		}

		/// <summary>
		/// Writes the static flag at once, so every instance sees the change; a close without OK
		/// puts it back.
		/// </summary>
		private void chk_Parameter_Transform_CheckedChanged ( object sender , EventArgs e )
		{
			if ( this . bIsManuallyChanged )
				CPanSysGlobalData . bTransform = this . chk_Parameter_Transform . Checked ;
		}

		/// <summary>
		/// Same rule as the transform box: the static scaling flag changes at once and a close
		/// without OK puts it back.
		/// </summary>
		private void chk_Parameter_Rescaling_CheckedChanged ( object sender , EventArgs e )
		{
			if ( this . bIsManuallyChanged )
				CPanSysGlobalData . bScaling = this . chk_Parameter_Rescaling . Checked ;
		}

		private void btn_OK_Click ( object sender , EventArgs e )
		{
			// Setting DialogResult ends a modal dialog only after this handler returns, so both
			// copies below still run; FormClosed then sees OK and keeps the statics as edited.
			this . DialogResult = DialogResult . OK ;
			// The statics equal the box states here, because every manual change was already
			// written through by the CheckedChanged handlers.
			CobjPS . lpAutoInput . bTransform = CPanSysGlobalData . bTransform ;
			CobjPS . lpAutoInput . bScaling = CPanSysGlobalData . bScaling ;
		}

		private void btn_Cancel_Click ( object sender , EventArgs e )
		{
			// A Cancel result makes FormClosed restore the snapshot; Close also ends the form when
			// it is not shown modally.
			this . DialogResult = DialogResult . Cancel ;
			Close();
		}
	}
}
