/*
 * Provides an items control for timer view models that supports drag and drop, and takes its drop
 * collection from ItemsSource.
 */
using Pro.UI;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.Timer;
public class TimersList : Pro.UI.Controls.DragDropItemsControl<ITimerVM, TimerTemplate>
{
    protected override Pro.Common.Components.IDragDropCollection<ITimerVM>? SourceCollection =>
             ItemsSource as Pro.Common.Components.IDragDropCollection<ITimerVM>;

    public TimersList() : base()
    {
        // The predicate returns true for every item, so every ITimerVM drop is accepted.
        AddDropType<ITimerVM>(null, null, null, (_, _) => true);
    }
}
