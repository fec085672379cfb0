// Replacement for the Infragistics WinForms control suite: Infragistics.Win.UltraWinEditors, the
// numeric and text editors the value grid hands to a cell.
using System;
using System.Globalization;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Decimal }

    /// <summary>Numeric entry: MaskInput's 'n' digits before and after the point, and MaxValue.</summary>
    public class UltraNumericEditor
    {
        public string FormatString { get; set; }
        public string MaskInput { get; set; }
        public MaskMode MaskDisplayMode { get; set; }
        public NumericType NumericType { get; set; }
        public object MaxValue { get; set; }

        /// <summary>True when the typed text is a number that fits the mask and MaxValue.</summary>
        public bool Accepts(string text)
        {
            string digits = text.Trim().Replace(",", "");
            if (digits.Length == 0)
                return true;
            decimal value;
            if (!decimal.TryParse(digits, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                return false;
            string[] parts = digits.TrimStart('-').Split('.');
            string[] mask = (MaskInput ?? "").Split('.');
            if (parts.Length > 1 && NumericType != NumericType.Decimal)
                return false;
            if (MaskInput != null && (parts[0].TrimStart('0').Length > Count(mask[0]) || (parts.Length > 1 && parts[1].Length > (mask.Length > 1 ? Count(mask[1]) : 0))))
                return false;
            return MaxValue == null || value <= Convert.ToDecimal(MaxValue, CultureInfo.InvariantCulture);
        }

        private static int Count(string maskPart)
        {
            return maskPart.Split('n').Length - 1;
        }
    }

    /// <summary>Text entry limited to MaxLength characters (0: no limit).</summary>
    public class UltraTextEditor
    {
        public int MaxLength { get; set; }
    }
}
