/*
 * Callback signatures for the interop layer: an async trigger transfer with its trigger address,
 * an analytics event name with key/value pairs, a display close button click, and an audio input
 * status change.
 */
using ProPresenterCore.ProCore.Interop.Triggering.AsyncTransfers;
using ProPresenterCore.ProCore.Interop.Triggering.Types;

namespace ProPresenterCore.ProCore.Interop;

public delegate void AsyncTriggerTransferDelegate(TriggerAddress address, AsyncTriggerTransfer transfer);

public delegate void AnalyticsCallbackDelegate(
    string name,
    (string key, string value)[] properties
);

public delegate void CloseDisplayButtonClickedDelegate(ProScreenType screenType);

public delegate void AudioInputStatusChangedDelegate(ProAudioInputStatus audioInputStatus);
