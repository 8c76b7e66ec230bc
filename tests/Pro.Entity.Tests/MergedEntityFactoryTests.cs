/*
 * Tests the merged entity factory, which pairs a shared document with a device-local one. The
 * first test merges a shared message collection with an empty device collection and expects a
 * device record to appear under the same uuid. The second builds a workspace from a remote and a
 * local workspace document and exports both snapshots. It then reloads them under another peer id
 * and checks that the screens and the active recording preset survive.
 */
using Pro.Common.ErrorReporting;
using Pro.Entity.Factory;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.Loro;

namespace Pro.Entity.Tests;

public class MergedEntityFactoryTests
{
    [Fact]
    public void A_shared_message_gets_its_device_record_under_the_same_uuid_and_reads_through_both()
    {
        // The inline scheduler applies every change before the next line runs, so values can be
        // asserted straight after each call.
        var values = new ValuesFactory(new SilentErrorReporter(), new InlineScheduler());
        var documents = new DocumentFactory(values, values.Scheduler);
        // The casts pick which IDocFactory implementation creates the instance, which sets the
        // document type; both documents use peer id 1.
        using var shared = ((IDocFactory<IMessageDocumentDoc>)documents).CreateInstance(1);
        using var device = ((IDocFactory<IMessageLocalDocumentDoc>)documents).CreateInstance(1);
        var id = Guid.NewGuid();
        var message = values.Create<IMessage>();
        message.Uuid.Set(id);
        message.Title.Set("Welcome");
        // The message goes only into the shared collection; the device collection stays empty
        // until the merge.
        shared.Messages.Add(message);

        using var merged = new MergedEntityFactory(values, new SilentErrorReporter(), values.Scheduler)
            .CreateMessageCollection(shared.Messages, device.Messages);

        // Only one merged item is expected although each side ends up holding a record, so the
        // merge pairs them by uuid instead of listing both.
        var item = Assert.Single(merged.Items);
        Assert.Equal(id, item.Uuid.Value);
        Assert.Equal("Welcome", item.Title.Value);
        Assert.Equal(id, Assert.Single(device.Messages.Items).Uuid.Value);
        // Same-instance check: the merged item exposes the device record's token values object
        // itself.
        Assert.Same(device.Messages.Items[0].TokenValues, item.TokenValues);
    }

    [Fact]
    public void A_merged_workspace_saves_its_screens_and_capture_preset_in_both_workspace_documents_and_loads_them_again()
    {
        var values = new ValuesFactory(new SilentErrorReporter(), new InlineScheduler());
        var documents = new DocumentFactory(values, values.Scheduler);
        var factory = new MergedEntityFactory(values, new SilentErrorReporter(), values.Scheduler);
        // Two distinct screen ids let the reload check order as well as content.
        Guid audience = Guid.NewGuid(), stage = Guid.NewGuid();
        byte[] shared, device;
        // The using blocks dispose the workspace and both documents before the reload, so the
        // second half reads only what the snapshots carry.
        using (var remote = ((IDocFactory<IProPresenterWorkspaceDoc>)documents).CreateInstance(1))
        using (var local = ((IDocFactory<IProPresenterLocalWorkspaceDoc>)documents).CreateInstance(1))
        using (var workspace = factory.CreateInstance(remote, local))
        {
            workspace.Screens.Add(factory.CreateMergedScreen(audience, IProPresenterScreen.Types.ScreenType.Audience));
            workspace.Screens.Add(factory.CreateMergedScreen(stage, IProPresenterScreen.Types.ScreenType.Stage));
            // The recording settings pair is built from two fresh values rather than documents,
            // and it is attached to the workspace only after its preset is set.
            var settings = factory.CreateInstance(values.Create<IRecording.Types.ISettingsDocument>(), values.Create<IRecording.Types.ISettingsLocalDocument>());
            var preset = factory.CreateActivePreset(Guid.NewGuid());
            preset.Name.Set("Sunday");
            settings.ActivePreset.Set(preset);
            workspace.RecordSettings.Set(settings);
            shared = remote.ExportFullSnapshot();
            device = local.ExportFullSnapshot();
        }

        // Loading with peer id 2 makes the reloaded documents a different peer from the one that
        // wrote the snapshots.
        using var loadedRemote = ((IDocFactory<IProPresenterWorkspaceDoc>)documents).CreateInstance(shared, 2);
        using var loadedLocal = ((IDocFactory<IProPresenterLocalWorkspaceDoc>)documents).CreateInstance(device, 2);
        using var loaded = factory.CreateInstance(loadedRemote, loadedLocal);

        Assert.Equal([audience, stage], loaded.Screens.Items.Select(s => s.Uuid.Value));
        Assert.Equal(IProPresenterScreen.Types.ScreenType.Stage, loaded.Screens.Items[1].ScreenType.Value);
        // Shows the screens were written to the device workspace document as well as the shared
        // one.
        Assert.Equal([audience, stage], loadedLocal.ProScreens.Items.Select(s => s.Uuid.Value));
        var active = loaded.RecordSettings.Value.ActivePreset.Value;
        Assert.Equal("Sunday", active.Name.Value);
    }

    /// <summary>Runs every scheduled change at once on the calling thread.</summary>
    private sealed class InlineScheduler : IEntityScheduler
    {
        public bool IsRunningAction { get; private set; }

        /// <summary>
        /// Saves and restores the running flag, so a nested call does not clear it for the outer
        /// one.
        /// </summary>
        public T Invoke<T>(Func<T> toCall)
        {
            var outer = IsRunningAction;
            IsRunningAction = true;
            try { return toCall(); }
            finally { IsRunningAction = outer; }
        }

        public void Invoke(Action toCall) => Invoke(() => { toCall(); return 0; });

        public Task<T> InvokeAsync<T>(Func<T> toCall) => Task.FromResult(Invoke(toCall));

        public Task InvokeAsync(Action toCall) { Invoke(toCall); return Task.CompletedTask; }
    }

    /// <summary>
    /// Swallows every report, so failures surface only through assertions.
    /// </summary>
    private sealed class SilentErrorReporter : IErrorReporter
    {
        public void Error(Exception e, string message, params object[] args) { }
        public void Error(NativeError error) { }
        public void FatalError(NativeError error) { }
        public void Error(string message, params object[] args) { }
        public void FatalError(Exception e, string message, params object[] args) { }
        public void FatalError(string message, params object[] args) { }
    }
}
