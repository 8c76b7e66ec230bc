/*
 * Records the item type value and the first cue media action that something was last built over,
 * so `NeedsRebuild` can report when linked playlist data has changed. It also checks whether an
 * existing media action is outgrown by the linked cue's media action.
 */
using System.Linq;
using Pro.Entity;
using Pro.Entity.Extensions;

namespace ProPresenter.DO.Actions;

internal sealed class LinkedDataBinding
{
	/// <summary>
	/// This sentinel never equals any item type value or null, so `NeedsRebuild` returns true
	/// before the first `BuiltOver`.
	/// </summary>
	private static readonly object Unbuilt = new();
	private IAction _builtOverAction;
	private object _builtOver = Unbuilt;

	public bool NeedsRebuild(IPlaylistItem linkedData) =>
		_builtOver != linkedData?.ItemType.Value || !ReferenceEquals(_builtOverAction, MediaActionOf(linkedData));

	public void BuiltOver(IPlaylistItem linkedData)
	{
		_builtOver = linkedData?.ItemType.Value;
		_builtOverAction = MediaActionOf(linkedData);
	}

	/// <summary>
	/// This is true only for a non-null action when the linked item is a cue that has a media
	/// action, and `MediaAction.IsOutgrown` says that action outgrows the current media type.
	/// </summary>
	public static bool IsOutgrown(MediaAction action, IPlaylistItem linkedData) =>
		action != null
		&& linkedData?.ItemType.Value is IPlaylistItem.Types.IItemType.ICue { Value: { } cue }
		&& FirstMediaAction(cue) is { } newAction
		&& MediaAction.IsOutgrown(newAction, action.Media.MediaType);

	private static IAction MediaActionOf(IPlaylistItem linkedData) => linkedData?.ItemType.Value is IPlaylistItem.Types.IItemType.ICue { Value: { } cue } ? FirstMediaAction(cue) : null;

	public static IAction FirstMediaAction(ICue cue) =>
		cue.Actions.Items.FirstOrDefault(action => action.ActionTypeData.Value is IAction.Types.IActionTypeData.IMedia);
}
