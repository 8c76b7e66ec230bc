/*
 * Keeps the macro group popup open while dragged macros are over it. Dragging macros onto the
 * dropdown button opens the collection popup. While the picker's list is being dragged over,
 * _canClose is false. Leaving the list starts a delay of the system hover time, after which the
 * popup closes unless a drag has re-entered the list.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using ProPresenter.UI.ViewModels.Macros;
using Pro.UI;
using Pro.Common.Time;

namespace ProPresenter.UI.Macros;

public partial class MacroGroupSelector
{
    private bool _canClose = true;
    private bool _shouldClose;
    private readonly DispatcherTimer _closeDelayTimer = new DispatcherTimer() { Interval = (System.TimeSpan)CloseDelayInterval };
    private static readonly TimeSlice CloseDelayInterval = TimeSlice.FromSeconds(SystemParameters.MouseHoverTime.TotalSeconds);

    public MacroGroupSelector()
    {
        InitializeComponent();

        DropdownButton.DragEnter += DropdownButton_DragEnter;
        GroupPicker.MacroGroupList_DragEnter += GroupPicker_DragEnter;
        GroupPicker.MacroGroupList_DragLeave += GroupPicker_DragLeave;
        _closeDelayTimer.Tick += CloseDelayTimer_Tick;
    }

    private void DropdownButton_DragEnter(object sender, DragEventArgs e) {
        // The popup opens only when the dragged data carries macro items, and only then is the
        // delayed close armed.
        if (DataContext is IMacroGroupCollectionVM macroGroups && e.Data.GetDataPresent(typeof(DraggedItems<IMacroItemVM>))) {
            _shouldClose = true;
            macroGroups.IsCollectionPopupOpen = true;
        }
    }

    private void GroupPicker_DragEnter(object sender, DragEventArgs e) => _canClose = false;

    private void GroupPicker_DragLeave(object sender, DragEventArgs e) {
        _canClose = true;
        if (_shouldClose) {
            _closeDelayTimer.Stop();
            // Stop then Start restarts the interval, so repeated leaves push the close back to a
            // full delay after the latest leave.
            _closeDelayTimer.Start();
        }
    }

    private void CloseDelayTimer_Tick(object sender, System.EventArgs e) {
        // Stopping first makes the timer fire only once per leave.
        _closeDelayTimer.Stop();
        if (_canClose && DataContext is IMacroGroupCollectionVM macroGroups)
            macroGroups.IsCollectionPopupOpen = false;
    }
}
