/*
 * Shows a dialog for box-selection settings: a mode (deselect, select and weight, or reweight), a
 * weight level and a maximum point count, all stored on the shared CPanSysGlobalData object. The
 * radio handlers write the mode code into iBoxSelectType at once, while the weight index and point
 * count are copied only when OK is pressed. Load applies fonts and localized strings, and Shown
 * resets the controls to Deselect and highlights the stored weight. The bIsManuallyChanged flag
 * keeps that reset from running the radio handlers. OK or Cancel sets DialogResult and closes the
 * form.
 */
#define TRACE
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PanSysData
{
    /// <summary>
    /// Every handler dereferences CobjPS, so the object passed to the constructor must be non-null
    /// before the form loads.
    /// </summary>
    public class CFrmBoxWindow : System.Windows.Forms.Form
    {
        #region Declaration
        /// <summary>
        /// Only used inside btn_OK_Click to hold the raw text of the maximum points box.
        /// </summary>
        string szText;
        /// <summary>
        /// Stays false until Shown has finished setting defaults; while false, the three radio
        /// handlers do nothing.
        /// </summary>
        bool bIsManuallyChanged;
        /// <summary>
        /// Weight index where 0 is High, 1 Medium and 2 Low, matching the array order used in
        /// Shown; it reaches CobjPS only on OK, so Cancel discards a changed weight.
        /// </summary>
        int iWeightType;
        public CPanSysGlobalData CobjPS;
        #endregion

        private System.Windows.Forms.GroupBox gpb_WindowedPoint_Selection;
        private System.Windows.Forms.GroupBox gpb_Weighting;
        private System.Windows.Forms.RadioButton rdb_ReWeight;
        private System.Windows.Forms.RadioButton rdb_SelectAndWeight;
        private System.Windows.Forms.RadioButton rdb_Deselect;
        private System.Windows.Forms.Button btn_Low;
        private System.Windows.Forms.Button btn_Medium;
        private System.Windows.Forms.Button btn_High;
        private System.Windows.Forms.GroupBox gpb_MaximumPoints;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_MaximumPoints;
        private System.Windows.Forms.Label lbl_MaximumPoints;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="objPanSys"></param>
        public CFrmBoxWindow(CPanSysGlobalData objPanSys)
            : base()
        {
            // If InitializeComponent throws, the partly built form is disposed before the
            // exception is rethrown to the caller.
            try
            {
                InitializeComponent();
                this.CobjPS = objPanSys;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmBoxWindow));
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            this.gpb_WindowedPoint_Selection = new System.Windows.Forms.GroupBox();
            this.gpb_Weighting = new System.Windows.Forms.GroupBox();
            this.btn_Low = new System.Windows.Forms.Button();
            this.btn_Medium = new System.Windows.Forms.Button();
            this.btn_High = new System.Windows.Forms.Button();
            this.rdb_ReWeight = new System.Windows.Forms.RadioButton();
            this.rdb_SelectAndWeight = new System.Windows.Forms.RadioButton();
            this.rdb_Deselect = new System.Windows.Forms.RadioButton();
            this.gpb_MaximumPoints = new System.Windows.Forms.GroupBox();
            this.txt_MaximumPoints = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.lbl_MaximumPoints = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.gpb_WindowedPoint_Selection.SuspendLayout();
            this.gpb_Weighting.SuspendLayout();
            this.gpb_MaximumPoints.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpb_WindowedPoint_Selection
            // 
            this.gpb_WindowedPoint_Selection.Controls.Add(this.gpb_Weighting);
            this.gpb_WindowedPoint_Selection.Controls.Add(this.rdb_ReWeight);
            this.gpb_WindowedPoint_Selection.Controls.Add(this.rdb_SelectAndWeight);
            this.gpb_WindowedPoint_Selection.Controls.Add(this.rdb_Deselect);
            this.gpb_WindowedPoint_Selection.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gpb_WindowedPoint_Selection, "gpb_WindowedPoint_Selection");
            this.gpb_WindowedPoint_Selection.MaximumSize = new System.Drawing.Size(376, 158);
            this.gpb_WindowedPoint_Selection.MinimumSize = new System.Drawing.Size(376, 158);
            this.gpb_WindowedPoint_Selection.Name = "gpb_WindowedPoint_Selection";
            this.gpb_WindowedPoint_Selection.TabStop = false;
            // 
            // gpb_Weighting
            // 
            this.gpb_Weighting.Controls.Add(this.btn_Low);
            this.gpb_Weighting.Controls.Add(this.btn_Medium);
            this.gpb_Weighting.Controls.Add(this.btn_High);
            this.gpb_Weighting.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gpb_Weighting, "gpb_Weighting");
            this.gpb_Weighting.MaximumSize = new System.Drawing.Size(360, 58);
            this.gpb_Weighting.MinimumSize = new System.Drawing.Size(360, 58);
            this.gpb_Weighting.Name = "gpb_Weighting";
            this.gpb_Weighting.TabStop = false;
            // 
            // btn_Low
            // 
            resources.ApplyResources(this.btn_Low, "btn_Low");
            this.btn_Low.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_Low.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_Low.Name = "btn_Low";
            this.btn_Low.UseVisualStyleBackColor = true;
            this.btn_Low.Click += new System.EventHandler(this.btn_Low_Click);
            // 
            // btn_Medium
            // 
            resources.ApplyResources(this.btn_Medium, "btn_Medium");
            this.btn_Medium.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_Medium.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_Medium.Name = "btn_Medium";
            this.btn_Medium.UseVisualStyleBackColor = true;
            this.btn_Medium.Click += new System.EventHandler(this.btn_Medium_Click);
            // 
            // btn_High
            // 
            resources.ApplyResources(this.btn_High, "btn_High");
            this.btn_High.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_High.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_High.Name = "btn_High";
            this.btn_High.UseVisualStyleBackColor = true;
            this.btn_High.Click += new System.EventHandler(this.btn_High_Click);
            // 
            // rdb_ReWeight
            // 
            resources.ApplyResources(this.rdb_ReWeight, "rdb_ReWeight");
            this.rdb_ReWeight.MaximumSize = new System.Drawing.Size(185, 21);
            this.rdb_ReWeight.MinimumSize = new System.Drawing.Size(185, 21);
            this.rdb_ReWeight.Name = "rdb_ReWeight";
            this.rdb_ReWeight.TabStop = true;
            this.rdb_ReWeight.UseVisualStyleBackColor = true;
            this.rdb_ReWeight.CheckedChanged += new System.EventHandler(this.rdb_ReWeight_CheckedChanged);
            // 
            // rdb_SelectAndWeight
            // 
            resources.ApplyResources(this.rdb_SelectAndWeight, "rdb_SelectAndWeight");
            this.rdb_SelectAndWeight.MaximumSize = new System.Drawing.Size(280, 21);
            this.rdb_SelectAndWeight.MinimumSize = new System.Drawing.Size(280, 21);
            this.rdb_SelectAndWeight.Name = "rdb_SelectAndWeight";
            this.rdb_SelectAndWeight.TabStop = true;
            this.rdb_SelectAndWeight.UseVisualStyleBackColor = true;
            this.rdb_SelectAndWeight.CheckedChanged += new System.EventHandler(this.rdb_SelectAndWeight_CheckedChanged);
            // 
            // rdb_Deselect
            // 
            resources.ApplyResources(this.rdb_Deselect, "rdb_Deselect");
            this.rdb_Deselect.MaximumSize = new System.Drawing.Size(170, 21);
            this.rdb_Deselect.MinimumSize = new System.Drawing.Size(170, 21);
            this.rdb_Deselect.Name = "rdb_Deselect";
            this.rdb_Deselect.TabStop = true;
            this.rdb_Deselect.UseVisualStyleBackColor = true;
            this.rdb_Deselect.CheckedChanged += new System.EventHandler(this.rdb_Deselect_CheckedChanged);
            // 
            // gpb_MaximumPoints
            // 
            this.gpb_MaximumPoints.Controls.Add(this.txt_MaximumPoints);
            this.gpb_MaximumPoints.Controls.Add(this.lbl_MaximumPoints);
            this.gpb_MaximumPoints.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gpb_MaximumPoints, "gpb_MaximumPoints");
            this.gpb_MaximumPoints.MaximumSize = new System.Drawing.Size(376, 65);
            this.gpb_MaximumPoints.MinimumSize = new System.Drawing.Size(376, 65);
            this.gpb_MaximumPoints.Name = "gpb_MaximumPoints";
            this.gpb_MaximumPoints.TabStop = false;
            // 
            // txt_MaximumPoints
            // 
            this.txt_MaximumPoints.AllowedType = default(Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText);
            amount1.DigitsAfterDecimal = 0;
            amount1.DigitsBeforeDecimal = 0;
            amount1.IsDollarSignAllowed = false;
            amount1.IsThousandSeparator = false;
            this.txt_MaximumPoints.AmountDetails = amount1;
            this.txt_MaximumPoints.AutoTab = false;
            civilianTimeSet1.CivilianTimeFormat = false;
            this.txt_MaximumPoints.CivilianTime = civilianTimeSet1;
            this.txt_MaximumPoints.DisableEnterOnTextArea = false;
            this.txt_MaximumPoints.InformationText = "";
            this.txt_MaximumPoints.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_MaximumPoints, "txt_MaximumPoints");
            this.txt_MaximumPoints.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_MaximumPoints.MaxValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_MaximumPoints.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_MaximumPoints.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_MaximumPoints.Name = "txt_MaximumPoints";
            // 
            // lbl_MaximumPoints
            // 
            resources.ApplyResources(this.lbl_MaximumPoints, "lbl_MaximumPoints");
            this.lbl_MaximumPoints.MaximumSize = new System.Drawing.Size(360, 17);
            this.lbl_MaximumPoints.MinimumSize = new System.Drawing.Size(360, 17);
            this.lbl_MaximumPoints.Name = "lbl_MaximumPoints";
            // 
            // btn_OK
            // 
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_OK.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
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
            // CFrmBoxWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gpb_MaximumPoints);
            this.Controls.Add(this.gpb_WindowedPoint_Selection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmBoxWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmBoxWindow_Load);
            this.Shown += new System.EventHandler(this.CFrmBoxWindow_Shown);
            this.gpb_WindowedPoint_Selection.ResumeLayout(false);
            this.gpb_Weighting.ResumeLayout(false);
            this.gpb_MaximumPoints.ResumeLayout(false);
            this.gpb_MaximumPoints.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CFrmBoxWindow_Load(object sender, EventArgs e)
        {
            //Load Resource string
            foreach (System.Windows.Forms.Control Contols in this.Controls)
            {
                // Only top-level controls are visited; nested controls pick up the font through
                // the ambient Font of their parent group boxes.
                Contols.Font = new Font("Calibri", 11f);
                CobjPS.objPanUtils.LoadResourceString(Contols, "CFrmBoxWindow", System.Reflection.Assembly.GetExecutingAssembly());
            }
            // The title is replaced only when the lookup returns non-empty text, otherwise the
            // title applied from resources stays.
            if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmBoxWindow.Text", "CFrmBoxWindow", System.Reflection.Assembly.GetExecutingAssembly())))
            {

                this.Text = CobjPS.objPanUtils.szLoadString("CFrmBoxWindow.Text", "CFrmBoxWindow", System.Reflection.Assembly.GetExecutingAssembly());
            }
            this.Font = new Font("Calibri", 11f);
        }
        /// <summary>
        /// shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CFrmBoxWindow_Shown(object sender, EventArgs e)
        {
            // With the flag cleared, setting Deselect here does not run the CheckedChanged
            // handlers, so the controls and iBoxSelectType are set directly instead, and the flag
            // is raised afterwards so later clicks by the user take effect.
            this.bIsManuallyChanged = false;
            rdb_Deselect.Checked = true;
            CobjPS.iBoxSelectType = 0;
            this.btn_High.Enabled = false;
            this.btn_Medium.Enabled = false;
            this.btn_Low.Enabled = false;
            this.txt_MaximumPoints.Enabled = false;
            this.iWeightType = CobjPS.iBoxWeightType;
            // Requires iBoxWeightType to be 0, 1 or 2; for example 1 selects btn_Medium and gives
            // it the flat look. The other two buttons are not set here and keep their designer
            // style.
            new Button[] { btn_High, btn_Medium, btn_Low }[iWeightType].FlatStyle = FlatStyle.Flat;
            this.bIsManuallyChanged = true;
        }
        /// <summary>
        /// deselection event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdb_Deselect_CheckedChanged(object sender, EventArgs e)
        {
            // All three radio handlers share the same guard and pattern: enable or disable the
            // weight buttons and the points box, then store a mode code.
            if (bIsManuallyChanged == true)
            {
                this.btn_High.Enabled = false;
                this.btn_Medium.Enabled = false;
                this.btn_Low.Enabled = false;
                this.txt_MaximumPoints.Enabled = false;
                // Mode code 0 means deselect, with no weighting or point count.
                CobjPS.iBoxSelectType = 0;
            }
        }
        /// <summary>
        /// selection event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdb_SelectAndWeight_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsManuallyChanged == true)
            {
                this.btn_High.Enabled = true;
                this.btn_Medium.Enabled = true;
                this.btn_Low.Enabled = true;
                // The points box is editable only in this mode because btn_OK_Click reads it only
                // when iBoxSelectType is 1.
                this.txt_MaximumPoints.Enabled = true;
                CobjPS.iBoxSelectType = 1;
            }
        }
        /// <summary>
        /// reweight event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdb_ReWeight_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsManuallyChanged == true)
            {
                this.btn_High.Enabled = true;
                this.btn_Medium.Enabled = true;
                this.btn_Low.Enabled = true;
                this.txt_MaximumPoints.Enabled = false;
                // Mode code 2 allows weighting but not a point count.
                CobjPS.iBoxSelectType = 2;
            }
        }
        /// <summary>
        /// High button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_High_Click(object sender, EventArgs e)
        {
            // The three weight buttons behave as a one-of-three toggle: the chosen one is drawn
            // Flat and the others Standard.
            this.iWeightType = 0;
            this.btn_High.FlatStyle = FlatStyle.Flat;
            this.btn_Low.FlatStyle = FlatStyle.Standard;
            this.btn_Medium.FlatStyle = FlatStyle.Standard;
        }
        /// <summary>
        /// Medium Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Medium_Click(object sender, EventArgs e)
        {
            this.iWeightType = 1;
            this.btn_Medium.FlatStyle = FlatStyle.Flat;
            this.btn_Low.FlatStyle = FlatStyle.Standard;
            this.btn_High.FlatStyle = FlatStyle.Standard;
        }
        /// <summary>
        /// Low Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Low_Click(object sender, EventArgs e)
        {
            this.iWeightType = 2;
            this.btn_Low.FlatStyle = FlatStyle.Flat;
            this.btn_Medium.FlatStyle = FlatStyle.Standard;
            this.btn_High.FlatStyle = FlatStyle.Standard;
        }
        /// <summary>
        /// OK button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Only in select-and-weight mode is the point count read and checked.
            if (CobjPS.iBoxSelectType == 1)
            {
                this.szText = txt_MaximumPoints.Text;
                //if string is empty replace with fixed number
                if (string.IsNullOrEmpty(this.szText) == true)
                {
                    // An empty box falls back to a default of 500 points.
                    CobjPS.iRequiredNumberOfBoxPts = 500;
                }
                else
                {
                    // TryParse writes 0 into iRequiredNumberOfBoxPts on failure, so text such as
                    // "abc" becomes 0 and, like "-5", fails the check below.
                    int.TryParse(this.szText, out CobjPS.iRequiredNumberOfBoxPts);
                    if (CobjPS.iRequiredNumberOfBoxPts < 1)
                    {
                        CobjPS.objPanUtils.bHandleError(101, "ST_MISC_ERROR54");
                        // Returning here keeps the dialog open so the user can correct the value,
                        // though iRequiredNumberOfBoxPts already holds the rejected number.
                        return;
                    }
                }
            }
            // The weight is saved in every mode, including deselect.
            CobjPS.iBoxWeightType = this.iWeightType;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Cancel Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel does not restore iBoxSelectType, which the radio handlers may already have
            // changed; only the weight and point count go unsaved.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
