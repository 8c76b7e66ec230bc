/*
 * Shows Windows toast notifications and routes their clicks, button presses and dismissals back to
 * callbacks the caller supplies. DoToast builds the toast XML with ToastXml and stores the
 * callbacks in _activeNotifications under the toast's tag, then hands the toast to the notifier.
 * Toast_Activated and Toast_Dismissed take that entry out again, so a toast's callbacks run at
 * most once. Toasts shown with options go into a separate keyed group and stay in the notification
 * history until RemoveToast, RemoveToastsExcept or disposal clears them. Whether toasts are
 * enabled is read lazily from the OS, cached in _setting, and re-read after each activation of the
 * application window.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using Pro.Common.Logging;
using Pro.Common.SourceGenerator.Access;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.ToastNotifications;
using Windows.Data.Xml.Dom;
using Windows.UI.Notifications;

namespace ProPresenter.ToastNotifications
{
    /// <summary>
    /// Holds one cached OS setting and one table of pending callbacks. The constructor subscribes
    /// to application activation, and OnDispose undoes that.
    /// </summary>
    [Disposable]
    public class ToastNotificationService : IToastNotificationService
    {
        /// <summary>
        /// Put in front of a button's zero-based index to form its activation argument, so the
        /// third button gets "action=2". Toast_Activated strips it off again to find the button.
        /// </summary>
        private const string _actionArgumentPrefix = "action=";
        /// <summary>
        /// Group for toasts shown without options; they are removed from history once activated or
        /// dismissed.
        /// </summary>
        private const string _toastGroup = "ProPresenter";
        /// <summary>
        /// Group for toasts shown with options, tagged with the caller's key. Only RemoveToast,
        /// RemoveToastsExcept and disposal clear these from history, so they can outlive the
        /// session.
        /// </summary>
        private const string _keyedToastGroup = "ProPresenterKeyed";

        /// <summary>
        /// Id of the header element that ToastXml adds to every toast shown with options.
        /// </summary>
        private const string _requestHeaderId = "requests";

        // HRESULT ERROR_NOT_FOUND (0x80070490): no notification entry exists for our AUMID.
        private const int _noNotificationEntry = unchecked((int) 0x80070490);

        // The value of _setting before the notification setting has been read from the OS.
        private const int _settingUnknown = 0;

        // The cached value of the notification setting when toasts are allowed.
        private const int _settingEnabled = 1;

        // The cached value of the notification setting when toasts are blocked.
        private const int _settingDisabled = 2;
        /// <summary>
        /// Null when the notifier could not be created. CanShowToasts is then false, and every
        /// ShowToast call reports dismissal at once.
        /// </summary>
        private ToastNotifier _toastNotifier;

        // Set (once) when the notification setting could not be determined, so that only the
        // first occurrence is logged.
        private int _settingUnreadable;

        // The notification setting as read from the OS, use the AreToastsEnabled property.
        private int _setting;

        /// <summary>
        /// Identifier under which the notifier is created and against which every history read and
        /// removal is made.
        /// </summary>
        [Aumid("AUMID.ini")]
        private static string _amuid = "MelvoVio.ProPresenter";

        public bool AreToastsEnabled
        {
            get
            {
                // Zero means not read yet, or reset by OnApplicationActivated; the first read
                // after that queries the OS and caches 1 or 2.
                int setting = Volatile.Read(ref _setting);
                if (_settingUnknown == setting)
                {
                    setting = ReadToastsEnabled() ? _settingEnabled : _settingDisabled;
                    Volatile.Write(ref _setting, setting);
                }

                return _settingEnabled == setting;
            }
        }

        /// <summary>
        /// Determines whether toasts are allowed by the OS, while handling the cases where the
        /// notification setting can not be determined.
        /// </summary>
        private bool ReadToastsEnabled()
        {
            try
            {
                // When the notifier is null, ReadSetting yields null, which is not Enabled, so
                // toasts count as disabled. Any setting other than Enabled also gives false.
                return ReadSetting() == NotificationSetting.Enabled;
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.HResult == _noNotificationEntry)
            {
                // ERROR_NOT_FOUND means the OS has no notification entry for the identifier yet;
                // this counts as enabled and is not logged.
                return true;
            }
            catch (Exception ex)
            {
                // Exchange returns the old flag, so only the first failure logs the warning, even
                // among concurrent readers.
                if (0 == Interlocked.Exchange(ref _settingUnreadable, 1))
                {
                    WarnSettingUnreadable(ex);
                }

                // Err on the side of allowing toast notifications.
                return true;
            }
        }

        /// <summary>
        /// Notifications that are currently active keyed by their key.
        /// </summary>
        private readonly ConcurrentDictionary<string, ToastNotificationInteractions> _activeNotifications =
            new ConcurrentDictionary<string, ToastNotificationInteractions>();

        /// <summary>
        /// If creating the notifier throws, the service runs with a null notifier instead of
        /// failing construction. Subscribing to Activated needs a WPF Application; without one, the
        /// cached setting is never reset after its first read.
        /// </summary>
        public ToastNotificationService()
        {
            try
            {
                _toastNotifier = ToastNotificationManager.CreateToastNotifier(_amuid);
            }
            catch (System.Exception)
            {
                _toastNotifier = null;
            }

            // Create an event handler delegate that is invoked when the application window is activated.
            if (null != System.Windows.Application.Current)
            {
                System.Windows.Application.Current.Activated += OnApplicationActivated;
            }
        }

        public event EventHandler AreToastsEnabledChanged;

        protected void OnApplicationActivated(object sender, EventArgs args)
        {
            // Resetting to unknown forces the next AreToastsEnabled read to query the OS. The
            // event fires only if a value had been cached and the fresh read differs. Example:
            // cached 2 (disabled) while the OS now reports Enabled gives true != false, so
            // listeners are told. If nothing was cached, no event fires.
            int setting = Interlocked.Exchange(ref _setting, _settingUnknown);
            if (_settingUnknown != setting && AreToastsEnabled != (_settingEnabled == setting))
            {
                AreToastsEnabledChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected virtual NotificationSetting? ReadSetting()
        {
            // Null when there is no notifier.
            NotificationSetting? setting = _toastNotifier?.Setting;
            return setting;
        }

        /// <summary>
        /// Virtual, like ReadSetting, PresentToast and WarnSettingUnreadable, so a subclass can
        /// replace the OS calls.
        /// </summary>
        protected virtual bool CanShowToasts => null != _toastNotifier;

        /// <summary>
        /// Presents a toast via the toast notifier created for our AUMID.
        /// </summary>
        protected virtual void PresentToast(ToastNotification toast)
        {
            _toastNotifier.Show(toast);
        }

        protected virtual void WarnSettingUnreadable(System.Exception exception)
        {
            Log.Warning(
                "[{0}] The notification setting could not be read (HRESULT 0x{1:X8})," +
                " so toasts count as enabled: {2}",
                nameof(ToastNotificationService), exception.HResult, exception);
        }

        public void ShowToast(string title, string message, bool showLong, Action onToastActivated,
            Action onToastDismissed, params IReadOnlyList<ToastButton> buttons)
        {
            // Without options the toast is unkeyed: it gets a fresh GUID tag, the regular group
            // and a short or long duration.
            DoToast(null, title, message, showLong, onToastActivated, onToastDismissed, buttons);
        }

        public void ShowToast(ToastOptions options, string title, string message, Action onToastActivated,
            Action onToastDismissed, params IReadOnlyList<ToastButton> buttons)
        {
            // With options the duration flag is unused. ToastXml uses the reminder scenario, and
            // the options' key, expiry and silence flag apply.
            DoToast(options, title, message, false, onToastActivated, onToastDismissed, buttons);
        }

        public void RemoveToast(string key)
        {
            // Removing the entry first means a later activation or dismissal event for this key
            // finds no callbacks, so none run.
            _activeNotifications.TryRemove(key, out _);
            if (_toastNotifier is null)
            {
                return;
            }

            try
            {
                // Only the keyed group is searched, so unkeyed toasts are not removed here.
                // Failures are logged and swallowed.
                ToastNotificationManager.History.Remove(key, _keyedToastGroup, _amuid);
            }
            catch (System.Exception ex)
            {
                Log.Warning(
                    "[{0}] The toast {1} could not be removed (HRESULT 0x{2:X8}): {3}",
                    nameof(ToastNotificationService), key, ex.HResult, ex);
            }
        }

        public void RemoveToastsExcept(IReadOnlyCollection<string> keys)
        {
            if (_toastNotifier is null)
            {
                return;
            }

            // Clear out old keyed toasts that may still be showing from previous sessions.
            IReadOnlyList<ToastNotification> history;
            try
            {
                history = ToastNotificationManager.History.GetHistory(_amuid);
            }
            catch (Exception ex)
            {
                Log.Warning(
                    "[{0}] The notification history could not be read (HRESULT 0x{1:X8}): {2}",
                    nameof(ToastNotificationService), ex.HResult, ex);
                return;
            }

            // Keyed toasts whose tag is in keys stay, and the rest go through RemoveToast; toasts
            // in the regular group are left alone. An empty keys collection removes every keyed
            // toast found.
            foreach (ToastNotification toast2 in history.Where(toast => toast.Group == _keyedToastGroup && !keys.Contains(toast.Tag)))
            {
                RemoveToast(toast2.Tag);
            }
        }

        private void DoToast(ToastOptions options, string title, string message, bool showLong,
            Action onToastActivated, Action onToastDismissed, IReadOnlyList<ToastButton> buttons)
        {
            // Without a notifier, the caller still gets an outcome: dismissal is reported at once.
            if (false == CanShowToasts)
            {
                onToastDismissed?.Invoke();
                return;
            }

            // A missing key gets a new GUID; if options are given without a key, the toast is
            // still placed in the keyed group under that GUID.
            var data = new ToastNotificationInteractions(onToastActivated, onToastDismissed, buttons, options?.Key ?? Guid.NewGuid().ToString());
            XmlDocument xml = new XmlDocument();
            try
            {
                // Text is escaped, but ToastXml or LoadXml can still throw. In that case nothing
                // is registered and the caller hears of dismissal.
                string xmlSource = ToastXml(options, title, message, showLong, data.Buttons);
                xml.LoadXml(xmlSource);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                onToastDismissed?.Invoke();
                return;
            }

            var toast = new ToastNotification(xml);
            // If no options are provided, this will show as a regular toast notification
            toast.Group = null == options ? _toastGroup : _keyedToastGroup;
            toast.Tag = data.Key;
            if (null != options)
            {
                toast.ExpirationTime = options.ExpiresAt;
                toast.SuppressPopup = options.Silent;
            }

            // Registered before the handlers and Show, so an event arriving at once finds its
            // callbacks. An existing entry with the same key is replaced, and its callbacks will
            // not run.
            _activeNotifications[data.Key] = data;

            toast.Activated += Toast_Activated;
            toast.Dismissed += Toast_Dismissed;
            // A toast that fails to show is handled as a dismissal. Its event args are not
            // ToastDismissedEventArgs, so it skips the keyed early return in Toast_Dismissed.
            toast.Failed += Toast_Dismissed;

            try
            {
                PresentToast(toast);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                toast.Activated -= Toast_Activated;
                toast.Dismissed -= Toast_Dismissed;
                toast.Failed -= Toast_Dismissed;
                // The pair overload removes the entry only while the key still maps to this very
                // record. An entry already taken by an event, or replaced by a newer toast with
                // the same key, is left alone, so OnDismiss runs at most once.
                if (_activeNotifications.TryRemove(new KeyValuePair<string, ToastNotificationInteractions>(data.Key, data)))
                {
                    data.OnDismiss?.Invoke();
                }
            }
        }

        public static string ToastXml(ToastOptions options, string title, string message, bool showLong,
            IReadOnlyList<ToastButton> buttons)
        {
            // Example: no options and showLong false give duration="short"; any options give
            // scenario="reminder" instead of a duration.
            string toastSettings = null == options
                ? $"duration=\"{GetShowDuration(showLong)}\""
                : "scenario=\"reminder\"";
            if (buttons.Any(button => button.IsDestructive))
            {
                // Goes with the Critical hint that GenerateActionsXml puts on destructive buttons.
                toastSettings += " useButtonStyle=\"true\"";
            }

            // The header is added only for toasts with options, and its title is escaped like the
            // other text.
            string header = null == options
                ? string.Empty
                : $"<header id=\"{_requestHeaderId}\" title=\"{EscapeXml(options.Header)}\" arguments=\"\" />";

            return $"\r\n" +
    $"                <toast {toastSettings}>\r\n" +
    $"                    {header}\r\n" +
    $"                    <visual>\r\n" +
    $"                        <binding template=\"ToastGeneric\">\r\n" +
    $"                            <text>{EscapeXml(title)}</text>\r\n" +
    $"                            <text>{EscapeXml(message)}</text>\r\n" +
    $"                        </binding>\r\n" +
    $"                    </visual>\r\n" +
    $"                    {GenerateActionsXml(buttons)}\r\n" +
    $"                </toast>";
        }

        private static string GenerateActionsXml(IReadOnlyList<ToastButton> buttons)
        {
            // No buttons gives an empty string, so the toast has no actions element.
            if (buttons.Count < 1)
            {
                return string.Empty;
            }

            // The Select index is each button's position. Toast_Activated maps the returned
            // argument back to the same position in data.Buttons, so the list order must stay the
            // same between the two.
            string buttonsXml = string.Join(Environment.NewLine, buttons.Select((b, id) =>
            {
                string buttonStyle = b.IsDestructive ? " hint-buttonStyle=\"Critical\"" : "";
                return $"<action content=\"{EscapeXml(b.Content)}\" arguments=\"{EscapeXml($"{_actionArgumentPrefix}{id}")}\"{buttonStyle} />";
            }));

            return "<actions>" + buttonsXml + "</actions>";
        }

        private static string EscapeXml(string value)
        {
            // Replaces the XML special characters with entities, so titles, messages and arguments
            // are read as text inside the markup.
            return System.Security.SecurityElement.Escape(value);
        }

        private static string GetShowDuration(bool showLong)
        {
            if (!showLong)
            {
                // The lowercased enum names give the duration values "short" and "long".
                return nameof(ToastDuration.Short).ToLower();
            }

            return nameof(ToastDuration.Long).ToLower();
        }

        private void Toast_Activated(ToastNotification sender, object args)
        {
            try
            {
                // Activation takes the entry out, so a later dismissal of the same toast finds
                // nothing and OnDismiss is not called.
                if (_activeNotifications.TryRemove(sender.Tag, out ToastNotificationInteractions data))
                {
                    if (args is ToastActivatedEventArgs eventArgs)
                    {
                        string actionArgument = eventArgs.Arguments;
                        // A button press arrives as "action=<index>", while a body click carries
                        // no such prefix and falls through to OnActivate. Example: with two
                        // buttons, "action=1" runs the second button's Callback and skips
                        // OnActivate; "action=5" or "action=x" fall through to OnActivate.
                        if (actionArgument.StartsWith(_actionArgumentPrefix))
                        {
                            var actionIndex = actionArgument.Substring(_actionArgumentPrefix.Length);
                            if (int.TryParse(actionIndex, out var index) && index >= 0 && index < data.Buttons.Count)
                            {
                                data.Buttons[index].Callback();
                                return;
                            }
                        }
                    }

                    data.OnActivate?.Invoke();
                }
            }
            finally
            {
                // Runs even if a callback throws. Unkeyed toasts leave history after activation,
                // while keyed ones stay until RemoveToast.
                if (!string.IsNullOrEmpty(sender.Tag) && sender.Group != _keyedToastGroup)
                {
                    ToastNotificationManager.History.Remove(sender.Tag, sender.Group, _amuid);
                }
            }
        }

        private void Toast_Dismissed(ToastNotification sender, object args)
        {
            // Keyed toasts stay in the history until they're explicitly removed so they
            // survive the session they were shown in.
            if (args is ToastDismissedEventArgs { Reason: { } reason } && ToastDismissalReason.UserCanceled != reason
                && sender.Group == _keyedToastGroup)
            {
                // Keyed toasts dismissed for any reason other than a user cancel return here.
                // OnDismiss does not run, and their entry stays in _activeNotifications.
                return;
            }

            // Reached on a user cancel, on a failure, or for any unkeyed toast. The callbacks run
            // once and the toast leaves history.
            if (TryGetInteractions(sender, out var interactions))
            {
                interactions.OnDismiss?.Invoke();
            }

            if (!string.IsNullOrEmpty(sender.Tag))
            {
                ToastNotificationManager.History.Remove(sender.Tag, sender.Group, _amuid);
            }
        }

        /// <summary>
        /// Taking the entry out rather than reading it means a toast's callbacks run at most once
        /// across its activation and dismissal events.
        /// </summary>
        private bool TryGetInteractions(ToastNotification sender, [NotNullWhen(true)] out ToastNotificationInteractions interactions)
        {
            if (_activeNotifications.TryRemove(sender.Tag, out interactions))
            {
                return true;
            }

            interactions = null;
            return false;
        }

        /// <summary>
        /// Callbacks for one shown toast. Key equals the toast's Tag and is its key in
        /// _activeNotifications.
        /// </summary>
        private sealed record ToastNotificationInteractions(
            Action OnActivate,
            Action OnDismiss,
            IReadOnlyList<ToastButton> Buttons,
            string Key);

        /// <summary>
        /// Unsubscribes, drops all pending callbacks without calling them, and clears both groups
        /// from history. History errors are ignored, so disposal does not throw on them.
        /// </summary>
        [Disposal]
        private void OnDispose()
        {
            // Remove the OnApplicationActivated event handler when our module is disposed.
            if (null != System.Windows.Application.Current)
            {
                System.Windows.Application.Current.Activated -= OnApplicationActivated;
            }

            _activeNotifications.Clear();

            try
            {
                if (_toastNotifier is not null)
                {
                    ToastNotificationManager.History.RemoveGroup(_toastGroup, _amuid);
                    ToastNotificationManager.History.RemoveGroup(_keyedToastGroup, _amuid);
                }
            }
            catch
            {
                // ignored
            }
        }
    }
}
