/*
 * Tracks why A-Play streams cannot play and exposes that as a Signals snapshot for the UI.
 * Per-item blocks come from failed media actions and from HLS URL resolution failures reported by
 * Core. An account-wide login-required block follows the connection's sign-in and sign-out events.
 * Most state changes run in UI dispatcher callbacks and end in Publish, which replaces Signals and
 * raises a property change. A sign-in counter lets a resolution failure that arrives after a newer
 * sign-in be dropped.
 */
using System;
using System.Collections.Generic;

using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using ProPresenter.DO.APlay;
using ProPresenter.DO.Actions;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.SendDataResponse.Types;

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ProPresenter.APlay;

public sealed class CoreAPlaySignalProvider : LinkedNotifyPropertyChangedBase, 
	IAPlaySignalProvider, ISendDataResponseHandler
{
 private readonly IAPlayConnection _connection;
 private readonly IHyperlinkService _hyperlinkService;
 private readonly IUiDispatcher _uiDispatcher;
 private readonly ILogger _logger;
 /// <summary>
 /// Keyed by stream signal key or resolution item id. A later failure for the same key overwrites
 /// the earlier block, and Retry removes the entry.
 /// </summary>
 private readonly Dictionary<string, APlayStreamBlock> _failed = new(StringComparer.Ordinal);
 private bool _loginLost;
 /// <summary>
 /// Incremented with Interlocked on the event thread and read in Handle to detect a sign-in that
 /// happened during its await.
 /// </summary>
 private int _signIns;
 private APlaySignals _signals;

 private static readonly Uri AccountPortalUri = new("https://portal.joinamazing.com");

 public CoreAPlaySignalProvider(
  IAPlayConnection connection, 
  IHyperlinkService hyperlinkService, 
  IUiDispatcher uiDispatcher, 
  ILogger logger)
 {
  _connection = connection;
  _hyperlinkService = hyperlinkService;
  _uiDispatcher = uiDispatcher;
  _logger = logger;
  _signals = new APlaySignals();
  _connection.SignedIn += Connection_SignedIn;
  _connection.PropertyChanged += Connection_PropertyChanged;

  // Core may already be signed out when first asked for signals
  if (_connection.IsSignedOut)
  {
   _loginLost = true;
   Publish();
  }
 }

 /// <summary>
 /// Current A-Play signals.
 /// </summary>
 public APlaySignals Signals
 {
  get { return _signals; }
  private set { SetValue(nameof(Signals), ref _signals, value); }
 }

 public void LogIn()
 {
  // Reconnects only after login was marked lost; otherwise the call does nothing.
  if (_loginLost)
  {
   _connection.ConnectAsync();
  }
 }

 public void OpenAPlay()
 {
  _hyperlinkService.Open(AccountPortalUri);
 }

 public void Retry(string itemId)
 {
  // Publishes only when an entry was actually removed, so retrying an unblocked id raises no
  // change.
  if (_failed.Remove(itemId))
  {
   Publish();
  }
 }

 public void StreamFailed(MediaAction action)
 {
  string streamSignalKey = action.StreamSignalKey;
  if (streamSignalKey is null)
  {
   return;
  }
  _uiDispatcher.InvokeAsync(() =>
  {
   _failed[streamSignalKey] = APlayStreamBlock.NotResponding;
   Publish();
  });
 }

 public bool CanHandle(SendDataResponse.MessageTypeOneofCase sendDataResponseType)
 {
  return sendDataResponseType is SendDataResponse.MessageTypeOneofCase.MediaHlsUrlResolution;
 }

 public async Task Handle(SendDataResponse sendDataResponse)
 {
  MediaHlsUrlResolution resolution = sendDataResponse.MediaHlsUrlResolution;
  if (resolution.ResultCase is not MediaHlsUrlResolution.ResultOneofCase.Failure)
  {
   return;
  }

  _logger.Error(
   "[{0}] Core could not resolve A-Play item {1} - {2} {3}",
   nameof(CoreAPlaySignalProvider), resolution.ItemId, resolution.Failure.Reason, resolution.Failure.Description);
  // An empty item id is logged but not recorded, because it cannot key a block.
  if (resolution.ItemId.Length == 0)
  {
   return;
  }

  // Snapshot taken before the await. For example, it reads 3, a SignedIn event during
  // IsSignedInAsync makes it 4, and the queued callback then discards this failure.
  int signIns = Volatile.Read(ref _signIns);
  bool signedIn = await _connection.IsSignedInAsync().ConfigureAwait(false);
  await _uiDispatcher.InvokeAsync(() =>
  {
   if (signIns != Volatile.Read(ref _signIns))
   {
    // A sign-in happened while this result was pending, so it is stale
    return;
   }

   // When signed out, the failure is treated as a login problem rather than an item block.
   if (signedIn)
   {
    _failed[resolution.ItemId] = BlockFor(resolution.Failure.Reason);
   }
   else
   {
    _loginLost = true;
   }
   Publish();
  });
 }

 private static APlayStreamBlock BlockFor(MediaHlsUrlResolution.Types.Failure.Types.Reason reason)
 {
  // Any reason other than missing content, including unknown values, maps to NotResponding.
  return reason switch
  {
   MediaHlsUrlResolution.Types.Failure.Types.Reason.ContentMissing
   or MediaHlsUrlResolution.Types.Failure.Types.Reason.NoMatchedContent
    => APlayStreamBlock.Unavailable
   , _ => APlayStreamBlock.NotResponding
  };
 }

 private void Connection_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
 {
  // Reacts only to IsSignedOut becoming true; recovery arrives through the SignedIn event.
  if (e.PropertyName != nameof(IAPlayConnection.IsSignedOut) || !_connection.IsSignedOut)
  {
   return;
  }
  _uiDispatcher.InvokeAsync(() =>
  {
   // Checked again because the connection may have signed back in before the callback runs.
   if (!_connection.IsSignedOut)
   {
    return;
   }
   _loginLost = true;
   Publish();
  });
 }

 private void Connection_SignedIn()
 {
  // Incremented before dispatch, so a Handle callback already queued sees the new count and drops
  // its stale result.
  Interlocked.Increment(ref _signIns);
  _uiDispatcher.InvokeAsync(() =>
  {
   if (_connection.IsSignedOut)
   {
    return;
   }
   _loginLost = false;
   Publish();
  });
 }

 private void Publish()
 {
  // The dictionary is copied, so a previously published Signals does not change when _failed
  // changes later.
  Signals = new APlaySignals
  {
   AccountBlock = _loginLost ? APlayStreamBlock.LoginRequired : null
, ItemBlocks = new Dictionary<string, APlayStreamBlock>(_failed, StringComparer.Ordinal)
  };
 }
}
