/*
 * Tests how RegistrationClient runs commands and routes callbacks. A command goes to the native
 * library only while a session started by Start is open, and the library here refuses it, so
 * ExecuteCommand reports false either way. Deliver calls the private native callback by
 * reflection, with a serialized Callback message. The client parses that message and calls the
 * matching method of IRegistrationCallbacks, and the Recorder stores the argument.
 */
using System.Reflection;
using CoreRegistrationClient;
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace CoreRegistrationClient.Tests;

// The client runs on the refusing licence library (stubs/RegistrationNative).
public unsafe class RegistrationClientTests
{
  /// <summary>
  /// Records every callback argument in arrival order, so a test can check both which handler ran
  /// and the message it was given.
  /// </summary>
  private sealed class Recorder : IRegistrationCallbacks
  {
    public List<object> Received { get; } = [];
    public void OnSetWatermark(SetWatermark callback) => Received.Add(callback);
    public void OnActivationComplete(ActivationComplete callback) => Received.Add(callback);
    public void OnDeactivationComplete(DeactivationComplete callback) => Received.Add(callback);
    public void OnChangeSeatTypeComplete(ChangeSeatTypeComplete callback) => Received.Add(callback);
    public void OnFreeBibles(FreeBibles callback) => Received.Add(callback);
    public void OnPurchasedBibles(PurchasedBibles callback) => Received.Add(callback);
    public void OnBibleActivationComplete(BibleActivationComplete callback) => Received.Add(callback);
    public void OnBibleDeactivationComplete(BibleDeactivationComplete callback) => Received.Add(callback);
    public void OnBibleDownloadProgress(BibleDownloadProgress callback) => Received.Add(callback);
    public void OnHardExit(HardExit callback) => Received.Add(callback);
    public void OnReadRegistrationData(ReadRegistrationData callback) => Received.Add(callback);
    public void OnWriteRegistrationData(WriteRegistrationData callback) => Received.Add(callback);
    public void OnGetProductInformation(GetProductInformation callback) => Received.Add(callback);
    public void OnLog(Log callback) => Received.Add(callback);
    public void OnUpgradesAvailable(UpgradesAvailable callback) => Received.Add(callback);
    public void OnDowngradeAvailable(DowngradeAvailable callback) => Received.Add(callback);
    public void OnDownloadProgress(DownloadProgress callback) => Received.Add(callback);
    public void OnAlerts(Alerts callback) => Received.Add(callback);
    public void OnShowExpirationDialog(ShowExpirationDialog callback) => Received.Add(callback);
  }

  // Hands bytes to the client as the library does: through the callback Start gives the library.
  private static void Deliver(RegistrationClient client, byte[] message)
  {
    // The callback is private and takes pointers, so the test reaches it only through reflection.
    var callback = typeof(RegistrationClient).GetMethod("NativeCallback", BindingFlags.Instance | BindingFlags.NonPublic)!;
    // fixed pins the array so the garbage collector can't move it while the callback reads from
    // the pointer.
    fixed (byte* data = message)
      callback.Invoke(client, [Pointer.Box(null, typeof(void*)), Pointer.Box(data, typeof(byte*)), (ulong)message.Length]);
  }

  [Fact]
  public void Command_is_unaccepted_without_a_session_and_when_the_library_refuses_it()
  {
    // The using statement disposes the client, ending any session Start opened.
    using var client = new RegistrationClient(new Recorder());
    var request = new Request { RegistrationData = new RegistrationData() };

    // No session is open yet, so the command is not accepted.
    Assert.False(client.ExecuteCommand(request));
    client.Start();
    // A session is open now, but the library refuses the command, so the result is still false.
    Assert.False(client.ExecuteCommand(request));
  }

  [Fact]
  public void Library_callback_is_decoded_and_handed_to_its_handler_and_one_it_has_no_handler_for_is_dropped()
  {
    var recorder = new Recorder();
    using var client = new RegistrationClient(recorder);
    client.Start();
    var watermark = new SetWatermark { IsRegistered = false, ActiveSeat = true };

    Deliver(client, new Callback { SetWatermark = watermark }.ToByteArray());
    // IRegistrationCallbacks has no handler for VerificationComplete, so this message must reach
    // no Recorder method.
    Deliver(client, new Callback { VerificationComplete = new VerificationComplete() }.ToByteArray());

    // Protobuf messages compare by value, so the decoded copy equals the original. Assert.Single
    // also proves that the second message was dropped.
    Assert.Equal(watermark, Assert.Single(recorder.Received));
  }
}
