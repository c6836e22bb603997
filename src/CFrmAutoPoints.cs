/*
 * Shows a point-selection instructions dialog with three buttons: OK and Advanced both close with
 * DialogResult OK, and Cancel closes with Cancel. OK and Advanced run the same check on the
 * current graph in CobjPS.lpAnalysisPlots: plot types 7 and 8 pass only when bit value 2 of
 * wDerivativeMask is set, and every other type passes. When the check fails,
 * objPanUtils.bHandleError decides: a true result keeps OK and a false result turns it into
 * Cancel. Advanced differs from OK only by setting CobjPS.bControlPointSelection on the paths that
 * end in OK. Load sets fonts, localized strings and a help id.
 */
using System ;
using System . Drawing ;
using System . Collections ;
using System . Windows . Forms ;
using System . Data ;
using System . Reflection ;

namespace PanSysData
{
	public class CFrmAutoPoints : Form
	{
		/// <summary>
		/// Shared program object; lpAnalysisPlots must be non-null and iCurrentPlot a valid Graphs
		/// index before OK or Advanced is clicked, since both handlers index Graphs with it.
		/// </summary>
		public CPanSysGlobalData CobjPS ;
		/// <summary>
		/// The group boxes and labels only carry text from resources; no handlers are attached to
		/// them.
		/// </summary>
		private GroupBox gpb_AutoMatch_PointsSelection ;
		private Label lbl_Warning ;
		private GroupBox gpb_PointSelection_Options ;
		private Label lbl_Cancel ;
		private Label lbl_Advanced ;
		private Label lbl_OK ;
		private Label lbl_Press ;
		private GroupBox gpb_ManualSelection ;
		private Label lbl_GroupPoints ;
		private Label lbl_IndividualPoints ;
		private Label lbl_Click ;
		private Button btn_Advanced ;
		private Button btn_OK ;
		private Button btn_Cancel ;
	
		private System . ComponentModel . Container components ;

		public CFrmAutoPoints ( CPanSysGlobalData objPanSys )
		{
			// Stays false until the try body completes, so a throw from InitializeComponent
			// disposes the partly built form in the finally block.
			bool fSuccess = false ;

			try 
			{
				InitializeComponent () ;
				CobjPS = objPanSys ;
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
			resources = new System . ComponentModel . ComponentResourceManager ( typeof ( CFrmAutoPoints ) );
			this . gpb_AutoMatch_PointsSelection = new System . Windows . Forms . GroupBox () ;
			this . lbl_Click = new System . Windows . Forms . Label () ;
			this . gpb_ManualSelection = new System . Windows . Forms . GroupBox () ;
			this . lbl_IndividualPoints = new System . Windows . Forms . Label () ;
			this . lbl_GroupPoints = new System . Windows . Forms . Label () ;
			this . gpb_PointSelection_Options = new System . Windows . Forms . GroupBox () ;
			this . lbl_Cancel = new System . Windows . Forms . Label () ;
			this . lbl_Advanced = new System . Windows . Forms . Label () ;
			this . lbl_OK = new System . Windows . Forms . Label () ;
			this . lbl_Press = new System . Windows . Forms . Label () ;
			this . lbl_Warning = new System . Windows . Forms . Label () ;
			this . btn_Advanced = new System . Windows . Forms . Button () ;
			this . btn_OK = new System . Windows . Forms . Button () ;
			this . btn_Cancel = new System . Windows . Forms . Button () ;
			// Layout is suspended on all three group boxes and the form while children are added
			// and sized, and resumed at the end without a forced layout.
			this . gpb_AutoMatch_PointsSelection . SuspendLayout () ;
			this . gpb_ManualSelection . SuspendLayout () ;
			this . gpb_PointSelection_Options . SuspendLayout () ;
			this . SuspendLayout () ;
			// The outer group box holds the click label, both inner group boxes and the warning
			// label, and the inner boxes hold the descriptive labels. As a result, only the outer
			// box and the three buttons are direct children of the form.
			this . gpb_AutoMatch_PointsSelection . Controls . Add ( this . lbl_Click ) ;
			this . gpb_AutoMatch_PointsSelection . Controls . Add ( this . gpb_ManualSelection ) ;
			this . gpb_AutoMatch_PointsSelection . Controls . Add ( this . gpb_PointSelection_Options ) ;
			this . gpb_AutoMatch_PointsSelection . Controls . Add ( this . lbl_Warning ) ;
			System . Drawing . Color lColor3 = System . Drawing . SystemColors.ControlText ;
			this . gpb_AutoMatch_PointsSelection . ForeColor = lColor3 ;
			// Resource values are applied first and the equal minimum and maximum sizes after, so
			// each control ends pinned at the size given here, 490 by 354 for the outer box,
			// whatever size the resources hold.
			resources . ApplyResources ( ( object ) this . gpb_AutoMatch_PointsSelection , "gpb_AutoMatch_PointsSelection" ) ;
			System . Drawing . Size lSize4 = new System . Drawing . Size ( 490 ,354 ) ;
			this . gpb_AutoMatch_PointsSelection . MaximumSize = lSize4 ;
			System . Drawing . Size lSize5 = new System . Drawing . Size ( 490 ,354 ) ;
			this . gpb_AutoMatch_PointsSelection . MinimumSize = lSize5 ;
			this . gpb_AutoMatch_PointsSelection . Name = "gpb_AutoMatch_PointsSelection" ;
			this . gpb_AutoMatch_PointsSelection . TabStop = false ;
			resources . ApplyResources ( ( object ) this . lbl_Click , "lbl_Click" ) ;
			System . Drawing . Size lSize6 = new System . Drawing . Size ( 366 ,17 ) ;
			this . lbl_Click . MaximumSize = lSize6 ;
			System . Drawing . Size lSize7 = new System . Drawing . Size ( 366 ,17 ) ;
			this . lbl_Click . MinimumSize = lSize7 ;
			this . lbl_Click . Name = "lbl_Click" ;
			this . gpb_ManualSelection . Controls . Add ( this . lbl_IndividualPoints ) ;
			this . gpb_ManualSelection . Controls . Add ( this . lbl_GroupPoints ) ;
			System . Drawing . Color lColor10 = System . Drawing . SystemColors.ControlText ;
			this . gpb_ManualSelection . ForeColor = lColor10 ;
			resources . ApplyResources ( ( object ) this . gpb_ManualSelection , "gpb_ManualSelection" ) ;
			System . Drawing . Size lSize0 = new System . Drawing . Size ( 474 ,168 ) ;
			this . gpb_ManualSelection . MaximumSize = lSize0 ;
			System . Drawing . Size lSize1 = new System . Drawing . Size ( 474 ,168 ) ;
			this . gpb_ManualSelection . MinimumSize = lSize1 ;
			this . gpb_ManualSelection . Name = "gpb_ManualSelection" ;
			this . gpb_ManualSelection . TabStop = false ;
			resources . ApplyResources ( ( object ) this . lbl_IndividualPoints , "lbl_IndividualPoints" ) ;
			System . Drawing . Size lSize8 = new System . Drawing . Size ( 413 ,85 ) ;
			this . lbl_IndividualPoints . MaximumSize = lSize8 ;
			System . Drawing . Size lSize9 = new System . Drawing . Size ( 413 ,85 ) ;
			this . lbl_IndividualPoints . MinimumSize = lSize9 ;
			this . lbl_IndividualPoints . Name = "lbl_IndividualPoints" ;
			resources . ApplyResources ( ( object ) this . lbl_GroupPoints , "lbl_GroupPoints" ) ;
			System . Drawing . Size lSize2 = new System . Drawing . Size ( 419 ,51 ) ;
			this . lbl_GroupPoints . MaximumSize = lSize2 ;
			System . Drawing . Size lSize3 = new System . Drawing . Size ( 419 ,51 ) ;
			this . lbl_GroupPoints . MinimumSize = lSize3 ;
			this . lbl_GroupPoints . Name = "lbl_GroupPoints" ;
			this . gpb_PointSelection_Options . Controls . Add ( this . lbl_Cancel ) ;
			this . gpb_PointSelection_Options . Controls . Add ( this . lbl_Advanced ) ;
			this . gpb_PointSelection_Options . Controls . Add ( this . lbl_OK ) ;
			this . gpb_PointSelection_Options . Controls . Add ( this . lbl_Press ) ;
			System . Drawing . Color lColor11 = System . Drawing . SystemColors.ControlText ;
			this . gpb_PointSelection_Options . ForeColor = lColor11 ;
			resources . ApplyResources ( ( object ) this . gpb_PointSelection_Options , "gpb_PointSelection_Options" ) ;
			System . Drawing . Size lSize36 = new System . Drawing . Size ( 474 ,108 ) ;
			this . gpb_PointSelection_Options . MaximumSize = lSize36 ;
			System . Drawing . Size lSize37 = new System . Drawing . Size ( 474 ,108 ) ;
			this . gpb_PointSelection_Options . MinimumSize = lSize37 ;
			this . gpb_PointSelection_Options . Name = "gpb_PointSelection_Options" ;
			this . gpb_PointSelection_Options . TabStop = false ;
			resources . ApplyResources ( ( object ) this . lbl_Cancel , "lbl_Cancel" ) ;
			System . Drawing . Size lSize38 = new System . Drawing . Size ( 420 ,17 ) ;
			this . lbl_Cancel . MaximumSize = lSize38 ;
			System . Drawing . Size lSize39 = new System . Drawing . Size ( 420 ,17 ) ;
			this . lbl_Cancel . MinimumSize = lSize39 ;
			this . lbl_Cancel . Name = "lbl_Cancel" ;
			resources . ApplyResources ( ( object ) this . lbl_Advanced , "lbl_Advanced" ) ;
			System . Drawing . Size lSize40 = new System . Drawing . Size ( 420 ,17 ) ;
			this . lbl_Advanced . MaximumSize = lSize40 ;
			System . Drawing . Size lSize41 = new System . Drawing . Size ( 420 ,17 ) ;
			this . lbl_Advanced . MinimumSize = lSize41 ;
			this . lbl_Advanced . Name = "lbl_Advanced" ;
			resources . ApplyResources ( ( object ) this . lbl_OK , "lbl_OK" ) ;
			System . Drawing . Size lSize42 = new System . Drawing . Size ( 420 ,17 ) ;
			this . lbl_OK . MaximumSize = lSize42 ;
			System . Drawing . Size lSize43 = new System . Drawing . Size ( 420 ,17 ) ;
			this . lbl_OK . MinimumSize = lSize43 ;
			this . lbl_OK . Name = "lbl_OK" ;
			resources . ApplyResources ( ( object ) this . lbl_Press , "lbl_Press" ) ;
			System . Drawing . Size lSize44 = new System . Drawing . Size ( 96 ,17 ) ;
			this . lbl_Press . MaximumSize = lSize44 ;
			System . Drawing . Size lSize45 = new System . Drawing . Size ( 96 ,17 ) ;
			this . lbl_Press . MinimumSize = lSize45 ;
			this . lbl_Press . Name = "lbl_Press" ;
			resources . ApplyResources ( ( object ) this . lbl_Warning , "lbl_Warning" ) ;
			System . Drawing . Size lSize46 = new System . Drawing . Size ( 366 ,17 ) ;
			this . lbl_Warning . MaximumSize = lSize46 ;
			System . Drawing . Size lSize47 = new System . Drawing . Size ( 366 ,17 ) ;
			this . lbl_Warning . MinimumSize = lSize47 ;
			this . lbl_Warning . Name = "lbl_Warning" ;
			resources . ApplyResources ( ( object ) this . btn_Advanced , "btn_Advanced" ) ;
			System . Drawing . Size lSize48 = new System . Drawing . Size ( 150 ,27 ) ;
			this . btn_Advanced . MaximumSize = lSize48 ;
			System . Drawing . Size lSize49 = new System . Drawing . Size ( 150 ,27 ) ;
			this . btn_Advanced . MinimumSize = lSize49 ;
			this . btn_Advanced . Name = "btn_Advanced" ;
			this . btn_Advanced . UseVisualStyleBackColor = true ;
			this . btn_Advanced . Click += new System . EventHandler ( this . btn_Advanced_Click ) ;
			resources . ApplyResources ( ( object ) this . btn_OK , "btn_OK" ) ;
			System . Drawing . Size lSize50 = new System . Drawing . Size ( 87 ,27 ) ;
			this . btn_OK . MaximumSize = lSize50 ;
			System . Drawing . Size lSize51 = new System . Drawing . Size ( 87 ,27 ) ;
			this . btn_OK . MinimumSize = lSize51 ;
			this . btn_OK . Name = "btn_OK" ;
			this . btn_OK . UseVisualStyleBackColor = true ;
			this . btn_OK . Click += new System . EventHandler ( this . btn_OK_Click ) ;
			resources . ApplyResources ( ( object ) this . btn_Cancel , "btn_Cancel" ) ;
			System . Drawing . Size lSize52 = new System . Drawing . Size ( 87 ,27 ) ;
			this . btn_Cancel . MaximumSize = lSize52 ;
			System . Drawing . Size lSize53 = new System . Drawing . Size ( 87 ,27 ) ;
			this . btn_Cancel . MinimumSize = lSize53 ;
			this . btn_Cancel . Name = "btn_Cancel" ;
			this . btn_Cancel . UseVisualStyleBackColor = true ;
			this . btn_Cancel . Click += new System . EventHandler ( this . btn_Cancel_Click ) ;
			resources . ApplyResources ( ( object ) this , "$this" ) ;
			this . AutoScaleMode = System . Windows . Forms . AutoScaleMode.Dpi ;
			this . Controls . Add ( this . btn_Cancel ) ;
			this . Controls . Add ( this . btn_OK ) ;
			this . Controls . Add ( this . btn_Advanced ) ;
			this . Controls . Add ( this . gpb_AutoMatch_PointsSelection ) ;
			System . Drawing . Color lColor26 = System . Drawing . SystemColors.ControlText ;
			this . ForeColor = lColor26 ;
			this . FormBorderStyle = System . Windows . Forms . FormBorderStyle.FixedSingle ;
			this . HelpButton = true ;
			this . MaximizeBox = false ;
			this . MinimizeBox = false ;
			this . Name = "CFrmAutoPoints" ;
			this . ShowIcon = false ;
			this . ShowInTaskbar = false ;
			// Only Load is hooked at form level; unlike the advanced dialog there is no Shown or
			// FormClosed handler, so nothing is rolled back when this form closes.
			this . Load += new System . EventHandler ( this . CFrmAutoPoints_Load ) ;
			this . gpb_AutoMatch_PointsSelection . ResumeLayout ( false ) ;
			this . gpb_ManualSelection . ResumeLayout ( false ) ;
			this . gpb_PointSelection_Options . ResumeLayout ( false ) ;
			this . ResumeLayout ( false ) ;
		}

		private void CFrmAutoPoints_Load ( object sender , EventArgs e )
		{
			// Only the direct children are visited: the three buttons and the outer group box. The
			// nested labels pick up Calibri from their parent group box, since Font is ambient.
			foreach ( Control  ctrl in this . Controls )
			{
				ctrl . Font = new System . Drawing . Font ( "Calibri" , 11F ) ;
				CobjPS . objPanUtils . LoadResourceString ( ctrl , "CFrmAutoPoints" , System . Reflection . Assembly . GetExecutingAssembly () );
			}
		
			// The title is replaced only when the lookup returns a non-empty string; otherwise the
			// resource title stays.
			if ( ! string . IsNullOrEmpty ( CobjPS . objPanUtils . szLoadString ( "CFrmAutoPoints.Text" , "CFrmAutoPoints" , System . Reflection . Assembly . GetExecutingAssembly () ) ) )
				this . Text = CobjPS . objPanUtils . szLoadString ( "CFrmAutoPoints.Text" , "CFrmAutoPoints" , System . Reflection . Assembly . GetExecutingAssembly () );
		
			this.Font = new System . Drawing . Font ( "Calibri" , 11F ) ;
			// Writes a fixed help id into the shared object on each Load; it stays there after
			// this form closes.
			CobjPS . strHelpID = System . Convert . ToString ( ( 153 ) );
		}

		private void btn_OK_Click ( object sender , EventArgs e )
		{
			// OK is set first so the passing paths need only Close; the failing path below
			// replaces it with Cancel when the error handler returns false.
			this . DialogResult = DialogResult . OK ;
			// && binds tighter than ||, so the test reads (type 7 or 8 and mask bit value 2 set)
			// or (type neither 7 nor 8). Examples: type 7 with mask 3 gives 3 & 2 = 2 and passes;
			// type 8 with mask 1 gives 1 & 2 = 0 and fails; type 5 passes whatever the mask.
			if ( ( ( CobjPS . lpAnalysisPlots . Graphs [ CobjPS . iCurrentPlot ] . iPlotType == 7 ) || ( CobjPS . lpAnalysisPlots . Graphs [ CobjPS . iCurrentPlot ] . iPlotType == 8 ) ) && ( ( CobjPS . wDerivativeMask & 2 ) != 0 ) || ( ( ( CobjPS . lpAnalysisPlots . Graphs [ CobjPS . iCurrentPlot ] . iPlotType != 7 ) && ( CobjPS . lpAnalysisPlots . Graphs [ CobjPS . iCurrentPlot ] . iPlotType != 8 ) ) ) )
			{
				Close();
			}
			else
			{
				// On a failed check the outcome depends on bHandleError, called with fixed
				// arguments: true keeps DialogResult OK and closes, and false switches to Cancel
				// before closing.
				if ( CobjPS . objPanUtils . bHandleError ( 102 , "ST_MISC_ERROR56" ) )
				{
					Close();
				}
				else
				{
					this . DialogResult = DialogResult . Cancel ;
					Close();
				}
			}
		}

		private void btn_Cancel_Click ( object sender , EventArgs e )
		{
			// Cancel leaves CobjPS untouched; the only other writes this form makes to it are
			// strHelpID on Load and bControlPointSelection in Advanced.
			this . DialogResult = DialogResult . Cancel ;
			Close();
		}

		private void btn_Advanced_Click ( object sender , EventArgs e )
		{
			// Toward the caller this button ends with the same DialogResult as OK; its only other
			// effect is setting CobjPS.bControlPointSelection.
			this . DialogResult = DialogResult . OK ;
			// This is the same test as in btn_OK_Click, so a change to the allowed plot types has
			// to be made in both places.
			if ( ( ( CobjPS . lpAnalysisPlots . Graphs [ CobjPS . iCurrentPlot ] . iPlotType == 7 ) || ( CobjPS . lpAnalysisPlots . Graphs [ CobjPS . iCurrentPlot ] . iPlotType == 8 ) ) && ( ( CobjPS . wDerivativeMask & 2 ) != 0 ) || ( ( ( CobjPS . lpAnalysisPlots . Graphs [ CobjPS . iCurrentPlot ] . iPlotType != 7 ) && ( CobjPS . lpAnalysisPlots . Graphs [ CobjPS . iCurrentPlot ] . iPlotType != 8 ) ) ) )
			{
				// Set before Close so the flag is in place when the dialog result is returned;
				// nothing in this form sets it back to false.
				CobjPS . bControlPointSelection = true ;
				Close();
			}
			else
			{
				// When bHandleError returns true, the flag is still set and the result stays OK;
				// when it returns false, the flag is left as it was and the result becomes Cancel.
				if ( CobjPS . objPanUtils . bHandleError ( 102 , "ST_MISC_ERROR56" ) )
				{
					CobjPS . bControlPointSelection = true ;
					Close();
				}
				else
				{
					this . DialogResult = DialogResult . Cancel ;
					Close();
				}
			}
		}
	}
}
