/*
 * Turns a byte count into a whole number with digit grouping from the Swedish culture.
 */
using System.Globalization;

namespace SDExplorer
{
    public class FormattingFSize
    {
        public enum TSize { b, kb, Mb }
        public static string GetFSize(long fsize, TSize type_size)
        {
            return fsize.ToString("N0", CultureInfo.CreateSpecificCulture("sv-SE"));
        }
    }
}
