namespace ProPresenter.UI.Commands;

/// <summary>
/// The intended source of the show source.  This is different than the "source" of the command.
/// The source is the location in the UI that initiated the command; so a show source could be
/// the Lower-Right menu, but a source for post-playback or timer or scheduler.
/// </summary>
public enum ShowSource
{
	/// <summary>
	/// Members name places in the UI. Keep them apart from where a command starts, such as
	/// post-playback, a timer or the scheduler.
	/// </summary>
	Toolbar,
	ApplicationMenu,
	ContextMenu,
	LibraryContextMenu,
	LowerRight,
	Preference,
	LooksWindow,
	MainWindow,
	AudienceLookAddNewMask,
	AudienceLookLow,
	AudienceLooksView,
	Stage,
	Editor,
	Triggers,
	ChildSettingsWindow,
	Others
}
