/*
 * Each store comes from Store, which fixes the open workspace as the cloud workspace "cloud-1" and
 * takes the download body. That lets a test finish a download, block it, or let it be cancelled.
 * The menu model reads the current selection through a delegate on every call, so adding to the
 * list changes what the menu acts on. The store raises Changed when a download ends.
 */
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using ProPresenter.UI.ViewModels.MediaOnDemand;

namespace ProPresenter.UI.Tests;

// Media on demand (029): the behaviour menu over the behaviour store the program registers
// (MediaBehaviorMock), the inheritance from containers and workspace, and the keep-local download.
// Not here: whether the menu is offered with the flag on, and the click handling (MediaBehaviorClick):
// both ask the open workspace through WPF's Application.
public class MediaOnDemandTests
{
    /// <summary>
    /// Enables only MediaOnDemand, and only when built with true.
    /// </summary>
    private sealed class Flags(bool mediaOnDemand) : IFlagService
    {
        public IEnumerable<Flag> AllFlags => Enum.GetValues<Flag>();
        public IReadOnlyList<string> LaunchEnabledKeys => [];
        public bool IsFlagEnabled(Flag flag) => flag == Flag.MediaOnDemand && mediaOnDemand;
        public void SetServerSideFeatureFlagObservable(IObservable<IReadOnlyList<(string Key, bool Enabled)>> whenServerSideFlagsChange) { }
    }

    private static readonly MediaBehaviorTarget Playlist = new(MediaBehaviorTargetKind.Playlist, "p1");
    private static readonly MediaBehaviorTarget Video = new(MediaBehaviorTargetKind.MediaItem, "v1");
    private static readonly MediaBehaviorTarget Song = new(MediaBehaviorTargetKind.AudioItem, "s1");

    /// <summary>
    /// Builds a store with the given flag and download body, and pins the open workspace as cloud
    /// with the key "cloud-1".
    /// </summary>
    private static MediaBehaviorMock Store(bool flag, Func<CancellationToken, Task> download)
    {
        var store = MediaBehaviorMock.WithDownloadDelay(new Flags(flag), new Logger(), download);
        store.ActiveWorkspaceIsCloud = () => true;
        store.ActiveWorkspaceKey = () => "cloud-1";
        return store;
    }

    [Fact]
    public void Menu_sets_the_selected_items_and_is_not_offered_without_the_flag()
    {
        var selection = new List<MediaBehaviorTarget>();
        var store = Store(true, _ => Task.CompletedTask);
        var menu = new MediaBehaviorMenuModel(store, () => selection);
        var raised = new List<string?>();
        menu.PropertyChanged += (_, e) => raised.Add(e.PropertyName);

        // With nothing selected there is no shared behaviour, and Select changes nothing, so no
        // property change is raised.
        Assert.Null(menu.SharedBehavior());
        menu.Select(MediaBehavior.CloudOnly);
        Assert.Empty(raised);

        // With both items selected, Select sets CloudOnly on both, so they share it. Later,
        // resetting Song to Default breaks the shared value and SharedBehavior returns null.
        selection.AddRange([Video, Song]);
        menu.Select(MediaBehavior.CloudOnly);
        Assert.Equal(MediaBehavior.CloudOnly, menu.SharedBehavior());
        Assert.Contains(nameof(MediaBehaviorMenuModel.IsOffered), raised);
        store.Set(MediaBehavior.Default, [Song]);
        Assert.Null(menu.SharedBehavior());

        // With the flag off, the menu is not offered, whatever the selection.
        Assert.False(new MediaBehaviorMenuModel(Store(false, _ => Task.CompletedTask), () => selection).IsOffered);
    }

    [Fact]
    public void Unset_items_take_a_keep_local_container_first_then_the_workspace_preference()
    {
        var store = Store(true, _ => Task.CompletedTask);
        var album = new MediaBehaviorTarget(MediaBehaviorTargetKind.Library, "l1");
        // Video sits in a playlist and a library; nothing is set on Video itself.
        store.ContainersOf = t => t == Video ? [Playlist, album] : [];

        // No workspace preference is set yet; the workspace reads as KeepLocal, as "cloud-2" shows
        // at the end, and Video takes it.
        Assert.Equal(MediaBehavior.KeepLocal, store.EffectiveBehavior(Video));
        // Once the workspace prefers CloudOnly, Video follows it, and nothing has started a
        // download.
        store.SetWorkspaceBehavior(MediaBehavior.CloudOnly, "Cloud");
        Assert.Equal(MediaBehavior.CloudOnly, store.EffectiveBehavior(Video));
        Assert.Equal(MediaBehaviorDownloadState.NotDownloaded, store.DownloadStateOf(Video));

        // A KeepLocal library outranks the workspace for Video. Song, in no container, still takes
        // the workspace's CloudOnly.
        store.Set(MediaBehavior.KeepLocal, [album]);
        Assert.Equal(MediaBehavior.KeepLocal, store.EffectiveBehavior(Video));
        Assert.Equal(MediaBehavior.CloudOnly, store.EffectiveBehavior(Song));

        // The workspace is read under the key of the open workspace, so another workspace keeps its own.
        Assert.Equal(MediaBehavior.KeepLocal, store.WorkspaceBehavior("cloud-2"));
    }

    [Fact]
    public async Task Keeping_a_cloud_item_local_downloads_it_and_a_cancel_puts_the_earlier_behaviour_back()
    {
        var finish = new TaskCompletionSource();
        var started = 0;
        // The body counts its starts and waits for finish, giving up when its token is cancelled.
        var store = Store(true, ct => { started++; return finish.Task.WaitAsync(ct); });
        store.SetWorkspaceBehavior(MediaBehavior.CloudOnly, "Cloud");
        var changed = new TaskCompletionSource();

        // Keeping an item local that is not downloaded starts one download; asking again starts none.
        store.KeepLocal(Video);
        // The first KeepLocal starts a download; the second, made while it runs, starts none, so
        // started stays 1.
        Assert.Equal(MediaBehaviorDownloadState.Downloading, store.DownloadStateOf(Video));
        store.KeepLocal(Video);
        Assert.Equal(1, started);

        // TrySetResult lets Changed fire more than once without throwing.
        store.Changed += (_, _) => changed.TrySetResult();
        finish.SetResult();
        await changed.Task.WaitAsync(TimeSpan.FromSeconds(10));
        Assert.Equal(MediaBehaviorDownloadState.Downloaded, store.DownloadStateOf(Video));

        // A second store whose download never ends unless cancelled. Cancelling puts Song back to
        // its earlier, unset Default behaviour and leaves it not downloaded.
        var never = Store(true, ct => Task.Delay(Timeout.Infinite, ct));
        never.SetWorkspaceBehavior(MediaBehavior.CloudOnly, "Cloud");
        never.KeepLocal(Song);
        never.CancelDownload(Song);
        Assert.Equal(MediaBehavior.Default, never.BehaviorOf(Song));
        Assert.Equal(MediaBehaviorDownloadState.NotDownloaded, never.DownloadStateOf(Song));
    }
}
