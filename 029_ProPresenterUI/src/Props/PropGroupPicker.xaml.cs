/*
 * Hosts the group list and re-raises its drag-over and drag-leave notifications as its own
 * GroupList_DragEnter and GroupList_DragLeave events. It also exposes IsDragging, which is true
 * from the start of a drag out of a PropGroupList until a drag completes.
 */
using Pro.UI.DragDropHelper;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Props;

/// <summary>
/// Interaction logic for PropGroupPicker.xaml
/// </summary>
public partial class PropGroupPicker : UserControl
{
    public PropGroupPicker()
    {
        InitializeComponent();
        // The list's original sender and event arguments are passed on unchanged.
        PropGroupList.DragStarted += (s, e) => GroupList_DragEnter?.Invoke(s, e);
        PropGroupList.DragEnded += (s, e) => GroupList_DragLeave?.Invoke(s, e);
        
        DragSource.DragStarted += DragSource_DragStarted;
        DragSource.DragCompleted += DragSource_DragCompleted;
    }

    public static readonly DependencyProperty IsDraggingProperty =
        DependencyProperty.Register(nameof(IsDragging), typeof(bool), typeof(PropGroupPicker));

    public bool IsDragging
    {
        get => (bool)GetValue(IsDraggingProperty);
        set => SetValue(IsDraggingProperty, value);
    }

    public event DragEventHandler? GroupList_DragEnter;
    public event DragEventHandler? GroupList_DragLeave;

    private void DragSource_DragStarted(DependencyObject obj)
    {
        // Only drags that start from a PropGroupList set IsDragging; DragCompleted clears it
        // whatever the source.
        if (obj is PropGroupList)
        {
            SetCurrentValue(IsDraggingProperty, true);
        }
    }

    private void DragSource_DragCompleted(DragResult obj)
    {
        SetCurrentValue(IsDraggingProperty, false);
    }
}
