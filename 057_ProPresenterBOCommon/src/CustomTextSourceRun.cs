/*
 * Describes one piece of styled text, or a paragraph break, that CustomTextSource turns into a WPF
 * text run. It also carries an optional fill-in-the-blank bullet and the last TextRun built from
 * it.
 */
using System.Windows.Media.TextFormatting;
using System.Windows.Media;
using System.Windows;

namespace ProPresenter.BO.Common {
    public class CustomTextSourceRun {
        public string Text { get; set; }
        public bool IsSuperscript { get; set; }
        public bool IsEndParagraph { get; set; }

        public Typeface TypeFace { get; set; }
        public double FontSize { get; set; }
        public Brush ForegroundBrush { get; set; }
        public TextDecorationCollection TextDecorations { get; set; }
        public BaselineAlignment BaselineAlignment { get; set; }
        public TextAlignment TextAlignment { get; set; }

        /// <summary>
        /// A paragraph break takes exactly one character position, matching TextEndOfParagraph(1).
        /// Otherwise Text must be non-null or this throws.
        /// </summary>
        public int Length {
            get { return IsEndParagraph ? 1 : Text.Length; }
        }

        public TextRun Run { get; set; }

        public FillInTheBlankBullet Bullet { get; set; }
    }
}
