#nullable enable
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace ProPresenter.UI.ViewModels.MediaOnDemand;

/// <summary>
/// A behavior toggle applied to a media item or any other settable element of a presentation.
/// </summary>
public enum MediaBehavior
{
	/// <summary>
	/// Inherit from an outer container.
	/// </summary>
	Default,

	/// <summary>
	/// Always keep the content local on this device; never load from the cloud.
	/// </summary>
	KeepLocal,

	/// <summary>
	/// Load the content from the cloud over the internet as needed.
	/// </summary>
	CloudOnly,
}

/// <summary>
/// Where a media item's content currently lives on this device (`Downloaded` means local).
/// </summary>
public enum MediaBehaviorDownloadState
{
	NotDownloaded,
	Downloading,
	Downloaded,
}

/// <summary>
/// The kinds of elements a 3-point media behavior can apply to.
/// </summary>
public enum MediaBehaviorTargetKind
{
	Workspace,
	Library,
	Playlist,
	Presentation,
	MediaAction,
	Element,
	Theme,
	ThemeSlide,
	Prop,
	MediaItem,
	PlaylistMediaItem,
	AudioItem,
	Slide,
}

/// <summary>
/// Store of explicit behaviors per target, plus the rules for inheriting them. Example for
/// EffectiveBehavior: an item set to Default, inside a playlist set to KeepLocal, inside a library
/// set to CloudOnly, resolves to CloudOnly, because the outermost non-default container wins. An
/// item set explicitly to KeepLocal stays KeepLocal whatever its containers hold.
/// </summary>
public interface IMediaBehaviorMock
{
	/// <summary>
	/// Sentinel id for the current workspace; every workspace-scoped member uses it as its default.
	/// </summary>
	public const string ActiveWorkspaceId = "active";

	bool IsEnabled { get; }

	bool IsAvailable { get; }

	/// <summary>
	/// Given a target, yields the outer containers (strict ancestors, innermost first) whose non-default behavior it inherits.
	/// Supplied by the composition root; the mock itself stays independent of the presentation domain model.
	/// </summary>
	Func<MediaBehaviorTarget, IReadOnlyList<MediaBehaviorTarget>> ContainersOf { get; set; }

	/// <summary>
	/// Raised on any change to this store, including when a target's effective value changes only because a parent's
	/// explicit value changed (inheriting elements drift without being set directly).
	/// </summary>
	event EventHandler? Changed;

	/// <summary>
	/// The explicit value for a single target only, ignoring inheritance.
	/// </summary>
	MediaBehavior BehaviorOf(MediaBehaviorTarget target);

	/// <summary>
	/// The explicit value of the inner-most workspace-list container targeted by `workspaceId`.
	/// </summary>
	MediaBehavior WorkspaceBehavior(string workspaceId = ActiveWorkspaceId);

	/// <summary>
	/// Effective value for a target: an explicit non-default value wins, else the outermost non-default container it inherits from, else Default.
	/// </summary>
	MediaBehavior EffectiveBehavior(MediaBehaviorTarget target, string workspaceId = ActiveWorkspaceId);

	/// <summary>
	/// The effective value shared by all of `targets`, or null if they don't share one (used for a mixed-selection context menu indicator).
	/// </summary>
	MediaBehavior? SharedBehavior(IReadOnlyCollection<MediaBehaviorTarget> targets);

	/// <summary>
	/// Sets explicit behaviors on exactly `targets` within `workspaceId`, leaving all other elements unchanged and
	/// re-applying inheritance so unpinned descendants follow the new value.
	/// </summary>
	void Set(MediaBehavior value, IReadOnlyCollection<MediaBehaviorTarget> targets, string workspaceId = ActiveWorkspaceId);

	/// <summary>
	/// Sets the value of an inner-/workspace-list container itself, identified by `workspaceId` and shown `name` in the UI.
	/// </summary>
	void SetWorkspaceBehavior(MediaBehavior value, string name, string workspaceId = ActiveWorkspaceId);

	/// <summary>
	/// Download state is scoped by workspace like the behaviors, and defaults to the active
	/// workspace.
	/// </summary>
	MediaBehaviorDownloadState DownloadStateOf(MediaBehaviorTarget target, string workspaceId = ActiveWorkspaceId);

	/// <summary>
	/// Marks a target as Keep Local for restore-on-relaunch: immediate when local, otherwise deferred to a background download.
	/// </summary>
	void KeepLocal(MediaBehaviorTarget target, string workspaceId = ActiveWorkspaceId);

	/// <summary>
	/// This overload takes the behavior to fall back to explicitly; the one below does not.
	/// </summary>
	void CancelDownload(MediaBehaviorTarget target, MediaBehavior previous);

	void CancelDownload(MediaBehaviorTarget target);

	MediaBehavior PreviousBehaviorOf(MediaBehaviorTarget target);

	void LogSelection(string description);
}
