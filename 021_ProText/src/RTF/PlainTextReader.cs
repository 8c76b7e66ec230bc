/*
 * Extracts plain text from RTF. ReadText parses the string into a token tree and hands the root
 * group to the inherited ParseData. It gathers what that walk reports through the two overrides:
 * text as it is, and a newline at each paragraph start.
 */
using Pro.Common.Strings;

namespace Pro.Text.RTF
{
    public class PlainTextReader : DocumentReader
    {
        public string ReadText(string rtfData)
        {
            // Reset so that text from an earlier call on this instance does not carry over; a null
            // root group leaves the result empty.
            _text = string.Empty;
            var rootGroup = TokenReader.Parse(rtfData);

            if (rootGroup != null)
            {
                ParseData(rootGroup);
            }

            return _text;
        }

        //###........................................................................................

        protected override void InsertPlainText(string text)
        {
            _text += text;
        }

        //###........................................................................................

        protected override void StartParagraph()
        {
            _text += LineBreaks.NewLine;
        }

        //###........................................................................................

        private string _text;
    }
}
