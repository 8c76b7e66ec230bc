using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Pro.UI.Controls;

/// <summary>
/// Renderless ContentControl, that suppose to delay content(template) loading, to preserve as much of UI thread, for faster initial loading
/// </summary>
public class DeferredContentControl : ContentControl
{
    #region Public Events

    /// <summary>
    /// Occurs when the deferred content is loaded.
    /// </summary>
    public event EventHandler<RoutedEventArgs> DeferredContentLoaded;

    #endregion

    #region Public Properties

    /// <summary>
    /// Gets or sets the deferred content template.
    /// </summary>
    public DataTemplate DeferredContentTemplate
    {
        get => (DataTemplate)GetValue(DeferredContentTemplateProperty);
        set => SetValue(DeferredContentTemplateProperty, value);
    }
    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="DeferredContentControl"/> class.
    /// </summary>
    public DeferredContentControl()
    {
        // An empty Grid is the placeholder until the template content replaces it.
        Content = new Grid();

        Loaded += OnLoaded;
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Loads the content from the assigned <see cref="DataTemplate"/>
    /// </summary>
    private void LoadDeferredContentTemplate()
    {
        // With no template, the placeholder Grid stays and DeferredContentLoaded is never raised.
        if (DeferredContentTemplate == null)
        {
            return;
        }

        // The template root is cast to FrameworkElement, so a root that is not one throws here.
        var content = (FrameworkElement)DeferredContentTemplate.LoadContent();
        // A DataContext set inside the template wins; the control's own is bound only when the
        // root has none.
        if (content.DataContext == null)
        {
            content.SetBinding(FrameworkElement.DataContextProperty, new Binding(nameof(DataContext)) { Source = this });
        }

        Content = content;
        DeferredContentLoaded?.Invoke(this, new RoutedEventArgs());
    }

    /// <summary>
    /// Raises when the visibility of this control changed
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        if (!(bool)e.NewValue)
        {
            return;
        }

        // One-shot: only the first change to visible triggers loading; later hide and show cycles
        // keep the loaded content.
        IsVisibleChanged -= OnIsVisibleChanged;

        Dispatcher.BeginInvoke(new Action(LoadDeferredContentTemplate), System.Windows.Threading.DispatcherPriority.Background, null);
    }

    /// <summary>
    /// Raises when this element is loaded
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        // Unsubscribed first so a control that is unloaded and loaded again never schedules a
        // second load.
        Loaded -= OnLoaded;

        // Queued at Background priority so higher-priority work such as layout and rendering of
        // the rest of the window runs before the template is built. The visibility check happens
        // inside the queued call, when it runs, not when Loaded fires.
        Dispatcher.BeginInvoke(
            new Action(
                () =>
                {
                    if (IsVisible)
                    {
                        LoadDeferredContentTemplate();
                    }
                    else
                    {
                        IsVisibleChanged += OnIsVisibleChanged;
                    }
                }),
            System.Windows.Threading.DispatcherPriority.Background,
            null);
    }
    #endregion

    #region Static Fields

    /// <summary>
    /// Identified the DeferredContentTemplate dependency property.
    /// </summary>
    public static readonly DependencyProperty DeferredContentTemplateProperty = DependencyProperty.Register("DeferredContentTemplate", typeof(DataTemplate), typeof(DeferredContentControl), new PropertyMetadata(null));
    #endregion
}
