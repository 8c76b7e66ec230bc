using Google.Protobuf;
using CoreApplication;
using CoreApplication.Document;
using CoreApplication.PowerPointImport;
using Pro.SerializationInterop.RVProtoData.Service.Document.Call;

namespace CoreApplication.Tests;

public class CoreApplicationBridgeTests
{
    private sealed class Receiver : IManagedNativeCallbackReceiver
    {
        public readonly TaskCompletionSource<object> Answer = new(TaskCreationOptions.RunContinuationsAsynchronously);
        public void NativeCallback(nint instancePointer) => Answer.TrySetResult(instancePointer);
        public void NativeCallback(byte[] protoData) => Answer.TrySetResult(protoData);
        public void NativeErrorCallback() => Answer.TrySetResult("error");
    }

    // The core reports its start (phases, units, launch workspace) before it hands over its instance.
    private sealed class Startup : IManagedNativeCallbackReceiver
    {
        public readonly TaskCompletionSource<nint> Instance = new(TaskCreationOptions.RunContinuationsAsynchronously);
        public void NativeCallback(nint instancePointer) => Instance.TrySetResult(instancePointer);
        public void NativeCallback(byte[] protoData) { }
        public void NativeErrorCallback() => Instance.TrySetException(new InvalidOperationException());
    }

    private sealed class Application : global::CoreApplication.CoreApplication
    {
        public void Start(Startup startup, Receiver logging) => Start([], startup, logging);
        public nint Documents(nint application) => GetDocumentService(application);
        public void Stop(nint application, Receiver receiver) => Shutdown(application, receiver);
        public void Complete() => OnShutdownComplete();
    }

    private sealed class Documents : CoreDocumentService
    {
        public void Load(nint service, byte[] request, Receiver receiver) => base.Load(service, request, receiver);
        public void Patch(nint service, byte[] request, Receiver receiver) => base.Patch(service, request, receiver);
    }

    private sealed class Import : PowerPointImportService
    {
        public ImportResult Run(byte[] request) => Import(request);
    }

    [Fact]
    public async Task Started_core_answers_a_document_load_and_patch()
    {
        var application = new Application();
        var startup = new Startup();
        application.Start(startup, new Receiver());
        var instance = await startup.Instance.Task;
        Assert.NotEqual(nint.Zero, instance);

        var service = application.Documents(instance);
        var documents = new Documents();
        var uuid = Guid.NewGuid().ToString();
        var operation = Guid.NewGuid().ToString();
        var load = new Receiver();
        documents.Load(service, new Load { Uuid = uuid, Blob = ByteString.CopyFrom(7) }.ToByteArray(), load);
        Assert.Equal(Load.Types.Result.ResultOneofCase.Ok, Load.Types.Result.Parser.ParseFrom((byte[])await load.Answer.Task).ResultCase);

        var patch = new Receiver();
        documents.Patch(service, new Patch { Uuid = uuid, OperationUuid = operation, Generation = 3, Patch_ = ByteString.CopyFrom(8) }.ToByteArray(), patch);
        var accepted = Patch.Types.Result.Parser.ParseFrom((byte[])await patch.Answer.Task).Ok;
        Assert.Equal(operation, accepted.OperationUuid);
        Assert.Equal(3UL, accepted.AcceptedGeneration);

        var shutdown = new Receiver();
        application.Stop(instance, shutdown);
        Assert.Empty((byte[])await shutdown.Answer.Task);
        application.Complete();
    }

    [Fact]
    public void Failing_import_code_gives_an_unsuccessful_result_with_the_code()
    {
        var result = new Import().Run([1, 2, 3]);

        Assert.False(result.Success);
        Assert.Equal(1, result.ErrorCode);
    }
}
