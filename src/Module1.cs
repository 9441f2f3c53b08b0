/*
 * Holds two helpers that share no state. rollup works on whichever form has focus through
 * Form.ActiveForm, and flips its height between 253 and 75 pixels on each call, so two calls
 * collapse a form and restore it. test turns a number into a string of binary digits. It tries
 * each power of two from 2147483648 down to 1 and subtracts each one that fits. The descending
 * order is what puts each written digit in its right place.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace KidsMath
{
    /// <summary>
    /// The class is static, so callers use Module1.rollup() and Module1.test(...) without an
    /// instance. It keeps no fields.
    /// </summary>
    static class Module1
    {
        /// <summary>
        /// Toggles the height of the active form. Only an exact height of 253 counts as expanded. A
        /// form at any other height, such as 300 after the user resizes it, is set to 253, so the
        /// first call on it expands rather than collapses.
        /// </summary>
        public static void rollup()
        {
            if (Form.ActiveForm.Height == 253)
            {
                // Collapses the form to 75 pixels. The next call sees 75, which is not 253, and
                // restores the full height.
                Form.ActiveForm.Height = 75;
            }
            else
            {
                Form.ActiveForm.Height = 253;
            }
        }

        /// <summary>
        /// Returns the binary digits of number with no leading zeros. For example, 10 gives "1010":
        /// 8 fits and sets "1", 4 does not and adds "0", 2 fits and adds "1", and 1 does not and
        /// adds "0". The incoming digits value is discarded and the parameter is only used as the
        /// working string. Places run from 2147483648 down to 1, so a result has at most 32 digits.
        /// Zero and negative inputs match no place and return an empty string. Any fractional
        /// remainder below 1 is dropped.
        /// </summary>
        public static string test(double number, string digits)
        {
            // Overwrites the caller's digits argument, so the result depends on number alone. The
            // parameter is a plain string passed by value, so the caller's variable does not
            // change and only the return value carries the result.
            digits = "";
            // The largest place comes first. When a place fits, a 1 is written and the place is
            // subtracted. Otherwise the else branch writes a 0 only after a 1 has been written,
            // because a string starting with 1 compares greater than "0" under StrComp. Before the
            // first 1, the else branch adds nothing.
            if (2147483648d <= number)
            {
                number = number - 2147483648d;
                // Adding the int 1 to a string concatenates the text "1". There is no arithmetic
                // addition.
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                // A place that does not fit still gets a "0" once a 1 comes before it, so later
                // digits keep their positions. Without this step, 10 would come out as "11".
                digits = digits + 0;
            }
            // Each block after this repeats the same test with the next lower power of two. For
            // input below 4294967296, the remainder in number is always less than twice the place
            // being tested.
            if (1073741824d <= number)
            {
                number = number - 1073741824d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (536870912d <= number)
            {
                number = number - 536870912d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (268435456d <= number)
            {
                number = number - 268435456d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (134217728d <= number)
            {
                number = number - 134217728d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (67108864d <= number)
            {
                number = number - 67108864d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (33554432d <= number)
            {
                number = number - 33554432d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (16777216d <= number)
            {
                number = number - 16777216d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (8388608d <= number)
            {
                number = number - 8388608d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (4194304d <= number)
            {
                number = number - 4194304d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (2097152d <= number)
            {
                number = number - 2097152d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (1048576d <= number)
            {
                number = number - 1048576d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (524288d <= number)
            {
                number = number - 524288d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (262144d <= number)
            {
                number = number - 262144d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (131072d <= number)
            {
                number = number - 131072d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (65536d <= number)
            {
                number = number - 65536d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (32768d <= number)
            {
                number = number - 32768d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (16384d <= number)
            {
                number = number - 16384d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (8192d <= number)
            {
                number = number - 8192d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (4096d <= number)
            {
                number = number - 4096d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (2048d <= number)
            {
                number = number - 2048d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (1024d <= number)
            {
                number = number - 1024d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (512d <= number)
            {
                number = number - 512d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (256d <= number)
            {
                number = number - 256d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (128d <= number)
            {
                number = number - 128d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (64d <= number)
            {
                number = number - 64d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (32d <= number)
            {
                number = number - 32d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (16d <= number)
            {
                number = number - 16d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (8d <= number)
            {
                number = number - 8d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            // With number 5, every block above writes nothing. Here 4 fits, giving "1" and a
            // remainder of 1. Next, 2 does not fit and adds "0". Then 1 fits and adds "1", so the
            // result is "101".
            if (4d <= number)
            {
                number = number - 4d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            if (2d <= number)
            {
                number = number - 2d;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            // The last place. Whatever is left after it is below 1 and is dropped. For example,
            // 6.25 becomes 2.25 after the 4 place, then 0.25 after the 2 place, and this block
            // adds "0", so the result is "110".
            if (1d <= number)
            {
                number = number - 1;
                digits = digits + 1;
            }
            else if (Strings.StrComp(digits, "0") > 0)
            {
                digits = digits + 0;
            }
            // The string's length equals the position of the highest 1, so 1 returns "1" and 255
            // returns eight ones.
            return digits;
        }
    }
}
