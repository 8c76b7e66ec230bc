/*
 * Tests a round trip of StoreBase. A subclass registers converters for an enum, an enum array and
 * Version, and exposes typed properties that fall back to their defaults. The values are written
 * with UpdateSettingsFile and read back by a second store on the same path.
 */
using Pro.Common.DataStore;

namespace Pro.Common.Tests;

public class DataStoreTests {
    public enum Mode { First, Second }

    private sealed class Prefs : StoreBase {
        public Prefs(string path) : base(path, true, false) {
            RegisterEnumType<Mode>();
            RegisterArrayType<Mode>();
            // Version is stored as its string and read back with Version.Parse.
            RegisterCustomType<Version>(v => v.ToString(), Version.Parse);
        }

        public double Scale { get => GetValue(nameof(Scale), 1.0); set => SetValue(nameof(Scale), value); }
        public Mode[] Modes { get => GetValue(nameof(Modes), Array.Empty<Mode>()); set => SetValue(nameof(Modes), value); }
        public Version? Version { get => GetValue<Version?>(nameof(Version), null); set => SetValue(nameof(Version), value); }
        public DateTime? Seen { get => GetValue<DateTime?>(nameof(Seen), null); set => SetValue(nameof(Seen), value); }
        public void Forget() => RemoveValue(nameof(Scale));
    }

    [Fact]
    public void ValuesSurviveSaveAndReload() {
        // The folder has a unique name and does not exist beforehand, so saving must create it,
        // since the Delete below would otherwise throw.
        var path = Path.Combine(Path.GetTempPath(), $"store-{Guid.NewGuid():N}", "Test.proPref");
        var seen = new DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Utc);
        var prefs = new Prefs(path) { Scale = 2.5, Modes = new[] { Mode.Second, Mode.First }, Version = new Version(7, 1), Seen = seen };
        prefs.UpdateSettingsFile();

        var reloaded = new Prefs(path);
        Assert.Equal(2.5, reloaded.Scale);
        Assert.Equal(new[] { Mode.Second, Mode.First }, reloaded.Modes);
        Assert.Equal(new Version(7, 1), reloaded.Version);
        // DateTime equality compares ticks only, so this assertion does not check that the Utc
        // kind survived.
        Assert.Equal(seen, reloaded.Seen);

        reloaded.Forget();
        // Once Scale is removed, the getter falls back to its default of 1.0.
        Assert.Equal(1.0, reloaded.Scale);
        Directory.Delete(Path.GetDirectoryName(path)!, true);
    }
}
