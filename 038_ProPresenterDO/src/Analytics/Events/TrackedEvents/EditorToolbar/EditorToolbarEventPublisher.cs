/*
 * Editor analytics value sets: how an object was inserted and which kind of object it was.
 */
namespace ProPresenter.DO.Analytics.Events.TrackedEvents.EditorToolbar
{
    public enum InsertEditorObjectSourceType
    {
        EditorToolbar,
        EditorMainMenu,
        EditorHotkey,
        EditorCopyPaste,
        /// <summary>
        /// None is last, so the zero default here is EditorToolbar, not None.
        /// </summary>
        None,
    }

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
        EditorCaptureStatus,
    }
}
