/*
 * Checks that the overall progress computed by WhenOverallDownloadProgressChanges, for one action
 * matched to a running download and one action matched to none, still shows the running download
 * rather than dropping it.
 */
using System.Reactive.Linq;
using Pro.Common.Downloads;
using ProPresenter.RemoteFile;

namespace ProPresenter.Tests;

// The overall download progress the media views show for a list of media actions.
public class MediaDownloadProgressTests
{
    [Fact]
    public void A_local_media_action_beside_a_download_leaves_the_download_progress_shown()
    {
        // The fake answers only the getter of WhenDownloadProgressChanged, with one in-progress
        // report; every other member returns null.
        var downloading = Fake.Of<IDownloadItem>(out _, (method, _) => method.Name == "get_" + nameof(IDownloadItem.WhenDownloadProgressChanged)
            ? Observable.Return(new DownloadProgress(DownloadStatus.InProgress, 50, 5, 10, 1))
            : null);
        IReadOnlyList<ActionDownloadItemMatch> matches = [new(null!, [downloading]), new(null!, [])];
        var shown = new List<DownloadProgress>();

        // Observable.Return emits and completes during Subscribe, so disposing at once still
        // leaves every emission in the shown list.
        using (Observable.Return(matches).WhenOverallDownloadProgressChanges().Subscribe(shown.Add)) { }

        Assert.Equal(new DownloadProgress(DownloadStatus.InProgress, 50, 5, 10, 0), shown[^1]);
    }
}
