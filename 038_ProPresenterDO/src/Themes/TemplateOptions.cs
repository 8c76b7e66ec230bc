/*
 * Bit flags, each a distinct power of two, so options combine with bitwise OR; None is zero.
 */
using System;

namespace ProPresenter.DO.Themes;

[Flags]
public enum TemplateOptions
{
	None = 0,
	RetainTemplateIDs = 1,
	RefreshAllSlideIDs = 2,
	MaintainOriginalSlideBuild = 4,
	RetainTemplateText = 8,
	AlwaysApplyCushions = 16,
	PreserveBulletAndNumberingCharacters = 32,
	IncludeTextElement = 64
}
