/*
 * Backs the Connected Apps settings window. It lists API tokens and recent audit activity from the
 * automation client, creates and revokes tokens, and shows a newly created secret with a
 * ready-to-paste MCP configuration. Reloads go through RefreshAsync, which is started by the
 * refresh command, by "tokens_changed" or "lagged" events delivered on the UI dispatcher, and
 * after a successful create or revoke. Refresh, create and revoke all run their remote calls
 * through RunAsync, which resets and sets Error and reports unexpected exceptions. A shared
 * _loading flag keeps refresh and create from overlapping, and Dispose detaches every subscription
 * and clears the secret.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Linq;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Windows;
using System.Windows.Input;
using Pro.Common.Background;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.CoreApplication.Automation;
using Pro.Localization.Services;
using Pro.UI.Components;
using Pro.UI.DialogService;
using ProPresenter.Controller.Automation;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.Controller.NetworkAPI.Receive;
using ProPresenter.DO.Settings;
using ProPresenter.Services.Automation;
using ProPresenter.UI.ViewModels.ConnectedApps;
using static ProPresenter.ViewModels.ProIntelligence.AutomaticApproval;

namespace ProPresenter.ViewModels.ConnectedApps;

public sealed partial class ConnectedAppsVM : NotifyPropertyChangedBase, IConnectedAppsVM
{
  /// <summary>The error codes with a dedicated explanation; the rest keep the raw code as their label.</summary>
  public static readonly IReadOnlySet<string> LabeledErrorCodes = new HashSet<string>(StringComparer.Ordinal)
  {
    "unknown_operation", "invalid_arguments", "unauthorized", "forbidden", "not_found",
    "conflict", "rate_limited", "approval_required", "unavailable", "not_supported", "timeout", "internal",
  };

  private readonly IAutomationClient _automation;
  private readonly ILocalization _localization;
  private readonly IMessageDialogService _dialogs;
  private readonly IErrorReporter _errors;
  private readonly INetwork _network;
  private readonly ServerState _server;
  private readonly IDisposable _subscription;
  private readonly IAsyncExecutor _executor;
  /// <summary>
  /// Backs Creating, which is true while the new-token editor is open.
  /// </summary>
  private bool _creating;
  /// <summary>
  /// True while a refresh or create is in flight. It disables most commands, and a refresh
  /// requested meanwhile only sets _refreshAgain instead of running concurrently.
  /// </summary>
  private bool _loading;
  /// <summary>
  /// Set by a refresh that arrives during a load, so the running RefreshAsync loop makes one more
  /// pass; several such requests collapse into that single extra pass.
  /// </summary>
  private bool _refreshAgain;
  /// <summary>
  /// Set by Dispose and checked before and after the awaits in RefreshAsync, so late results never
  /// repopulate the collections.
  /// </summary>
  private bool _disposed;
  /// <summary>
  /// True only for the duration of CreateAsync; while set, CanClose is false, TryClose refuses and
  /// the cancel command is disabled.
  /// </summary>
  private bool _creatingToken;
  private string _error = "";
  private string _name = "";
  private string _secretName = "";
  private string _secret = "";
  /// <summary>
  /// Starts true so creation is allowed until the first load reports the storage state.
  /// </summary>
  private bool _storageReady = true;

  public ObservableCollection<ConnectedAppToken> Tokens { get; }
    = [];
  public ObservableCollection<ConnectedAppActivity> Activity { get; }
    = [];
  public ConnectedAppsVM(
    IAutomationClient automation,
    ILocalization localization,
    IMessageDialogService dialogs,
    IErrorReporter errors,
    INetwork network,
    IServerStateHandler server,
    IUiDispatcher dispatcher,
    IAsyncExecutor executor)
  {
    _automation = automation;
    _localization = localization;
    _dialogs = dialogs;
    _errors = errors;
    _network = network;
    _server = server.State;
    _executor = executor;
    // Four choices; 0 falls to the default arm and is labelled "never", and CreateAsync sends it
    // as a null expiry.
    Expiries = new ObservableCollection<TokenExpiry>(
      new[] { 0, 30, 90, 365 }
      .Select(days => new TokenExpiry(
        days,
        localization.Get(days switch
        {
          30 => "CONNECTED_APPS_EXPIRY_30_DAYS_title",
          90 => "CONNECTED_APPS_EXPIRY_90_DAYS_title",
          365 => "CONNECTED_APPS_EXPIRY_1_YEAR_title",
          _ => "CONNECTED_APPS_EXPIRY_NEVER_title",
        }))));
    Expiry = Expiries[0];
    // These CanExecute lambdas read plain fields, so code that changes those fields calls
    // CommandManager.InvalidateRequerySuggested to make WPF re-evaluate them.
    RefreshCommand = new AsyncRelayCommand(RefreshAsync, () => !_loading);
    // Disabled while a secret is displayed, so the secret must be dismissed before another token
    // can be started.
    NewTokenCommand = new RelayCommand(OpenEditor, () => !_loading && _storageReady && !HasSecret);
    CancelCreateCommand = new RelayCommand(CloseEditor, () => !_creatingToken);
    CreateCommand = new AsyncRelayCommand(CreateAsync, () =>
      !_loading && _storageReady && !string.IsNullOrWhiteSpace(Name));
    RevokeCommand = new AsyncRelayCommand<ConnectedAppToken>(RevokeAsync, token => token is not null && !_loading);
    CopyCommand = new RelayCommand<string>(Copy);
    DismissSecretCommand = new RelayCommand(() => { Secret = ""; SecretName = ""; });
    // ObserveOn moves handling to the UI dispatcher, so RefreshAsync and the collection updates
    // run on the UI thread; the refresh is started through the executor without awaiting it.
    _subscription = automation.Events.ObserveOn(dispatcher.Dispatcher).Subscribe(
      message =>
      {
        // "lagged" is treated like a change notification, since any missed events are covered by a
        // full reload.
        if (message.Type is "tokens_changed" or "lagged")
        {
          _ = _executor.ExecuteAsync(RefreshAsync);
        }
      },
      exception => _errors.Error(exception, "Connected Apps event subscription failed."));
    // Both the server state and the network settings feed NetworkOff and the URLs, so changes from
    // either are forwarded.
    _server.PropertyChanged += NetworkChanged;
    _network.PropertyChanged += NetworkChanged;
  }

  public ObservableCollection<TokenExpiry> Expiries { get; }
  public ICommand RefreshCommand { get; }
  public ICommand NewTokenCommand { get; }
  public ICommand CancelCreateCommand { get; }
  public ICommand CreateCommand { get; }
  public ICommand RevokeCommand { get; }
  public ICommand CopyCommand { get; }
  public ICommand DismissSecretCommand { get; }
  public string Error { get => _error; private set => SetValue(ref _error, value); }

  public string Name
  {
    get => _name;
    // Invalidation is needed because CreateCommand's whitespace check on Name is not tied to any
    // notification.
    set => SetValue(ref _name, value, () => CommandManager.InvalidateRequerySuggested());
  }
  public bool Creating { get => _creating; private set => SetValue(ref _creating, value); }
  public bool StorageReady { get => _storageReady; private set => SetValue(ref _storageReady, value); }
  /// <summary>
  /// A ConnectedPort of 0 means no server is listening, which also empties McpConfiguration.
  /// </summary>
  public bool NetworkOff => !_network.EnableNetwork || _server.ConnectedPort == 0;
  public bool CanClose => !_creatingToken;
  public string ApiUrl => string.Create(
    System.Globalization.CultureInfo.InvariantCulture, $"http://127.0.0.1:{_server.ConnectedPort}/v1");
  public string McpUrl => string.Create(
    System.Globalization.CultureInfo.InvariantCulture, $"http://127.0.0.1:{_server.ConnectedPort}/mcp");
  public string WindowTitle =>
    _localization.Get(HasSecret ? "SETTINGS_NETWORK_API_TOKEN_CREATED_title" : "SETTINGS_NETWORK_API_NEW_TOKEN_title");
  public TokenExpiry Expiry { get; set; }
  IReadOnlyList<IConnectedAppTokenVM> IConnectedAppsVM.Tokens => Tokens;
  IReadOnlyList<IConnectedAppActivityVM> IConnectedAppsVM.Activity => Activity;
  IReadOnlyList<ITokenExpiryVM> IConnectedAppsVM.Expiries => Expiries;
  ITokenExpiryVM IConnectedAppsVM.Expiry { get => Expiry; set => Expiry = (TokenExpiry)value; }
  public string Secret
  {
    get => _secret;
    // HasSecret, WindowTitle and McpConfiguration are derived from Secret and have no setters, so
    // they are raised here, together with a requery for NewTokenCommand.
    private set => SetValue(ref _secret, value, () =>
    {
      OnPropertyChanged(nameof(HasSecret));
      OnPropertyChanged(nameof(WindowTitle));
      OnPropertyChanged(nameof(McpConfiguration));
      CommandManager.InvalidateRequerySuggested();
    });
  }
  public bool HasSecret => Secret.Length > 0;

  public string McpConfiguration
  {
    get
    {
      // Without a secret or a listening port there is nothing usable to paste, so the text is
      // empty.
      if (!HasSecret || _server.ConnectedPort == 0)
      {
        return "";
      }
      // Serializes, indented, to mcpServers.propresenter holding headers.Authorization = "Bearer "
      // plus the secret, type "http" and url = McpUrl, using the key names set on the records
      // below.
      var configuration = new McpConfig(new McpServers(new McpProPresenterServer(new McpHeaders($"Bearer {Secret}"), "http", McpUrl)));
      return JsonSerializer.Serialize(configuration, McpConfigurationJsonContext.Default.McpConfig);
    }
  }
  public string SecretName { get => _secretName; private set => SetValue(ref _secretName, value); }

  public async Task RefreshAsync()
  {
    if (_disposed)
    {
      return;
    }
    // Re-entrant call: the running loop will pick up the request, so this call returns at once
    // without waiting for it.
    if (_loading)
    {
      _refreshAgain = true;
      return;
    }
    _loading = true;
    try
    {
      do
      {
        _refreshAgain = false;
        await RunAsync(async () =>
        {
          // The two requests run one after the other, and the audit request asks for 50 entries.
          var tokens = AutomationException.RequireResult<AuthTokenListResult>(
            await _automation.ExecuteAsync("auth.tokens.list"));
          var log = AutomationException.RequireResult<AuthAuditListResult>(
            await _automation.ExecuteAsync("auth.audit.list", new AuthAuditListRequest(50)));
          // Both lists are fully converted to arrays before the collections are touched, so a
          // malformed record throws JsonException and leaves the previous Tokens and Activity
          // shown.
          var loadedTokens = (tokens.Tokens ?? throw new JsonException("Missing tokens in the Core response."))
            .Select(ReadToken).ToArray();
          var loadedActivity = (log.Entries ?? throw new JsonException("Missing entries in the Core response."))
            .Select(entry =>
            {
              var item = entry ?? throw new JsonException("Expected an object in the Core response.");
              return new ConnectedAppActivity(
                FormatDate(RequireField(item.At, "at")), RequireField(item.Op, "op"),
                ActivitySource(item), item.Ok ?? false,
                ErrorLabel(item.Error ?? "", key => _localization.Get(key)), item.DryRun ?? false);
            }).ToArray();
          // Dispose may have run during the awaits above, in which case the results are dropped.
          if (_disposed)
          {
            return;
          }
          Tokens.Clear();
          foreach (var token in loadedTokens)
          {
            Tokens.Add(token);
          }
          Activity.Clear();
          foreach (var item in loadedActivity)
          {
            Activity.Add(item);
          }
          // A missing storage_ready value counts as not ready, which disables New and Create.
          StorageReady = tokens.StorageReady ?? false;
        }, "CONNECTED_APPS_LOAD_FAILED_message");
      } while (_refreshAgain && !_disposed);
    }
    finally
    {
      // Cleared in finally so a failed load never leaves every command disabled.
      _loading = false;
      CommandManager.InvalidateRequerySuggested();
    }
  }

  private ConnectedAppToken ReadToken(AuthTokenRecord? source)
  {
    var item = source ?? throw new JsonException("Expected an object in the Core response.");
    // A null ExpiresAt means the token never expires.
    var expires = item.ExpiresAt is null ? (DateTimeOffset?)null : ParseDate(item.ExpiresAt);
    // With expires null the lifted comparison is false, so never-expiring tokens are not marked
    // expired.
    var expired = expires <= DateTimeOffset.UtcNow;
    // Expiry text: a future date gives the "expires" format with the local short date, a past date
    // gives the expired badge, and no date gives "".
    return new ConnectedAppToken(RequireField(item.Id, "id"),
      RequireField(item.Name, "name"), RequireField(item.Hint, "hint"), RequireField(item.CreatedAt, "created_at"),
      expires is { } date && !expired
        ? _localization.Get("CONNECTED_APPS_EXPIRES_format", date.ToLocalTime().ToString("d", System.Globalization.CultureInfo.CurrentCulture))
        : expires is null
          ? ""
          : _localization.Get("CONNECTED_APPS_EXPIRED_BADGE_title"),
      item.LastUsedAt is null
        ? _localization.Get("CONNECTED_APPS_NEVER_USED_message")
        : _localization.Get("CONNECTED_APPS_LAST_USED_format", FormatRelative(item.LastUsedAt)), expired);
  }

  /// <summary>
  /// Expiry has a plain auto-property setter with no notification, so NotifyEditorChanged raises it
  /// after the reset.
  /// </summary>
  private void OpenEditor()
  {
    Name = "";
    Expiry = Expiries[0];
    NotifyEditorChanged();
    Creating = true;
  }

  private void CloseEditor()
  {
    Creating = false;
    Name = "";
    NotifyEditorChanged();
  }

  private void NotifyEditorChanged()
  {
    OnPropertyChanged(nameof(Expiry));
    CommandManager.InvalidateRequerySuggested();
  }

  /// <summary>
  /// Skipped while a refresh or another create runs, matching CreateCommand's CanExecute.
  /// </summary>
  public async Task CreateAsync()
  {
    if (_loading || _disposed)
    {
      return;
    }
    _loading = true;
    _creatingToken = true;
    OnPropertyChanged(nameof(CanClose));
    var refresh = false;
    try
    {
      refresh = await RunAsync(async () =>
      {
        var result = AutomationException.RequireResult<AuthTokenCreateResult>(
          await _automation.ExecuteAsync("auth.tokens.create",
            new AuthTokenCreateRequest(Name.Trim(), Expiry.Days > 0 ? Expiry.Days : null)));
        // RequireField runs before any state changes, so a response without a token leaves the
        // editor open and no secret shown.
        var secret = RequireField(result.Token, "token");
        SecretName = Name.Trim();
        Secret = secret;
        // Called directly rather than through CancelCreateCommand, whose CanExecute is false while
        // _creatingToken is set.
        CloseEditor();
      }, "CONNECTED_APPS_CREATE_FAILED_message");
    }
    finally
    {
      // The flags are cleared even on failure so the window can close and the commands re-enable.
      _creatingToken = false;
      OnPropertyChanged(nameof(CanClose));
      _loading = false;
      CommandManager.InvalidateRequerySuggested();
    }
    // Refresh runs only after _loading is cleared; otherwise RefreshAsync would just set
    // _refreshAgain and return.
    if (refresh)
    {
      await RefreshAsync();
    }
  }

  /// <summary>
  /// Returns true only when Escape actually cancelled the editor, so the caller can handle Escape
  /// itself otherwise.
  /// </summary>
  public bool CancelCreateOnEscape()
  {
    if (!Creating || HasSecret || !CancelCreateCommand.CanExecute(null))
    {
      return false;
    }
    CancelCreateCommand.Execute(null);
    return true;
  }

  /// <summary>
  /// Refuses to close during token creation and explains why through Error.
  /// </summary>
  public bool TryClose()
  {
    if (!_creatingToken)
    {
      return true;
    }
    Error = _localization.Get("CONNECTED_APPS_CREATING_WAIT_message");
    return false;
  }

  /// <summary>
  /// The same localized key serves as the dialog title and the confirm button, and the token name
  /// fills the message format.
  /// </summary>
  private async Task RevokeAsync(ConnectedAppToken? token)
  {
    if (token is null)
    {
      throw new ArgumentNullException(nameof(token));
    }
    if (!Confirm(_dialogs, _localization, "SETTINGS_NETWORK_API_REVOKE_button",
      "SETTINGS_NETWORK_API_REVOKE_CONFIRM_format", "SETTINGS_NETWORK_API_REVOKE_button", token.Name))
    {
      return;
    }
    // Only a successful revoke triggers a reload; on failure RunAsync has already set Error.
    if (await RunAsync(async () => AutomationException.ThrowIfFailed(
      await _automation.ExecuteAsync("auth.tokens.revoke", new AuthTokenRevokeRequest(token.Id))),
      "CONNECTED_APPS_REVOKE_FAILED_message"))
    {
      await RefreshAsync();
    }
  }

  /// <summary>
  /// Returns true only when the operation finished. Automation errors show their own message and
  /// are not reported, while JSON and other failures show the localized message for the given key
  /// and go to the error reporter.
  /// </summary>
  private async Task<bool> RunAsync(Func<Task> operation, string failedMessageKey)
  {
    Error = "";
    try
    {
      await operation();
      return true;
    }
    catch (AutomationException exception)
    {
      Error = exception.Message;
    }
    catch (JsonException exception)
    {
      Error = _localization.Get(failedMessageKey);
      _errors.Error(exception, "Connected Apps received an invalid Core response.");
    }
    catch (Exception exception)
    {
      Error = _localization.Get(failedMessageKey);
      _errors.Error(exception, "Connected Apps could not complete the action.");
    }
    return false;
  }

  private void Copy(string? text)
  {
    if (string.IsNullOrEmpty(text))
    {
      return;
    }
    try
    {
      // Clipboard.SetText throws ExternalException when the clipboard cannot be opened, which is
      // shown as a copy error instead of escaping the command.
      Clipboard.SetText(text);
    }
    catch (ExternalException exception)
    {
      Error = _localization.Get("CONNECTED_APPS_COPY_FAILED_message");
      _errors.Error(exception, "Connected Apps could not copy to the clipboard.");
    }
  }

  /// <summary>
  /// Raises all four dependents for any property change on either source, without checking which
  /// property changed.
  /// </summary>
  private void NetworkChanged(object? sender, PropertyChangedEventArgs args)
  {
    OnPropertyChanged(nameof(NetworkOff));
    OnPropertyChanged(nameof(ApiUrl));
    OnPropertyChanged(nameof(McpUrl));
    OnPropertyChanged(nameof(McpConfiguration));
  }

  /// <summary>The audit row's source: the token name for API callers, the client for native tools, else the caller kind.</summary>
  private string ActivitySource(AuthAuditEntry entry) =>
    NonEmpty(entry.TokenName) ?? ClientName(entry.Client) ?? entry.Caller switch
    {
      "assistant" => _localization.Get("PROINTELLIGENCE_WINDOW_title"),
      "app" => _localization.Get("GLOBAL_APPLICATION_NAME"),
      _ => entry.Caller ?? "",
    };

  /// <summary>The client program from a user-agent-shaped identity: the first component's name, "codex/0.1.0 (darwin; arm64)" becomes "codex".</summary>
  public static string? ClientName(string? client)
  {
    // Trimmed before the empty check, so whitespace-only input also yields null.
    var value = NonEmpty(client?.Trim());
    if (value is null)
    {
      return null;
    }
    var first = value.Split(' ', 2)[0];
    var slash = first.IndexOf('/');
    // With no slash, or a slash at index 0, the whole trimmed value is returned: "curl" gives
    // "curl" and "my tool" gives "my tool".
    return slash > 0 ? first[..slash] : value;
  }

  /// <summary>
  /// Unlike IsNullOrWhiteSpace, a whitespace-only string counts as non-empty here.
  /// </summary>
  private static string? NonEmpty(string? value) => string.IsNullOrEmpty(value) ? null : value;

  /// <summary>The dedicated explanation for a known error code; any other code is its own label.</summary>
  public static string ErrorLabel(string code, Func<string, string> localize) =>
    LabeledErrorCodes.Contains(code)
      ? localize("CONNECTED_APPS_ERROR_" + code.ToUpperInvariant() + "_title")
      : code;

  /// <summary>
  /// Missing fields raise JsonException, so RunAsync reports them as invalid Core responses.
  /// </summary>
  private static string RequireField(string? value, string key) =>
    value ?? throw new JsonException($"Missing or invalid {key} in the Core response.");

  /// <summary>
  /// Parsed with the invariant culture so the user's locale does not change how Core dates are
  /// read.
  /// </summary>
  private static DateTimeOffset ParseDate(string value) =>
    DateTimeOffset.TryParse(value, System.Globalization.CultureInfo.InvariantCulture,
      System.Globalization.DateTimeStyles.None, out var date)
      ? date : throw new JsonException("Invalid date in the Core response.");

  /// <summary>
  /// Shown as the local short date and time ("g") in the current culture.
  /// </summary>
  private static string FormatDate(string value) =>
    ParseDate(value).ToLocalTime().ToString("g", System.Globalization.CultureInfo.CurrentCulture);

  /// <summary>
  /// Relative to the current time, in the localization service's loaded culture.
  /// </summary>
  private string FormatRelative(string value) =>
    RelativeTime.Format(ParseDate(value), DateTimeOffset.Now, _localization.LoadedCulture);

  public void Dispose()
  {
    // Set first, so an in-flight refresh sees it after its awaits.
    _disposed = true;
    // Clearing the secret also raises the dependent properties, so bound views stop showing it.
    Secret = "";
    _subscription.Dispose();
    _server.PropertyChanged -= NetworkChanged;
    _network.PropertyChanged -= NetworkChanged;
  }

  [JsonSourceGenerationOptions(WriteIndented = true)]
  [JsonSerializable(typeof(McpConfig))]
  [SuppressMessage("Performance", "CA1812", Justification = "Instantiated by the source-generated JsonSerializerContext.")]
  private sealed partial class McpConfigurationJsonContext : JsonSerializerContext;
  /// <summary>
  /// JsonPropertyName fixes the exact keys that MCP clients read, independent of the C# names.
  /// </summary>
  private sealed record McpConfig([property: JsonPropertyName("mcpServers")] McpServers McpServers);
  private sealed record McpServers([property: JsonPropertyName("propresenter")] McpProPresenterServer ProPresenter);
  private sealed record McpProPresenterServer(
    [property: JsonPropertyName("headers")] McpHeaders Headers,
    [property: JsonPropertyName("type")] string Type,
    [property: JsonPropertyName("url")] string Url);
  private sealed record McpHeaders([property: JsonPropertyName("Authorization")] string Authorization);
}
