/*
 * Receives callbacks from native code and passes them to the injected error reporter. A protobuf
 * byte buffer is parsed into a NativeError, including its stack frames. The other two callback
 * forms, a bare pointer or no payload, only report a fixed message.
 */
using CoreApplication;
using Pro.Common.ErrorReporting;
using Pro.SerializationInterop.RVProtoData;

namespace Pro.CoreApplication.CoreInteraction;

public sealed class CoreErrorCallbackReceiver : IManagedNativeCallbackReceiver
{
  private readonly IErrorReporter wErrorReporter;

  public CoreErrorCallbackReceiver(IErrorReporter reporter)
  {
    wErrorReporter = reporter;
  }

  public void NativeCallback(nint instancePointer)
  {
    wErrorReporter.Error("Rust error callback received an instance pointer instead of a protobuf buffer.");
  }

  public void NativeCallback(byte[] protoData)
  {
    RVError.ReportedError reportedError = RVError.ReportedError.Parser.ParseFrom(protoData);
    NativeError error = new(
      reportedError.Type,
      reportedError.Description,
      reportedError.File,
      reportedError.Line,
      reportedError.StackFrames
        .Select(frame => new NativeStackFrame(frame.Method, frame.File, frame.Line, frame.InstructionAddress))
        .ToArray()
    );

    // Only the Error severity is reported as non-fatal. Any other severity value goes to
    // FatalError.
    if (reportedError.Severity == RVError.ReportedError.Types.Severity.Error)
    {
      wErrorReporter.Error(error);
      return;
    }

    wErrorReporter.FatalError(error);
  }

  public void NativeErrorCallback()
  {
    wErrorReporter.Error("Rust error callback supplied no payload.");
  }
}
