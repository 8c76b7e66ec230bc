/*
 * Declares the Window menu group, which is itself an observable list of actions. It exposes fixed
 * maximize, minimize, restore and welcome actions, plus separate observable lists for audience and
 * stage screens. InitializeWindowedOutput receives the audience and stage screen arrangement
 * collections that correspond to those lists.
 */
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.UI.InputActions;
using ProPresenter.DO.Workspaces;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.DO.InputActionMap {
  public interface IWindowMenuGroup : INotifyEnumerableChanged<InputAction> {
    InputAction Maximize { get; }
    InputAction Minimize { get; }
    InputAction Restore { get; }
    InputAction WelcomeToPro { get; }
    INotifyEnumerableChanged<InputAction> AudienceScreens { get; }
    INotifyEnumerableChanged<InputAction> StageScreens { get; }

    void InitializeWindowedOutput(ScreenArrangementCollectionBase audienceScreens, ScreenArrangementCollectionBase stageScreens);
  }
}
