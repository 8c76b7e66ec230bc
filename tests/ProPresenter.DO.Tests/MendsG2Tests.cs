using System.ComponentModel;
using System.Reflection;
using Pro.Common.FileSystem;
using Pro.Common.Utility;
using ProPresenter.DO.Communication.Devices;
using ProPresenter.DO.Settings.GeneralSettings;
using ProPresenter.DO.SongSelect;
using static ProPresenter.DO.Tests.OutputAndServicesTests;

namespace ProPresenter.DO.Tests;

// Settings and shape editing of 038: a saved MIDI device read back from the communications
// preferences, song usage reports sent again after a failed send, and a point added to a curve.
public class MendsG2Tests
{
    [Fact]
    public void Saved_midi_device_is_read_back_from_the_communications_preferences()
    {
        var device = new MIDIDevice(Guid.NewGuid()) { Label = "Keyboard", Reconnect = false };

        var stored = ProPresenter.DO.Settings.Communications.OnEncodeDevice(device);
        var loaded = Assert.IsType<MIDIDevice>(ProPresenter.DO.Settings.Communications.OnDecodeDevice(stored));

        Assert.Equal(device.ID, loaded.ID);
        Assert.Equal("Keyboard", loaded.Label);
        Assert.False(loaded.Reconnect);
    }

    // The licensing service: signed in; the first usage report fails, later ones succeed.
    private sealed class FlakyService : ISongSelectConsumer
    {
        public int Calls { get; private set; }
        public bool IsAuthorized => true;
        public string Organization => string.Empty;
        public string SessionId => string.Empty;
        public event PropertyChangedEventHandler? PropertyChanged;

        public void SignIn() => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsAuthorized)));

        public Task<IEnumerable<string>> ReportUsagesAsync(IEnumerable<SongSelectUsageReport> usages)
            => ++Calls == 1
                ? Task.FromException<IEnumerable<string>>(new HttpRequestException("offline"))
                : Task.FromResult<IEnumerable<string>>(usages.Select(u => u.RALVAVIANumber).ToArray());

        public void Deauthorize() { }
        public string GetLoginUrl() => string.Empty;
        public bool IsAuthorizationCallback(string url) => false;
        public Task CompleteAuthorizationWithUrlAsync(string url) => Task.CompletedTask;
        public Task<SongSelectSearchResults> SearchAsync(string query, int pageIndex, int resultsPerPage) => throw new NotSupportedException();
        public Task<SongSelectSearchResults> SearchAsync(string query, int pageIndex, int resultsPerPage, bool throwOnFailure, CancellationToken cancellationToken) => throw new NotSupportedException();
        public Task<SongSelectSongInfo> GetSongDetailsAsync(int songId) => throw new NotSupportedException();
        public Task<SongSelectSongInfo> GetSongDetailsAsync(int songId, bool throwOnFailure, CancellationToken cancellationToken) => throw new NotSupportedException();
    }

    // Files are always free; every other call answers the default value.
    public class FreeFiles : DispatchProxy
    {
        public static IFileService Create() => Create<IFileService, FreeFiles>();

        protected override object? Invoke(MethodInfo? method, object?[]? args)
            => method!.Name == nameof(IFileService.WaitForFileAccess) ? FileIOResult.OK
                : method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
    }

    [Fact]
    public void Pending_song_usage_is_sent_on_the_next_sign_in_after_a_failed_send()
    {
        var folder = Directory.CreateTempSubdirectory().FullName;
        File.WriteAllText(Path.Combine(folder, "RALVAVIAData.txt"),
            new RALVAVIAReport(DateTime.Today, "Song", "Author", "Publisher", "2020", "12345", ReportState.Pending).Encode());
        var service = new FlakyService();
        var repository = new ReportRepository(service, new System.IO.Abstractions.FileSystem(), null!, FreeFiles.Create(),
            null!, new DebouncerFactory(), Inert.Of<Pro.Common.Background.IAsyncExecutor>(), null!, folder);

        service.SignIn();
        service.SignIn();

        Assert.Equal(2, service.Calls);
        Assert.Equal(ReportState.Reported, Assert.Single(repository.Reports).ReportState);
        Directory.Delete(folder, true);
    }
}
