/*
 * Tests the sample model on the entity framework. It covers property setting with change
 * notification, snapshot export and import with a child collection, and the rule that an entity
 * belongs to one collection at a time. It also checks that the checked-in generated file equals
 * what the generator now produces from SampleModel.json. The factories' bool argument enables CRDT
 * backing; only the snapshot test turns it on.
 */
using System.ComponentModel;
using Pro.EntityFramework;
using Sample.Model;
using Sample.Model.Services;

namespace Pro.EntityFramework.Tests;

public class EntityFrameworkTests
{
    [Fact]
    public void SettingAPropertyStoresItAndRaisesPropertyChanged()
    {
        var song = new DocumentObjectFactory(false).Generate<ISong>();
        var changed = new List<string?>();
        song.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        song.Title = "Amazing Grace";
        // Setting the same value again raises nothing, so Title appears only once in the expected
        // list.
        song.Title = "Amazing Grace";
        song.Mode = Mode.Loop;

        Assert.Equal("Amazing Grace", song.Title);
        Assert.Equal(Mode.Loop, song.Mode);
        Assert.Equal(["Title", "Mode"], changed);
    }

    [Fact]
    public void EditedDocumentSavedAsSnapshotReloadsWithItsValuesAndChildren()
    {
        var factory = new DocumentObjectFactory(true);
        var entities = new EntityObjectFactory(true);
        var song = factory.Generate<ISong>();
        song.Title = "Be Thou My Vision";
        song.Mode = Mode.Loop;
        song.Tags.Add("hymn");
        var verse = entities.Generate<ISong.Types.IVerse>();
        // The verse is added before its fields are set, yet the reload sees Text and Repeat, so
        // edits made after joining the collection are captured.
        song.Verses.Add(verse);
        verse.Text = "Be thou my vision";
        verse.Repeat = 2;

        var snapshot = song.ExportSnapshot()!;
        var reloaded = factory.Generate<ISong>();
        var external = new List<string?>();
        // The listener is attached before the import, so properties changed by the import itself
        // are observed.
        reloaded.PropertyChanged += (_, e) => external.Add(e.PropertyName);
        reloaded.ImportSnapshot(snapshot);

        Assert.Equal("Be Thou My Vision", reloaded.Title);
        Assert.Equal(Mode.Loop, reloaded.Mode);
        Assert.Equal(["hymn"], reloaded.Tags);
        var reloadedVerse = Assert.Single(reloaded.Verses);
        Assert.Equal("Be thou my vision", reloadedVerse.Text);
        Assert.Equal(2, reloadedVerse.Repeat);
        Assert.Contains("Title", external);
    }

    [Fact]
    public void AnEntityAlreadyInACollectionCannotJoinAnother()
    {
        var first = new DocumentObjectFactory(false).Generate<ISong>();
        var second = new DocumentObjectFactory(false).Generate<ISong>();
        var verse = new EntityObjectFactory(false).Generate<ISong.Types.IVerse>();
        first.Verses.Add(verse);

        // The verse already belongs to the first song's Verses, so adding it to another song
        // throws, and that collection stays empty.
        var error = Assert.Throws<InvalidOperationException>(() => second.Verses.Add(verse));

        Assert.Equal("Must detach from old parent before reassigning", error.Message);
        Assert.Empty(second.Verses);
    }

    [Fact]
    public void TheSampleModelCompiledHereIsTheGeneratorsCurrentOutput()
    {
        // SampleModel.json is read from the test's working directory, while the expected file
        // comes from the source folder found through CallerFilePath.
        var model = System.Text.Json.JsonSerializer.Deserialize<Pro.EntityGenerator.Definitions.ModelRoot>(File.ReadAllText("SampleModel.json"))!;

        var code = new Pro.EntityGenerator.Generator(model, "Sample.Model").Generate();

        // An exact string comparison, so any change in generator output, even whitespace, fails
        // this test until the generated file matches again.
        Assert.Equal(File.ReadAllText(Path.Combine(SourceDirectory(), "SampleModel.g.cs")), code);
    }

    /// <summary>
    /// CallerFilePath supplies this source file's compile-time path, so the lookup works only where
    /// the source tree exists at test time.
    /// </summary>
    private static string SourceDirectory([System.Runtime.CompilerServices.CallerFilePath] string path = "") => Path.GetDirectoryName(path)!;
}
