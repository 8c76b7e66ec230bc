using System.IO;
using Pro.Common.Components;

namespace ProPresenter.UI.ViewModels.MediaLibrary;

/// <summary>
/// Media to import into a playlist: local files, or one remote file that is downloaded first. A
/// target that is not a media playlist leaves the choice of playlist to the view model.
/// </summary>
public record ImportMediaCommandParameters(FileInfo[]? Files, IRemoteFile? RemoteFile = null, object? TargetPlaylist = null);
