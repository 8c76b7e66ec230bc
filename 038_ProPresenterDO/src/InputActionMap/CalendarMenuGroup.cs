/*
 * Builds the calendar menu's input-action group: an enable action and a new-event action, each
 * keyed by a string and titled with the localized text for that key.
 */
using Pro.Localization;
using Pro.UI.InputActions;

namespace ProPresenter.DO.InputActionMap;

public class CalendarMenuGroup : InputActionGroupBase
{
    public CalendarMenuGroup(string label, InputActionGroupCollectionBase parent) : base(label, parent)
    {
        //MAIN_MENU_CALENDAR_ENABLE_title

        Enable = Add("MAIN_MENU_CALENDAR_ENABLE_title", LocalizedStrings.Get("MAIN_MENU_CALENDAR_ENABLE_title"));
        //MAIN_MENU_CALENDAR_NEW_EVENT_title

        NewEvent = Add("MAIN_MENU_CALENDAR_NEW_EVENT_title", LocalizedStrings.Get("MAIN_MENU_CALENDAR_NEW_EVENT_title"));
    }

    public InputAction Enable { get; }
    public InputAction NewEvent { get; }
}
