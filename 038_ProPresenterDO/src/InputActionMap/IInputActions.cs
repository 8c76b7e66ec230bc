/*
 * Exposes the application's input actions as a change-notifying collection of action groups that
 * also acts as a document provider. Each menu group, and each of the clear, group label, macro and
 * prop groups, has its own typed property, alongside the common groups and the host's undo stack.
 * Show groups are set up by a separate call, and everything can be reset together through one
 * method.
 */
using System.Collections.Generic;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.UI.InputActions;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.DO.InputActionMap
{
    public interface IInputActions : IReadOnlyCollection<InputActionGroupBase>, INotifyEnumerableChanged<InputActionGroupBase>, IDocumentProvider
    {
        CommonInputActionGroup CommonInputActions { get; }
        ProPresenterGroup ProCommon { get; }
        ProMenuGroup ProMenu { get; }
        FileMenuGroup FileMenu { get; }
        EditMenuGroup  EditMenu { get; }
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

        /// <summary>
        /// The host's undo stack.
        /// </summary>
        UndoStack UndoStack { get; }

        void InitializeShowGroups();
        void ResetAll();
    }
}
