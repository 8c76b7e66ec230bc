/*
 * Lists prop groups, lets them be reordered by drag, and also accepts dragged prop cues. Holding
 * cues over a group for the system hover time selects that group. Dropping moves the cues out of
 * their parent group and into the hovered one. Every drag-over and leave raises DragStarted or
 * DragEnded so containers can track the drag. A left-click selection invokes
 * CloseCollectionPopupCommand.
 */
using Pro.Common.Components;
using Pro.Common.Serialization;
using Pro.Common.Time;
using Pro.UI;
using Pro.UI.Controls;
using Pro.UI.DragDropHelper;
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels.Props;
using System.Collections;
using System.Windows;
using System.Windows.Input;
using Clock = Pro.Common.Time.Clock;

namespace ProPresenter.UI.Props;

public class PropGroupList : DragDropListBox<IPropGroupVM>
{
    public static readonly DependencyProperty CloseCollectionPopupCommandProperty = DependencyProperty.Register(nameof(CloseCollectionPopupCommand), typeof(ICommand), typeof(PropGroupList));

    private static readonly TimeSlice DragOverThreshold = TimeSlice.FromSeconds(SystemParameters.MouseHoverTime.TotalSeconds);

    /// <summary>
    /// Index of the group under a cue drag; -1 means none.
    /// </summary>
    private int _hoverIndex = -1;
    private readonly Clock _dragOverClock = new(false);

    protected override IDragDropCollection<IPropGroupVM>? SourceCollection => ItemsSource as IDragDropCollection<IPropGroupVM>;

    public ICommand? CloseCollectionPopupCommand
    {
        get => (ICommand?)GetValue(CloseCollectionPopupCommandProperty);
        set => SetValue(CloseCollectionPopupCommandProperty, value);
    }

    public event DragEventHandler? DragStarted;
    public event DragEventHandler? DragEnded;

    public PropGroupList()
    {
        AddDropType<IPropGroupVM>(null, null, null, (_, _) => true);
        RegisterDropType();
    }

    private void RegisterDropType()
    {
        DropAction<DraggedItems<IPropCueVM>> dropAction = DropTarget.AddDropType<DraggedItems<IPropCueVM>>();
        dropAction.SetOnDataEnteredAction((source, e) => UpdateDrop(e));
        dropAction.SetOnDataDraggedAction((source, e) => UpdateDrop(e));
        dropAction.SetOnDataLeftAction((source, e) => ResetDrop(e));

        dropAction.SetOnDataDroppedAction((source, e) =>
        {
            // The source group is taken from the first dragged cue only.
            if (_hoverIndex >= 0 && source.Items.Any())
            {
                IPropGroupVM? oldGroup = source.Items.FirstOrDefault()?.Parent;
                IPropGroupVM? newGroup = (ItemsSource as IEnumerable<IPropGroupVM>)?.ElementAtOrDefault(_hoverIndex);
                // Dropping onto the cues' own group changes nothing. Otherwise the cues are
                // removed from the old group before being added to the new one.
                if (oldGroup != newGroup)
                {
                    oldGroup?.RemovePropsCommand?.Invoke(source.Items);
                    newGroup?.AddPropsCommand?.Invoke(source.Items);
                }
            }

            // The hover state is reset after every drop, whether or not cues moved.
            ResetDrop(e);
        });
    }

    private void UpdateDrop(DragEventArgs e)
    {
        UpdateDropIndex(e, true, false);
        DragStarted?.Invoke(this, e);

        // When the pointer moves, for example from group 2 to group 3, the index changes and the
        // clock restarts, so the hover time counts from entering group 3.
        var hoverIndex = FindDropIndex(e, true, false);
        if (_hoverIndex != hoverIndex)
        {
            _dragOverClock.Restart();
            _hoverIndex = hoverIndex;
        }

        if (_hoverIndex >= 0 && _dragOverClock.ElapsedTime >= DragOverThreshold)
        {
            SelectedListItem = (ItemsSource as IEnumerable<IPropGroupVM>)?.ElementAtOrDefault(_hoverIndex);
            _dragOverClock.Stop();
        }

        // Cue drags over the list always report a Move effect.
        e.Effects = DragDropEffects.Move;
    }

    private void ResetDrop(DragEventArgs e)
    {
        ResetDropIndex(true, false);
        DragEnded?.Invoke(this, e);

        // Clearing the index here stops a later drop from using a stale group.
        _hoverIndex = -1;
        _dragOverClock.Stop();
    }

    protected override void SetSelection(IEnumerable<IPropGroupVM>? selectedItems, bool leftClick)
    {
        // Only a left click closes the popup; other selection changes leave it open.
        if(leftClick)
        {
            CloseCollectionPopupCommand?.Invoke();
        }

        base.SetSelection(selectedItems, leftClick);
    }
}
