/*
 * Holds a text value next to separate formatting values (alignment, color, height, font, indent
 * and margin) that use Windows Forms and System.Drawing types. The setters store what they are
 * given. The two AppendText overloads change only the text and leave every formatting value as it
 * was.
 */
namespace ProPresenter.Common
{
    #region Using, using, there is no spoon

    using System;
    using System.Drawing;
    using System.Windows.Forms;

    #endregion

    public class RVAttributedString
    {
        private String _attributedStringText;
        private HorizontalAlignment _textAlignment;
        private Color _foreColor;
        private Int32 _height;
        private Font _textFont;
        private Int32 _indent;
        private Padding _margin;

        /// <summary>
        /// Non-null text is stored as a new string instance made by string.Copy, and null is stored
        /// as null.
        /// </summary>
        public String AttributedStringText { get { return _attributedStringText; } set { if(value != null) { _attributedStringText = string.Copy(value); } else { _attributedStringText = value; } } }
        public HorizontalAlignment TextAlignment { get { return _textAlignment; } set { _textAlignment = value; } }
        public Color ForeColor { get { return _foreColor; } set { _foreColor = value; } }
        public Int32 Height { get { return _height; } set { _height = value; } }
        public Font TextFont { get { return _textFont; } set { _textFont = value; } }
        public Int32 Indent { get { return _indent; } set { _indent = value; } }
        public Padding Margin { get { return _margin; } set { _margin = value; } }

        public void AppendText(String newText)
        {
            // If the stored text is null, C# concatenation treats it as empty, so appending "ab"
            // to null text gives "ab".
            this._attributedStringText += newText;
        }

        public void AppendText(RVAttributedString newAttributedString)
        {
            // Only the other object's text is appended, not its font, color or other formatting. A
            // null argument throws NullReferenceException.
            this._attributedStringText = this._attributedStringText + newAttributedString.AttributedStringText;
        }
    }
}
