/*
 * Kinds of message edits: adding tokens or setting message properties.
 */
namespace ProPresenter.DO.Analytics
{
	public enum MessageEditAction
	{
		AddTextToken,
		AddTimerToken,
		AddCustomToken,
		SetTheme,
		SetText,
		SetWebNotification,
		SetDismissBehavior,
	}
}
