using CoreRegistrationClient;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace CoreRegistrationClient.Tests;

public class RegistrationClientTests
{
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

  [Fact]
  public void RegistrationRequest_IsRefused_AndNothingIsActivated()
  {
    var recorder = new Recorder();
    using var client = new RegistrationClient(recorder);
    client.Start();

    bool accepted = client.ExecuteCommand(new Request { RegistrationData = new RegistrationData() });

    Assert.False(accepted);
    Assert.Empty(recorder.Received);
  }
}
