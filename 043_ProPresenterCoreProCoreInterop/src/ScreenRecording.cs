using Google.Protobuf;
using Google.Protobuf.Collections;
using Pro.Common;
using Pro.Common.ScreenRecording;
using Pro.Interop.Serialization.SerializationInterop.ScreenRecording;

namespace ProPresenterCore.ProCore.Interop
{
    /// <summary>
    /// Callback signature for capture status changes; receives the new status value.
    /// </summary>
    public delegate void ScreenCaptureStatusChangedDelegate(ProScreenCaptureStatus recordingStatus);
}
