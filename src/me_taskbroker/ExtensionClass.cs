/*
 * Adds string helpers for searching and for optional Unicode normalization. WrapNormalization
 * decides whether to normalize and hands off to SmartNormalize, which returns the input as-is when
 * no change is needed or possible.
 */
using System;
using System.Text;

namespace me_taskbroker
{
    internal static class ExtensionClass
    {
        /// <summary>
        /// A start of -1 searches the whole string, and length is used only when start is also
        /// given, so a length alone is ignored.
        /// </summary>
        public static int IndexOfOrdinal(this string s, string needle, int start = -1, int length = -1, StringComparison c = StringComparison.Ordinal)
        {
            // note: doens't test all param variations

            return start == -1 ? s.IndexOf(needle, c) : length == -1 ? s.IndexOf(needle, start, c) : s.IndexOf(needle, start, length, c);
        }

        public static string SmartNormalize(this string s, NormalizationForm normalizationForm)
        {
            if (s.IsNormalized(normalizationForm))
            {
                return s;
            }
            try
            {
                // Normalize throws on invalid Unicode such as a lone surrogate, and the catch then
                // hands back the original string.
                return s.Normalize(normalizationForm);
            }
            catch
            {
                return s;
            }
        }

        public static string WrapNormalization(this string s, bool bForceNormalization = false, Encoding pEncoding = null, NormalizationForm UseNormalization = NormalizationForm.FormD)
        {
            // Compares by reference, so only the Encoding.UTF8 instance matches, and the default
            // null leaves s unchanged even when normalization is forced.
            if (pEncoding == System.Text.Encoding.UTF8)
            {
                if (bForceNormalization)
                {
                    return SmartNormalize(s, UseNormalization);
                }
                else
                {
                    return s;
                }
            }
            else
            {
                return s;
            }
        }
    }
}
