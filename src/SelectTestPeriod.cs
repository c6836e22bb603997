/*
 * A borderless dialog that lets the user choose a test period number from a drop-down list and
 * exposes it in iSelectedTP after OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
 
using System.Windows.Forms;
 
namespace PanSysData
{
	public class SelectTestPeriod : Form
	{
		private Label label1;
		private Button button1;
		private ComboBox comboBox1;
		public int iSelectedTP;
		private System.ComponentModel.Container components = null;

		public SelectTestPeriod( int iNoofTestPeriods)
		{

			InitializeComponent();

			// Stays 1 unless OK is pressed.
			iSelectedTP = 1;
            // If there is more than one test period, 
            // populate the combobox with
            // "1, 2, 3, .... ,iNoofTestPeriods" 
			if (iNoofTestPeriods > 1)
			{
				// The designer already adds "1", so for one period or fewer the list keeps that
				// single entry.
				comboBox1.Items.Clear();

				for (int i = 1; i <= iNoofTestPeriods; i++)
					comboBox1.Items.Add(i.ToString());
			}

			if (comboBox1.Items.Count == 0)
				return;

			comboBox1.SelectedIndex = 0;
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.label1.Location = new System.Drawing.Point(24, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(192, 15);
			this.label1.TabIndex = 0;
			this.label1.Text = "Select the Test Period to Analysis :";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(125, 55);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 1;
			this.button1.Text = "OK";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[] {
			"1"});
			this.comboBox1.Location = new System.Drawing.Point(217, 18);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(87, 23);
			this.comboBox1.TabIndex = 2;
			// 
			// SelectTestPeriod
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(341, 90);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectTestPeriod";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select TestPeriod";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void button1_Click(object sender, EventArgs e)
		{
           
			// The selected item is a string, so index 2 gives "3", which parses to 3.
			iSelectedTP  = Convert.ToInt32(comboBox1.SelectedItem);
			// Setting DialogResult closes a form shown with ShowDialog.
			this.DialogResult = DialogResult.OK;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
      
	}
 
 
}
