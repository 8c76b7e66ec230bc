/*
 * Lists the buttons a delete-media prompt can show, each with a localized title.
 */
using Pro.Localization;
using System;

namespace ProPresenter.DO.Media;

/// <summary>
/// The values are powers of two, so they can be combined; for example, MoveToTrash | DeleteCues is
/// 6.
/// </summary>
[Flags]
public enum DeleteMediaOptionButtons
{
	[LocalizedString("GLOBAL_CANCEL_BUTTON_title")]
		Cancel = 1,
	[LocalizedString("PLAYLIST_GLOBAL_MOVE_TO_TRASH_title")]
		MoveToTrash = 2,
	[LocalizedString("PLAYLIST_GLOBAL_DELETE_CUES_title")]
		DeleteCues = 4
}
