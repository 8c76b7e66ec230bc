/*
 * Groups text formatting in Windows Forms and System.Drawing types: alignment, color, font, an
 * integer font size and indent, and a margin. It has no behaviour of its own. A new instance
 * starts with Left alignment, Color.Empty, a null font, zero size and indent, and an all-zero
 * Padding.
 */
using ProPresenter.Common;

namespace ProPresenter.Model.Bible
{
	public class RVTextAttributes
	{
		private System.Windows.Forms.HorizontalAlignment _textAlignment;
		public System.Windows.Forms.HorizontalAlignment TextAlignment
		{
			get { return _textAlignment; }
			set { _textAlignment = value; }
		}
		
		private System.Drawing.Color _textColor;
		public System.Drawing.Color TextColor
		{
			get { return _textColor; }
			set { _textColor = value; }
		}
		
		private int _fontSize;
		public int FontSize
		{
			get { return _fontSize; }
			set { _fontSize = value; }
		}
		
		private System.Drawing.Font _font;
		public System.Drawing.Font Font
		{
			get { return _font; }
			set { _font = value; }
		}
		
		private int _indent;
		public int Indent
		{
			get { return _indent; }
			set { _indent = value; }
		}
		
		private System.Windows.Forms.Padding _margin;
		public System.Windows.Forms.Padding Margin
		{
			get { return _margin; }
			set { _margin = value; }
		}
		
		public RVTextAttributes() : base()
		{

		}
	}
}
