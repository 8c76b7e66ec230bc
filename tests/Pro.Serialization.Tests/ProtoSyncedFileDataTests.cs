/*
 * Tests the store that keeps one protobuf file per model in a folder, under a fixed extension.
 * Each test gets its own temp folder. The Reporter collects error messages, and the load delegate
 * appends each built model to _loaded, so the tests can see what was loaded and what was reported.
 * Open wires the delegates so each file becomes the model "filename:presetName", sends deletes to
 * the given callback and ignores the last two callbacks.
 */
using Google.Protobuf;
using Pro.Common.ErrorReporting;
using Pro.Serialization.DataManagement;
using Preset = Pro.SerializationInterop.RVProtoData.Transition.Types.Preset;

namespace Pro.Serialization.Tests;

public sealed class ProtoSyncedFileDataTests : IDisposable
{
    private readonly string _folder = Directory.CreateTempSubdirectory("synced").FullName;
    private readonly List<string> _errors = new();
    private readonly List<string> _loaded = new();

    public void Dispose() => Directory.Delete(_folder, true);

    /// <summary>
    /// Example: Fade.transitionPreset holding a preset named Fade becomes the model "Fade:Fade".
    /// </summary>
    private ProtoSyncedFileData<Preset, string> Open(Action<string, string> fileDeleted) =>
        new(new Reporter(_errors), ".transitionPreset", _folder,
            (_, filename, data) => $"{filename}:{data.Name}",
            (_, model) => _loaded.Add(model),
            (_, filename, model) => fileDeleted(filename, model),
            (_, _, _, _) => { },
            (_, _, _, _) => { });

    [Fact]
    public async Task Files_on_disk_load_through_the_delegate_added_ones_are_written_and_a_delete_is_seen()
    {
        // Written before Open, so the first load picks it up.
        File.WriteAllBytes(Path.Combine(_folder, "Fade.transitionPreset"), new Preset { Name = "Fade" }.ToByteArray());
        // The delete arrives later, so the test waits on this. TrySetResult keeps a repeated
        // notification from throwing.
        var deleted = new TaskCompletionSource<string>();

        using var synced = Open((filename, model) => deleted.TrySetResult($"{filename} {model}"));
        // Writes "Cut" plus the extension. _loaded still holds only Fade afterwards, so a file
        // added this way does not go through the load delegate.
        synced.AddSyncedFile("Cut", new Preset { Name = "Cut" }, "cut model");
        File.Delete(Path.Combine(_folder, "Fade.transitionPreset"));

        Assert.Equal(["Fade:Fade"], _loaded);
        Assert.Equal("Cut", Preset.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(_folder, "Cut.transitionPreset"))).Name);
        // The callback gets the name without its extension and the model built at load. The
        // ten-second wait covers the delete being reported later.
        Assert.Equal("Fade Fade:Fade", await deleted.Task.WaitAsync(TimeSpan.FromSeconds(10)));
    }

    [Fact]
    public void A_file_that_does_not_parse_is_reported_and_skipped()
    {
        // Bytes that do not parse as a Preset.
        File.WriteAllBytes(Path.Combine(_folder, "Broken.transitionPreset"), [0xFF, 0xFF, 0xFF]);

        using var synced = Open((_, _) => { });

        Assert.Empty(_loaded);
        // The broken file gives exactly one reported error and no model.
        Assert.Single(_errors);
    }

    private sealed class Reporter(List<string> errors) : IErrorReporter
    {
        /// <summary>
        /// Each message is formatted with its arguments and the exception is dropped; only the
        /// count of messages matters here.
        /// </summary>
        public void Error(Exception e, string message, params object[] args) => errors.Add(string.Format(message, args));
        public void Error(NativeError error) => errors.Add(error.Message);
        public void FatalError(NativeError error) => errors.Add(error.Message);
        public void Error(string message, params object[] args) => errors.Add(string.Format(message, args));
        public void FatalError(Exception e, string message, params object[] args) => errors.Add(string.Format(message, args));
        public void FatalError(string message, params object[] args) => errors.Add(string.Format(message, args));
    }
}
