/*
 * Inspects the workspace and returns combined issue flags, starting from None: one when media is
 * not managed automatically, one when a playlist obtained for MediaCue is a smart playlist. A
 * failure while reading playlists is logged at debug level and swallowed.
 */
using System;
using System.Linq;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.CloudOnboarding;

// Detects workspace-level issues.
public sealed class WorkspaceInspectionService : IWorkspaceInspectionService
{
    private readonly IVisualPlaylistRepo _visualPlaylistRepo;
    private readonly Pro.CoreApplication.Media.IManageMediaAutoMaticallyProvider _manageMediaProvider;
    private readonly Pro.Common.Logging.ILogger _logger;

    public WorkspaceInspectionService(IVisualPlaylistRepo visualPlaylistRepo,
                                      Pro.CoreApplication.Media.IManageMediaAutoMaticallyProvider manageMediaProvider,
                                      Pro.Common.Logging.ILogger logger)
    {
        _visualPlaylistRepo = visualPlaylistRepo;
        _manageMediaProvider = manageMediaProvider;
        _logger = logger;
    }

    public WorkspaceIssueFlags DetectIssues()
    {
        var flags = WorkspaceIssueFlags.None;

        // Checked outside the try block, so this flag is kept even when playlist reading throws.
        if (!_manageMediaProvider.ManageMediaAutomatically)
            flags |= WorkspaceIssueFlags.UnmanagedMedia;

        try
        {
            // A single smart playlist is enough to set the flag.
            if (PlaylistHelper.GetPlaylists<MediaCue>(_visualPlaylistRepo.Playlists)
                              .Any(p => p.Type == PlaylistType.Smart))
                flags |= WorkspaceIssueFlags.SmartPlaylists;
        }
        catch (Exception e)
        {
            // Only SmartPlaylists can be lost here; the flags gathered so far are still returned.
            _logger.Debug("WorkspaceInspectionService: non-fatal inspection error: {0}", e);
        }

        return flags;
    }
}
