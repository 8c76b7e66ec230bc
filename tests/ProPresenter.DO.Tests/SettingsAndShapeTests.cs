/*
 * Runs three independent checks. A MIDI device has to survive the communications encode and decode
 * pair with its id, label and reconnect flag. A report repository that loads a pending usage
 * report from its folder has to send it again on each sign-in until the licensing service accepts
 * it. Splitting a cubic Bézier segment at a parameter has to yield two segments that retrace the
 * original, which the test checks by sampling each half against the matching span of the unsplit
 * curve.
 */
using System.ComponentModel;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using ProPresenter.DO.Communication.Devices;
using ProPresenter.DO.Settings.GeneralSettings;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.SongSelect;
using static ProPresenter.DO.Tests.OutputAndServicesTests;

namespace ProPresenter.DO.Tests;

// Settings and shape editing of 038: a saved MIDI device read back from the communications
// preferences, song usage reports sent again after a failed send, and a point added to a curve.
public class SettingsAndShapeTests
{
    [Fact]
    public void Saved_midi_device_is_read_back_from_the_communications_preferences()
    {
        var device = new MIDIDevice(Guid.NewGuid()) { Label = "Keyboard", Reconnect = false };

        var stored = ProPresenter.DO.Settings.Communications.OnEncodeDevice(device);
        // Decoding yields the concrete MIDIDevice type, not just a base device, and keeps the same
        // ID.
        var loaded = Assert.IsType<MIDIDevice>(ProPresenter.DO.Settings.Communications.OnDecodeDevice(stored));

        Assert.Equal(device.ID, loaded.ID);
        Assert.Equal("Keyboard", loaded.Label);
        Assert.False(loaded.Reconnect);
    }

    // The licensing service: signed in; the first usage report fails, later ones succeed.
    private sealed class FlakyService : ISongSelectConsumer
    {
        /// <summary>
        /// Counts report calls, so the first failing send can be told apart from the retry.
        /// </summary>
        public int Calls { get; private set; }
        public bool IsAuthorized => true;
        public string Organization => string.Empty;
        public string SessionId => string.Empty;
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Signing in only raises PropertyChanged for IsAuthorized, and that notification is what
        /// prompts the repository to send its pending reports.
        /// </summary>
        public void SignIn() => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsAuthorized)));

        /// <summary>
        /// The first call fails with HttpRequestException. Later calls accept every report and
        /// return the RALVAVIANumber of each.
        /// </summary>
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

    [Fact]
    public void Pending_song_usage_is_sent_on_the_next_sign_in_after_a_failed_send()
    {
        // Uses a fresh temp folder, so the repository loads exactly the one report written below.
        var folder = Directory.CreateTempSubdirectory().FullName;
        // A single pending report, encoded as it is stored in the repository's data file.
        File.WriteAllText(Path.Combine(folder, "RALVAVIAData.txt"),
            new RALVAVIAReport(DateTime.Today, "Song", "Author", "Publisher", "2020", "12345", ReportState.Pending).Encode());
        var service = new FlakyService();
        var repository = new ReportRepository(service, new System.IO.Abstractions.FileSystem(), null!, new FileService(),
            null!, new DebouncerFactory(), Inert.Of<Pro.Common.Background.IAsyncExecutor>(), null!, folder);

        // First sign-in: the send fails and the report stays pending.
        service.SignIn();
        // Second sign-in retries the same pending report, which is now accepted.
        service.SignIn();

        Assert.Equal(2, service.Calls);
        // One report remains and is marked Reported, so the retry updates the existing entry
        // instead of adding another.
        Assert.Equal(ReportState.Reported, Assert.Single(repository.Reports).ReportState);
        Directory.Delete(folder, true);
    }

    [Fact]
    public void Point_added_to_a_curve_keeps_the_curve_shape()
    {
        // Start and end are both curved with handles below them, so the segment from (0.2, 0.8) to
        // (0.8, 0.8) bows toward y = 0.2.
        var start = new BezierPoint { Position = new Vector2<double>(0.2, 0.8), Q1 = new Vector2<double>(0.2, 0.2), IsCurved = true };
        var end = new BezierPoint { Position = new Vector2<double>(0.8, 0.8), Q0 = new Vector2<double>(0.8, 0.2), IsCurved = true };
        // A corner point: its stored handle is stale and not part of the outline.
        var corner = new BezierPoint { Position = new Vector2<double>(0.8, 0.8), Q0 = new Vector2<double>(0, 0) };
        // SplitCurve changes the handles of the points it is given. These copies therefore keep
        // the unsplit curve, while start and end afterwards hold the outer handles of the two
        // halves.
        var curve = (Start: start.Clone(), End: end.Clone(), Corner: corner.Clone());

        // Splits at t = 0.25. The result is the new point on the curve, with its own handles
        // toward each half.
        var added = BezierPathMath.SplitCurve(start, end, 0.25);
        // A fresh copy of start is used so this split starts from the unsplit handle, not from the
        // one the first split left on start.
        var addedBeforeCorner = BezierPathMath.SplitCurve(curve.Start.Clone(), corner, 0.25);

        void AssertNear(Vector2<double> expected, Vector2<double> actual)
        {
            Assert.Equal(expected.X, actual.X, 9);
            Assert.Equal(expected.Y, actual.Y, 9);
        }
        foreach (var s in new[] { 0.0, 0.3, 0.6, 1.0 })
        {
            // Parameter s on the first half corresponds to s × 0.25 on the original; for example,
            // s = 0.6 maps to 0.15.
            AssertNear(BezierPathMath.EvaluateCubicCurve(s * 0.25, curve.Start.Position, curve.Start.ActiveQ1, curve.End.ActiveQ0, curve.End.Position),
                BezierPathMath.EvaluateCubicCurve(s, start.Position, start.ActiveQ1, added.ActiveQ0, added.Position));
            // On the second half, s maps to 0.25 + s × 0.75, so s = 0.6 maps to 0.7.
            AssertNear(BezierPathMath.EvaluateCubicCurve(0.25 + (s * 0.75), curve.Start.Position, curve.Start.ActiveQ1, curve.End.ActiveQ0, curve.End.Position),
                BezierPathMath.EvaluateCubicCurve(s, added.Position, added.ActiveQ1, end.ActiveQ0, end.Position));
            // Same check for the split against the corner end: the second half has to finish with
            // the corner's active handle and still match the original span.
            AssertNear(BezierPathMath.EvaluateCubicCurve(0.25 + (s * 0.75), curve.Start.Position, curve.Start.ActiveQ1, curve.Corner.ActiveQ0, curve.Corner.Position),
                BezierPathMath.EvaluateCubicCurve(s, addedBeforeCorner.Position, addedBeforeCorner.ActiveQ1, corner.ActiveQ0, corner.Position));
        }
    }
}
