/*
 * Modal dialog for choosing one of two numbered generation models for the current reservoir layer;
 * the choice is written into the shared CPanSysGlobalData object. Shown seeds the selection from
 * SetupDefaultGenModel for the layer's boundary type and checks the radio button whose name ends
 * in that number. Later clicks update iBound through the radio handler. OK copies iBound into
 * iGenBoundType, first clearing bgUsePBar with a message for one combination of settings, while
 * Cancel may restore a plot from its backup. When bHideProdForeDlg is set, Load confirms the
 * default without showing the form.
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
	public class CFrmGenBound11 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared application state: layer, plot and pressure settings are read from it, and the
		/// chosen model is written to it on OK.
		/// </summary>
		public CPanSysGlobalData CobjPS;
		/// <summary>
		/// Selected model number, taken from the suffix of a radio button name, so rdb_35 gives 35;
		/// a value of 0 skips the settings check in btn_Ok_Click.
		/// </summary>
		private int iBound;
		private LAYER lpLayer;
		private string szTemp;
		/// <summary>
		/// While false, rdb_CheckedChanged ignores events, so checking a button from code leaves
		/// iBound alone.
		/// </summary>
		private bool bManuallyChanged;
		private System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.RadioButton rdb_35;
		public System.Windows.Forms.RadioButton rdb_0;
		public System.Windows.Forms.Label lbl_Msg1;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.Button btn_Ok;
		private System.ComponentModel.Container components;

		public CFrmGenBound11(CPanSysGlobalData objPanSys)
		{
			// If InitializeComponent throws, flag stays false and the partly built form is
			// disposed before the exception leaves the constructor.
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
			resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmGenBound11));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rdb_0 = new System.Windows.Forms.RadioButton();
			this.rdb_35 = new System.Windows.Forms.RadioButton();
			this.lbl_Msg1 = new System.Windows.Forms.Label();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.btn_Ok = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			this.groupBox1.Controls.Add(this.rdb_0);
			this.groupBox1.Controls.Add(this.rdb_35);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			resources.ApplyResources(this.rdb_0, "rdb_0");
			this.rdb_0.MinimumSize = new System.Drawing.Size(504, 21);
			this.rdb_0.Name = "rdb_0";
			this.rdb_0.TabStop = true;
			this.rdb_0.UseVisualStyleBackColor = true;
			this.rdb_0.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
			resources.ApplyResources(this.rdb_35, "rdb_35");
			this.rdb_35.Name = "rdb_35";
			this.rdb_35.TabStop = true;
			this.rdb_35.UseVisualStyleBackColor = true;
			this.rdb_35.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
			resources.ApplyResources(this.lbl_Msg1, "lbl_Msg1");
			this.lbl_Msg1.Name = "lbl_Msg1";
			resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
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
			this.AcceptButton = this.btn_Ok;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.btn_Cancel;
			this.Controls.Add(this.btn_Cancel);
			this.Controls.Add(this.btn_Ok);
			this.Controls.Add(this.lbl_Msg1);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CFrmGenBound11";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.CFrmGenBound11_Load);
			this.Shown += new System.EventHandler(this.CFrmGenBound11_Shown);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Sets Calibri 11 on each direct child control and on the form, and loads each control's
		/// localized text; the title is replaced only when its resource string is non-empty,
		/// otherwise the designer text stays.
		/// </summary>
		private void CFrmGenBound11_Load(object sender, System.EventArgs e)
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
					this.CobjPS.objPanUtils.LoadResourceString(control, "CFrmGenBound11", Assembly.GetExecutingAssembly());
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
			if (!string.IsNullOrEmpty(this.CobjPS.objPanUtils.szLoadString("CFrmGenBound11.Text", "CFrmGenBound11", Assembly.GetExecutingAssembly())))
			{
				this.Text = this.CobjPS.objPanUtils.szLoadString("CFrmGenBound11.Text", "CFrmGenBound11", Assembly.GetExecutingAssembly());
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
		/// Computes the default model for the current layer's boundary type and checks the radio
		/// button named rdb_ plus that number, searching nested controls; the returned number must
		/// match a button on this form, because the first element of the Find result is used.
		/// </summary>
		private void CFrmGenBound11_Shown(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Control[] array = null;
			this.iBound = this.CobjPS.SetupDefaultGenModel(this.CobjPS.Reservoir.lpLayers[this.CobjPS.iCurrentLayer].BoundGeom.iBoundaryType);
			// The handler is switched off only for this programmatic check and switched back on
			// for user clicks.
			this.bManuallyChanged = false;
			((System.Windows.Forms.RadioButton)this.Controls.Find("rdb_" + this.iBound, true)[0]).Checked = true;
			this.bManuallyChanged = true;
			// Going through Find with a length check disables rdb_37 only where such a button
			// exists.
			if (this.CobjPS.bgFromAuto)
			{
				array = this.Controls.Find("rdb_37", true);
				if (array.Length > 0)
				{
					array[0].Enabled = false;
				}
			}
			this.CobjPS.strHelpID = Convert.ToString(80);
		}

		/// <summary>
		/// Example: with iPseudoPressureType 2, iBound 35, a layer boundary type of 9 or 11, and
		/// both bgUsePBar and bgMultiphasePseudo set, the message is shown and bgUsePBar is cleared
		/// before iBound is stored; with iBound 0 the whole check is skipped.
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
			// The selection reaches the shared state only here; Cancel leaves iGenBoundType
			// untouched.
			this.CobjPS.iGenBoundType = this.iBound;
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Reached from the button and from Esc through CancelButton; when the current plot has
		/// type 13 the plot is restored from its backup before closing.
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
		/// Parses the digits after the last underscore of the sender's name, so rdb_35 gives 35; a
		/// name without a numeric suffix would make Convert.ToInt32 throw.
		/// </summary>
		private void rdb_CheckedChanged(object sender, System.EventArgs e)
		{
			bool manual = true;
			string text = null;
			if (this.bManuallyChanged == manual)
			{
				text = ((System.Windows.Forms.RadioButton)sender).Name;
				this.iBound = Convert.ToInt32(text.Substring(text.LastIndexOf("_") + 1));
			}
		}

		/// <summary>
		/// When disposing, components are released first and base.Dispose still runs even if that
		/// throws; the finalizer path only calls base.Dispose(false).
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
