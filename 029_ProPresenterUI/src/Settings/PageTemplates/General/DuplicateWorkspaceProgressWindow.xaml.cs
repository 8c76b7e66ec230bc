/*
 * A progress window for duplicating a workspace. The caller sets the title, status text, progress
 * value, indeterminate mode and whether cancelling is allowed, and the XAML binds to these
 * dependency properties. CancelCommand and CancelOperation both cancel the single
 * CancellationTokenSource created with the window, and the caller reads that source's token to
 * learn of a cancel.
 */
using System.Threading;
using System.Windows;
using System.Windows.Input;
using Pro.UI.Components;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Settings.PageTemplates.General;

public partial class DuplicateWorkspaceProgressWindow
{
    public DuplicateWorkspaceProgressWindow()
    {
        InitializeComponent();

        CancellationTokenSource = new CancellationTokenSource();
    }

    /// <summary>
    /// This is created once per window and never replaced, so a token taken before the window is
    /// shown still sees a later cancel. A cancelled source stays cancelled, so one window instance
    /// serves one operation.
    /// </summary>
    public CancellationTokenSource CancellationTokenSource { get; }


    public static readonly DependencyProperty DuplicationTitleProperty = DependencyProperty.Register(nameof(DuplicationTitle), typeof(string), typeof(DuplicateWorkspaceProgressWindow), new(string.Empty));
    /// <summary>
    /// CanCancel starts as true, so cancelling is offered unless the caller turns it off.
    /// </summary>
    public static readonly DependencyProperty CanCancelProperty = DependencyProperty.Register(nameof(CanCancel), typeof(bool), typeof(DuplicateWorkspaceProgressWindow), new(true));
    public static readonly DependencyProperty IsIndeterminateProperty = DependencyProperty.Register(nameof(IsIndeterminate), typeof(bool), typeof(DuplicateWorkspaceProgressWindow), new(false));
    public static readonly DependencyProperty StatusProperty = DependencyProperty.Register(nameof(Status), typeof(string), typeof(DuplicateWorkspaceProgressWindow), new(string.Empty));
    public static readonly DependencyProperty ProgressProperty = DependencyProperty.Register(nameof(Progress), typeof(double), typeof(DuplicateWorkspaceProgressWindow), new(0.0));

    /// <summary>
    /// Each read builds a new RelayCommand around CancelOperation, and every instance cancels the
    /// same source.
    /// </summary>
    public ICommand CancelCommand => new RelayCommand(CancelOperation);

    public bool CanCancel
    {
        get => (bool)GetValue(CanCancelProperty);
        set => SetValue(CanCancelProperty, value);
    }

    public bool IsIndeterminate
    {
        get => (bool)GetValue(IsIndeterminateProperty);
        set => SetValue(IsIndeterminateProperty, value);
    }

    public string Status
    {
        get => (string)GetValue(StatusProperty);
        set => SetValue(StatusProperty, value);
    }

    public string DuplicationTitle
    {
        get => (string)GetValue(DuplicationTitleProperty);
        set => SetValue(DuplicationTitleProperty, value);
    }

    public double Progress
    {
        get => (double)GetValue(ProgressProperty);
        set => SetValue(ProgressProperty, value);
    }
    public void CancelOperation()
    {
        // Calling this more than once is harmless, because Cancel on a source that is already
        // cancelled does nothing further.
        CancellationTokenSource.Cancel();
    }
}
