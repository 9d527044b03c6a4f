/*
 * Names a ProfileTimeModePeriodType value by using its integer value as an index into a
 * three-entry table, so 0–2 are valid.
 */
using CalvaRo.LoggerHeaders;

namespace CalvaRo.Extensions
{
    public static class ProfileTimeModePeriodTypeExtensions
    {
        public static string GetTimeModePeriodName(this ProfileTimeModePeriodType profileTimeModePeriodType)
        {
            return sNames[(int) profileTimeModePeriodType];
        }

        private static readonly string[] sNames = { "Permanent", "Yearly", "Dates"};
    }
}
