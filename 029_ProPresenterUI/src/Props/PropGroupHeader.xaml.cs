/*
 * Opens the group collection popup when prop cues are dragged onto the dropdown button. It closes
 * the popup one mouse-hover interval after the drag leaves the group picker, unless the drag has
 * come back by then. _shouldClose marks that a drag opened the popup, and _canClose is false while
 * the drag is over the group list.
 */
using Pro.Common.Time;
using Pro.UI;
using Pro.UI.Controls;
using ProPresenter.UI.ViewModels.Props;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace ProPresenter.UI.Props;

/// <summary>
/// Interaction logic for PropGroupHeader.xaml
/// </summary>
public partial class PropGroupHeader : UserControl
{
    /// <summary>
    /// The delay equals the system mouse hover time, so a brief exit of the pointer does not close
    /// the popup.
    /// </summary>
    private static readonly TimeSlice CloseDelayInterval = TimeSlice.FromSeconds(SystemParameters.MouseHoverTime.TotalSeconds);

    private readonly DispatcherTimer _closeDelayTimer = new() { Interval = CloseDelayInterval };

    private bool _shouldClose;
    private bool _canClose = true;

    public PropGroupHeader()
    {
        InitializeComponent();

        DropdownButton.DragEnter += DropdownButton_DragEnter;
        GroupPicker.GroupList_DragEnter += GroupPicker_DragEnter;
        GroupPicker.GroupList_DragLeave += GroupPicker_DragLeave;
        _closeDelayTimer.Tick += CloseDelayTimer_Tick;
    }

    private void DropdownButton_DragEnter(object sender, DragEventArgs e)
    {
        if (DataContext is IPropGroupCollectionVM viewModel && e.Data.GetDataPresent(typeof(DraggedItems<IPropCueVM>)))
        {
            _shouldClose = true;
            viewModel.IsCollectionPopupOpen = true;
        }
    }

    private void GroupPicker_DragEnter(object? sender, DragEventArgs e) => _canClose = false;
    private void GroupPicker_DragLeave(object? sender, DragEventArgs e)
    {
        _canClose = true;
        
        if(_shouldClose)
        {
            _closeDelayTimer.Stop();
            // Stopping before starting restarts the full interval after each leave.
            _closeDelayTimer.Start();
        }
    }

    private void CloseDelayTimer_Tick(object? sender, EventArgs e)
    {
        _closeDelayTimer.Stop();

        // If the drag re-entered the picker before the tick, _canClose is false and the popup
        // stays open.
        if (_canClose && DataContext is IPropGroupCollectionVM viewModel)
        {
            viewModel.IsCollectionPopupOpen = false;
        }
    }
}
