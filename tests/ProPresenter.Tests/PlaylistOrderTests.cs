using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.Tests;

// The library playlists as the user leaves them come back after a restart: the playlist collection
// built as DataVault builds it on the core and Loro stand-ins (KeptEditsTests.Run), added to with the
// calls the playlist view models make. The playlists hold placeholder items: a presentation item read
// back from the document reads its loop time through WPF types.
[Collection("Core application stand-in")]
public class PlaylistOrderTests
{
    [Fact]
    public async Task Playlists_items_and_a_folder_made_before_quitting_come_back_in_their_order_after_a_restart()
    {
        var product = $"Tests {Guid.NewGuid()}";
        string[] items = ["Welcome", "Sermon", "Offering"];
        try
        {
            await using (var run = await KeptEditsTests.Run.StartAsync(product))
            {
                var sunday = run.Playlists.AddNewPlaylist("", null, run.Playlists.Count);
                sunday.Name = "Sunday";
                for (var i = 0; i < items.Length; i++)
                    sunday.AddPlaceholderPlaylistItem(items[i], i);
                var evening = run.Playlists.AddNewPlaylist("", null, run.Playlists.Count);
                evening.Name = "Evening";
                evening.AddPlaceholderPlaylistItem("Prayer", 0);
                run.Playlists.AddNewGroupPlaylist(null, run.Playlists.Count).Name = "Archive";
            }

            await using var restarted = await KeptEditsTests.Run.StartAsync(product);
            await KeptEditsTests.Until(() => restarted.Playlists.Count == 3 && restarted.Playlists.First().Count() == 3);

            Assert.Equal(["Sunday", "Evening", "Archive"], restarted.Playlists.Select(p => p.Name));
            var playlist = Assert.IsType<GeneralPlaylist>(restarted.Playlists.First());
            Assert.Equal(items, playlist.Select(item => Assert.IsType<PlaceholderCue>(item).Name));
            Assert.IsType<GeneralGroupPlaylist>(restarted.Playlists.Last());
        }
        finally
        {
            Directory.Delete(CoreStandIn.SupportFolder(product), true);
        }
    }
}
