/*
 * Dialog for picking the ZWD value from a fixed list of tenths. On load it localizes the controls,
 * fills the list and preselects the entry matching objPanSys.iZwd. OK writes the chosen position
 * back to the shared object as a 1-based iZwd and as fZwd = iZwd / 10. Cancel writes nothing back.
 * Load reads objPanSys, so it must be the object passed to the constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
#pragma warning disable 108,114

namespace PanSysData
{
	public class CFrmTypeCurve6 : System.Windows.Forms.Form
	{
		private CPanSysGlobalData objPanSys;
		private string Txt;
		private int i;
		private int iNumZwd;
		
		private System.Windows.Forms.GroupBox gpb_ZWDValue;
		private System.Windows.Forms.ListBox lst_ZwdValue;
		private System.Windows.Forms.Button btn_OK;
		private System.Windows.Forms.Button btn_Cancel;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// If building the controls throws, the half-built form is disposed before the exception is
		/// rethrown, and objPanSys is never assigned.
		/// </summary>
		public CFrmTypeCurve6(CPanSysGlobalData objPS)
		{
			try
			{
				InitializeComponent();
				objPanSys = objPS;
			}
			catch
			{
				Dispose();
				throw;
			}
		}

		protected override void Dispose( bool disposing )
		{
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
		}


		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmTypeCurve6));
			this.gpb_ZWDValue = new System.Windows.Forms.GroupBox();
			this.lst_ZwdValue = new System.Windows.Forms.ListBox();
			this.btn_OK = new System.Windows.Forms.Button();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.gpb_ZWDValue.SuspendLayout();
			this.SuspendLayout();
			// 
			// gpb_ZWDValue
			// 
			this.gpb_ZWDValue.Controls.Add(this.lst_ZwdValue);
			this.gpb_ZWDValue.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this.gpb_ZWDValue, "gpb_ZWDValue");
			this.gpb_ZWDValue.Name = "gpb_ZWDValue";
			this.gpb_ZWDValue.TabStop = false;
			// 
			// lst_ZwdValue
			// 
			this.lst_ZwdValue.FormattingEnabled = true;
			resources.ApplyResources(this.lst_ZwdValue, "lst_ZwdValue");
			this.lst_ZwdValue.Name = "lst_ZwdValue";
			// 
			// btn_OK
			// 
			resources.ApplyResources(this.btn_OK, "btn_OK");
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.UseVisualStyleBackColor = true;
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// btn_Cancel
			// 
			resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.UseVisualStyleBackColor = true;
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// CFrmTypeCurve6
			// 
			resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.btn_Cancel);
			this.Controls.Add(this.btn_OK);
			this.Controls.Add(this.gpb_ZWDValue);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CFrmTypeCurve6";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.Load += new System.EventHandler(this.CFrmTypeCurve6_Load);
			this.gpb_ZWDValue.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void lst_ZwdValue_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		private void CFrmTypeCurve6_Load(object sender, System.EventArgs e)
		{
			// Only the form's direct children are visited, so the list box inside the group box
			// gets no call of its own from this loop.
			foreach (Control c in this.Controls)
			{
				c.Font = new Font("Calibri", 11);
				objPanSys.objPanUtils.LoadResourceString(c, "CFrmTypeCurve6", System.Reflection.Assembly.GetExecutingAssembly());
			}

			objPanSys.strHelpID = Convert.ToString(311);
			this.Font = new Font("Calibri", 11);
			this.Text = objPanSys.objPanUtils.szLoadString("ST_TC_TITLE8", "TorraRo.PanSystem40", null);
			lst_ZwdValue.Items.Clear();
			// Models 1003 and 1004 get nine entries (0.1 to 0.9). Every other model gets five (0.1
			// to 0.5).
			if (objPanSys.iModel == 1003 || objPanSys.iModel == 1004)
				iNumZwd = 9;
			else
				iNumZwd = 5;

			for(i = 0; i < iNumZwd; i++)
			{
				// i = 0 gives "0.1" and i = 4 gives "0.5". The decimal separator follows the
				// current culture.
				Txt = string.Format("{0:F1}", (double)((i + 1) / 10.0));
				lst_ZwdValue.Items.Add(Txt);
			}
			// iZwd is 1-based, so 3 selects "0.3". A value of 0 gives -1 and leaves nothing
			// selected; a value above the list length selects the last entry.
			lst_ZwdValue.SelectedIndex = Math.Min((int)(objPanSys.iZwd - 1), lst_ZwdValue.Items.Count - 1);
		}

		private void btn_OK_Click(object sender, System.EventArgs e)
		{
			// SelectedIndex 2 gives iZwd 3 and fZwd 0.3. With nothing selected the index is -1, so
			// iZwd becomes 0 and fZwd 0.0.
			objPanSys.iZwd = lst_ZwdValue.SelectedIndex;
			objPanSys.iZwd += 1;
			objPanSys.fZwd = objPanSys.iZwd / 10.0;

           DialogResult = DialogResult.OK;
			this.Close(); 
		}

		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			this.Close();
		}
	}
}
