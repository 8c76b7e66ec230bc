/*
 * Declares get-only input actions for application commands: media markers and in and out points,
 * playback jumps and toggling, theme creation and editing, sending cues to playlists, breaking
 * slide text, group hotkeys, and PCO playlist and attachment commands. Because every member is
 * get-only, callers can use these actions but cannot swap them through this interface.
 */
using Pro.UI.InputActions;

namespace ProPresenter.DO.InputActionMap {
  public interface IProPresenterGroup {
    InputAction AddMediaMarker { get; }
    InputAction AddSelectedCuesToPlaylist { get; }
    InputAction AddSelectionToNewTheme { get; }
    InputAction AddSelectionToTheme { get; }
    InputAction BreakTextToNewSlide { get; }
    InputAction BreakTextToNextSlide { get; }
    InputAction ConfigureGroupHotkey { get; }
    InputAction ConvertPCOPlaylist { get; }
    InputAction DeleteTheme { get; }
    InputAction EditTheme { get; }
    InputAction NewPCOPlaylist { get; }
    InputAction NewTheme { get; }
    InputAction NextSlideWithSuppression { get; }
    InputAction OpenMediaInspector { get; }
    InputAction OpenPCOAttachmentManager { get; }
    InputAction PlaybackJumpBack { get; }
    InputAction PlaybackJumpEnd { get; }
    InputAction PlaybackJumpForward { get; }
    InputAction PlaybackJumpStart { get; }
    InputAction RefreshPCOPlaylist { get; }
    InputAction SetMediaInPoint { get; }
    InputAction SetMediaOutPoint { get; }
    InputAction TogglePlaybackState { get; }
  }
}
