/*
 * Declares the whole set of input action groups. It is a read-only collection with change
 * notifications plus typed accessors for the common group, every menu group, and the clear,
 * group-label, macro and prop groups. It exposes a shared undo stack and implements
 * IDocumentProvider. InitializeShowGroups and ResetAll take no arguments.
 */
using System.Collections.Generic;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.UI.InputActions;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.DO.InputActionMap {
  public interface IInputActions : IReadOnlyCollection<InputActionGroupBase>, INotifyEnumerableChanged<InputActionGroupBase>, IDocumentProvider {
    CommonInputActionGroup CommonInputActions { get; }
    ProPresenterGroup ProCommon { get; }
    ProMenuGroup ProMenu { get; }
    FileMenuGroup FileMenu { get; }
    EditMenuGroup EditMenu { get; }
    PresentationMenuGroup PresentationMenu { get; }
    EditorMenuGroup EditorMenu { get; }
    ReflowMenuGroup ReflowMenu { get; }
    ScreensMenuGroup ScreensMenu { get; }
    CalendarMenuGroup CalendarMenu { get; }
    ViewMenuGroup ViewMenu { get; }
    WindowMenuGroup WindowMenu { get; }
    HelpMenuGroup HelpMenu { get; }
    ClearGroupGroup ClearGroups { get; }
    GroupLabelGroup GroupLabels { get; }
    MacroGroupsGroup MacroGroups { get; }
    PropsGroupsGroup PropGroups { get; }
    UndoStack UndoStack { get; }

    void InitializeShowGroups();
    void ResetAll();
  }
}
