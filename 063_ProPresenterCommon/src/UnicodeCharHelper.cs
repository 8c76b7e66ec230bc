/*
 * Strips accent marks from text in three steps: it decomposes the text, drops the combining marks
 * and recomposes what is left.
 */
namespace ProPresenter.Common
{
    #region Using, using, there is no spoon

    using System;
    using System.Text;
    using System.Globalization;

    #endregion

    public static class UnicodeCharHelper
    {
        #region Unicode Accented Chars to Standard Ascii

        public static String NormalizeAccentedChar(String args)
        {
            Int32 i = 0;
            // FormD splits "é" into "e" plus a combining acute accent, and the loop drops the
            // accent, leaving "e". Characters with no decomposition pass through unchanged. A null
            // argument throws.
            String normalized = args.Normalize(NormalizationForm.FormD);
            StringBuilder strBuilder = new StringBuilder();
            while(i < normalized.Length)
            {
                UnicodeCategory c = CharUnicodeInfo.GetUnicodeCategory(normalized[i]);
                if(c != UnicodeCategory.NonSpacingMark)
                {
                    strBuilder.Append(normalized[i]);
                }
                i++;
            }

            return strBuilder.ToString().Normalize(NormalizationForm.FormC);
        }
        #endregion
    }
}
