/*
 * Lists refresh and reinitialize actions for images, shapes and video, plus multi-screen
 * preference changes.
 */
namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    public enum ActionType
    {
        RefreshImage,
        ReinitializeImage,
        MultiScreenPreferencesChanged,
        ReinitializeShape,
        RefreshVideo,
        MultiScreenPrefsChangedOnVideo
    }
}
