/*
 * Round-trips capture settings and screen output devices through their stored entities. The first
 * test merges a shared workspace document and a device-local one and binds a new capture settings
 * object to the merged record settings. It then edits a preset and exports both snapshots. Fresh
 * documents load those snapshots, and a second settings object is filled from them. The second
 * test binds two Screen objects to one IScreen entity. Writes through the first Screen reach the
 * entity, and the second Screen reads them back.
 */
using Pro.Common.Mathematics;
using Pro.DO.Audio;
using Pro.DO.Storage;
using Pro.Entity;
using Pro.Entity.Factory;
using Pro.Entity.Merged.Factory;
using Pro.Loro;
using ProPresenter.DO.Capture;
using ProPresenter.DO.OutputConfiguration;
using static ProPresenter.DO.Tests.CalendarActionBindingTests;

namespace ProPresenter.DO.Tests;

// A capture preset's streams and their destinations saved in the workspace documents and read back,
// and a screen's devices stored in its entity and read back.
public class CaptureAndScreenBindingTests
{
    [Fact]
    public void A_bound_capture_preset_given_a_disk_folder_and_an_hls_stream_is_saved_in_the_workspace_documents_and_read_back()
    {
        // One values factory feeds the document factory, the merged-entity factory and both
        // binders, so every entity in the test comes from the same source.
        var values = new ValuesFactory(new SilentErrorReporter(), new InlineScheduler());
        var documents = new DocumentFactory(values, values.Scheduler);
        var merged = new MergedEntityFactory(values, new SilentErrorReporter(), values.Scheduler);
        var streams = new StreamFactory(new ChannelSet<Bus>());
        var location = new RelativePath("/recordings");
        const string address = "https://example.org/live.m3u8";
        byte[] shared, device;
        // The using block disposes these documents, the merged workspace and the binder before
        // loading starts, so the loaded state can only come from the exported snapshots.
        using (var remote = ((IDocFactory<IProPresenterWorkspaceDoc>)documents).CreateInstance(1))
        using (var local = ((IDocFactory<IProPresenterLocalWorkspaceDoc>)documents).CreateInstance(1))
        using (var workspace = merged.CreateInstance(remote, local))
        {
            // The record settings hold a merged entity built from a shared settings document and a
            // local one. It has to be set before Bind, because Bind is handed its Value.
            workspace.RecordSettings.Set(merged.CreateInstance(values.Create<IRecording.Types.ISettingsDocument>(), values.Create<IRecording.Types.ISettingsLocalDocument>()));
            var settings = new CaptureSettingsDocument(streams);
            using var binder = settings.Bind(new ImmediateUi(), values, merged, workspace.RecordSettings.Value);
            // This pushes the new, empty settings into the entity. The loading side below uses
            // InitializeLeftFromRight to copy in the opposite direction.
            binder.InitializeRightFromLeft();

            // As in the capture window: the preset is added (and bound), then its first stream gets
            // Disk picked (a new disk destination, its folder not set yet) and a folder, and an HLS
            // stream is added.
            var preset = settings.Presets.Create();
            preset.Name = "Sunday";
            settings.Presets.AddPreset(preset);
            // A newly created preset holds exactly one stream; Single fails if it has none or
            // more.
            var disk = preset.Streams.Single();
            disk.DestinationType = DestinationType.Disk;
            ((DiskDestination)disk.Single()).Location = location;
            var hls = streams.CreateStream();
            hls.DestinationType = DestinationType.HLS;
            ((HlsDestination)hls.Single()).Address = address;
            preset.Streams.AddStream(hls);
            // Both snapshots are taken while the binder is still alive, so they include every edit
            // made above.
            shared = remote.ExportFullSnapshot();
            device = local.ExportFullSnapshot();
        }

        using var loadedRemote = ((IDocFactory<IProPresenterWorkspaceDoc>)documents).CreateInstance(shared, 2);
        using var loadedLocal = ((IDocFactory<IProPresenterLocalWorkspaceDoc>)documents).CreateInstance(device, 2);
        using var loadedWorkspace = merged.CreateInstance(loadedRemote, loadedLocal);
        var loaded = new CaptureSettingsDocument(streams);
        using var loadBinder = loaded.Bind(new ImmediateUi(), values, merged, loadedWorkspace.RecordSettings.Value);
        // This copies the stored entity into the fresh settings object, the opposite direction of
        // InitializeRightFromLeft.
        loadBinder.InitializeLeftFromRight();

        var sunday = Assert.Single(loaded.Presets, p => p.Name == "Sunday");
        // Streams must come back in the order they were added: disk first, then HLS. Locations are
        // compared by FullPath, not by instance.
        Assert.Collection(sunday.Streams,
            s => Assert.Equal(location.FullPath, Assert.IsType<DiskDestination>(Assert.Single(s)).Location.FullPath),
            s => Assert.Equal(address, Assert.IsType<HlsDestination>(Assert.Single(s)).Address));
    }

    [Fact]
    public void A_screens_devices_and_subrect_are_stored_in_its_entity_and_read_back()
    {
        var values = new ValuesFactory(new SilentErrorReporter(), new InlineScheduler());
        var entity = values.Create<IScreen>();
        var screen = new Screen();
        // The screen is bound before any assignment, which is how the assignments below reach the
        // entity.
        using var binder = screen.Bind(values, entity);
        var main = new PlaceholderDevice(new Vector2<int>(1920, 1080));
        var alpha = new PlaceholderDevice(new Vector2<int>(1280, 720));

        // Devices assigned while the screen is bound are stored in its entity.
        screen.MainOutput.OutputDevice = main;
        // A rectangle at 960,0 sized 960 by 540 is the top-right quarter of the main device's 1920
        // by 1080 frame.
        screen.MainOutput.Subrect = new Rect<double>(new Vector2<double>(960, 0), new Vector2<double>(960, 540));
        screen.AlphaOutput.OutputDevice = alpha;
        var loaded = new Screen();
        using var loadBinder = loaded.Bind(values, entity);
        loadBinder.InitializeLeftFromRight();

        // Devices are compared by DeviceID, so the loaded screen only needs a device with the same
        // id, not the same object.
        Assert.Equal(main.DeviceID, loaded.MainOutput.OutputDevice!.DeviceID);
        Assert.Equal(screen.MainOutput.Subrect, loaded.MainOutput.Subrect);
        Assert.Equal(alpha.DeviceID, loaded.AlphaOutput.OutputDevice!.DeviceID);
    }
}
