/*
 * Holds the routed commands of editing as static, read-only instances, listed alphabetically. Each
 * is matched by object identity: a CommandBinding handles only the exact instance it names. A
 * command and its FromReflowEditor twin are therefore separate objects, and each editor can bind
 * its own without seeing the other's. None has default key gestures, so any shortcuts must be
 * added where they are bound.
 */
using System.Windows.Input;

namespace ProPresenter.UI.Common
{
	/// <summary>
	/// The routed commands of editing: slides, groups, cues and templates in the editors and the
	/// reflow editor. Each is one shared instance that a CommandBinding along the route handles.
	/// </summary>
	public static class RVEditingCommands
	{
		/// <summary>
		/// The AddClearActionCue commands are five separate instances rather than one command with
		/// a parameter. Each needs its own binding, and each can report CanExecute on its own.
		/// </summary>
		public static readonly RoutedCommand AddClearActionCueAllCommand = new RoutedCommand();
		public static readonly RoutedCommand AddClearActionCueAudioCommand = new RoutedCommand();
		public static readonly RoutedCommand AddClearActionCueBackgroundCommand = new RoutedCommand();
		public static readonly RoutedCommand AddClearActionCueLiveVideoCommand = new RoutedCommand();
		public static readonly RoutedCommand AddClearActionCuePropsCommand = new RoutedCommand();
		public static readonly RoutedCommand AddCountdownTimerCueCommandFromReflowEditor = new RoutedCommand();
		public static readonly RoutedCommand AddMediaCueCommandFromReflowEditor = new RoutedCommand();
		public static readonly RoutedCommand AddMultiScreenCueCommandFromReflowEditor = new RoutedCommand();
		public static readonly RoutedCommand AddStageDisplayCueFromReflowEditorCommand = new RoutedCommand();
		public static readonly RoutedCommand ApplyReflowSlideTemplateCommand = new RoutedCommand();
		public static readonly RoutedCommand ApplySlideTemplateCommand = new RoutedCommand();
		/// <summary>
		/// ChangeGroupColorCommand and ChangeGroupColorCommandFromReflowEditor are different
		/// objects. Executing one never reaches a binding written for the other, even when both
		/// bindings sit on the same route.
		/// </summary>
		public static readonly RoutedCommand ChangeGroupColorCommand = new RoutedCommand();
		public static readonly RoutedCommand ChangeGroupColorCommandFromReflowEditor = new RoutedCommand();
		public static readonly RoutedCommand ChangeGroupLabelCommand = new RoutedCommand();
		public static readonly RoutedCommand ChangeGroupLabelCommandFromReflowEditor = new RoutedCommand();
		public static readonly RoutedCommand ChangeSlideColorCommand = new RoutedCommand();
		public static readonly RoutedCommand ChangeSlideColorCommandFromReflowEditor = new RoutedCommand();
		public static readonly RoutedCommand ChangeSlideLabelCommandFromReflowEditor = new RoutedCommand();
		public static readonly RoutedCommand ConvertToSlideItemCommandFromReflowEditor = new RoutedCommand();
		/// <summary>
		/// DuplicateCommand has no reflow twin, so one instance, and whatever binding handles it,
		/// serves every place it is used.
		/// </summary>
		public static readonly RoutedCommand DuplicateCommand = new RoutedCommand();
		public static readonly RoutedCommand EditCueCommandFromReflowEditor = new RoutedCommand();
		public static readonly RoutedCommand InsertSlideBreakCommand = new RoutedCommand();
		/// <summary>
		/// MaskDelete and PropsDelete are distinct from each other and from
		/// ApplicationCommands.Delete. The Delete key does not raise them unless a gesture or input
		/// binding is added.
		/// </summary>
		public static readonly RoutedCommand MaskDelete = new RoutedCommand();
		public static readonly RoutedCommand PropsDelete = new RoutedCommand();
		/// <summary>
		/// The reflow copy, cut and paste are new instances rather than ApplicationCommands.Copy,
		/// Cut and Paste. They do not get Ctrl+C, Ctrl+X or Ctrl+V, or a text box's built-in
		/// clipboard handling.
		/// </summary>
		public static readonly RoutedCommand ReflowSlideCopy = new RoutedCommand();
		public static readonly RoutedCommand ReflowSlideCut = new RoutedCommand();
		public static readonly RoutedCommand ReflowSlidePaste = new RoutedCommand();
		public static readonly RoutedCommand RemoveAllCuesCommandFromReflowEditor = new RoutedCommand();
		public static readonly RoutedCommand RemoveCueCommand = new RoutedCommand();
		public static readonly RoutedCommand RemoveCueCommandFromReflowEditor = new RoutedCommand();
		public static readonly RoutedCommand RemoveMediaCueCommandFromReflowEditor = new RoutedCommand();
		public static readonly RoutedCommand SetMediaCueBehaviorCommandFromReflowEditor = new RoutedCommand();
		/// <summary>
		/// The SetNew commands are separate from the Change and Set commands above. A binding for
		/// one does not handle another, so each used command needs its own binding.
		/// </summary>
		public static readonly RoutedCommand SetNewGroupColorCommand = new RoutedCommand();
		public static readonly RoutedCommand SetNewGroupColorCommandFromReflowEditor = new RoutedCommand();
		public static readonly RoutedCommand SetNewGroupLabelCommand = new RoutedCommand();
		public static readonly RoutedCommand SetNewGroupLabelCommandFromReflowEditor = new RoutedCommand();
		public static readonly RoutedCommand SetNewSlideColorCommandFromReflowEditor = new RoutedCommand();
		public static readonly RoutedCommand SetNewSlideLabelCommand = new RoutedCommand();
		public static readonly RoutedCommand SetNewSlideLabelCommandFromReflowEditor = new RoutedCommand();
		public static readonly RoutedCommand SetSlideLabelCommand = new RoutedCommand();
		public static readonly RoutedCommand ShowFontsCommand = new RoutedCommand();
		public static readonly RoutedCommand UngroupCommandFromReflowEditor = new RoutedCommand();
	}
}
