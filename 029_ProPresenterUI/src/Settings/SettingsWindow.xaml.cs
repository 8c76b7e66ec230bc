using System.ComponentModel;
using System.Windows;
using Pro.UI.Controls.Windowing;
using ProPresenter.Controller;
using ProPresenter.UI.ViewModels.Navigation;
using ProPresenter.UI.ViewModels.Settings;

namespace ProPresenter.UI.Settings;

public partial class SettingsWindow : ChromedWindow
{
    /// <summary>
    /// Defaults to true.
    /// </summary>
    public static readonly DependencyProperty HideOnCloseProperty = DependencyProperty.Register(
        nameof(HideOnClose),
        typeof(bool),
        typeof(SettingsWindow), new PropertyMetadata(true));

    public bool HideOnClose
    {
        get => (bool)GetValue(HideOnCloseProperty);
        set => SetValue(HideOnCloseProperty, value);
    }

    /// <summary>
    /// Resource key of the window's shared input-preview render target.
    /// </summary>
    public static readonly string PreviewRenderTarget = nameof(PreviewRenderTarget);

    public SettingsWindow()
    {
        this.InitializeComponent();
        // The render view is made and destroyed by the view model's preview commands.
        this.Resources[PreviewRenderTarget] = new global::ProPresenter.UI.PreviewRenderTarget(
            CreatePreviewRenderView,
            _ => (this.DataContext as ISettingsVM)?.UnloadPreviewCommand.Execute(null));
    }

    /// <summary>
    /// Returns the handle of the input preview's render view made in the given host window, or
    /// zero when no view model made one.
    /// </summary>
    private nint CreatePreviewRenderView(nint hostHandle)
    {
        var parameters = new CreateRenderViewParameters(RenderViewType.InputPreferenceTab, hostHandle);
        (this.DataContext as ISettingsVM)?.LoadPreviewCommand.Execute(parameters);
        return parameters.RenderViewHandle;
    }

    /// <summary>
    /// Closing is cancelled and the user prompted while the active page cannot exit, so a page that
    /// is not ready is never left by closing the window.
    /// </summary>
    protected override void OnClosing(CancelEventArgs e)
    {
        if (this.DataContext is ISettingsVM vm &&
            vm.ActiveItem is INavigationItem navItem &&
            !navItem.CanExit)
        {
            navItem.PromptUnableToExit();
            e.Cancel = true;
            return;
        }

        // The base handler runs only when closing is allowed.
        base.OnClosing(e);
    }

    /// <summary>
    /// Passes every visibility change to the view model, so input status follows whether the window
    /// is shown.
    /// </summary>
    private void VisibilityChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        if (this.DataContext is ISettingsVM vm)
        {
            vm.ToggleInputStatus(this.IsVisible);
        }
    }
}
