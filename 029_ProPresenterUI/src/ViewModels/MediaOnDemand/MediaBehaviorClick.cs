namespace ProPresenter.UI.ViewModels.MediaOnDemand;

/// <summary>
/// Whether a card click should be handled by the keep-local behavior.
/// </summary>
public static class MediaBehaviorClick
{
    /// <summary>
    /// A click on an item that is not downloaded yet keeps it local and is swallowed.
    /// A click on an item that is already downloading is swallowed too, without starting a second download.
    /// </summary>
    public static bool Consumes(IMediaBehaviorMock mock, MediaBehaviorTarget target)
    {
        // Without an available store no behavior applies and the click falls through to the normal handling.
        if (mock is null || !mock.IsAvailable)
        {
            return false;
        }

        // The state is read under the same "active" key that KeepLocal writes.
        switch (mock.DownloadStateOf(target, "active"))
        {
            case MediaBehaviorDownloadState.NotDownloaded:
                // Only a not-downloaded item starts keeping it local.
                mock.KeepLocal(target, "active");
                return true;
            case MediaBehaviorDownloadState.Downloading:
                return true;
            default:
                // Any other state, such as already downloaded, is not consumed and goes on to the
                // normal click handling.
                return false;
        }
    }
}
