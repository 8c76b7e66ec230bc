/*
 * Holds the routed commands for live show actions as static, read-only instances, so buttons,
 * menus, key bindings and handlers all refer to the same object. A RoutedCommand does no work
 * itself. Executing it routes from the focused element up the tree until a CommandBinding for that
 * exact instance handles it. Where no binding is found, CanExecute is false and bound controls are
 * disabled. None of these commands is created with default input gestures.
 */
using System.Windows.Input;

namespace ProPresenter.UI.Common
{
	/// <summary>
	/// The routed commands of the show actions (slides, backgrounds, clearing, undo/redo, library
	/// and diagnostics). Each is one shared instance that a CommandBinding along the route handles.
	/// </summary>
	public static class RVActionCommands
	{
		public static readonly RoutedCommand NextSlideCommand = new RoutedCommand();
		public static readonly RoutedCommand PreviousSlideCommand = new RoutedCommand();
		public static readonly RoutedCommand NextBackgroundCommand = new RoutedCommand();
		public static readonly RoutedCommand PreviousBackgroundCommand = new RoutedCommand();
		public static readonly RoutedCommand ClearAllCommand = new RoutedCommand();
		public static readonly RoutedCommand ClearSlideCommand = new RoutedCommand();
		public static readonly RoutedCommand ClearBackgroundCommand = new RoutedCommand();
		public static readonly RoutedCommand ClearPropsCommand = new RoutedCommand();
		public static readonly RoutedCommand ClearAudioCommand = new RoutedCommand();
		/// <summary>
		/// The only command here created through RVRoutedCommand with a bool type argument rather
		/// than as a plain RoutedCommand.
		/// </summary>
		public static readonly RVRoutedCommand<bool> GoToLogoCommand = new RVRoutedCommand<bool>();
		public static readonly RoutedCommand SwitchLiveVideoCommand = new RoutedCommand();
		public static readonly RoutedCommand UndoCommand = new RoutedCommand();
		public static readonly RoutedCommand RedoCommand = new RoutedCommand();
		public static readonly RoutedCommand SearchLibraryCommand = new RoutedCommand();
		public static readonly RoutedCommand ShowLibrarySelectionCommand = new RoutedCommand();
		public static readonly RoutedCommand ShowSelectedPresentation = new RoutedCommand();
		public static readonly RoutedCommand FindMyMouseCommand = new RoutedCommand();
		public static readonly RoutedCommand GenerateCrashCommand = new RoutedCommand();
		public static readonly RoutedCommand LaunchDxDiagCommand = new RoutedCommand();
	}
}
