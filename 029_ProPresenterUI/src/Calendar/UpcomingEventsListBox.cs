/*
 * ListBox subclass with no added members, typed separately for upcoming events.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.Calendar;

public class UpcomingEventsListBox : ListBox;
