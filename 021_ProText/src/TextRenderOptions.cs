using System;

namespace Pro.Text
{
	/// <summary>
	/// Defines whether the full text document will be rendered or only certain components.
	/// </summary>
	[Flags] public enum TextRenderOptions
	{
		/// <summary>
		/// No render options provided; all components of the text document are rendered.
		/// </summary>
		None = 0x00000000,
		/// <summary>
		/// Only the underline components will be rendered.
		/// </summary>
		UnderlineOnly = 0x00000001,
		/// <summary>
		/// Do not render the underline components.
		/// </summary>
		NoUnderline = 0x00000002,
		/// <summary>
		/// Only the text mask component will be rendered.
		/// </summary>
		MaskOnly = 0x00000004,
		/// <summary>
		/// Do not render the text mask component.
		/// </summary>
		NoMask = 0x00000008,
	}
}
