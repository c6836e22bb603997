/*
 * Modal dialog for choosing among three numbered generation models (rdb_0, rdb_37, rdb_29) for the
 * current reservoir layer; the choice is stored in the shared CPanSysGlobalData object. Shown
 * seeds iBound from SetupDefaultGenModel and checks the matching radio button, with
 * bManuallyChanged keeping the handler quiet during that step. Later clicks parse the model number
 * from the clicked button's name. OK writes iBound to iGenBoundType after one settings check that
 * can clear bgUsePBar; Cancel may restore a plot from its backup. With bHideProdForeDlg set, Load
 * confirms the default without showing the form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using TorraRo;

namespace PanSysData
{
	public class CFrmGenBound15 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared application state: layer, plot and pressure settings are read from it, and the
		/// chosen model is written back on OK.
		/// </summary>
		public CPanSysGlobalData CobjPS;
		/// <summary>
		/// Model number from the suffix of a radio button name, for example 29 from rdb_29; 0
		/// bypasses the settings check on OK.
		/// </summary>
		private int iBound;
		private LAYER lpLayer;
		private string szTemp;
		/// <summary>
		/// Gate for rdb_CheckedChanged: while false, checks made from code do not overwrite iBound.
		/// </summary>
		private bool bManuallyChanged;
		private System.Windows.Forms.Button btn_BoundParams;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.Button btn_Ok;
		private System.Windows.Forms.GroupBox gpb_SelectRDB;
		public System.Windows.Forms.RadioButton rdb_0;
		private System.Windows.Forms.Label lbl_LLL;
		public System.Windows.Forms.RadioButton rdb_37;
		public System.Windows.Forms.RadioButton rdb_29;
		private System.ComponentModel.Container components;

		public CFrmGenBound15(CPanSysGlobalData objPanSys)
		{
			// If InitializeComponent throws, flag stays false and the form is disposed in finally
			// before the exception propagates.
			bool flag = false;
			try
			{
				this.CobjPS = objPanSys;
				this.bManuallyChanged = true;
				this.InitializeComponent();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		private void DisposeComponents()
		{
			if (this.components != null)
			{
				IDisposable disposable = this.components;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = null;
			resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmGenBound15));
			this.btn_BoundParams = new System.Windows.Forms.Button();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.btn_Ok = new System.Windows.Forms.Button();
			this.gpb_SelectRDB = new System.Windows.Forms.GroupBox();
			this.rdb_0 = new System.Windows.Forms.RadioButton();
			this.lbl_LLL = new System.Windows.Forms.Label();
			this.rdb_37 = new System.Windows.Forms.RadioButton();
			this.rdb_29 = new System.Windows.Forms.RadioButton();
			this.gpb_SelectRDB.SuspendLayout();
			this.SuspendLayout();
			resources.ApplyResources(this.btn_BoundParams, "btn_BoundParams");
			this.btn_BoundParams.MaximumSize = new System.Drawing.Size(271, 27);
			this.btn_BoundParams.MinimumSize = new System.Drawing.Size(271, 27);
			this.btn_BoundParams.Name = "btn_BoundParams";
			this.btn_BoundParams.UseVisualStyleBackColor = true;
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
			this.btn_Cancel.MaximumSize = new System.Drawing.Size(87, 27);
			this.btn_Cancel.MinimumSize = new System.Drawing.Size(87, 27);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.UseVisualStyleBackColor = true;
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			resources.ApplyResources(this.btn_Ok, "btn_Ok");
			this.btn_Ok.MaximumSize = new System.Drawing.Size(87, 27);
			this.btn_Ok.MinimumSize = new System.Drawing.Size(87, 27);
			this.btn_Ok.Name = "btn_Ok";
			this.btn_Ok.UseVisualStyleBackColor = true;
			this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
			this.gpb_SelectRDB.Controls.Add(this.rdb_0);
			this.gpb_SelectRDB.Controls.Add(this.lbl_LLL);
			this.gpb_SelectRDB.Controls.Add(this.rdb_37);
			this.gpb_SelectRDB.Controls.Add(this.rdb_29);
			resources.ApplyResources(this.gpb_SelectRDB, "gpb_SelectRDB");
			this.gpb_SelectRDB.Name = "gpb_SelectRDB";
			this.gpb_SelectRDB.TabStop = false;
			resources.ApplyResources(this.rdb_0, "rdb_0");
			this.rdb_0.MaximumSize = new System.Drawing.Size(277, 21);
			this.rdb_0.MinimumSize = new System.Drawing.Size(277, 21);
			this.rdb_0.Name = "rdb_0";
			this.rdb_0.TabStop = true;
			this.rdb_0.UseVisualStyleBackColor = true;
			this.rdb_0.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
			resources.ApplyResources(this.lbl_LLL, "lbl_LLL");
			this.lbl_LLL.MinimumSize = new System.Drawing.Size(36, 21);
			this.lbl_LLL.Name = "lbl_LLL";
			resources.ApplyResources(this.rdb_37, "rdb_37");
			this.rdb_37.MaximumSize = new System.Drawing.Size(277, 21);
			this.rdb_37.MinimumSize = new System.Drawing.Size(277, 21);
			this.rdb_37.Name = "rdb_37";
			this.rdb_37.TabStop = true;
			this.rdb_37.UseVisualStyleBackColor = true;
			this.rdb_37.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
			resources.ApplyResources(this.rdb_29, "rdb_29");
			this.rdb_29.MaximumSize = new System.Drawing.Size(318, 21);
			this.rdb_29.MinimumSize = new System.Drawing.Size(318, 21);
			this.rdb_29.Name = "rdb_29";
			this.rdb_29.TabStop = true;
			this.rdb_29.UseVisualStyleBackColor = true;
			this.rdb_29.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
			this.AcceptButton = this.btn_Ok;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.btn_Cancel;
			this.Controls.Add(this.btn_BoundParams);
			this.Controls.Add(this.btn_Cancel);
			this.Controls.Add(this.btn_Ok);
			this.Controls.Add(this.gpb_SelectRDB);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CFrmGenBound15";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.CFrmGenBound15_Load);
			this.Shown += new System.EventHandler(this.CFrmGenBound15_Shown);
			this.gpb_SelectRDB.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Applies Calibri 11 to each direct child control and to the form and loads localized text
		/// per control; the title changes only when its resource string is non-empty.
		/// </summary>
		private void CFrmGenBound15_Load(object sender, System.EventArgs e)
		{
			IEnumerator enumerator = null;
			System.Windows.Forms.Control control = null;
			enumerator = this.Controls.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					control = (System.Windows.Forms.Control)enumerator.Current;
					control.Font = new System.Drawing.Font("Calibri", 11f);
					this.CobjPS.objPanUtils.LoadResourceString(control, "CFrmGenBound15", Assembly.GetExecutingAssembly());
				}
			}
			finally
			{
				System.IDisposable disposable = enumerator as System.IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			if (!string.IsNullOrEmpty(this.CobjPS.objPanUtils.szLoadString("CFrmGenBound15.Text", "CFrmGenBound15", Assembly.GetExecutingAssembly())))
			{
				this.Text = this.CobjPS.objPanUtils.szLoadString("CFrmGenBound15.Text", "CFrmGenBound15", Assembly.GetExecutingAssembly());
			}
			this.Font = new System.Drawing.Font("Calibri", 11f);
			// When the dialog is to stay hidden, OK runs straight from Load, before Shown, so the
			// default model is set here first.
			if (this.CobjPS.bHideProdForeDlg)
			{
				this.Visible = false;
				this.iBound = this.CobjPS.SetupDefaultGenModel(this.CobjPS.Reservoir.lpLayers[this.CobjPS.iCurrentLayer].BoundGeom.iBoundaryType);
				this.btn_Ok_Click(this.btn_Ok, new System.EventArgs());
			}
		}

		/// <summary>
		/// Seeds iBound from the default model for the current layer's boundary type and checks the
		/// radio button named rdb_ plus that number; that button must exist, since element 0 of the
		/// Find result is taken.
		/// </summary>
		private void CFrmGenBound15_Shown(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Control[] array = null;
			this.iBound = this.CobjPS.SetupDefaultGenModel(this.CobjPS.Reservoir.lpLayers[this.CobjPS.iCurrentLayer].BoundGeom.iBoundaryType);
			// The handler is muted only while code checks the default button, then re-enabled for
			// user clicks.
			this.bManuallyChanged = false;
			((System.Windows.Forms.RadioButton)this.Controls.Find("rdb_" + this.iBound, true)[0]).Checked = true;
			this.bManuallyChanged = true;
			// When bgFromAuto is set, rdb_37 is disabled; the length check skips this if Find
			// returns nothing.
			if (this.CobjPS.bgFromAuto)
			{
				array = this.Controls.Find("rdb_37", true);
				if (array.Length > 0)
				{
					array[0].Enabled = false;
				}
			}
			// The boundary-parameters button is disabled every time the form is shown.
			this.btn_BoundParams.Enabled = false;
		}

		/// <summary>
		/// Example: with iPseudoPressureType 2, iBound 37, a boundary type of 9 or 11, and both
		/// bgUsePBar and bgMultiphasePseudo set, a message is shown and bgUsePBar is cleared; with
		/// iBound 0 the check is skipped and iBound is stored directly.
		/// </summary>
		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
			if (this.CobjPS.iPseudoPressureType == 2 && this.iBound > 0)
			{
				this.lpLayer = this.CobjPS.Reservoir.lpLayers[this.CobjPS.iCurrentLayer];
				if (this.lpLayer.BoundGeom.iBoundaryType == 9 || this.lpLayer.BoundGeom.iBoundaryType == 11)
				{
					if (this.CobjPS.bgUsePBar && this.CobjPS.bgMultiphasePseudo)
					{
						this.szTemp = this.CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRING1", "TorraRo.PanSystem40", null);
						System.Windows.Forms.MessageBox.Show(this.CobjPS.objPanUtils.szLoadString("ST_GENERAL_STRINGMPCB", "TorraRo.PanSystem40", null), this.szTemp, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
						this.CobjPS.bgUsePBar = false;
					}
				}
			}
			this.CobjPS.iGenBoundType = this.iBound;
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Runs from the button or from Esc through CancelButton; a current plot of type 13 is
		/// restored from its backup before the dialog closes with Cancel.
		/// </summary>
		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			if (this.CobjPS.lpAnalysisPlots.Graphs[this.CobjPS.iCurrentPlot].iPlotType == 13)
			{
				this.CobjPS.RestorePFPlotFromBackup();
			}
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Takes the text after the last underscore in the sender's name and converts it, so rdb_37
		/// gives 37; a non-numeric suffix makes Convert.ToInt32 throw.
		/// </summary>
		private void rdb_CheckedChanged(object sender, System.EventArgs e)
		{
			bool manual = true;
			string text = null;
			if (this.bManuallyChanged == manual)
			{
				text = ((System.Windows.Forms.RadioButton)sender).Name;
				this.iBound = System.Convert.ToInt32(text.Substring(text.LastIndexOf("_") + 1));
			}
		}

		/// <summary>
		/// When disposing, components are released first, and the finally block ensures
		/// base.Dispose(true) runs; the finalizer path calls only base.Dispose(false).
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
		{
			if (b)
			{
				try
				{
					this.DisposeComponents();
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
