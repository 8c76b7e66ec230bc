using System.ComponentModel;
using System.Windows;
using Pro.Common.Mathematics;
using Pro.Common.Win32;

namespace ProPresenter.DO.Settings
{
	/// <summary>
	/// Provides access to the layout settings data inside ProPresenter's persistent settings file.
	/// </summary>
	// ReSharper disable once InconsistentNaming
	public interface ILayout : INotifyPropertyChanged
	{
#region Layout

		/// <summary>
		/// Gets or sets the height of the item view in the audio view grid.
		/// </summary>
		GridLength AudioItemViewHeight { get; set; }

		/// <summary>
		/// Gets or sets the visibility of the audio outline below the library.
		/// </summary>
		bool AudioOutlineVisible { get; set; }

		/// <summary>
		/// Gets or sets the height of the tree view in the audio view grid.
		/// </summary>
		GridLength AudioTreeViewHeight { get; set; }

		/// <summary>
		/// Gets or sets the height of the bottom row in the user automation list.
		/// </summary>
		GridLength BottomRowHeight { get; set; }

		/// <summary>
		/// Gets or sets the GridLength of the canvas column.
		/// </summary>
		GridLength CanvasColumnWidth { get; set; }

		/// <summary>
		/// Gets or sets the GridLength of the canvas row.
		/// </summary>
		GridLength CanvasRowHeight { get; set; }

		/// <summary>
		/// Gets or sets GridLength of the element viewer row.
		/// </summary>
		GridLength ElementViewerRowHeight { get; set; }

		/// <summary>
		/// Gets or sets the GridLength of the Gofer.
		/// </summary>
		GridLength GoferHeight { get; set; }

		/// <summary>
		/// Gets or sets whether the main position is saved or false if it's default.
		/// </summary>
		bool IsMainPositionSaved { get; set; }

		/// <summary>
		/// Gets or sets whether the pdf viewer position is saved or false if it's default.
		/// </summary>
		bool IsPdfViewerPositionSaved { get; set; }

		/// <summary>
		/// Gets or sets the height of the items column in the list row.
		/// </summary>
		GridLength ItemsHeight { get; set; }

		/// <summary>
		/// Gets or sets the GridLength of the left column.
		/// </summary>
		GridLength LeftColumnWidth { get; set; }

		/// <summary>
		/// Gets or sets whether the Library is collapsed or not.
		/// </summary>
		bool LibraryCollapsed { get; set; }

		/// <summary>
		/// Gets or sets the height of the library panel in the audio view grid.
		/// </summary>
		GridLength LibraryHeight { get; set; }

		/// <summary>
		/// Gets or sets the width of the library column in the audio view and media library grids.
		/// </summary>
		GridLength LibraryWidth { get; set; }

		/// <summary>
		/// Gets or sets the width of the output window.
		/// </summary>
		GridLength MainViewWidth { get; set; }

		/// <summary>
		/// Gets or sets the ProPresenter Window's position on screen.
		/// </summary>
		Rect<int> MainWindowRect { get; set; }

		/// <summary>
		/// Gets or sets the ProPresenter Window's ShowWindow state.
		/// </summary>
		SW MainWindowState { get; set; }

		/// <summary>
		/// Gets or sets the width of left panel in the media library grid.
		/// </summary>
		GridLength MediaLeftWidth { get; set; }

		/// <summary>
		/// Gets or sets whether the media library panel is collapsed or not.
		/// </summary>
		bool MediaLibraryCollapsed { get; set; }

		/// <summary>
		/// Gets or sets whether the media playlists panel is collapsed or not.
		/// </summary>
		bool MediaPlaylistsCollapsed { get; set; }

		/// <summary>
		/// Gets or sets the width of right panel in the media library grid.
		/// </summary>
		GridLength MediaRightWidth { get; set; }

		/// <summary>
		/// Gets or sets the height of the message detail panel.
		/// </summary>
		GridLength MessageDetailHeight { get; set; }

		/// <summary>
		/// Gets or sets whether the message detail panel is visible or not.
		/// </summary>
		bool MessageDetailVisible { get; set; }

		/// <summary>
		/// Gets or sets the width of the message outline column.
		/// </summary>
		GridLength MessageOutlineHeight { get; set; }

		/// <summary>
		/// Gets or sets if the messages outline/preview should be displayed
		/// </summary>
		bool MessagesOutlineVisible { get; set; }

		/// <summary>
		/// Gets or sets the location of the pdf viewer window
		/// </summary>
		Rect<int> PdfViewerWindowRect { get; set; }

		/// <summary>
		/// Gets or sets the pdf viewer windows's ShowWindow state
		/// </summary>
		SW PdfViewerWindowState { get; set; }

		/// <summary>
		/// Gets or sets the preferences window selected tab.
		/// </summary>
		int PreferencesWindowSelectedTab { get; set; }

		/// <summary>
		/// Gets or sets the width of the preview column.
		/// </summary>
		GridLength PreviewColumnWidth { get; set; }

		/// <summary>
		/// Gets or sets the height of the preview view panel.
		/// </summary>
		GridLength PreviewHeight { get; set; }

		/// <summary>
		/// Gets or sets the height of the preview row.
		/// </summary>
		GridLength PreviewRowHeight { get; set; }

		/// <summary>
		/// Gets or sets whether the ProContent playlist outline and cue visualizer view is visible or collapsed.
		/// </summary>
		bool ProContentOutlineVisible { get; set; }

		/// <summary>
		/// Gets or sets the width of the right column.
		/// </summary>
		GridLength RightColumnWidth { get; set; }

		/// <summary>
		/// Gets or sets the height of the slide notes row.
		/// </summary>
		GridLength SlideNotesRowHeight { get; set; }

		/// <summary>
		/// Gets or sets the flag determining the visibility of the slide notes panel.
		/// </summary>
		bool SlideNotesVisible { get; set; }

		/// <summary>
		/// Gets or sets the height of the top row in the user automation list.
		/// </summary>
		GridLength TopRowHeight { get; set; }

		bool ShowProIntelligenceInToolbar { get; set; }

		bool ProIntelligenceWasOpen { get; set; }

		bool IsProIntelligencePositionSaved { get; set; }

#endregion
	}
}
