using System.Windows.Input;

namespace ProPresenter.UI.Common
{
	/// <summary>
	/// The routed commands of files: presentations, slides, backgrounds and the library. Each is one
	/// shared instance that a CommandBinding along the route handles.
	/// </summary>
	public static class RVFileCommands
	{
		public static readonly RoutedCommand AddNewPresentationCommand = new RoutedCommand();
		public static readonly RoutedCommand DeleteSlideCommand = new RoutedCommand();
		public static readonly RoutedCommand DeleteSlideCommandFromReflowEditor = new RoutedCommand();
		public static readonly RoutedCommand ImportBackgroundFromFileCommand = new RoutedCommand();
		public static readonly RoutedCommand ImportBackgroundFromFolderCommand = new RoutedCommand();
		public static readonly RoutedCommand ImportLibraryFromPreviousCommand = new RoutedCommand();
		public static readonly RoutedCommand ReflowPresentationCommand = new RoutedCommand();
		public static readonly RoutedCommand RenameSelectedPresentationCommand = new RoutedCommand();
		public static readonly RoutedCommand SaveSelectedSlidesAsTemplateCommand = new RoutedCommand();
	}
}
