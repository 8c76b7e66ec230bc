using System;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using Pro.Localization;
using Pro.UI.DependencyInjection;
using Pro.UI.DialogService;
using ProPresenter.UI.ViewModels.MediaOnDemand;

namespace ProPresenter.UI.MediaOnDemand;

/// <summary>
/// Attached properties that give any workspace-scoped surface its behavior affordance.
///
/// <para>
/// Two surfaces, same attached properties:
/// </para>
///
/// <list type="number">
///   <item>
///     <term>A menu entry.</term>
///     <description>
///       <c>&lt;MenuItem UI:MediaBehaviorWorkspace.IsMenu="True"
///       UI:MediaBehaviorWorkspace.WorkspaceId="{Binding UID}"
///       UI:MediaBehaviorWorkspace.WorkspaceName="{Binding Name}" /&gt;</c>. Carries a submenu
///       with the two radio options, generated once from localized resources; collapses wherever
///       the mock isn't usable.
///     </description>
///   </item>
///   <item>
///     <term>A line of text.</term>
///     <description>
///       <c>&lt;TextBlock UI:MediaBehaviorWorkspace.IsLine="True"
///       UI:MediaBehaviorWorkspace.WorkspaceId="{Binding UID}"
///       UI:MediaBehaviorWorkspace.WorkspaceSize="{Binding StorageInfo,
///       Converter={StaticResource SizeToReadableStringConverter}}" /&gt;</c>. Shows the wording
///       with the size when one is known and drops to the size-less wording when it isn't.
///     </description>
///   </item>
/// </list>
///
/// <para>
/// Both resolve the mock through <see cref="UIServiceProvider.GetOptionalService{T}"/> - no
/// constructor injection into the hosting views.
/// </para>
/// </summary>
public static class MediaBehaviorWorkspace
{
    /// <summary>
    /// Typed object so any UID type can bind; Id() turns it into a string and treats null or empty
    /// as no workspace.
    /// </summary>
    public static readonly DependencyProperty WorkspaceIdProperty =
        DependencyProperty.RegisterAttached(
            "WorkspaceId",
            typeof(object),
            typeof(MediaBehaviorWorkspace),
            new PropertyMetadata(null, OnInputChanged));

    public static readonly DependencyProperty WorkspaceNameProperty =
        DependencyProperty.RegisterAttached(
            "WorkspaceName",
            typeof(string),
            typeof(MediaBehaviorWorkspace),
            new PropertyMetadata(string.Empty, OnInputChanged));

    public static readonly DependencyProperty WorkspaceSizeProperty =
        DependencyProperty.RegisterAttached(
            "WorkspaceSize",
            typeof(string),
            typeof(MediaBehaviorWorkspace),
            new PropertyMetadata(string.Empty, OnInputChanged));

    public static readonly DependencyProperty IsMenuProperty =
        DependencyProperty.RegisterAttached(
            "IsMenu",
            typeof(bool),
            typeof(MediaBehaviorWorkspace),
            new PropertyMetadata(false, OnInputChanged));

    public static readonly DependencyProperty IsLineProperty =
        DependencyProperty.RegisterAttached(
            "IsLine",
            typeof(bool),
            typeof(MediaBehaviorWorkspace),
            new PropertyMetadata(false, OnInputChanged));

    /// <summary>
    /// Holds each line's Changed handler. Its presence marks the line as already wired, because
    /// WatchLine runs on every input change but may subscribe Loaded and Unloaded only once.
    /// </summary>
    private static readonly DependencyProperty LineWatchProperty =
        DependencyProperty.RegisterAttached("LineWatch", typeof(object), typeof(MediaBehaviorWorkspace));

    public static object GetWorkspaceId(DependencyObject element) => element.GetValue(WorkspaceIdProperty);

    public static void SetWorkspaceId(DependencyObject element, object value) =>
        element.SetValue(WorkspaceIdProperty, value);

    public static string GetWorkspaceName(DependencyObject element) => (string)element.GetValue(WorkspaceNameProperty);

    public static void SetWorkspaceName(DependencyObject element, string value) =>
        element.SetValue(WorkspaceNameProperty, value);

    public static string GetWorkspaceSize(DependencyObject element) => (string)element.GetValue(WorkspaceSizeProperty);

    public static void SetWorkspaceSize(DependencyObject element, string value) =>
        element.SetValue(WorkspaceSizeProperty, value);

    public static bool GetIsMenu(DependencyObject element) => (bool)element.GetValue(IsMenuProperty);

    public static void SetIsMenu(DependencyObject element, bool value) => element.SetValue(IsMenuProperty, value);

    public static bool GetIsLine(DependencyObject element) => (bool)element.GetValue(IsLineProperty);

    public static void SetIsLine(DependencyObject element, bool value) => element.SetValue(IsLineProperty, value);

    /// <summary>
    /// Resolved on every read, not cached. It is null wherever the mock isn't registered, and then
    /// both surfaces collapse.
    /// </summary>
    private static IMediaBehaviorMock? Mock => UIServiceProvider.GetOptionalService<IMediaBehaviorMock>();

    private static string TitleKey(MediaBehavior behavior) => behavior == MediaBehavior.CloudOnly
        ? "MEDIA_BEHAVIOR_CLOUD_ONLY_title"
        : "MEDIA_BEHAVIOR_KEEP_LOCAL_title";

    /// <summary>
    /// All five attached properties share this callback, so it runs once per property set in
    /// whatever order XAML applies them. Each path has to cope with partial input, such as IsMenu
    /// arriving before WorkspaceId.
    /// </summary>
    private static void OnInputChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is MenuItem menu)
        {
            if (!GetIsMenu(menu)) return;

            // An empty Items collection doubles as the built-once flag. Later input changes only
            // refresh visibility and checkmarks.
            if (menu.Items.Count == 0) BuildMenu(menu);
            RefreshMenu(menu);
            return;
        }

        if (d is TextBlock line && GetIsLine(line))
        {
            WatchLine(line);
            RefreshLine(line);
        }
    }

    /// <summary>
    /// Holds the one subscription for a line, attached on load; the handler is dropped on unload.
    /// </summary>
    private static void WatchLine(TextBlock line)
    {
        if (line.GetValue(LineWatchProperty) != null) return;

        // InvokeAsync queues the refresh on the line's own dispatcher, whichever thread raises
        // Changed.
        EventHandler handler = (_, _) => line.Dispatcher.InvokeAsync(() => RefreshLine(line));
        line.SetValue(LineWatchProperty, handler);

        line.Loaded += (_, _) =>
        {
            if (Mock is { } driven)
            {
                // Removing before adding keeps exactly one subscription when Loaded fires more
                // than once without an Unloaded in between.
                driven.Changed -= handler;
                driven.Changed += handler;
            }
        };
        line.Unloaded += (_, _) =>
        {
            // Detaching here means the mock's event stops referencing the line while it is
            // unloaded. The handler stays in LineWatch, so the next Loaded reattaches the same
            // instance.
            if (Mock is { } driven) driven.Changed -= handler;
        };
    }

    /// <summary>
    /// The workspace UID, or <c>null</c> when it is missing or empty - there's nothing to switch
    /// or mock on those.
    /// </summary>
    private static string? Id(DependencyObject element) =>
        GetWorkspaceId(element)?.ToString() is { Length: > 0 } id ? id : null;

    /// <summary>
    /// Built once: submenu items generated from localized resources. No XAML string literals.
    /// </summary>
    private static void BuildMenu(MenuItem menu)
    {
        menu.Header = LocalizedStrings.Get("MEDIA_BEHAVIOR_MENU_title");
        AutomationProperties.SetAutomationId(menu, "MediaBehavior.workspaceMenu");

        // This array sets the submenu order. Tag carries the behavior that RefreshMenu compares
        // with the current one.
        foreach (var behavior in new[] { MediaBehavior.KeepLocal, MediaBehavior.CloudOnly })
        {
            var item = new MenuItem { Header = LocalizedStrings.Get(TitleKey(behavior)), Tag = behavior };
            item.Click += (_, _) => Select(menu, behavior);
            menu.Items.Add(item);
        }

        // The menu has no Changed subscription, so it re-reads the behavior on open to pick up
        // switches made elsewhere.
        menu.SubmenuOpened += (_, _) => RefreshMenu(menu);
    }

    private static void RefreshMenu(MenuItem menu)
    {
        var mock = Mock;
        var id = Id(menu);

        // A registered but disabled mock hides the menu yet still updates the checkmarks below.
        menu.Visibility = mock is { IsEnabled: true } && id is not null ? Visibility.Visible : Visibility.Collapsed;
        if (mock is null || id is null) return;

        var current = mock.WorkspaceBehavior(id);
        foreach (var item in menu.Items.OfType<MenuItem>())
        {
            if (item.Tag is MediaBehavior behavior) item.IsChecked = behavior == current;
        }
    }

    private static void RefreshLine(TextBlock line)
    {
        var mock = Mock;
        var id = Id(line);

        if (mock is not { IsEnabled: true } || id is null)
        {
            line.Visibility = Visibility.Collapsed;
            return;
        }

        line.Visibility = Visibility.Visible;

        // Any behavior other than CloudOnly reads as available locally.
        var cloudOnly = mock.WorkspaceBehavior(id) == MediaBehavior.CloudOnly;
        // The size where one binds; the size-less wording where it doesn't.
        var size = GetWorkspaceSize(line);
        var key = cloudOnly ? "MEDIA_BEHAVIOR_WORKSPACE_LINE_CLOUD_ONLY" : "MEDIA_BEHAVIOR_WORKSPACE_LINE_AVAILABLE_LOCALLY";

        // The sized wording uses the key plus "_SIZE" and the size as its format argument. For
        // example, "MEDIA_BEHAVIOR_WORKSPACE_LINE_CLOUD_ONLY_SIZE" with "1.2 GB".
        line.Text = string.IsNullOrEmpty(size)
            ? LocalizedStrings.Get(key)
            : LocalizedStrings.Get(key + "_SIZE", size);
    }

    private static void Select(MenuItem menu, MediaBehavior behavior)
    {
        if (Id(menu) is not { } id) return;

        TrySwitch(id, GetWorkspaceName(menu), behavior);
        // Re-syncs the checkmarks from the mock whether the switch went through or was canceled.
        RefreshMenu(menu);
    }

    /// <summary>
    /// The core of the menu and the settings row: switch one workspace, gating
    /// <c>CloudOnly</c> behind the confirmation.
    ///
    /// Returns whether anything changed. A canceled switch is logged with the mock.
    /// </summary>
    public static bool TrySwitch(string id, string name, MediaBehavior behavior)
    {
        var mock = Mock;
        // Choosing the current behavior returns false with no prompt and no log entry.
        if (mock is null || mock.WorkspaceBehavior(id) == behavior) return false;

        // Only a move to CloudOnly asks; switching back to KeepLocal applies at once.
        if (behavior == MediaBehavior.CloudOnly && !ConfirmCloudOnly(name))
        {
            mock.LogSelection($"switching workspace {id} to {behavior} was canceled");
            return false;
        }

        mock.SetWorkspaceBehavior(behavior, name, id);
        return true;
    }

    /// <summary>
    /// <c>CloudOnly</c> only ever changes through this confirmation.
    /// </summary>
    private static bool ConfirmCloudOnly(string workspaceName)
    {
        var service = UIServiceProvider.GetOptionalService<IMessageDialogService>();
        if (service is null) return true; // headless: nothing to ask

        // Only the confirm button's action sets this. The cancel button carries no action, so
        // cancelling leaves it false.
        var confirmed = false;
        service.ShowDialog(
            string.Empty,
            LocalizedStrings.Get("MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_title", workspaceName),
            LocalizedStrings.Get("MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_message"),
            new[]
            {
                new ButtonDescriptor(
                    LocalizedStrings.Get("MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_button"),
                    isDefault: true,
                    action: () => confirmed = true),
                new ButtonDescriptor(
                    LocalizedStrings.Get("GLOBAL_CANCEL_BUTTON_title"))
            });

        return confirmed;
    }
}
