/*
 * A drag-and-drop list of macro groups that also accepts dragged macros. While macros are dragged
 * over it, it tracks the hovered group row and selects that group once the pointer has stayed on
 * that row for the hover delay. A drop moves the macros from their parent group to the hovered one
 * through the groups' remove and add commands. DragStarted fires on each drag update, and
 * DragEnded fires on leave or drop.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Common.Time;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.Controls;
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels.Macros;

namespace ProPresenter.UI.Macros;

public class MacroGroupList : DragDropListBox<IMacroGroupVM> {

    public static readonly DependencyProperty CloseCollectionPopupCommandProperty = DependencyProperty.Register(nameof(CloseCollectionPopupCommand), typeof(ICommand), typeof(MacroGroupList));
    /// <summary>
    /// The hover delay is the system mouse hover time.
    /// </summary>
    private static readonly TimeSlice DragOverThreshold = TimeSlice.FromSeconds(SystemParameters.MouseHoverTime.TotalSeconds);

    /// <summary>
    /// -1 means no row is hovered; it is reset on leave and on drop.
    /// </summary>
    private int _hoverIndex = -1;
    private readonly Clock _dragOverClock = new Clock(false);

    protected override IDragDropCollection<IMacroGroupVM>? SourceCollection => ItemsSource as IDragDropCollection<IMacroGroupVM>;
    public ICommand CloseCollectionPopupCommand { get => (ICommand)GetValue(CloseCollectionPopupCommandProperty); set => SetValue(CloseCollectionPopupCommandProperty, value); }
    public event DragEventHandler? DragStarted;
    public event DragEventHandler? DragEnded;

    public MacroGroupList() {
        AddDropType<IMacroGroupVM>(
            null, null, null, (_, _) => true, null);
        RegisterMacroDropType();
    }

    private void RegisterMacroDropType() {
        var dropType = DropTarget.AddDropType<DraggedItems<IMacroItemVM>>();
        dropType.SetOnDataEnteredAction(
            (source, e) => UpdateDrop(e));
        dropType.SetOnDataDraggedAction(
            (source, e) => UpdateDrop(e));
        dropType.SetOnDataLeftAction(
            (source, e) => ResetDrop(e));
        dropType.SetOnDataDroppedAction((source, e) => {
            // A drop acts only when a row is hovered and items are present. The source group is
            // taken from the first item's Parent, and dropping onto that same group does nothing,
            // so the macros are not removed and re-added.
            if (_hoverIndex >= 0 && source.Items.Any()) {
                var sourceGroup = source.Items.FirstOrDefault()?.Parent;
                var targetGroup = (ItemsSource as IEnumerable<IMacroGroupVM>)?.ElementAtOrDefault(_hoverIndex);
                if (sourceGroup != targetGroup) {
                    sourceGroup?.RemoveMacrosCommand?.Invoke(source.Items);
                    targetGroup?.AddMacrosCommand?.Invoke(source.Items);
                }
            }
            ResetDrop(e);
        });
    }

    private void UpdateDrop(DragEventArgs e) {
        UpdateDropIndex(e, true);
        DragStarted?.Invoke(this, e);
        var newIndex = FindDropIndex(e, true);
        // The clock restarts only when the hovered row changes, so ElapsedTime measures how long
        // the pointer has stayed on the current row; moving from row 2 to row 3 resets it to zero.
        if (_hoverIndex != newIndex) {
            _dragOverClock.Restart();
            _hoverIndex = newIndex;
        }

        if (_hoverIndex >= 0 && _dragOverClock.ElapsedTime >= DragOverThreshold) {
            SelectedListItem = (ItemsSource as IEnumerable<IMacroGroupVM>)?.ElementAtOrDefault(_hoverIndex);
            _dragOverClock.Stop();
        }

        e.Effects = DragDropEffects.Move;
    }

    private void ResetDrop(DragEventArgs e) {
        ResetDropIndex(true);
        DragEnded?.Invoke(this, e);
        _hoverIndex = -1;
        _dragOverClock.Stop();
    }

    protected override void SetSelection(IEnumerable<IMacroGroupVM> selectedItems, bool leftClick) {
        // A left-click selection first asks the owner to close the collection popup, then runs the
        // base selection.
        if (leftClick)
            CloseCollectionPopupCommand?.Invoke();
        base.SetSelection(selectedItems, leftClick);
    }
}
