using System.Runtime.InteropServices;
using Google.Protobuf;
using Pro.Common.Time;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.Controller.AsyncTransferHandlers.NetworkTriggerDataHandlers;
using ProPresenter.DO.Events;
using ProPresenter.DO.Timer;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.Controller.NetworkAPI.Receive.Command;
using ProPresenter.Controller.NetworkAPI.Transmit;
using ProPresenter.Controller.NetworkAPI.Transmit.Command;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.AsyncTransfers;

namespace ProPresenter.Controller.Tests;

// Network link: the engine asks for the trigger data of an item another machine named, and a
// two-step trigger from another machine is prerolled, then activated. (A found item's packet holds
// its serialized action, whose label carries a WPF Color, so only the not-found answer runs here.)
// Also the engine's answer to adding a machine to the group, as the link service gets it.
public unsafe class NetworkLinkTests
{
    // The engine's request: header (type at 0, callback at 8, user data at 16), trigger handle at
    // 24, data type at 32, the serialized identifier at 40 with its length at 48.
    private sealed class EngineRequest : IDisposable
    {
        private readonly byte* _request = (byte*)NativeMemory.AllocZeroed(56);
        private readonly byte* _identifier;
        private readonly ProAsyncTriggerTransferRequestCallback _respond;

        public ProResult? Result { get; private set; }
        public byte[]? Data { get; private set; }

        public EngineRequest(ProTriggerDataRequestType type, NetworkIdentifier id)
        {
            _respond = (response, _) =>
            {
                var answer = (byte*)response;
                Result = *(ProResult*)answer;
                var data = *(nint*)(answer + 8);
                Data = data == 0 ? null : new ReadOnlySpan<byte>((void*)data, (int)*(uint*)(answer + 16)).ToArray();
                var clientData = *(nint*)(answer + 24);
                if (clientData != 0) GCHandle.FromIntPtr(clientData).Free();
            };
            var bytes = id.ToByteArray();
            _identifier = (byte*)NativeMemory.Alloc((nuint)Math.Max(bytes.Length, 1));
            bytes.CopyTo(new Span<byte>(_identifier, bytes.Length));
            *(ProTriggerTransferType*)_request = ProTriggerTransferType.GetNetworkTriggerData;
            *(nint*)(_request + 8) = Marshal.GetFunctionPointerForDelegate(_respond);
            *(ulong*)(_request + 24) = 9;
            *(ProTriggerDataRequestType*)(_request + 32) = type;
            *(nint*)(_request + 40) = (nint)_identifier;
            *(uint*)(_request + 48) = (uint)bytes.Length;
        }

        public NetworkTriggerDataTransfer Transfer()
            => (NetworkTriggerDataTransfer)AsyncTriggerTransfer.FromNative((ProAsyncTriggerTransferRequest.__Internal*)_request);

        public void Dispose()
        {
            NativeMemory.Free(_request);
            NativeMemory.Free(_identifier);
            GC.KeepAlive(_respond);
        }
    }

    private static NetworkIdentifier Named(string name)
        => new() { Identifiers = { new NetworkIdentifier.Types.IndexOrName { Name = name } } };

    // The factory picks the handler by the request's type; building the factory needs the clear
    // groups' collection, whose type holds WPF members, so the test hands the request to the timer
    // handler it picks for Timer requests and answers through the transfer as the factory does.
    private static TimerNetworkTriggerDataHandler Timers()
    {
        var timers = new TimerCollection(new ApplicationEventPublisher(null!));
        timers.AddNewCountdownTimer("Sermon", TimeSlice.FromMinutes(25));
        return new TimerNetworkTriggerDataHandler(timers);
    }

    [Fact]
    public void Identifier_naming_nothing_has_nothing_to_trigger_and_is_answered_not_found()
    {
        var handler = Timers();
        using var request = new EngineRequest(ProTriggerDataRequestType.Timer, Named("Offering"));
        var transfer = request.Transfer();

        transfer.SendItem(handler.Handle(transfer.NetworkIdentifier, null!), null);

        Assert.Equal(ProResult.NotFound, request.Result);
        Assert.Null(request.Data);
    }

    // What the transmit side hands to the engine to send to the other machines.
    private sealed class LinkSender : ICommandSender
    {
        public List<byte[]> Sent { get; } = [];
        public void SendCommand(Pro.SerializationInterop.RVProtoData.NetworkAPI command) => Sent.Add(command.ToByteArray());
        public void SendCommand(ProLink.Types.ClientAction action) => Sent.Add(action.ToByteArray());
        public void SendConfiguration(ProApiNetworkConfiguration config) { }
        public void SendReconnect() { }
        public void SetLinkCallback(Func<ProLink.Types.HandlerIn, ProApiOut> onLinkCallback) { }
    }

    private static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action TwoStep(
        Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types.API_TwoStepTrigger.Types.Operation operation, double renderTime = 0)
    {
        var packet = new Pro.SerializationInterop.RVProtoData.NetworkAPI
        {
            Action = new() { TwoStepTrigger = new() { Operation = operation, Id = 7, RenderTime = renderTime } }
        };
        // As it arrives from the other machine.
        return Pro.SerializationInterop.RVProtoData.NetworkAPI.Parser.ParseFrom(packet.ToByteArray()).Action;
    }

    [Fact]
    public void Preroll_with_nothing_to_trigger_is_reported_failed_on_the_link_at_once()
    {
        var sender = new LinkSender();
        var link = new NetworkCommandTrigger(null!);
        _ = new TransmitHandler(sender, link);
        var triggering = new RecordingTriggering();
        var handler = new TwoStepTriggerHandler(triggering, null!, null!, null!, null!, null!, null!, link);

        handler.Handle(TwoStep(Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types.API_TwoStepTrigger.Types.Operation.Preroll));

        var sent = Pro.SerializationInterop.RVProtoData.NetworkAPI.Parser.ParseFrom(Assert.Single(sender.Sent));
        Assert.Equal(7UL, sent.Action.PrerollComplete.Id);
        Assert.True(sent.Action.PrerollComplete.Failed);
        Assert.Empty(triggering.Calls);
    }

    [Fact]
    public void Activate_fires_the_prerolled_client_at_its_render_time_in_seconds()
    {
        var triggering = new RecordingTriggering();
        var handler = new TwoStepTriggerHandler(triggering, null!, null!, null!, null!, null!, null!, new NetworkCommandTrigger(null!));

        handler.Handle(TwoStep(Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types.API_TwoStepTrigger.Types.Operation.Activate, 1_500_000_000));

        var (call, args) = Assert.Single(triggering.Calls);
        Assert.Equal("TriggerActivate", call);
        Assert.Equal(new object?[] { 7, 1.5 }, args);
    }

    // A linked machine acts on the Play this program's own transmit side sends, as it arrives.
    [Fact]
    public void Transmitted_play_of_the_presentation_background_is_played_on_that_layer()
    {
        var triggering = new RecordingTriggering();
        var play = Pro.SerializationInterop.RVProtoData.NetworkAPI.Parser.ParseFrom(new PlayCommand(ProLayerIndex.PresentationBackground).GetCommandProto().ToByteArray());

        new TransportCommandHandler(triggering).Handle(play.Action);

        var (call, args) = Assert.Single(triggering.Calls);
        Assert.Equal("Play", call);
        Assert.Equal(ProLayerIndex.PresentationBackground, args[0]);
    }

    [Fact]
    public void Machine_that_could_not_be_added_is_reported_as_could_not_add()
    {
        var packet = new ProLink.Types.HandlerIn
        {
            AddConnectionResult = new() { Failure = new() { CouldNotAdd = new() } }
        };
        // As it arrives from the engine.
        var handlerIn = ProLink.Types.HandlerIn.Parser.ParseFrom(packet.ToByteArray());

        var failure = Assert.IsType<AddConnectionFailure>(new LinkRequestFactory().Create(handlerIn));

        Assert.Equal(FailureResultType.CouldNotAdd, failure.Type);
    }
}
