/*
 * Holds advanced preference flags and strings in a preferences file. Each getter returns a
 * fallback default when the key is absent, and each setter writes the value and then raises a
 * property change. ManageMediaAutomatically is also exposed as an observable. The constructor is
 * private, so the static Settings instance is the one shared copy. Callers may register callbacks
 * for IgnoreBackgroundColors; these are held by weak reference and run under a lock after each
 * assignment.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reactive.Linq;
using Pro.Common.DataStore;
using Pro.CoreApplication.Media;
using Pro.Entity.Factory;
using Pro.Entity.Extensions;
using Pro.Common.Platform.Types;
using Pro.Common.Utility;
using System.Threading;
using ProPresenter.DO.Media;

namespace ProPresenter.DO.Settings;

public class Advanced : StoreBase, IAdvanced, IManageMediaAutoMaticallyProvider
{
    private const string SettingsFile = "AdvancedPreferences.proPref";

    /// <summary>
    /// Created during type initialisation, so the preferences file is read the first time the type
    /// is used.
    /// </summary>
    private static Advanced _settings = new();
    public static Advanced Settings => _settings;
    /// <summary>
    /// Weak references keep registration from holding callers alive; entries whose target was
    /// collected are pruned both on register and when callbacks run.
    /// </summary>
    private readonly List<WeakReference<Action>> _ignoreBackgroundColorsChangedActions = new();
    /// <summary>
    /// Guards the callback list so registering and invoking never touch it at the same time.
    /// </summary>
    private readonly Lock _backgroundColorsLock = new();

    /// <summary>
    /// StartWith gives each subscriber the current value at once, and Select re-reads the property
    /// on each change instead of using the notification payload.
    /// </summary>
    public IObservable<bool> WhenManageMediaAutomaticallyChanged => WhenPropertyChanges(nameof(ManageMediaAutomatically))
        .Select(_ => ManageMediaAutomatically)
        .StartWith(ManageMediaAutomatically);

    public bool ShowScreenStats {
        get => GetValue(nameof(ShowScreenStats), fallbackValue: false);
        set {
            _ = SetValue(nameof(ShowScreenStats), value);
            OnPropertyChanged(nameof(ShowScreenStats));
        }
    }

    public bool ManageMediaAutomatically
    {
        // Defaults to true when never set.
        get => GetValue(nameof(ManageMediaAutomatically), fallbackValue: true);
        set
        {
            _ = SetValue(nameof(ManageMediaAutomatically), value);
            OnPropertyChanged(nameof(ManageMediaAutomatically));
        }
    }

    public bool KeepSameNameMediaAutomatically
    {
        get => GetValue(nameof(KeepSameNameMediaAutomatically), true);
        set
        {
            _ = SetValue(nameof(KeepSameNameMediaAutomatically), value);
            OnPropertyChanged(nameof(KeepSameNameMediaAutomatically));
        }
    }

    public bool SuppressVideoStart
    {
        get => GetValue(nameof(SuppressVideoStart), fallbackValue: false);
        set
        {
            _ = SetValue(nameof(SuppressVideoStart), value);
            OnPropertyChanged(nameof(SuppressVideoStart));
        }
    }

    public ForegroundMediaAudioBehavior PresentationForegroundMediaAudioBehavior
    {
        // Both audio behaviour settings default to ClearAlways.
        get => GetValue(nameof(PresentationForegroundMediaAudioBehavior),
            ForegroundMediaAudioBehavior.ClearAlways);
        set
        {
            _ = SetValue(nameof(PresentationForegroundMediaAudioBehavior), value);
            OnPropertyChanged(nameof(PresentationForegroundMediaAudioBehavior));
        }
    }

    public ForegroundMediaAudioBehavior AnnouncementForegroundMediaAudioBehavior
    {
        get => GetValue(nameof(AnnouncementForegroundMediaAudioBehavior), ForegroundMediaAudioBehavior.ClearAlways);
        set
        {
            _ = SetValue(nameof(AnnouncementForegroundMediaAudioBehavior), value);
            OnPropertyChanged(nameof(AnnouncementForegroundMediaAudioBehavior));
        }
    }

    public bool IgnoreBackgroundColors
    {
        get => GetValue(nameof(IgnoreBackgroundColors), false);
        set
        {
            _ = SetValue(nameof(IgnoreBackgroundColors), value);
            OnPropertyChanged(nameof(IgnoreBackgroundColors));

            // Callbacks run after every assignment, with no check of whether the value changed,
            // and they run while the lock is held.
            using (_ = _backgroundColorsLock.EnterScope())
            {
                // The index advances only past live entries; RemoveAt shifts the next entry into
                // slot i. Example: [live, dead, live] invokes slot 0, removes slot 1, then invokes
                // the former slot 2 at index 1.
                var i = 0;
                while (i < _ignoreBackgroundColorsChangedActions.Count)
                {
                    if (_ignoreBackgroundColorsChangedActions[i].TryGetTarget(out var action))
                    {
                        action?.Invoke();
                        i++;
                    }
                    else
                        _ignoreBackgroundColorsChangedActions.RemoveAt(i);
                }
            }
        }
    }

    public bool NDIShowLocalSources
    {
        get => GetValue(nameof(NDIShowLocalSources), fallbackValue: true);
        set
        {
            _ = SetValue(nameof(NDIShowLocalSources), value);
            OnPropertyChanged(nameof(NDIShowLocalSources));
        }
    }

    public string NDIInputGroups
    {
        // The ?? keeps the property non-null even if a null was stored.
        get => GetValue(nameof(NDIInputGroups), fallbackValue: string.Empty) ?? string.Empty;
        set
        {
            _ = SetValue(nameof(NDIInputGroups), value);
            OnPropertyChanged(nameof(NDIInputGroups));
        }
    }

    public string NDIExtraIPs
    {
        get => GetValue(nameof(NDIExtraIPs), fallbackValue: string.Empty) ?? string.Empty;
        set
        {
            _ = SetValue(nameof(NDIExtraIPs), value);
            OnPropertyChanged(nameof(NDIExtraIPs));
        }
    }


    /// <summary>
    /// The two true flags are the autosave and load-on-construct options. The enum is registered in
    /// the constructor so this happens before either ForegroundMediaAudioBehavior property is read.
    /// </summary>
    private Advanced() : base(Path.Combine(CommonPaths.Preferences, SettingsFile), true, true)
        => RegisterEnumType<ForegroundMediaAudioBehavior>();
    public void RegisterIgnoreBackgroundColorsChangedAction(Action action)
    {
        using (_ = _backgroundColorsLock.EnterScope())
        {
            // Dead entries are pruned before adding, so the list does not grow with collected
            // targets when the setter is never used.
            _ = _ignoreBackgroundColorsChangedActions.RemoveAll(b => !b.TryGetTarget(out _));
            _ignoreBackgroundColorsChangedActions.Add(new WeakReference<Action>(action));
        }
    }
}
