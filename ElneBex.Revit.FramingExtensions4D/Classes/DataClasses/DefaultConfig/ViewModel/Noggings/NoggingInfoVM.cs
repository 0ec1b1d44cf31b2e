/*
 * Provides a nogging view model together with the static helper that turns a zero-based index into
 * a Roman numeral suffix, and both nogging view models use that helper.
 */
using ElneBex.Revit.FramingExtensions4D.Forms.RP;

namespace ElneBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    public class NoggingInfoVM : RuleParameterExtendedProviderBase
    {
        /// <summary>
        /// The pairs run from largest to smallest and include the subtractive pairs such as 900 and
        /// 4, so the greedy loop below writes standard numerals.
        /// </summary>
        private static readonly (int Value, string Numeral)[] RomanNumerals =
        {
            (1000, "M"), (900, "CM"), (500, "D"), (400, "CD"), (100, "C"), (90, "XC"),
            (50, "L"), (40, "XL"), (10, "X"), (9, "IX"), (5, "V"), (4, "IV"), (1, "I")
        };

        public int Index { get; set; }

        /// <summary>
        /// "" for the first nogging (index 0), then " II", " III", …
        /// </summary>
        public static string GetRomanNumberFromIndexSkipFirst(int index)
        {
            // Index 0 and any negative index give an empty suffix, so the first nogging has no
            // number.
            if (index < 1)
            {
                return "";
            }

            // Moves to one-based counting: index 3 becomes 4, which the loop writes as " IV".
            var number = index + 1;
            var result = " ";
            foreach (var (value, numeral) in RomanNumerals)
            {
                // Takes the largest value as often as it fits before moving on; 4 stops at the (4,
                // "IV") pair, so "IIII" is never written.
                for (; number >= value; number -= value)
                {
                    result += numeral;
                }
            }
            return result;
        }
    }
}
