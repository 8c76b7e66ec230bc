using System;

namespace ProPresenter.DO
{
	/// <summary>
	/// Enumerator for indicating layer status.
	/// 
	/// A layer is a type of content that appears on the output. This is a bitmask, so values
	/// can be combined or interrogated for combinations.
	/// </summary>
	[Flags]
	public enum LayerStatus
	{
		/// <summary>
		/// Flags value; test a layer with HasFlag or a mask, since several layers can be set
		/// together.
		/// </summary>
		None = 0x0,
		VideoInput = 0x1,
		Slide = 0x2,
		Media = 0x4,
		Announcements = 0x8,
		Prop = 0x10,
		Messages = 0x20,
		/// <summary>
		/// Each new layer must take the next unused power of two so values combine.
		/// </summary>
		Audio = 0x40
	}
}
