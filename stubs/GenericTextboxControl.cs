// Stand-in for the outside validating text box (Infosys.QReuse.Reuse.GenericTextboxWindows,
// GenericTextboxControl with its Amount and CivilianTimeSet settings), which cannot be had here.
// A plain stand-in written from its callers: the members the dialogs' InitializeComponent blocks set,
// with a key filter by AllowedType, the digits limits of AmountDetails and the MinValue/MaxValue check.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infosys.QReuse.Reuse.GenericTextboxWindows
{
    /// <summary>
    /// How an amount is typed: digits before and after the decimal point (0: no limit), and
    /// whether a dollar sign and thousand separators are taken.
    /// </summary>
    public class Amount
    {
        public short DigitsAfterDecimal { get; set; }
        public short DigitsBeforeDecimal { get; set; }
        public bool IsDollarSignAllowed { get; set; }
        public bool IsThousandSeparator { get; set; }
    }   //  Amount

    /// <summary>
    /// Whether a time is shown in civilian (12 hour) format. Kept only; the stand-in types no times.
    /// </summary>
    public class CivilianTimeSet
    {
        public bool CivilianTimeFormat { get; set; }
    }   //  CivilianTimeSet

    /// <summary>
    /// A text box that takes only the keys its AllowedType allows and, on validating, refuses a
    /// value outside MinValue..MaxValue when that range is set.
    /// </summary>
    public class GenericTextboxControl : TextBox
    {
        /// <summary>
        /// What the box takes. All (the default), Text and characters take anything; Integer,
        /// IntegerOnly and DigitsOnly take digits only; the others take a number: digits, one
        /// decimal point, a leading minus and an exponent (e/E, with its own sign).
        /// DoubleWithComma takes thousand separators (','); Amount and allAmounts take them and a
        /// dollar sign when AmountDetails says so.
        /// </summary>
        public enum AllowedText
        {
            All,
            Text,
            characters,
            Integer,
            IntegerOnly,
            DigitsOnly,
            Number,
            Numbers,
            Numeric,
            NUMERIC_ONLY,
            NUMERIC_VALUE,
            NumbersWithDecimals,
            DecimalValue,
            DoubleType,
            DoubleWithComma,
            FLOAT,
            Amount,
            allAmounts
        }

        private ToolTip objToolTip;

        public GenericTextboxControl()
        {
            AllowedType = AllowedText.All;
            AmountDetails = new Amount();
            CivilianTime = new CivilianTimeSet();
            InformationText = "";
            InformationTextColor = Color.Empty;
        }   //  GenericTextboxControl()

        /// <summary>What the box takes (see AllowedText).</summary>
        public AllowedText AllowedType { get; set; }
        /// <summary>Digits limits, dollar sign and thousand separators of a number.</summary>
        public Amount AmountDetails { get; set; }
        /// <summary>Time format setting; kept only.</summary>
        public CivilianTimeSet CivilianTime { get; set; }
        /// <summary>When true, focus moves to the next control once MaxLength characters are typed.</summary>
        public bool AutoTab { get; set; }
        /// <summary>When true, the Enter key types nothing.</summary>
        public bool DisableEnterOnTextArea { get; set; }
        /// <summary>Text shown when a value is refused; nothing is shown when empty.</summary>
        public string InformationText { get; set; }
        /// <summary>Colour of that text; Color.Empty keeps the default.</summary>
        public Color InformationTextColor { get; set; }
        /// <summary>Smallest value taken; no check unless MaxValue is above MinValue.</summary>
        public decimal MinValue { get; set; }
        /// <summary>Largest value taken; no check unless MaxValue is above MinValue.</summary>
        public decimal MaxValue { get; set; }

        /// <summary>
        /// Drops a typed character when the text it would make is not allowed.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && DisableEnterOnTextArea)
                e.Handled = true;
            else if (!char.IsControl(e.KeyChar))
            {
                string szNew = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString());
                if (!bIsAllowed(szNew))
                    e.Handled = true;
            }
            base.OnKeyPress(e);
        }   //  OnKeyPress()

        /// <summary>
        /// Moves on to the next control when AutoTab is set and the text is full.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (AutoTab && Focused && MaxLength > 0 && TextLength >= MaxLength && Parent != null)
                Parent.SelectNextControl(this, true, true, true, true);
        }   //  OnTextChanged()

        /// <summary>
        /// Refuses (keeps the focus) a number outside MinValue..MaxValue when that range is set.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            double dValue;
            bool bOutside = MaxValue > MinValue
                && double.TryParse(szPlain(Text), NumberStyles.Float, CultureInfo.CurrentCulture, out dValue)
                && (dValue < (double)MinValue || dValue > (double)MaxValue);
            if (bOutside)
            {
                e.Cancel = true;
                if (!string.IsNullOrEmpty(InformationText) && FindForm() != null)
                {
                    if (objToolTip == null)
                        objToolTip = new ToolTip();
                    if (!InformationTextColor.IsEmpty)
                        objToolTip.ForeColor = InformationTextColor;
                    objToolTip.Show(InformationText, this, 0, Height, 3000);
                }
            }
            else if (objToolTip != null)
                objToolTip.Hide(this);
            base.OnValidating(e);
        }   //  OnValidating()

        protected override void Dispose(bool disposing)
        {
            if (disposing && objToolTip != null)
                objToolTip.Dispose();
            base.Dispose(disposing);
        }   //  Dispose()

        /// <summary>
        /// Whether szNew is a text (or the start of one) that AllowedType takes.
        /// </summary>
        private bool bIsAllowed(string szNew)
        {
            switch (AllowedType)
            {
                case AllowedText.All:
                case AllowedText.Text:
                case AllowedText.characters:
                    return true;
                case AllowedText.Integer:
                case AllowedText.IntegerOnly:
                case AllowedText.DigitsOnly:
                    return Regex.IsMatch(szNew, @"^\d*$") && bDigitsFit(szNew, "");
            }
            string szPoint = Regex.Escape(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            Match objMatch = Regex.Match(szPlain(szNew), @"^-?(\d*)(?:" + szPoint + @"(\d*))?([eE][-+]?\d*)?$");
            if (!objMatch.Success)
                return false;
            // An exponent needs digits before it.
            if (objMatch.Groups[3].Success && objMatch.Groups[1].Length + objMatch.Groups[2].Length == 0)
                return false;
            return bDigitsFit(objMatch.Groups[1].Value, objMatch.Groups[2].Value);
        }   //  bIsAllowed()

        /// <summary>
        /// Whether the digits before and after the point keep to AmountDetails' limits (0: none).
        /// </summary>
        private bool bDigitsFit(string szBefore, string szAfter)
        {
            if (AmountDetails == null)
                return true;
            if (AmountDetails.DigitsBeforeDecimal > 0 && szBefore.Length > AmountDetails.DigitsBeforeDecimal)
                return false;
            return AmountDetails.DigitsAfterDecimal <= 0 || szAfter.Length <= AmountDetails.DigitsAfterDecimal;
        }   //  bDigitsFit()

        /// <summary>
        /// The text without the thousand separators and dollar sign that AllowedType takes.
        /// </summary>
        private string szPlain(string szText)
        {
            bool bAmount = AllowedType == AllowedText.Amount || AllowedType == AllowedText.allAmounts;
            if (AllowedType == AllowedText.DoubleWithComma || (bAmount && (AmountDetails == null || AmountDetails.IsThousandSeparator)))
                szText = szText.Replace(",", "");
            if (bAmount && (AmountDetails == null || AmountDetails.IsDollarSignAllowed))
                szText = szText.Replace("$", "");
            return szText;
        }   //  szPlain()
    }   //  GenericTextboxControl
}   //  namespace Infosys.QReuse.Reuse.GenericTextboxWindows
