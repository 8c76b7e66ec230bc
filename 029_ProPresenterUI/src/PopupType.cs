/*
 * Popup flags whose bits start at 1 << 1, so ClocksTimers is 2 and no member uses value 1.
 */
using System;

namespace ProPresenter.UI;

[Flags]
public enum PopupType
{
	None = 0,
	ClocksTimers = 1 << 1,
	ActionPalette = 1 << 2,
	Message = 1 << 3,
	NewPresentation = 1 << 4,
	PCOLive = 1 << 5,
	Props = 1 << 6,
	Scheduler = 1 << 7,
	StageDisplayControl = 1 << 8,
	QuickEdit = 1 << 9
}
