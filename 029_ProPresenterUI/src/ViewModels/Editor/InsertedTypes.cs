/*
 * Lists the kinds of object that can be inserted in the editor, one member per kind. They run from
 * text and shapes through media, stage items, clocks and countdowns to groups, labels and capture
 * status.
 */
namespace ProPresenter.UI.ViewModels.Editor;

public enum InsertedTypes
{
    EditorText,
    EditorShape,
    EditorCustomShape,
    EditorMedia,
    EditorVideoInput,
    EditorWeb,
    EditorCurrentSlide,
    EditorNextSlide,
    EditorScreenPreview,
    EditorTimer,
    EditorSystemClock,
    EditorVideoCountdown,
    EditorAudioCountdown,
    EditorPlaybackMarker,
    EditorChordChart,
    EditorStageMessage,
    EditorVelreRelLive,
    EditorTimecode,
    EditorGroup,
    EditorLabel,
    EditorCaptureStatus
}
