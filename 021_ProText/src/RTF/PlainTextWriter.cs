/*
 * Turns plain text into a document by writing each line as its own paragraph, between PrepareWrite
 * and CompleteWrite.
 */
using System;
using System.Linq;

namespace Pro.Text.RTF
{
    public class PlainTextWriter : DocumentWriter
    {
        public string WriteText(string text)
        {
            this.PrepareWrite();

            // StringSplitOptions.None keeps empty entries, so blank lines become empty paragraphs.
            foreach (string lineText in text.Split(Common.Strings.LineBreaks.All, StringSplitOptions.None))
            {
                this.StartParagraph();
                this.InsertPlainText(lineText);
            }

            return this.CompleteWrite();
        }
    }
}
