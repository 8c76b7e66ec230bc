using Pro.UI.Controls;
using Pro.UI.Utility;
using ProPresenter.DO.Cues;

namespace ProPresenter.UI.MediaLibrary;

/// <summary>
/// The list of media cues; the main window hands renames of its rows to it.
/// </summary>
public class MediaCueListView : DataGridBase<IMediaCue, DataGridRow>
{
	/// <summary>
	/// Brings the row into view and puts its visible name field into edit mode; a row without one
	/// is left as it is.
	/// </summary>
	public void RenameCue(DataGridRow row)
	{
		ScrollIntoView(row.Item);
		row.FindVisualChild<EditableTextBlock>(t => t.IsVisible)?.EnterEditMode();
	}
}
