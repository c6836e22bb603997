/*
 * Runs a modal dialog for renaming the four data columns held in the shared global data, at
 * lpTPR.lpColData entries 0 to 3. On Load it sets fonts and localized texts, then copies the
 * current names into the four textboxes. OK checks that every name is non-blank. If one is blank
 * it reports an error and the dialog stays open. Otherwise it writes all four names back and
 * closes with OK, while Cancel closes without writing anything.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using TorraRo;
using System.Reflection;
using Infosys.QReuse.Reuse.GenericTextboxWindows;


namespace PanSysData
{
    public class CFrmEditColumnNames : System.Windows.Forms.Form
    {
        #region private fields
        /// <summary>
        /// Shared global data: its lpTPR.lpColData entries 0 to 3 are read on Load and overwritten
        /// by OK.
        /// </summary>
        private CPanSysGlobalData CobjCPanSys;
        private System.Windows.Forms.GroupBox gpb_EditColumnNames;
        private IPanUtils objPanUtils;
        private System.Windows.Forms.Label lbl_Column4;
        private System.Windows.Forms.Label lbl_Column3;
        private System.Windows.Forms.Label lbl_Column2;
        private System.Windows.Forms.Label lbl_Column1;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private GenericTextboxControl txt_Col4;
        private GenericTextboxControl txt_Col3;
        private GenericTextboxControl txt_Col2;
        private GenericTextboxControl txt_Col1;
        private System.ComponentModel.Container components = null;
        #endregion
        #region Constructor
        /// <summary>
        /// objPanUtils is taken from the global data before InitializeComponent runs. If anything
        /// throws, the partly built form is disposed and the exception is rethrown to the caller.
        /// </summary>
        public CFrmEditColumnNames(CPanSysGlobalData objCPanSys)
        {
            try
            {
                CobjCPanSys = objCPanSys;
                objPanUtils = objCPanSys.objPanUtils;
                InitializeComponent();
            }
            catch
            {
                Dispose();
                throw;
            }
        }
        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Amount amount1 = new Amount();
            CivilianTimeSet civilianTimeSet1 = new CivilianTimeSet();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmEditColumnNames));
            Amount amount2 = new Amount();
            CivilianTimeSet civilianTimeSet2 = new CivilianTimeSet();
            Amount amount3 = new Amount();
            CivilianTimeSet civilianTimeSet3 = new CivilianTimeSet();
            Amount amount4 = new Amount();
            CivilianTimeSet civilianTimeSet4 = new CivilianTimeSet();
            this.gpb_EditColumnNames = new System.Windows.Forms.GroupBox();
            this.txt_Col4 = new GenericTextboxControl();
            this.txt_Col3 = new GenericTextboxControl();
            this.txt_Col2 = new GenericTextboxControl();
            this.txt_Col1 = new GenericTextboxControl();
            this.lbl_Column4 = new System.Windows.Forms.Label();
            this.lbl_Column3 = new System.Windows.Forms.Label();
            this.lbl_Column2 = new System.Windows.Forms.Label();
            this.lbl_Column1 = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.gpb_EditColumnNames.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpb_EditColumnNames
            // 
            this.gpb_EditColumnNames.Controls.Add(this.txt_Col4);
            this.gpb_EditColumnNames.Controls.Add(this.txt_Col3);
            this.gpb_EditColumnNames.Controls.Add(this.txt_Col2);
            this.gpb_EditColumnNames.Controls.Add(this.txt_Col1);
            this.gpb_EditColumnNames.Controls.Add(this.lbl_Column4);
            this.gpb_EditColumnNames.Controls.Add(this.lbl_Column3);
            this.gpb_EditColumnNames.Controls.Add(this.lbl_Column2);
            this.gpb_EditColumnNames.Controls.Add(this.lbl_Column1);
            resources.ApplyResources(this.gpb_EditColumnNames, "gpb_EditColumnNames");
            this.gpb_EditColumnNames.MaximumSize = new System.Drawing.Size(284, 123);
            this.gpb_EditColumnNames.MinimumSize = new System.Drawing.Size(284, 123);
            this.gpb_EditColumnNames.Name = "gpb_EditColumnNames";
            this.gpb_EditColumnNames.TabStop = false;
            // 
            // txt_Col4
            // 
            this.txt_Col4.AllowedType = default(GenericTextboxControl.AllowedText);
            amount1.DigitsAfterDecimal = 0;
            amount1.DigitsBeforeDecimal = 0;
            amount1.IsDollarSignAllowed = false;
            amount1.IsThousandSeparator = false;
            this.txt_Col4.AmountDetails = amount1;
            this.txt_Col4.AutoTab = false;
            civilianTimeSet1.CivilianTimeFormat = false;
            this.txt_Col4.CivilianTime = civilianTimeSet1;
            this.txt_Col4.DisableEnterOnTextArea = false;
            this.txt_Col4.InformationText = "";
            this.txt_Col4.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Col4, "txt_Col4");
            this.txt_Col4.MaximumSize = new System.Drawing.Size(140, 23);
            this.txt_Col4.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_Col4.MinimumSize = new System.Drawing.Size(140, 23);
            this.txt_Col4.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_Col4.Name = "txt_Col4";
            // 
            // txt_Col3
            // 
            this.txt_Col3.AllowedType = default(GenericTextboxControl.AllowedText);
            amount2.DigitsAfterDecimal = 0;
            amount2.DigitsBeforeDecimal = 0;
            amount2.IsDollarSignAllowed = false;
            amount2.IsThousandSeparator = false;
            this.txt_Col3.AmountDetails = amount2;
            this.txt_Col3.AutoTab = false;
            civilianTimeSet2.CivilianTimeFormat = false;
            this.txt_Col3.CivilianTime = civilianTimeSet2;
            this.txt_Col3.DisableEnterOnTextArea = false;
            this.txt_Col3.InformationText = "";
            this.txt_Col3.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Col3, "txt_Col3");
            this.txt_Col3.MaximumSize = new System.Drawing.Size(140, 23);
            this.txt_Col3.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_Col3.MinimumSize = new System.Drawing.Size(140, 23);
            this.txt_Col3.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_Col3.Name = "txt_Col3";
            // 
            // txt_Col2
            // 
            this.txt_Col2.AllowedType = default(GenericTextboxControl.AllowedText);
            amount3.DigitsAfterDecimal = 0;
            amount3.DigitsBeforeDecimal = 0;
            amount3.IsDollarSignAllowed = false;
            amount3.IsThousandSeparator = false;
            this.txt_Col2.AmountDetails = amount3;
            this.txt_Col2.AutoTab = false;
            civilianTimeSet3.CivilianTimeFormat = false;
            this.txt_Col2.CivilianTime = civilianTimeSet3;
            this.txt_Col2.DisableEnterOnTextArea = false;
            this.txt_Col2.InformationText = "";
            this.txt_Col2.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Col2, "txt_Col2");
            this.txt_Col2.MaximumSize = new System.Drawing.Size(140, 23);
            this.txt_Col2.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_Col2.MinimumSize = new System.Drawing.Size(140, 23);
            this.txt_Col2.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_Col2.Name = "txt_Col2";
            // 
            // txt_Col1
            // 
            this.txt_Col1.AllowedType = default(GenericTextboxControl.AllowedText);
            amount4.DigitsAfterDecimal = 0;
            amount4.DigitsBeforeDecimal = 0;
            amount4.IsDollarSignAllowed = false;
            amount4.IsThousandSeparator = false;
            this.txt_Col1.AmountDetails = amount4;
            this.txt_Col1.AutoTab = false;
            civilianTimeSet4.CivilianTimeFormat = false;
            this.txt_Col1.CivilianTime = civilianTimeSet4;
            this.txt_Col1.DisableEnterOnTextArea = false;
            this.txt_Col1.InformationText = "";
            this.txt_Col1.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Col1, "txt_Col1");
            this.txt_Col1.MaximumSize = new System.Drawing.Size(140, 23);
            this.txt_Col1.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_Col1.MinimumSize = new System.Drawing.Size(140, 23);
            this.txt_Col1.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_Col1.Name = "txt_Col1";
            // 
            // lbl_Column4
            // 
            resources.ApplyResources(this.lbl_Column4, "lbl_Column4");
            this.lbl_Column4.MaximumSize = new System.Drawing.Size(125, 17);
            this.lbl_Column4.MinimumSize = new System.Drawing.Size(125, 17);
            this.lbl_Column4.Name = "lbl_Column4";
            // 
            // lbl_Column3
            // 
            resources.ApplyResources(this.lbl_Column3, "lbl_Column3");
            this.lbl_Column3.MaximumSize = new System.Drawing.Size(125, 17);
            this.lbl_Column3.MinimumSize = new System.Drawing.Size(125, 17);
            this.lbl_Column3.Name = "lbl_Column3";
            // 
            // lbl_Column2
            // 
            resources.ApplyResources(this.lbl_Column2, "lbl_Column2");
            this.lbl_Column2.MaximumSize = new System.Drawing.Size(125, 17);
            this.lbl_Column2.MinimumSize = new System.Drawing.Size(125, 17);
            this.lbl_Column2.Name = "lbl_Column2";
            // 
            // lbl_Column1
            // 
            resources.ApplyResources(this.lbl_Column1, "lbl_Column1");
            this.lbl_Column1.MaximumSize = new System.Drawing.Size(125, 17);
            this.lbl_Column1.MinimumSize = new System.Drawing.Size(125, 17);
            this.lbl_Column1.Name = "lbl_Column1";
            // 
            // btn_OK
            // 
            // No DialogResult of its own: Mono closes a modal form once a button's DialogResult is
            // set, even where the Click handler resets it; btn_OK_Click sets OK when the names are kept.
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_OK.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_Cancel.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // CFrmEditColumnNames
            // 
            this.AcceptButton = this.btn_OK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btn_Cancel;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gpb_EditColumnNames);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmEditColumnNames";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmEditColumnNames_Load);
            this.gpb_EditColumnNames.ResumeLayout(false);
            this.gpb_EditColumnNames.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Event Methods
        /// <summary>
        /// Sets the font and resource strings for the Edit Column Names form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CFrmEditColumnNames_Load(System.Object sender, System.EventArgs e)
        {
             // Only the form's direct children are visited here: the two buttons and the group
             // box. Their localized strings come from the "CFrmEditTPRNames" resource section, not
             // one named after this form.
             foreach (Control OCntrl in this.Controls)
            {
                OCntrl.Font = new Font("Calibri", 11);
                this.objPanUtils.LoadResourceString(OCntrl, "CFrmEditTPRNames", System.Reflection.Assembly.GetExecutingAssembly());
            }
            // Assigns the text for the form
            if (!(string.IsNullOrEmpty(objPanUtils.szLoadString("CFrmEditTPRNames.Text", "CFrmEditTPRNames", System.Reflection.Assembly.GetExecutingAssembly()))))
            {
                // The title is replaced only when the lookup returns text. Otherwise it keeps the
                // text set by ApplyResources.
                this.Text = objPanUtils.szLoadString("CFrmEditTPRNames.Text", "CFrmEditTPRNames", System.Reflection.Assembly.GetExecutingAssembly());
            }
            this.Font = new Font("Calibri", 11);
            // Textbox N shows lpColData[N-1], so lpColData must hold at least four entries or Load
            // throws.
            txt_Col1.Text = CobjCPanSys.lpTPR.lpColData[0].szDataName;
            txt_Col2.Text = CobjCPanSys.lpTPR.lpColData[1].szDataName;
            txt_Col3.Text = CobjCPanSys.lpTPR.lpColData[2].szDataName; 
            txt_Col4.Text = CobjCPanSys.lpTPR.lpColData[3].szDataName;
        }
        private void btn_OK_Click(System.Object sender, System.EventArgs e)
        {        
            string[] szTPRColumns = null;

            szTPRColumns = new string[4];
            szTPRColumns[0] = txt_Col1.Text.Trim();
            szTPRColumns[1] = txt_Col2.Text.Trim();
            szTPRColumns[2] = txt_Col3.Text.Trim();
            szTPRColumns[3] = txt_Col4.Text.Trim();

            // The check uses trimmed copies, so a name of only spaces trims to "" and is rejected
            // with error 101. Setting DialogResult to None keeps the modal dialog open, and
            // nothing is written.
            for (int ioutput2 = 0; ioutput2 < 4; ioutput2++)
            {
                if (szTPRColumns[ioutput2].Length == 0)
                {
                    objPanUtils.bHandleError(101, "ST_MISC_ERROR13");
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                    return;
                }
            }		
			// This is reached only when all four names pass the check. The stored values are the
			// textbox text as typed, since trimming served only the check.
			CobjCPanSys.lpTPR.lpColData[0].szDataName = txt_Col1.Text;
			CobjCPanSys.lpTPR.lpColData[1].szDataName = txt_Col2.Text;
			CobjCPanSys.lpTPR.lpColData[2].szDataName = txt_Col3.Text;
			CobjCPanSys.lpTPR.lpColData[3].szDataName = txt_Col4.Text;
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
        }

        private void btn_Cancel_Click(System.Object sender, System.EventArgs e)
        {
            // btn_Cancel is also the form's CancelButton, so Escape ends here as well, leaving the
            // column names untouched.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion
    }
}
