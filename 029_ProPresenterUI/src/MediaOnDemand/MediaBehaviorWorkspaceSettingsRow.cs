using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using Pro.Localization;
using Pro.UI.DependencyInjection;
using ProPresenter.UI.ViewModels.MediaOnDemand;

namespace ProPresenter.UI.MediaOnDemand;

/// <summary>
/// The settings-grid row for one workspace's behavior - the picker sibling of
/// <see cref="MediaBehaviorWorkspace"/>, which is the menu's and the window line's.
///
/// <para>
/// Self-gating: the row builds its own picker, binds the workspace and refreshes off the mock, so
/// it sets <see cref="UIElement.Visibility"/> itself and no view carries the gate.
/// </para>
/// </summary>
public sealed class MediaBehaviorWorkspaceSettingsRow : Grid
{
    /// <summary>
    /// Only WorkspaceId triggers a refresh. WorkspaceName is read only when switching, so changing
    /// it alone changes nothing on screen.
    /// </summary>
    public static readonly DependencyProperty WorkspaceIdProperty = DependencyProperty.Register(
        nameof(WorkspaceId), typeof(object), typeof(MediaBehaviorWorkspaceSettingsRow),
        new PropertyMetadata(null, (d, _) => ((MediaBehaviorWorkspaceSettingsRow)d).Refresh()));

    public static readonly DependencyProperty WorkspaceNameProperty = DependencyProperty.Register(
        nameof(WorkspaceName), typeof(string), typeof(MediaBehaviorWorkspaceSettingsRow),
        new PropertyMetadata(string.Empty));

    private readonly ComboBox _picker;
    private IMediaBehaviorMock? _mock;
    /// <summary>
    /// Set while Refresh moves the selection, so OnPickerChanged ignores the SelectionChanged that
    /// Refresh itself raises.
    /// </summary>
    private bool _refreshing;

    public MediaBehaviorWorkspaceSettingsRow()
    {
        _picker = new ComboBox { MinWidth = 120, VerticalAlignment = VerticalAlignment.Center };
        Margin = new Thickness(0, 10, 0, 0);

        ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
        ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

        var labels = new StackPanel();
        labels.Children.Add(new TextBlock { Text = LocalizedStrings.Get("MEDIA_BEHAVIOR_MENU_title") });
        labels.Children.Add(new TextBlock
        {
            Text = LocalizedStrings.Get("MEDIA_BEHAVIOR_WORKSPACE_SETTINGS_subtitle"),
            TextWrapping = TextWrapping.Wrap,
            Opacity = 0.7
        });
        SetColumn(labels, 0);
        SetColumn(_picker, 1);
        Children.Add(labels);
        Children.Add(_picker);

        AutomationProperties.SetAutomationId(_picker, "MediaBehavior.workspacePicker");

        (string key, MediaBehavior behavior)[] options =
        {
            ("MEDIA_BEHAVIOR_KEEP_LOCAL_title", MediaBehavior.KeepLocal),
            ("MEDIA_BEHAVIOR_CLOUD_ONLY_title", MediaBehavior.CloudOnly)
        };
        foreach (var (key, behavior) in options)
            _picker.Items.Add(new ComboBoxItem { Content = LocalizedStrings.Get(key), Tag = behavior });

        _picker.SelectionChanged += OnPickerChanged;

        Loaded += (_, _) =>
        {
            // Resolved again on each load and kept, so that Unloaded unsubscribes from the same
            // instance.
            _mock = UIServiceProvider.GetOptionalService<IMediaBehaviorMock>();
            if (_mock is not null) _mock.Changed += OnMockChanged;
            Refresh();
        };
        Unloaded += (_, _) =>
        {
            if (_mock is not null) _mock.Changed -= OnMockChanged;
        };

        // Starts collapsed, so the row never shows before the first Refresh applies the gate.
        Visibility = Visibility.Collapsed;
    }

    public object? WorkspaceId
    {
        get => GetValue(WorkspaceIdProperty);
        set => SetValue(WorkspaceIdProperty, value);
    }

    public string? WorkspaceName
    {
        get => (string?)GetValue(WorkspaceNameProperty);
        set => SetValue(WorkspaceNameProperty, value);
    }

    private string? Id => WorkspaceId?.ToString() is { Length: > 0 } id ? id : null;

    private void OnMockChanged(object? sender, EventArgs e)
    {
        // Refreshes inline on the UI thread; a Changed raised on any other thread is queued onto
        // the dispatcher instead.
        if (Dispatcher.CheckAccess())
            Refresh();
        else
            Dispatcher.BeginInvoke((Action)Refresh);
    }

    private void OnPickerChanged(object sender, SelectionChangedEventArgs e)
    {
        if (_refreshing || Id is null || _picker.SelectedItem is not ComboBoxItem { Tag: MediaBehavior behavior })
            return;

        MediaBehaviorWorkspace.TrySwitch(Id, WorkspaceName, behavior);
        // Puts the picker back on the stored behavior when the switch was canceled or changed
        // nothing.
        Refresh();
    }

    /// <summary>
    /// The one collapse gate for the row: only while the mock is on and the workspace has an
    /// identity. Where the mock isn't registered the grid stays collapsed.
    /// </summary>
    private void Refresh()
    {
        // Before the first Loaded, _mock is still null, so a WorkspaceId change resolves the
        // service directly.
        var mock = _mock ?? UIServiceProvider.GetOptionalService<IMediaBehaviorMock>();
        if (mock is not { IsEnabled: true } || Id is null)
        {
            Visibility = Visibility.Collapsed;
            return;
        }

        Visibility = Visibility.Visible;

        // Selecting the current behavior here must not count as a switch.
        _refreshing = true;
        try
        {
            var current = mock.WorkspaceBehavior(Id);
            foreach (ComboBoxItem item in _picker.Items)
            {
                // Every item built in the constructor has a MediaBehavior Tag. If none matches,
                // the previous selection stays.
                if ((MediaBehavior)item.Tag == current) _picker.SelectedItem = item;
            }
        }
        finally
        {
            _refreshing = false;
        }
    }
}
