/*
 * Flags for transport status views; Unknown is 0 and Audio is 4.
 */
using System;

namespace ProPresenter.UI.TransportStatus;

[Flags]
public enum TransportStatusView
{
	Unknown = 0,
	Presentation = 1,
	Announcement = 1 << 1,
	Audio = 1 << 2,
	Imagery = 1 << 3
}
