namespace ProPresenter.UI.SlideEditor.Inspectors
{
	/// <summary>
	/// A text settings change for the inspector's apply commands: the action that changes the
	/// settings, the undo entry it is recorded under, and whether the change is finalized at once.
	/// </summary>
	public abstract class TextSettingsCommandParameters<TAction, TUndo>(TAction settingsAction, TUndo undoActionType, bool autoFinalize)
	{
		public TAction SettingsAction { get; } = settingsAction;

		public TUndo UndoActionType { get; } = undoActionType;

		public bool AutoFinalize { get; } = autoFinalize;
	}
}
