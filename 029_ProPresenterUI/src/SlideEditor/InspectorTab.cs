/*
 * Flags for slide editor inspector tabs; Document is 1 and each later tab doubles, up to Timeline
 * at 8192.
 */
using System;

namespace ProPresenter.UI.SlideEditor;

[Flags]
public enum InspectorTab
{
	None = 0,
	Document = 1,
	StageLayout = 1 << 1,
	PropSlide = 1 << 2,
	Mask = 1 << 3,
	Template = 1 << 4,
	Slide = 1 << 5,
	Shape = 1 << 6,
	Text = 1 << 7,
	Build = 1 << 8,
	Message = 1 << 9,
	Prop = 1 << 10,
	Layout = 1 << 11,
	Element = 1 << 12,
	Timeline = 1 << 13
}
