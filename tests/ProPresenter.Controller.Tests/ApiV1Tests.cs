/*
 * Tests network API v1 handlers against state that event handlers gather from one shared
 * ApplicationEventPublisher. It covers the layers status reply, the active-presentation reply when
 * nothing is live, timer states, and the single push of a settled burst of layer changes.
 */
using Pro.Common.Time;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.DO.Events;
using ProPresenter.DO.Timer;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller.Tests;

// Network API v1: requests answered by the handlers the request router dispatches to, from the
// state the program's event handlers keep. (The router itself hands every other request to the
// WPF dispatcher, which these tests cannot run.)
public class ApiV1Tests
{
    /// <summary>
    /// Each test instance gets its own publisher, shared by the event handlers and by the service
    /// the handlers read from.
    /// </summary>
    private readonly ApplicationEventPublisher _publisher = new(null!);

    /// <summary>
    /// Only the publisher is a real dependency; every other dependency slot is null.
    /// </summary>
    private APIv1Service Service(ITriggering triggering) => new(
        new APIv1Dependencies(null!, null!, null!, null!, null!, null!, null!, null!, null!, null!, null!, null!, null!, null!, null!, null!, null!, _publisher),
        null!, triggering);

    [Fact]
    public void Layers_status_request_is_answered_with_the_layers_the_engine_reported_live()
    {
        using var layers = new LayersStatusEventHandler(_publisher);
        _publisher.Publish(new LayersStatusUpdated(ProLayerIndex.Slide, true));
        _publisher.Publish(new LayersStatusUpdated(ProLayerIndex.Music, true));
        // Music is reported live and then not live, so its last report, off, is the one kept, and
        // Audio is expected false.
        _publisher.Publish(new LayersStatusUpdated(ProLayerIndex.Music, false));

        var reply = StatusHandler.Handle(Service(null!), new API_v1_Status_Request { GetLayers = new() });

        Assert.Equal("/v1/status/layers", reply.Action.UpdateIdentifier);
        var status = reply.Action.StatusResponse.GetLayers;
        Assert.True(status.Slide);
        Assert.False(status.Audio);
        Assert.False(status.Media);
    }

    [Fact]
    public void Active_presentation_request_with_nothing_live_is_answered_with_an_empty_state_not_not_found()
    {
        var reply = PresentationHandler.Handle(Service(new RecordingTriggering()),
            new API_v1_Presentation_Request { Active = new(), Destination = API_v1_Presentation.Types.Destination.Presentation });

        Assert.Equal("/v1/presentation/active", reply!.Action.UpdateIdentifier);
        var active = reply.Action.PresentationResponse.Active;
        Assert.Equal(API_v1_Presentation.Types.Destination.Presentation, active.Destination);
        // With nothing live, the reply still has the active identifier and destination, and only
        // the Id is null.
        Assert.Null(active.Id);
    }

    [Fact]
    public void Current_times_report_a_running_timer_as_running_and_a_reset_one_as_idle()
    {
        var timers = new TimerCollection(_publisher);
        timers.AddNewCountdownTimer("Sermon", TimeSlice.FromMinutes(25));
        timers.AddNewCountdownTimer("Offering", TimeSlice.FromMinutes(5));
        // Only the first timer is started; the second stays reset, so its state is expected to be
        // Idle.
        timers[0].Source.Start();

        var states = TimerHandler.CurrentTimersState(timers).Select(t => t.State);

        // States are expected in the order the timers were added.
        Assert.Equal([API_v1_TimerState.Running, API_v1_TimerState.Idle], states);
    }

    [Fact]
    public async Task Burst_of_layer_changes_is_sent_to_clients_once_after_it_settles()
    {
        using var layers = new LayersStatusEventHandler(_publisher);
        var sent = new List<NetworkAPI_v1>();
        // The list is locked in case Send is raised on another thread.
        layers.Send += v1 => { lock (sent) sent.Add(v1); };

        _publisher.Publish(new LayersStatusUpdated(ProLayerIndex.Slide, true));
        _publisher.Publish(new LayersStatusUpdated(ProLayerIndex.Background, true));
        _publisher.Publish(new LayersStatusUpdated(ProLayerIndex.Props, true));
        // Three changes are published back to back; after a 400 ms wait they must have produced
        // exactly one send.
        await Task.Delay(400);

        var update = Assert.Single(sent);
        Assert.Equal("/v1/status/layers", update.Action.UpdateIdentifier);
        Assert.True(update.Action.StatusResponse.GetLayers.Slide);
        // The Background layer report shows up as Media in the sent status.
        Assert.True(update.Action.StatusResponse.GetLayers.Media);
        Assert.True(update.Action.StatusResponse.GetLayers.Props);

        // The same state reported again is no change: nothing more goes out.
        _publisher.Publish(new LayersStatusUpdated(ProLayerIndex.Slide, true));
        // After another 200 ms, the repeated report must still have sent nothing new.
        await Task.Delay(200);
        Assert.Single(sent);
    }
}
