using System.Text;
using CoreApplication;
using CoreApplication.Document;
using CoreApplication.PowerPointImport;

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

    private sealed class Application : global::CoreApplication.CoreApplication
    {
        public void Start(Receiver startup, Receiver logging) => Start([], startup, logging);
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

    // A request carrying the document uuid in field 2, as Load and Patch do.
    private static byte[] Request(string uuid, byte field1)
    {
        var id = Encoding.UTF8.GetBytes(uuid);
        return [0x0A, 1, field1, 0x12, (byte)id.Length, .. id];
    }

    [Fact]
    public async Task Started_core_answers_a_document_load_and_patch()
    {
        var application = new Application();
        var startup = new Receiver();
        application.Start(startup, new Receiver());
        var instance = (nint)await startup.Answer.Task;
        Assert.NotEqual(nint.Zero, instance);

        var service = application.Documents(instance);
        var documents = new Documents();
        var uuid = Guid.NewGuid().ToString();
        var load = new Receiver();
        documents.Load(service, Request(uuid, 7), load);
        Assert.IsType<byte[]>(await load.Answer.Task);

        var patch = new Receiver();
        documents.Patch(service, Request(uuid, 8), patch);
        Assert.IsType<byte[]>(await patch.Answer.Task);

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
