/*
 * Window menu actions: fixed window commands, plus change-notifying action lists for audience and
 * stage screens.
 */
using Pro.Common.Collections;
using Pro.UI.InputActions;

namespace ProPresenter.DO.InputActionMap
{
    public interface IWindowMenuGroup : INotifyEnumerableChanged<InputAction>
    {
        InputAction Maximize { get; }
        InputAction Minimize { get; }
        InputAction ProIntelligence { get; }
        InputAction Restore { get; }
        InputAction WelcomeToPro { get; }
        INotifyEnumerableChanged<InputAction> AudienceScreens { get; }
        INotifyEnumerableChanged<InputAction> StageScreens { get; }

        /// <summary>
        /// Receives the audience and the stage screen arrangements in that order; keep the two
        /// arguments apart, because both have the same type.
        /// </summary>
        void InitializeWindowedOutput(OutputConfiguration.ScreenArrangementCollectionBase audienceScreens,
            OutputConfiguration.ScreenArrangementCollectionBase stageScreens);
    }
}
