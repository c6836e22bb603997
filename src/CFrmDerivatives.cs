/*
 * A modal dialog that edits derivative display settings kept in the shared CPanSysGlobalData
 * object. It covers which derivative curves are shown (a bit mask), one smoothing constant per
 * curve, plotting against elapsed time and end-effect removal. The Load handler copies the stored
 * values into the controls and then clears the change flag. The OK handler checks each ticked
 * curve's constant and writes everything back, restoring the old mask if any constant is rejected.
 * Any edit to a checkbox or text box sets the flag, and OK uses it, or the workflow flag, to
 * choose between an OK and a Cancel result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TorraRo;
using System.Drawing;

namespace PanSysData
{
    public class CFrmDerivatives : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared settings object; Load reads it and OK writes to it directly, so changes are
        /// visible to other code as soon as OK passes validation.
        /// </summary>
        private CPanSysGlobalData CobjPS;
        private IPanUtils objPanUtils;

        private System.ValueType UnitTitle;
        /// <summary>
        /// Set by every checkbox and text box change handler and cleared at the end of Load; OK
        /// returns DialogResult.OK only when this is true or CobjPS.bforWorkflow is true.
        /// </summary>
        bool bRecompute;
        private System.Windows.Forms.GroupBox gpb_DerivativeSelection;
        private System.Windows.Forms.Label lbl_SmoothingConstants;
        private System.Windows.Forms.CheckBox chk_PlotAgainstElapsedTime;
        private System.Windows.Forms.CheckBox chk_RemoveEndEffect;
        private System.Windows.Forms.CheckBox chk_Spherical;
        private System.Windows.Forms.CheckBox chk_BiLinear;
        private System.Windows.Forms.CheckBox chk_Linear;
        private System.Windows.Forms.CheckBox chk_Radial;
        private System.Windows.Forms.CheckBox chk_SSS;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl Txt_SSS;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Spherical;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_BiLinear;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Linear;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_Radial;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;


        #region
        /// <summary>
        /// Both references are stored before InitializeComponent runs, because the Load handler
        /// wired up there reads CobjPS.
        /// </summary>
        public CFrmDerivatives(CPanSysGlobalData objPanSys, IPanUtils CobjPanUtils)
        {
            try
            {
                CobjPS = objPanSys;
                objPanUtils = CobjPanUtils;
                UnitTitle = new TorraRo.sTitleData();
                this.bRecompute = false;

                InitializeComponent();
            }
            catch
            {
                //Error creating window.
                base.Dispose(true);
                // The form is disposed before the exception is rethrown, so a failed construction
                // does not leave a half-built window behind.
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        private void Disposing()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CFrmDerivatives));
            this.gpb_DerivativeSelection = new System.Windows.Forms.GroupBox();
            this.txt_BiLinear = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Linear = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Radial = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.Txt_SSS = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Spherical = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.lbl_SmoothingConstants = new System.Windows.Forms.Label();
            this.chk_PlotAgainstElapsedTime = new System.Windows.Forms.CheckBox();
            this.chk_RemoveEndEffect = new System.Windows.Forms.CheckBox();
            this.chk_Spherical = new System.Windows.Forms.CheckBox();
            this.chk_BiLinear = new System.Windows.Forms.CheckBox();
            this.chk_Linear = new System.Windows.Forms.CheckBox();
            this.chk_Radial = new System.Windows.Forms.CheckBox();
            this.chk_SSS = new System.Windows.Forms.CheckBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.gpb_DerivativeSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpb_DerivativeSelection
            // 
            this.gpb_DerivativeSelection.Controls.Add(this.txt_BiLinear);
            this.gpb_DerivativeSelection.Controls.Add(this.txt_Linear);
            this.gpb_DerivativeSelection.Controls.Add(this.txt_Radial);
            this.gpb_DerivativeSelection.Controls.Add(this.Txt_SSS);
            this.gpb_DerivativeSelection.Controls.Add(this.txt_Spherical);
            this.gpb_DerivativeSelection.Controls.Add(this.lbl_SmoothingConstants);
            this.gpb_DerivativeSelection.Controls.Add(this.chk_PlotAgainstElapsedTime);
            this.gpb_DerivativeSelection.Controls.Add(this.chk_RemoveEndEffect);
            this.gpb_DerivativeSelection.Controls.Add(this.chk_Spherical);
            this.gpb_DerivativeSelection.Controls.Add(this.chk_BiLinear);
            this.gpb_DerivativeSelection.Controls.Add(this.chk_Linear);
            this.gpb_DerivativeSelection.Controls.Add(this.chk_Radial);
            this.gpb_DerivativeSelection.Controls.Add(this.chk_SSS);
            resources.ApplyResources(this.gpb_DerivativeSelection, "gpb_DerivativeSelection");
            this.gpb_DerivativeSelection.MaximumSize = new System.Drawing.Size(276, 226);
            this.gpb_DerivativeSelection.MinimumSize = new System.Drawing.Size(276, 226);
            this.gpb_DerivativeSelection.Name = "gpb_DerivativeSelection";
            this.gpb_DerivativeSelection.TabStop = false;
            // 
            // txt_BiLinear
            // 
            this.txt_BiLinear.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DecimalValue;
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            amount1.DigitsAfterDecimal = 0;
            amount1.DigitsBeforeDecimal = 0;
            amount1.IsDollarSignAllowed = false;
            amount1.IsThousandSeparator = false;
            this.txt_BiLinear.AmountDetails = amount1;
            this.txt_BiLinear.AutoTab = false;
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            civilianTimeSet1.CivilianTimeFormat = false;
            this.txt_BiLinear.CivilianTime = civilianTimeSet1;
            this.txt_BiLinear.DisableEnterOnTextArea = false;
            this.txt_BiLinear.InformationText = "";
            this.txt_BiLinear.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_BiLinear, "txt_BiLinear");
            this.txt_BiLinear.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_BiLinear.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_BiLinear.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_BiLinear.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_BiLinear.Name = "txt_BiLinear";
            this.txt_BiLinear.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txt_Linear
            // 
            this.txt_Linear.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DecimalValue;
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            amount2.DigitsAfterDecimal = 0;
            amount2.DigitsBeforeDecimal = 0;
            amount2.IsDollarSignAllowed = false;
            amount2.IsThousandSeparator = false;
            this.txt_Linear.AmountDetails = amount2;
            this.txt_Linear.AutoTab = false;
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            civilianTimeSet2.CivilianTimeFormat = false;
            this.txt_Linear.CivilianTime = civilianTimeSet2;
            this.txt_Linear.DisableEnterOnTextArea = false;
            this.txt_Linear.InformationText = "";
            this.txt_Linear.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Linear, "txt_Linear");
            this.txt_Linear.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Linear.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Linear.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Linear.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Linear.Name = "txt_Linear";
            this.txt_Linear.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txt_Radial
            // 
            this.txt_Radial.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DecimalValue;
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            amount3.DigitsAfterDecimal = 0;
            amount3.DigitsBeforeDecimal = 0;
            amount3.IsDollarSignAllowed = false;
            amount3.IsThousandSeparator = false;
            this.txt_Radial.AmountDetails = amount3;
            this.txt_Radial.AutoTab = false;
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            civilianTimeSet3.CivilianTimeFormat = false;
            this.txt_Radial.CivilianTime = civilianTimeSet3;
            this.txt_Radial.DisableEnterOnTextArea = false;
            this.txt_Radial.InformationText = "";
            this.txt_Radial.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Radial, "txt_Radial");
            this.txt_Radial.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Radial.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Radial.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Radial.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Radial.Name = "txt_Radial";
            this.txt_Radial.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // Txt_SSS
            // 
            this.Txt_SSS.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DecimalValue;
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount4 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            amount4.DigitsAfterDecimal = 0;
            amount4.DigitsBeforeDecimal = 0;
            amount4.IsDollarSignAllowed = false;
            amount4.IsThousandSeparator = false;
            this.Txt_SSS.AmountDetails = amount4;
            this.Txt_SSS.AutoTab = false;
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet4 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            civilianTimeSet4.CivilianTimeFormat = false;
            this.Txt_SSS.CivilianTime = civilianTimeSet4;
            this.Txt_SSS.DisableEnterOnTextArea = false;
            this.Txt_SSS.InformationText = "";
            this.Txt_SSS.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.Txt_SSS, "Txt_SSS");
            this.Txt_SSS.MaximumSize = new System.Drawing.Size(100, 23);
            this.Txt_SSS.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Txt_SSS.MinimumSize = new System.Drawing.Size(100, 23);
            this.Txt_SSS.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Txt_SSS.Name = "Txt_SSS";
            this.Txt_SSS.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txt_Spherical
            // 
            this.txt_Spherical.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DecimalValue;
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount5 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            amount5.DigitsAfterDecimal = 0;
            amount5.DigitsBeforeDecimal = 0;
            amount5.IsDollarSignAllowed = false;
            amount5.IsThousandSeparator = false;
            this.txt_Spherical.AmountDetails = amount5;
            this.txt_Spherical.AutoTab = false;
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet5 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            civilianTimeSet5.CivilianTimeFormat = false;
            this.txt_Spherical.CivilianTime = civilianTimeSet5;
            this.txt_Spherical.DisableEnterOnTextArea = false;
            this.txt_Spherical.InformationText = "";
            this.txt_Spherical.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Spherical, "txt_Spherical");
            this.txt_Spherical.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Spherical.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Spherical.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Spherical.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Spherical.Name = "txt_Spherical";
            this.txt_Spherical.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lbl_SmoothingConstants
            // 
            resources.ApplyResources(this.lbl_SmoothingConstants, "lbl_SmoothingConstants");
            this.lbl_SmoothingConstants.MaximumSize = new System.Drawing.Size(250, 17);
            this.lbl_SmoothingConstants.MinimumSize = new System.Drawing.Size(250, 17);
            this.lbl_SmoothingConstants.Name = "lbl_SmoothingConstants";
            // 
            // chk_PlotAgainstElapsedTime
            // 
            resources.ApplyResources(this.chk_PlotAgainstElapsedTime, "chk_PlotAgainstElapsedTime");
            this.chk_PlotAgainstElapsedTime.MaximumSize = new System.Drawing.Size(260, 21);
            this.chk_PlotAgainstElapsedTime.MinimumSize = new System.Drawing.Size(260, 21);
            this.chk_PlotAgainstElapsedTime.Name = "chk_PlotAgainstElapsedTime";
            this.chk_PlotAgainstElapsedTime.UseVisualStyleBackColor = true;
            this.chk_PlotAgainstElapsedTime.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk_RemoveEndEffect
            // 
            resources.ApplyResources(this.chk_RemoveEndEffect, "chk_RemoveEndEffect");
            this.chk_RemoveEndEffect.MaximumSize = new System.Drawing.Size(260, 21);
            this.chk_RemoveEndEffect.MinimumSize = new System.Drawing.Size(260, 21);
            this.chk_RemoveEndEffect.Name = "chk_RemoveEndEffect";
            this.chk_RemoveEndEffect.UseVisualStyleBackColor = true;
            this.chk_RemoveEndEffect.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk_Spherical
            // 
            resources.ApplyResources(this.chk_Spherical, "chk_Spherical");
            this.chk_Spherical.MaximumSize = new System.Drawing.Size(140, 21);
            this.chk_Spherical.MinimumSize = new System.Drawing.Size(140, 21);
            this.chk_Spherical.Name = "chk_Spherical";
            this.chk_Spherical.UseVisualStyleBackColor = true;
            this.chk_Spherical.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk_BiLinear
            // 
            resources.ApplyResources(this.chk_BiLinear, "chk_BiLinear");
            this.chk_BiLinear.MaximumSize = new System.Drawing.Size(130, 21);
            this.chk_BiLinear.MinimumSize = new System.Drawing.Size(130, 21);
            this.chk_BiLinear.Name = "chk_BiLinear";
            this.chk_BiLinear.UseVisualStyleBackColor = true;
            this.chk_BiLinear.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk_Linear
            // 
            resources.ApplyResources(this.chk_Linear, "chk_Linear");
            this.chk_Linear.MaximumSize = new System.Drawing.Size(120, 21);
            this.chk_Linear.MinimumSize = new System.Drawing.Size(120, 21);
            this.chk_Linear.Name = "chk_Linear";
            this.chk_Linear.UseVisualStyleBackColor = true;
            this.chk_Linear.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk_Radial
            // 
            resources.ApplyResources(this.chk_Radial, "chk_Radial");
            this.chk_Radial.MaximumSize = new System.Drawing.Size(120, 21);
            this.chk_Radial.MinimumSize = new System.Drawing.Size(120, 21);
            this.chk_Radial.Name = "chk_Radial";
            this.chk_Radial.UseVisualStyleBackColor = true;
            this.chk_Radial.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk_SSS
            // 
            resources.ApplyResources(this.chk_SSS, "chk_SSS");
            this.chk_SSS.MaximumSize = new System.Drawing.Size(120, 21);
            this.chk_SSS.MinimumSize = new System.Drawing.Size(120, 21);
            this.chk_SSS.Name = "chk_SSS";
            this.chk_SSS.UseVisualStyleBackColor = true;
            this.chk_SSS.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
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
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_Cancel.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // CFrmDerivatives
            // 
            this.AcceptButton = this.btn_OK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btn_Cancel;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gpb_DerivativeSelection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmDerivatives";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.CFrmDerivatives_Load);
            this.gpb_DerivativeSelection.ResumeLayout(false);
            this.gpb_DerivativeSelection.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region
        /// <summary>
        /// To Load the strings onto the controls and the form.
        /// </summary>
        private void CFrmDerivatives_Load(object sender, System.EventArgs e)
        {
            //Load resource strings onto prompts
            foreach (Control objControl in this.Controls)
            {
                // The loop visits only the form's direct children, which are the group box and the
                // two buttons.
                objControl.Font = new System.Drawing.Font("Calibri", 11F);
                CobjPS.objPanUtils.LoadResourceString(objControl, "CFrmDerivatives", System.Reflection.Assembly.GetExecutingAssembly());
            }
            // The caption is replaced only when a non-empty resource string exists; otherwise the
            // title set by the designer resources stays.
            if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmDerivatives.Text",
                "CFrmDerivatives", System.Reflection.Assembly.GetExecutingAssembly())))
            {
                this.Text = CobjPS.objPanUtils.szLoadString("CFrmDerivatives.Text",
                    "CFrmDerivatives", System.Reflection.Assembly.GetExecutingAssembly());
            }
            this.Font = new System.Drawing.Font("Calibri", 11F);
            CobjPS.strHelpID = System.Convert.ToString(304);
            //Only the radial derivative is available for more than one analysis test period
            if (CobjPS.iNoAnalysisTP > 1)
            {
                // With more than one analysis period, only the radial bit (2) is kept. For
                // example, a mask of 0x1F becomes 2. The other four curves are then locked off.
                CobjPS.wDerivativeMask &= 2;
                txt_BiLinear.Enabled = false;
                txt_Linear.Enabled = false;
                txt_Spherical.Enabled = false;
                Txt_SSS.Enabled = false;
                chk_BiLinear.Enabled = false;
                chk_Linear.Enabled = false;
                chk_Spherical.Enabled = false;
                chk_SSS.Enabled = false;
            }

            //Checking the mask to set the derivative display
            if ((CobjPS.wDerivativeMask & 8) > 0)
            {
                // Bit mapping used throughout: 1 is SSS, 2 is Radial, 4 is Linear, 8 is BiLinear
                // and 16 is Spherical. For example, a mask of 6 ticks Linear and Radial.
                chk_BiLinear.Checked = true;
            }
            else
            {
                chk_BiLinear.Checked = false;
            }
            if ((CobjPS.wDerivativeMask & 4) > 0)
            {
                chk_Linear.Checked = true;
            }
            else
            {
                chk_Linear.Checked = false;
            }
            if ((CobjPS.wDerivativeMask & 16) > 0)
            {
                chk_Spherical.Checked = true;
            }
            else
            {
                chk_Spherical.Checked = false;
            }
            if ((CobjPS.wDerivativeMask & 1) > 0)
            {
                chk_SSS.Checked = true;
            }
            else
            {
                chk_SSS.Checked = false;
            }
            if ((CobjPS.wDerivativeMask & 2) > 0)
            {
                chk_Radial.Checked = true;
            }
            else
            {
                chk_Radial.Checked = false;
            }

            //Assigning the smoothing constants
            double fSmoothConst = CobjPS.fSmoothingConsts[0];
            // The smoothing constant array index follows the same order as the mask bits: 0 is
            // SSS, 1 Radial, 2 Linear, 3 BiLinear and 4 Spherical.
            this.Txt_SSS.Text = fSmoothConst.ToString();
            fSmoothConst = CobjPS.fSmoothingConsts[1];
            this.txt_Radial.Text = fSmoothConst.ToString();
            fSmoothConst = CobjPS.fSmoothingConsts[2];
            this.txt_Linear.Text = fSmoothConst.ToString();
            fSmoothConst = CobjPS.fSmoothingConsts[3];
            this.txt_BiLinear.Text = fSmoothConst.ToString();
            fSmoothConst = CobjPS.fSmoothingConsts[4];
            this.txt_Spherical.Text = fSmoothConst.ToString();
            if (!CobjPS.bIsLaidlawTimeAllowed())
            {
                this.chk_PlotAgainstElapsedTime.Enabled = false;
            }
            // The stored value is still shown even when the checkbox has just been disabled.
            this.chk_PlotAgainstElapsedTime.Checked = CobjPS.bgDeltaTimeDerivative;
            //handling the No end effect
            this.chk_RemoveEndEffect.Checked = CobjPS.bgRemoveEndEffect;
            // Filling the controls above raises their change events and sets bRecompute, so it is
            // cleared here; only edits the user makes afterwards count.
            this.bRecompute = false;
        }

        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            // Always true; the comparisons below therefore just test whether bRecompute or
            // bforWorkflow is true.
            bool bIsPlot = true;
            double fSmoothingConst;
            // Kept so that a rejected constant can restore the mask. Bits changed by earlier
            // blocks would otherwise stay changed.
            ushort wOldMask = CobjPS.wDerivativeMask;

            //get the current smoothing constants before saving the new one
            double[] fTempSmoothingConsts = null; //Original smoothing constant
            // New constants are gathered in this copy and are written to the shared array only
            // after every ticked curve passes validation. An early return therefore leaves the
            // stored constants untouched.
            fTempSmoothingConsts = new double[5];
            for (int i = 0; i < 5; i++)
            {
                fTempSmoothingConsts[i] = CobjPS.fSmoothingConsts[i];
            }

            // Saving the masks for no of derivative to be displayed
            if (chk_SSS.Checked)
            {
                CobjPS.wDerivativeMask |= 1;
                // A constant must parse as a double and be zero or more. Empty or non-numeric
                // text, or a value such as -0.5, is rejected. DialogResult is not set on that
                // path, and nothing else is saved.
                if (!double.TryParse(Txt_SSS.Text, out fSmoothingConst) || fSmoothingConst < 0)
                {
                    this.objPanUtils.bHandleError(101, "ST_TC_ERROR17");
                    CobjPS.wDerivativeMask = wOldMask;
                    // Returning here puts the mask back as it was; no smoothing constant is
                    // written and the time and end-effect settings are not saved.
                    return;
                }
                else
                {
                    fTempSmoothingConsts[0] = Convert.ToDouble(Txt_SSS.Text);
                }
            }
            else
            {
                // Clears only bit 1 within 16 bits. For example, 0x0003 & 0xFFFE gives 0x0002. An
                // unticked curve keeps its old constant in the temporary copy.
                CobjPS.wDerivativeMask &= 0xFFFE;
            }
            if (chk_Radial.Checked)
            {
                CobjPS.wDerivativeMask |= 2;
                if (!double.TryParse(txt_Radial.Text, out fSmoothingConst) || fSmoothingConst < 0)
                {
                    this.objPanUtils.bHandleError(101, "ST_TC_ERROR17");
                    CobjPS.wDerivativeMask = wOldMask;
                    return;
                }
                else
                {
                    fTempSmoothingConsts[1] = Convert.ToDouble(txt_Radial.Text);
                }
            }
            else
            {
                CobjPS.wDerivativeMask &= 0xFFFD;
            }
            if (chk_Linear.Checked)
            {
                CobjPS.wDerivativeMask |= 4;
                if (!double.TryParse(txt_Linear.Text, out fSmoothingConst) || fSmoothingConst < 0)
                {
                    this.objPanUtils.bHandleError(101, "ST_TC_ERROR17");
                    CobjPS.wDerivativeMask = wOldMask;
                    return;
                }
                else
                {
                    fTempSmoothingConsts[2] = Convert.ToDouble(txt_Linear.Text);
                }
            }
            else
            {
                CobjPS.wDerivativeMask &= 0xFFFB;
            }
            if (chk_BiLinear.Checked)
            {
                CobjPS.wDerivativeMask |= 8;
                if (!double.TryParse(txt_BiLinear.Text, out fSmoothingConst) || fSmoothingConst < 0)
                {
                    this.objPanUtils.bHandleError(101, "ST_TC_ERROR17");
                    CobjPS.wDerivativeMask = wOldMask;
                    return;
                }
                else
                {
                    fTempSmoothingConsts[3] = Convert.ToDouble(txt_BiLinear.Text);
                }
            }
            else
            {
                CobjPS.wDerivativeMask &= 0xFFF7;
            }
            if (chk_Spherical.Checked)
            {
                CobjPS.wDerivativeMask |= 16;
                if (!double.TryParse(txt_Spherical.Text, out fSmoothingConst) || fSmoothingConst < 0)
                {
                    this.objPanUtils.bHandleError(101, "ST_TC_ERROR17");
                    CobjPS.wDerivativeMask = wOldMask;
                    return;
                }
                else
                {
                    fTempSmoothingConsts[4] = Convert.ToDouble(txt_Spherical.Text);
                }
            }
            else
            {
                // Clears bit 16. The following blocks are reached only when every ticked curve has
                // a valid constant.
                CobjPS.wDerivativeMask &= 0xFFEF;
            }
            // Keep the previous smoothing constants for the workflow and assign the new ones to the global variable.
            for (int i = 0; i < 5; i++)
            {
                // The order matters: the previous constant is copied into the workflow array
                // before the shared array is overwritten with the new value.
                CobjPS.fWorkflowSmoothingConsts[i] = CobjPS.fSmoothingConsts[i];
                CobjPS.fSmoothingConsts[i] = fTempSmoothingConsts[i];
            }
            //Saving the remove end effect
            CobjPS.bgRemoveEndEffect = this.chk_RemoveEndEffect.Checked;

            //Save the setting of the Derivative Time dependency
            bool bOldValue = CobjPS.bgDeltaTimeDerivative;
            // The old value is read first so that a change in time dependency can be detected.
            CobjPS.bgDeltaTimeDerivative = this.chk_PlotAgainstElapsedTime.Checked;
            //reset the plot scales if the time dependency changed
            if (CobjPS.bgDeltaTimeDerivative != bOldValue)
            {
                CobjPS.bResetScales = true;
                // Marks the current plot's scales as not set, so that they are rebuilt for the new
                // time axis.
                CobjPS.lpAnalysisPlots.Graphs[CobjPS.iCurrentPlot].bScalesSet = 0;
            }
            else
            {
                CobjPS.bResetScales = false;
            }
            //If any parameter is changed recalculate all the curves by setting the
            //bRecompute Flag
            if (bRecompute == bIsPlot)
            {
                // Either branch returns OK and sets bTempPlotting.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                CobjPS.bTempPlotting = true;
            }
            else if (CobjPS.bforWorkflow == bIsPlot)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                CobjPS.bTempPlotting = true;
            }
            else
            {
                // Reached when nothing was edited and bforWorkflow is false. The settings above
                // have still been written to CobjPS, but the caller receives Cancel.
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            return;
        }
        /// <summary>
        /// Sets Cancel and writes nothing back. The mask trim made in Load for several analysis
        /// periods has already been applied at that point.
        /// </summary>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Shared by all seven checkboxes.
        /// </summary>
        private void chk_CheckedChanged(object sender, System.EventArgs e)
        {
            this.bRecompute = true;
        }

        /// <summary>
        /// Shared by all five smoothing text boxes.
        /// </summary>
        private void txt_TextChanged(object sender, System.EventArgs e)
        {
            this.bRecompute = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Releases the component container before the base form disposes its controls.
                Disposing();
            }

            base.Dispose(disposing);
        }
    }
        #endregion
}
