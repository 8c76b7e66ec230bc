/*
 * Code-behind for the macro group picker. It re-raises the inner list's DragStarted and DragEnded
 * as MacroGroupList_DragEnter and MacroGroupList_DragLeave, and it drives IsDragging from the
 * shared DragDropHelper drag source.
 */
using System.Windows;
using Pro.UI;
using DragDropHelper = Pro.UI.DragDropHelper;

namespace ProPresenter.UI.Macros;

public partial class MacroGroupPicker {
    // Dependency Properties
    public static readonly DependencyProperty IsDraggingProperty = DependencyProperty.Register(nameof(IsDragging), typeof(bool), typeof(MacroGroupPicker));

    public MacroGroupPicker() {
        InitializeComponent();

        MacroGroupList.DragStarted += (s, e) => MacroGroupList_DragEnter?.Invoke(s, e);
        MacroGroupList.DragEnded += (s, e) => MacroGroupList_DragLeave?.Invoke(s, e);

        DragDropHelper.DragSource.DragStarted += DragSource_DragStarted;
        DragDropHelper.DragSource.DragCompleted += DragSource_DragCompleted;

    }

    // Properties
    public bool IsDragging { get => (bool)GetValue(IsDraggingProperty); set => SetValue(IsDraggingProperty, value); }

    private void DragSource_DragStarted(DependencyObject obj) {
        // IsDragging turns on only for drags whose source is a MacroGroupList, but
        // DragSource_DragCompleted clears it after any drag. SetCurrentValue keeps any binding on
        // the property in place rather than replacing it.
        if (obj is MacroGroupList)
            SetCurrentValue(IsDraggingProperty, true);
    }

    private void DragSource_DragCompleted(DragDropHelper.DragResult obj) {
        SetCurrentValue(IsDraggingProperty, false);
    }

    public event DragEventHandler? MacroGroupList_DragEnter;
    public event DragEventHandler? MacroGroupList_DragLeave;
}
