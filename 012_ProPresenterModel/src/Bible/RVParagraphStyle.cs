/*
 * Carries paragraph layout values as text. Alignment is one of left, right or center, and the
 * first-line, head and tail indents are point values in invariant-culture form, as RVBibleStyle
 * parsing produces them.
 */
using System;
namespace ProPresenter.Model.Bible
{
	public class RVParagraphStyle
	{
		private String _alignment;
		public String Alignment
		{
			get { return _alignment; }
			set { _alignment = value; }
		}
		
		private String _firstLineIndent;
		public String FirstLineIndent
		{
			get { return _firstLineIndent; }
			set { _firstLineIndent = value; }
		}
		
		private String _headIndent;
		public String HeadIndent
		{
			get { return _headIndent; }
			set { _headIndent = value; }
		}
		
		private String _tailIndent;
		public String TailIndent
		{
			get { return _tailIndent; }
			set { _tailIndent = value; }
		}
		
		public RVParagraphStyle()
		{
		}
	}
}
