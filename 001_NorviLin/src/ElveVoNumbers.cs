using System;
using System.Globalization;
using System.Windows.Forms;

namespace NorviLin
{
    /// <summary>
    /// Lenient number parsing and formatting. Null, blank or unreadable input gives 0; with showMessage
    /// set, unreadable (not blank) input is also reported to the user.
    /// </summary>
    public static class CodeTecNumbers
    {
        public static string GetDecimalSeparator()
        {
            return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        }

        public static int GetIntegerNumber(this object value, bool showMessage = true)
        {
            if (value is int i) return i;
            return Convert.ToInt32(Math.Round(GetDoubleNumber(value, -1, showMessage)));
        }

        /// <summary>
        /// Reads value as a number in the current culture (thousand separators allowed), then in the
        /// invariant one. decimals below 0 means no rounding.
        /// </summary>
        public static double GetDoubleNumber(this object value, int decimals = -1, bool showMessage = true)
        {
            double result = 0;
            if (value == null || value is DBNull) return 0;
            if (value is IConvertible && !(value is string) && !(value is char))
            {
                try { result = Convert.ToDouble(value, CultureInfo.CurrentCulture); }
                catch (Exception) { return 0; }
            }
            else
            {
                var text = value.ToString().Trim();
                if (text.Length == 0) return 0;
                if (!double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out result) &&
                    !double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
                {
                    if (showMessage)
                        MessageBox.Show("'" + text + "' is not a valid number.", Application.ProductName,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return 0;
                }
            }
            return decimals >= 0 ? Math.Round(result, decimals) : result;
        }

        /// <summary>
        /// The amount left after taking discountPercent off it, e.g. SetDiscount(200, 10) = 180.
        /// </summary>
        public static double SetDiscount(this double amount, double discountPercent, int decimals = 2)
        {
            return Math.Round(amount * (100 - discountPercent) / 100, decimals);
        }

        /// <summary>
        /// The percentage of total that is left after discountAmount, e.g. (200, 20) = 90; callers take
        /// 100 minus it to get the discount percentage.
        /// </summary>
        public static double GetDiscountPercentage(double total, double discountAmount)
        {
            if (total == 0) return 0;
            return (total - discountAmount) * 100 / total;
        }

        public static string SetCommas(this double value, double decimals = 2)
        {
            return value.ToString("N" + (int)decimals, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// KeyPress filter: digits and control keys only.
        /// </summary>
        public static void SetOnlyDigit(this object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar);
        }

        /// <summary>
        /// KeyPress filter: digits, control keys and one decimal separator.
        /// </summary>
        public static void SetOnlyDigitWithDot(object sender, KeyPressEventArgs e)
        {
            var separator = GetDecimalSeparator();
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            var text = (sender as Control)?.Text ?? "";
            e.Handled = e.KeyChar.ToString() != separator || text.Contains(separator);
        }
    }

    /// <summary>
    /// The older name of CodeTecNumbers, as plain methods (callers import it with using static).
    /// </summary>
    public static class ElveVoNumbers
    {
        public static string GetDecimalSeparator() => CodeTecNumbers.GetDecimalSeparator();
        public static int GetIntegerNumber(object value, bool showMessage = true) => CodeTecNumbers.GetIntegerNumber(value, showMessage);
        public static double GetDoubleNumber(object value, int decimals = -1, bool showMessage = true) => CodeTecNumbers.GetDoubleNumber(value, decimals, showMessage);
        public static double SetDiscount(double amount, double discountPercent, int decimals = 2) => CodeTecNumbers.SetDiscount(amount, discountPercent, decimals);
        public static double GetDiscountPercentage(double total, double discountAmount) => CodeTecNumbers.GetDiscountPercentage(total, discountAmount);
        public static string SetCommas(double value, double decimals = 2) => CodeTecNumbers.SetCommas(value, decimals);
        public static void SetOnlyDigit(object sender, KeyPressEventArgs e) => CodeTecNumbers.SetOnlyDigit(sender, e);
    }
}
