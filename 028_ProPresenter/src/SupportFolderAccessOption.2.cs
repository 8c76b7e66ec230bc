/*
 * Flags enum of two localized button choices, each its own bit: Default is 1, Quit is 2.
 */
using System;

namespace ProPresenter
{
	[Flags]
	public enum SupportFolderAccessOption
	{
		[Pro.Localization.LocalizedString("FOLDER_PERMISSION_FALLBACK_DEFAULT_BUTTON_title")]
		Default = 1,
		[Pro.Localization.LocalizedString("GLOBAL_OK_BUTTON_title")]
		Quit = Default << 1,
	}

}
