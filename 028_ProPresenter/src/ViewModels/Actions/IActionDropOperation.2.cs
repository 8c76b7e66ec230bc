/*
 * Declares the drop entry points that place dropped content into an action repository container.
 * Overloads accept files, existing actions, media cues, a remote file, a media type or playlists,
 * and every Execute shares the target container, target repository and the droppedBefore and
 * droppedOutside flags. Some return the resulting action with the repository it went into, through
 * an out parameter or a tuple; the rest return nothing. BuildMediaActions stands apart, producing
 * media actions from a media type alone.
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
using System.IO;
using Pro.Common;
using Pro.Common.Mathematics;
using System.Windows;
using System.Windows.Controls;
using Pro.Data.Entity;
using ProPresenter.ViewModels;
using Pro.CoreApplication.Media;
using Pro.Data.Triggering;
using ProPresenter.UI.Exceptions;
using ProPresenter.UI.MessageBoxInterface;
using Pro.Data;
using ProPresenter.DO.GroupStrategies;
using Pro.Common.Localization;
using ProPresenter.DO.Libraries;
using ProPresenter.DO.EventTrigger;
using ProPresenter.DO.AudioAction;
using CommunityToolkit.Mvvm.ComponentModel;

namespace ProPresenter.ViewModels.Actions
{
	public interface IActionDropOperation
	{
		void Execute(IEnumerable<FileInfo> files, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedBefore, bool droppedOutside);

		IAction Execute(IEnumerable<IAction> actions, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedBefore, bool droppedOutside);
		/// <summary>
		/// Same inputs as the overload above, but also hands back the chosen repository through
		/// placement, which every implementation must assign before returning normally.
		/// </summary>
		IAction Execute(IEnumerable<IAction> actions, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedBefore, bool droppedOutside, out IActionRepository placement);

		/// <summary>
		/// shouldCloneAction defaults to true, so omitting it passes true.
		/// </summary>
		void Execute(IEnumerable<MediaCue> mediaCues, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedBefore, bool droppedOutside, bool shouldCloneAction = true);

		void Execute(IRemoteFile remoteFile, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedBefore, bool droppedOutside);

		(IAction, IActionRepository) Execute(MediaType mediaType, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedBefore, bool droppedOutside);

		IReadOnlyList<MediaAction> BuildMediaActions(MediaType mediaType);

		/// <summary>
		/// T is constrained to ProPresenterCue, so playlists of any cue subtype are accepted here.
		/// </summary>
		IAction Execute<T>(IEnumerable<IPlaylist<T>> playlists, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedBefore, bool droppedOutside, out IActionRepository placement) where T : ProPresenterCue;
	}

}
