/*
 * Dialog that collects X and Y distances for five observation points, converts each entry from the
 * user's unit to the internal unit, and writes them into the shared CobjPS.ObservationWells
 * record. The constructor stores the shared CPanSysGlobalData object and builds the controls, and
 * the Load handler then sets fonts, localized text and the help ID through that object. The OK
 * handler reads all ten boxes into local arrays first and copies them into ObservationWells only
 * once every box is non-empty. It then counts the rows that have a non-zero coordinate. Cancel
 * closes the dialog without touching ObservationWells.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TorraRo;

namespace PanSysData
{
    /// <summary>
    /// Class for observation wells
    /// </summary>
    public partial class CFrmObsWells : System.Windows.Forms.Form
    {
        /// <summary>
        /// CPanSysGlobalData PanSys object to access common methods and members
        /// </summary>
        public CPanSysGlobalData CobjPS;

        #region Class Defined Variables
        /// <summary>
        /// For Storing string
        /// </summary>
        private string szTemp;

        /// <summary>
        /// For Storing double
        /// </summary>
        private double dVal;

        /// <summary>
        /// for lloping
        /// </summary>
        private int i;

        /// <summary>
        /// For looping
        /// </summary>
        private int j;

        /// <summary>
        /// Storing Struct Pointer
        /// </summary>
        private System.ValueType TitleData;
        #endregion

        #region Windows Designer Generated Code
        /// <summary>
        /// Holds the ten distance boxes and their labels; the OK handler calls Controls.Find with
        /// searchAllChildren set to true, so the boxes are still found inside this group.
        /// </summary>
        private System.Windows.Forms.GroupBox gpb_ObservationPoints;
        private System.Windows.Forms.Label lbl_ObservationPoint1;
        private System.Windows.Forms.Label lbl_XDistance;
        private System.Windows.Forms.Label lbl_XDistanceUnit;
        private System.Windows.Forms.Label lbl_YDistance;
        private System.Windows.Forms.Label lbl_YDistanceUnit;
        /// <summary>
        /// The OK handler locates these boxes by building the names txt_XDistance1..5 and
        /// txt_YDistance1..5 and taking element [0] of Controls.Find, so each Name set in
        /// InitializeComponent must keep that pattern or the lookup returns an empty array and the
        /// indexing throws.
        /// </summary>
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_YDistance5;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_XDistance1;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_XDistance2;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_XDistance3;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_XDistance4;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_XDistance5;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_YDistance4;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_YDistance3;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_YDistance2;
        private Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl txt_YDistance1;
        private System.Windows.Forms.Label lbl_ObservationPoint5;
        private System.Windows.Forms.Label lbl_ObservationPoint4;
        private System.Windows.Forms.Label lbl_ObservationPoint3;
        private System.Windows.Forms.Label lbl_ObservationPoint2;
        /// <summary>
        /// Its Click runs btn_OK_Click, the only handler here that writes to ObservationWells.
        /// </summary>
        private System.Windows.Forms.Button btn_OK;
        /// <summary>
        /// Its Click runs btn_Cancel_Click, which sets DialogResult to Cancel and leaves
        /// ObservationWells unchanged.
        /// </summary>
        private System.Windows.Forms.Button btn_Cancel;

        /// <summary>
        /// Stays null unless components are added to it, which is why Dispose checks it before
        /// disposing.
        /// </summary>
        private System.ComponentModel.Container components = null;        
        /// <summary>
         /// Function for initializing variables
         /// </summary>
         /// <param name="objPanSys">CPanSysGlobalData object to access common functions and member</param>
        public CFrmObsWells(CPanSysGlobalData objPanSys)
        {
            // If InitializeComponent throws, the half-built form is disposed before the exception
            // goes on to the caller.
            try
            {
                //Storing passed object to global object
                CobjPS = objPanSys;

                //Calling controls initialize function
                InitializeComponent();
            }
            catch
            {
                //Disposing all the components used in the class
                Dispose();
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Releasing the components used in the class
        /// </summary>
        /// <param name="disposing">true to release managed resources</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when called from the finalizer, where managed objects such as
            // components must not be touched.
            if (disposing)
            {
                // components is only created when the designer needs it, so it can still be null
                // here.
                if (components != null)
                    components.Dispose();
            }
            // The base Form releases its child controls and window handle, so it runs whether or
            // not disposing is true.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls from the form's resources. Each text box, label and button gets
        /// equal MinimumSize and MaximumSize, which fixes its size, and the distance boxes use the
        /// allAmounts input type. The Load, Shown and button Click handlers are wired here, so
        /// renaming a handler means updating this method.
        /// </summary>
        private void InitializeComponent()
        {
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmObsWells));
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount4 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet4 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount5 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet5 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount6 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet6 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount7 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet7 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount8 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet8 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount9 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet9 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount10 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet10 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            this.gpb_ObservationPoints = new System.Windows.Forms.GroupBox();
            this.txt_YDistance5 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_XDistance1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_XDistance2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_XDistance3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_XDistance4 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_XDistance5 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_YDistance4 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_YDistance3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_YDistance2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_YDistance1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.lbl_ObservationPoint5 = new System.Windows.Forms.Label();
            this.lbl_ObservationPoint4 = new System.Windows.Forms.Label();
            this.lbl_ObservationPoint3 = new System.Windows.Forms.Label();
            this.lbl_ObservationPoint2 = new System.Windows.Forms.Label();
            this.lbl_ObservationPoint1 = new System.Windows.Forms.Label();
            this.lbl_XDistance = new System.Windows.Forms.Label();
            this.lbl_XDistanceUnit = new System.Windows.Forms.Label();
            this.lbl_YDistance = new System.Windows.Forms.Label();
            this.lbl_YDistanceUnit = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.gpb_ObservationPoints.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpb_ObservationPoints
            // 
            this.gpb_ObservationPoints.Controls.Add(this.txt_YDistance5);
            this.gpb_ObservationPoints.Controls.Add(this.txt_XDistance1);
            this.gpb_ObservationPoints.Controls.Add(this.txt_XDistance2);
            this.gpb_ObservationPoints.Controls.Add(this.txt_XDistance3);
            this.gpb_ObservationPoints.Controls.Add(this.txt_XDistance4);
            this.gpb_ObservationPoints.Controls.Add(this.txt_XDistance5);
            this.gpb_ObservationPoints.Controls.Add(this.txt_YDistance4);
            this.gpb_ObservationPoints.Controls.Add(this.txt_YDistance3);
            this.gpb_ObservationPoints.Controls.Add(this.txt_YDistance2);
            this.gpb_ObservationPoints.Controls.Add(this.txt_YDistance1);
            this.gpb_ObservationPoints.Controls.Add(this.lbl_ObservationPoint5);
            this.gpb_ObservationPoints.Controls.Add(this.lbl_ObservationPoint4);
            this.gpb_ObservationPoints.Controls.Add(this.lbl_ObservationPoint3);
            this.gpb_ObservationPoints.Controls.Add(this.lbl_ObservationPoint2);
            this.gpb_ObservationPoints.Controls.Add(this.lbl_ObservationPoint1);
            this.gpb_ObservationPoints.Controls.Add(this.lbl_XDistance);
            this.gpb_ObservationPoints.Controls.Add(this.lbl_XDistanceUnit);
            this.gpb_ObservationPoints.Controls.Add(this.lbl_YDistance);
            this.gpb_ObservationPoints.Controls.Add(this.lbl_YDistanceUnit);
            resources.ApplyResources(this.gpb_ObservationPoints, "gpb_ObservationPoints");
            this.gpb_ObservationPoints.MaximumSize = new System.Drawing.Size(482, 189);
            this.gpb_ObservationPoints.MinimumSize = new System.Drawing.Size(482, 189);
            this.gpb_ObservationPoints.Name = "gpb_ObservationPoints";
            this.gpb_ObservationPoints.TabStop = false;
            // 
            // txt_YDistance5
            // 
            this.txt_YDistance5.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.allAmounts;
            amount1.DigitsAfterDecimal = 0;
            amount1.DigitsBeforeDecimal = 0;
            amount1.IsDollarSignAllowed = false;
            amount1.IsThousandSeparator = false;
            this.txt_YDistance5.AmountDetails = amount1;
            this.txt_YDistance5.AutoTab = false;
            civilianTimeSet1.CivilianTimeFormat = false;
            this.txt_YDistance5.CivilianTime = civilianTimeSet1;
            this.txt_YDistance5.DisableEnterOnTextArea = false;
            this.txt_YDistance5.InformationText = "";
            this.txt_YDistance5.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_YDistance5, "txt_YDistance5");
            this.txt_YDistance5.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_YDistance5.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_YDistance5.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_YDistance5.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_YDistance5.Name = "txt_YDistance5";
            // 
            // txt_XDistance1
            // 
            this.txt_XDistance1.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.allAmounts;
            amount2.DigitsAfterDecimal = 0;
            amount2.DigitsBeforeDecimal = 0;
            amount2.IsDollarSignAllowed = false;
            amount2.IsThousandSeparator = false;
            this.txt_XDistance1.AmountDetails = amount2;
            this.txt_XDistance1.AutoTab = false;
            civilianTimeSet2.CivilianTimeFormat = false;
            this.txt_XDistance1.CivilianTime = civilianTimeSet2;
            this.txt_XDistance1.DisableEnterOnTextArea = false;
            this.txt_XDistance1.InformationText = "";
            this.txt_XDistance1.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_XDistance1, "txt_XDistance1");
            this.txt_XDistance1.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_XDistance1.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_XDistance1.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_XDistance1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_XDistance1.Name = "txt_XDistance1";
            // 
            // txt_XDistance2
            // 
            this.txt_XDistance2.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.allAmounts;
            amount3.DigitsAfterDecimal = 0;
            amount3.DigitsBeforeDecimal = 0;
            amount3.IsDollarSignAllowed = false;
            amount3.IsThousandSeparator = false;
            this.txt_XDistance2.AmountDetails = amount3;
            this.txt_XDistance2.AutoTab = false;
            civilianTimeSet3.CivilianTimeFormat = false;
            this.txt_XDistance2.CivilianTime = civilianTimeSet3;
            this.txt_XDistance2.DisableEnterOnTextArea = false;
            this.txt_XDistance2.InformationText = "";
            this.txt_XDistance2.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_XDistance2, "txt_XDistance2");
            this.txt_XDistance2.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_XDistance2.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_XDistance2.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_XDistance2.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_XDistance2.Name = "txt_XDistance2";
            // 
            // txt_XDistance3
            // 
            this.txt_XDistance3.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.allAmounts;
            amount4.DigitsAfterDecimal = 0;
            amount4.DigitsBeforeDecimal = 0;
            amount4.IsDollarSignAllowed = false;
            amount4.IsThousandSeparator = false;
            this.txt_XDistance3.AmountDetails = amount4;
            this.txt_XDistance3.AutoTab = false;
            civilianTimeSet4.CivilianTimeFormat = false;
            this.txt_XDistance3.CivilianTime = civilianTimeSet4;
            this.txt_XDistance3.DisableEnterOnTextArea = false;
            this.txt_XDistance3.InformationText = "";
            this.txt_XDistance3.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_XDistance3, "txt_XDistance3");
            this.txt_XDistance3.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_XDistance3.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_XDistance3.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_XDistance3.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_XDistance3.Name = "txt_XDistance3";
            // 
            // txt_XDistance4
            // 
            this.txt_XDistance4.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.allAmounts;
            amount5.DigitsAfterDecimal = 0;
            amount5.DigitsBeforeDecimal = 0;
            amount5.IsDollarSignAllowed = false;
            amount5.IsThousandSeparator = false;
            this.txt_XDistance4.AmountDetails = amount5;
            this.txt_XDistance4.AutoTab = false;
            civilianTimeSet5.CivilianTimeFormat = false;
            this.txt_XDistance4.CivilianTime = civilianTimeSet5;
            this.txt_XDistance4.DisableEnterOnTextArea = false;
            this.txt_XDistance4.InformationText = "";
            this.txt_XDistance4.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_XDistance4, "txt_XDistance4");
            this.txt_XDistance4.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_XDistance4.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_XDistance4.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_XDistance4.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_XDistance4.Name = "txt_XDistance4";
            // 
            // txt_XDistance5
            // 
            this.txt_XDistance5.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.allAmounts;
            amount6.DigitsAfterDecimal = 0;
            amount6.DigitsBeforeDecimal = 0;
            amount6.IsDollarSignAllowed = false;
            amount6.IsThousandSeparator = false;
            this.txt_XDistance5.AmountDetails = amount6;
            this.txt_XDistance5.AutoTab = false;
            civilianTimeSet6.CivilianTimeFormat = false;
            this.txt_XDistance5.CivilianTime = civilianTimeSet6;
            this.txt_XDistance5.DisableEnterOnTextArea = false;
            this.txt_XDistance5.InformationText = "";
            this.txt_XDistance5.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_XDistance5, "txt_XDistance5");
            this.txt_XDistance5.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_XDistance5.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_XDistance5.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_XDistance5.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_XDistance5.Name = "txt_XDistance5";
            // 
            // txt_YDistance4
            // 
            this.txt_YDistance4.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.allAmounts;
            amount7.DigitsAfterDecimal = 0;
            amount7.DigitsBeforeDecimal = 0;
            amount7.IsDollarSignAllowed = false;
            amount7.IsThousandSeparator = false;
            this.txt_YDistance4.AmountDetails = amount7;
            this.txt_YDistance4.AutoTab = false;
            civilianTimeSet7.CivilianTimeFormat = false;
            this.txt_YDistance4.CivilianTime = civilianTimeSet7;
            this.txt_YDistance4.DisableEnterOnTextArea = false;
            this.txt_YDistance4.InformationText = "";
            this.txt_YDistance4.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_YDistance4, "txt_YDistance4");
            this.txt_YDistance4.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_YDistance4.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_YDistance4.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_YDistance4.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_YDistance4.Name = "txt_YDistance4";
            // 
            // txt_YDistance3
            // 
            this.txt_YDistance3.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.allAmounts;
            amount8.DigitsAfterDecimal = 0;
            amount8.DigitsBeforeDecimal = 0;
            amount8.IsDollarSignAllowed = false;
            amount8.IsThousandSeparator = false;
            this.txt_YDistance3.AmountDetails = amount8;
            this.txt_YDistance3.AutoTab = false;
            civilianTimeSet8.CivilianTimeFormat = false;
            this.txt_YDistance3.CivilianTime = civilianTimeSet8;
            this.txt_YDistance3.DisableEnterOnTextArea = false;
            this.txt_YDistance3.InformationText = "";
            this.txt_YDistance3.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_YDistance3, "txt_YDistance3");
            this.txt_YDistance3.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_YDistance3.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_YDistance3.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_YDistance3.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_YDistance3.Name = "txt_YDistance3";
            // 
            // txt_YDistance2
            // 
            this.txt_YDistance2.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.allAmounts;
            amount9.DigitsAfterDecimal = 0;
            amount9.DigitsBeforeDecimal = 0;
            amount9.IsDollarSignAllowed = false;
            amount9.IsThousandSeparator = false;
            this.txt_YDistance2.AmountDetails = amount9;
            this.txt_YDistance2.AutoTab = false;
            civilianTimeSet9.CivilianTimeFormat = false;
            this.txt_YDistance2.CivilianTime = civilianTimeSet9;
            this.txt_YDistance2.DisableEnterOnTextArea = false;
            this.txt_YDistance2.InformationText = "";
            this.txt_YDistance2.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_YDistance2, "txt_YDistance2");
            this.txt_YDistance2.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_YDistance2.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_YDistance2.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_YDistance2.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_YDistance2.Name = "txt_YDistance2";
            // 
            // txt_YDistance1
            // 
            this.txt_YDistance1.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.allAmounts;
            amount10.DigitsAfterDecimal = 0;
            amount10.DigitsBeforeDecimal = 0;
            amount10.IsDollarSignAllowed = false;
            amount10.IsThousandSeparator = false;
            this.txt_YDistance1.AmountDetails = amount10;
            this.txt_YDistance1.AutoTab = false;
            civilianTimeSet10.CivilianTimeFormat = false;
            this.txt_YDistance1.CivilianTime = civilianTimeSet10;
            this.txt_YDistance1.DisableEnterOnTextArea = false;
            this.txt_YDistance1.InformationText = "";
            this.txt_YDistance1.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_YDistance1, "txt_YDistance1");
            this.txt_YDistance1.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_YDistance1.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_YDistance1.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_YDistance1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_YDistance1.Name = "txt_YDistance1";
            // 
            // lbl_ObservationPoint5
            // 
            resources.ApplyResources(this.lbl_ObservationPoint5, "lbl_ObservationPoint5");
            this.lbl_ObservationPoint5.MaximumSize = new System.Drawing.Size(170, 17);
            this.lbl_ObservationPoint5.MinimumSize = new System.Drawing.Size(170, 17);
            this.lbl_ObservationPoint5.Name = "lbl_ObservationPoint5";
            // 
            // lbl_ObservationPoint4
            // 
            resources.ApplyResources(this.lbl_ObservationPoint4, "lbl_ObservationPoint4");
            this.lbl_ObservationPoint4.MaximumSize = new System.Drawing.Size(170, 17);
            this.lbl_ObservationPoint4.MinimumSize = new System.Drawing.Size(170, 17);
            this.lbl_ObservationPoint4.Name = "lbl_ObservationPoint4";
            // 
            // lbl_ObservationPoint3
            // 
            resources.ApplyResources(this.lbl_ObservationPoint3, "lbl_ObservationPoint3");
            this.lbl_ObservationPoint3.MaximumSize = new System.Drawing.Size(170, 17);
            this.lbl_ObservationPoint3.MinimumSize = new System.Drawing.Size(170, 17);
            this.lbl_ObservationPoint3.Name = "lbl_ObservationPoint3";
            // 
            // lbl_ObservationPoint2
            // 
            resources.ApplyResources(this.lbl_ObservationPoint2, "lbl_ObservationPoint2");
            this.lbl_ObservationPoint2.MaximumSize = new System.Drawing.Size(170, 17);
            this.lbl_ObservationPoint2.MinimumSize = new System.Drawing.Size(170, 17);
            this.lbl_ObservationPoint2.Name = "lbl_ObservationPoint2";
            // 
            // lbl_ObservationPoint1
            // 
            resources.ApplyResources(this.lbl_ObservationPoint1, "lbl_ObservationPoint1");
            this.lbl_ObservationPoint1.MaximumSize = new System.Drawing.Size(170, 17);
            this.lbl_ObservationPoint1.MinimumSize = new System.Drawing.Size(170, 17);
            this.lbl_ObservationPoint1.Name = "lbl_ObservationPoint1";
            // 
            // lbl_XDistance
            // 
            resources.ApplyResources(this.lbl_XDistance, "lbl_XDistance");
            this.lbl_XDistance.MaximumSize = new System.Drawing.Size(140, 17);
            this.lbl_XDistance.MinimumSize = new System.Drawing.Size(140, 17);
            this.lbl_XDistance.Name = "lbl_XDistance";
            // 
            // lbl_XDistanceUnit
            // 
            resources.ApplyResources(this.lbl_XDistanceUnit, "lbl_XDistanceUnit");
            this.lbl_XDistanceUnit.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_XDistanceUnit.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_XDistanceUnit.Name = "lbl_XDistanceUnit";
            // 
            // lbl_YDistance
            // 
            resources.ApplyResources(this.lbl_YDistance, "lbl_YDistance");
            this.lbl_YDistance.MaximumSize = new System.Drawing.Size(140, 17);
            this.lbl_YDistance.MinimumSize = new System.Drawing.Size(140, 17);
            this.lbl_YDistance.Name = "lbl_YDistance";
            // 
            // lbl_YDistanceUnit
            // 
            resources.ApplyResources(this.lbl_YDistanceUnit, "lbl_YDistanceUnit");
            this.lbl_YDistanceUnit.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_YDistanceUnit.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_YDistanceUnit.Name = "lbl_YDistanceUnit";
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
            // CFrmObsWells
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gpb_ObservationPoints);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmObsWells";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmObsWells_Load);
            this.Shown += new System.EventHandler(this.CFrmObsWells_Shown);
            this.gpb_ObservationPoints.ResumeLayout(false);
            this.gpb_ObservationPoints.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// Function which will occur at the time of loading the form
        /// </summary>
        /// <param name="sender">sender of this event</param>
        /// <param name="e">EventArgs of this event</param>
        private void CFrmObsWells_Load(object sender, System.EventArgs e)
        {
            //Loop for continuing all controls
            foreach (System.Windows.Forms.Control ctrl in this.Controls)
            {
                //Changing font for all the controls
                ctrl.Font = new System.Drawing.Font("Calibri", 11);

                //Assigning loaded string to controls
                CobjPS.objPanUtils.LoadResourceString(ctrl, "CFrmObsWells", System.Reflection.Assembly.GetExecutingAssembly());
            }

            // Only a non-empty loaded title replaces the caption, so the text applied from
            // resources in InitializeComponent stays when the lookup yields nothing; the lookup is
            // run a second time to get the value it assigns.
            if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmObsWells.Text", "CFrmObsWells", System.Reflection.Assembly.GetExecutingAssembly())))
                this.Text = CobjPS.objPanUtils.szLoadString("CFrmObsWells.Text", "CFrmObsWells", System.Reflection.Assembly.GetExecutingAssembly());

            //Changing font for form
            this.Font = new System.Drawing.Font("Calibri", 11);

            //Assigning help ID
            CobjPS.strHelpID = Convert.ToString(164);
        }

        /// <summary>
        /// Function which will occur at the time of clicking OK button
        /// </summary>
        /// <param name="sender">sender of this event</param>
        /// <param name="e">EventArgs of this event</param>
        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            //Creating title data structure
            TitleData = new sTitleData();

            //Calling common method for getting title data
            CobjPS.objPanUtils.bGetTitleData(94, TitleData);

            //Holding converted input until every row is filled
            double[] dXInput = new double[5];
            // Slot i holds the converted value of box number i + 1; both arrays start at 0.0, and
            // a row read before an empty box is never copied out because the handler returns
            // first.
            double[] dYInput = new double[5];

            //Storing input
            for(i=0;i<5;++i)
            {
                //Getting X Distance of the current observatio well
                szTemp = this.Controls.Find("txt_XDistance" + (i + 1), true)[0].Text;

                //If X distance is empty
                if(szTemp.Length == 0)
                {
                    //Handling blank input error
                    CobjPS.objPanUtils.bHandleError(101, "ST_COMPLEX_ERROR6");

                    //Set focus to the X Gauge distance control
                    this.Controls.Find("txt_XDistance" + (i + 1), true)[0].Focus();
                    // Leaving the loop here keeps i below 5, which makes the OK handler return
                    // without counting wells or closing. Nothing has been written to
                    // ObservationWells yet.
                    break;
                }
                else
                {
                    //Storing X Gauge distance to double variable
                    double.TryParse(szTemp ,out dVal);

                    //Converting to internal unit
                    dVal = CobjPS.dConvertUserToInternalUnit(TitleData, dVal);

                    //Holding X gauge Distance until all rows are read
                    dXInput[i] = dVal;

                    //Getting Y Distance of the current observatio well
                    szTemp = this.Controls.Find("txt_YDistance" + (i + 1), true)[0].Text;

                    //If Y distance is empty
                    if(szTemp.Length == 0)
                    {
                        //Handling blank input error
                        CobjPS.objPanUtils.bHandleError(101, "ST_COMPLEX_ERROR6");

                        //Set focus to the Y Gauge distance control
                        this.Controls.Find("txt_YDistance" + (i + 1), true)[0].Focus();
                        // The X value for this same row was read before this check, but it is only
                        // held locally, so dXCoord and dYCoord keep their previous values.
                        // i stays below 5, so the dialog stays open.
                        break;
                    }
                    else
                    {
                        //Storing Y Gauge distance to double variable
                        double.TryParse(szTemp ,out dVal);

                        //Converting to internal unit
                        dVal = CobjPS.dConvertUserToInternalUnit(TitleData, dVal);

                        //Holding Y gauge Distance until all rows are read
                        dYInput[i] = dVal;
                    }
                }
            }

            //Returning if coordinates are not stored correctly
            if(i != 5)
                return;

            //Storing the coordinates to the class
            for(j=0;j<5;++j)
            {
                // Reached only when all ten boxes were non-empty, so all five rows overwrite the
                // stored coordinates together; a box whose text did not parse carries whatever
                // dConvertUserToInternalUnit returned for 0, since double.TryParse sets dVal to 0
                // on failure.
                CobjPS.ObservationWells.dXCoord[j] = dXInput[j];
                // Stored pairs such as (0,0), (12,0), (0,7.5), (0,0), (3,4) give iNoObsWells = 3
                // in the next loop, since a well counts when either coordinate is non-zero, and
                // rows are counted wherever they sit, not only leading ones.
                CobjPS.ObservationWells.dYCoord[j] = dYInput[j];
            }

            //Initialising no.of Observation wells to 0
            CobjPS.ObservationWells.iNoObsWells = 0;

            //Looping for getting no.of observation wells
            for(i=0;i<5;++i)
            {
                //Checking if either the X or Y coordinate is non-zero
                if(CobjPS.ObservationWells.dXCoord[i]  !=0.0 || CobjPS.ObservationWells.dYCoord[i] !=0.0)
                    //Incrementing no.of observation wells
                    CobjPS.ObservationWells.iNoObsWells++;
            }

            //Closing observation form
            this.Close();

            //Setting dialog result
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Function which will occur at the time of clicking cancel button
        /// </summary>
        /// <param name="sender">sender of this event</param>
        /// <param name="e">eventargs of this event</param>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            //Closing observation form
            this.Close();

            //Setting dialog result
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
