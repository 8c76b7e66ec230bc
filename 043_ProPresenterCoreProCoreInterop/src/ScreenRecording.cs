/*
 * Defines a void callback type that receives a single ProScreenCaptureStatus value.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Pro.Common;

namespace ProPresenterCore.ProCore.Interop
{
    public delegate void ScreenCaptureStatusChangedDelegate(ProScreenCaptureStatus recordingStatus);
}
