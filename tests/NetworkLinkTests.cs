using System.Reflection;
using System.Runtime.InteropServices;
using Google.Protobuf;
using Pro.Common.Time;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.Controller.AsyncTransferHandlers;
using ProPresenter.DO.Events;
using ProPresenter.DO.Timer;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.AsyncTransfers;

namespace ProPresenter.Controller.Tests;

// Network link: the engine asks for the trigger data of an item another machine named; the
// controller's factory finds it in the program's collections and hands back the encoded packet.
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

    private static (NetworkTriggerDataTransferFactory Factory, TimerData Timer) TimersFactory()
    {
        var timers = new TimerCollection(new ApplicationEventPublisher(null!));
        timers.AddNewCountdownTimer("Sermon", TimeSlice.FromMinutes(25));
        var factory = new NetworkTriggerDataTransferFactory(null!, null!, null!, null!, null!, null!, timers, null!, null!, null!);
        return (factory, timers.Single());
    }

    [Fact]
    public void Timer_named_by_the_other_machine_is_sent_back_as_an_encoded_trigger_packet()
    {
        var (factory, timer) = TimersFactory();
        using var request = new EngineRequest(ProTriggerDataRequestType.Timer, Named("Sermon"));
        var transfer = request.Transfer();

        factory.Handle(null!, transfer, null!);

        Assert.Equal(9UL, transfer.NewTriggerHandle.RawValue);
        Assert.Equal(ProResult.Success, request.Result);
        var packet = NetworkTriggerDataItem.Parser.ParseFrom(request.Data);
        Assert.Equal(Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.Timer, packet.Action.Type);
        Assert.Equal("Sermon", packet.Action.Timer.TimerIdentification.ParameterName);
        Assert.Equal(timer.ID, Guid.Parse(packet.Action.Timer.TimerIdentification.ParameterUuid.String));
    }

    [Fact]
    public void Identifier_naming_nothing_is_answered_not_found_with_no_packet()
    {
        var (factory, _) = TimersFactory();
        using var request = new EngineRequest(ProTriggerDataRequestType.Timer, Named("Offering"));

        factory.Handle(null!, request.Transfer(), null!);

        Assert.Equal(ProResult.NotFound, request.Result);
        Assert.Null(request.Data);
    }

    [Fact]
    public void Request_type_with_no_handler_is_refused_as_unknown_error()
    {
        var (factory, _) = TimersFactory();
        using var request = new EngineRequest((ProTriggerDataRequestType)42, Named("Sermon"));

        factory.Handle(null!, request.Transfer(), null!);

        Assert.Equal(ProResult.UnknownError, request.Result);
        Assert.Null(request.Data);
    }
}
