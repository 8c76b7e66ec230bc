/*
 * Declares the contract for screen capture together with the screens and settings it works on.
 * Implementations expose the audience and stage screen arrangements and the capture settings
 * document, and raise both property-change and capture-status events. Available codecs come back
 * through a callback rather than a return value. A capture stream is started from a record
 * request, which returns a result plus an error code. Streams are stopped by Guid, with a separate
 * call for local capture. Elapsed time, which may be absent, status text and status colour are
 * pushed in for display.
 */
using System;
using System.ComponentModel;
using ProPresenter.DO.Capture;
using ProPresenter.DO.OutputConfiguration;
using Pro.Common.Time;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller;

public interface ICapture : INotifyPropertyChanged
{
    AudienceScreenArrangementCollection AudienceScreens { get; }
    StageScreenArrangementCollection StageScreens { get; }
    CaptureSettingsDocument CaptureSettings { get; }
    event ScreenCaptureStatusChangedDelegate ScreenCaptureStatusChanged;
    void GetAvailableCodecs(Action<ProScreenCaptureCodec[]> callback);
    ProResult StartScreenCapture(RecordRequest protoStream, out int errorCode);
    ProResult StopScreenCapture(Guid streamID);
    ProResult StopLocalScreenCapture(Guid streamID);
    void UpdateCaptureInformation(TimeSlice? elapsedTIme, string statusText, System.Windows.Media.Color statusColor);
}
