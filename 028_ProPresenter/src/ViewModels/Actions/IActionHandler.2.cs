/*
 * Declares a single step that takes dropped actions together with a target container, a target
 * repository and two placement flags, and returns an IAction with its repository through an out
 * parameter. Its signature is identical to the matching Execute overload on IActionDropOperation
 * in this namespace.
 */
using Pro.Common.Components.Undo;
using ProPresenter.DO;
using ProPresenter.DO.ActionData;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Audio;
using ProPresenter.DO.Cues;
using ProPresenter.DO.EventAction;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.Props;
using ProPresenter.DO.Support;
using ProPresenter.DO.Timer;
using ProPresenter.DO.Visual;
using ProPresenter.DO.Web;
using ProPresenter.Net.ProClientAPI;
using ProPresenter.UI.ActionAssets;
using ProPresenter.UI.ViewModels.Actions;
using ProPresenter.UI.ViewModels.Playlists;
using ProPresenter.ViewModels.Actions;
using ProPresenter.ViewModels.Playlists;
using Pro.Common.Components;
using Pro.DO.Triggering;
using System.Collections.Generic;
using System.Collections.Immutable;
using Pro.Common;
using Pro.Common.Mathematics;
using System.Windows;
using ProPresenter.UI;
using ProPresenter.UI.MessageBoxInterface;
using Pro.Data.Entity;
using ProPresenter.ViewModels;
using Pro.CoreApplication.Media;
using Pro.Data.Triggering;
using ProPresenter.UI.Exceptions;
using Pro.Data;
using ProPresenter.DO.GroupStrategies;

namespace ProPresenter.ViewModels.Actions
{
	/// <summary>
	/// On drop, an action is created and subsequently modified as the user edits the item.
	/// An IActionHandler is the initial handler of the action, including it's creation.
	/// </summary>
	public interface IActionHandler
	{
		/// <summary>
		/// As with any C# out parameter, placement must be assigned on every path that returns
		/// normally; droppedBefore and droppedOutside are plain flags whose effect is left to the
		/// implementation.
		/// </summary>
		IAction Execute(IEnumerable<IAction> actions, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedBefore, bool droppedOutside, out IActionRepository placement);
	}
}
