using System;
using Pro.Localization;

namespace ProPresenter.UI.ViewModels;

/// <summary>
/// Button(s) that have been clicked in the theme conflict fired event.
/// </summary>
[Flags]
public enum ThemeConflictButtons
{
	/// <summary>
	/// Cancel button clicked.
	/// </summary>
	[LocalizedString("GLOBAL_CANCEL_BUTTON_title")] 
	Cancel = 1,

	/// <summary>
	/// Add as a new version button clicked.
	/// </summary>
	[LocalizedString("FILE_CONFLICT_NEW_VERSION_title")] 
	AddNewVersion = 2,

	/// <summary>
	/// Write over button clicked.
	/// </summary>
	[LocalizedString("FILE_CONFLICT_WRITE_OVER_title")] 
	WriteOver = 4
}
