/*
 * Holds advanced application preferences in one shared instance, persisted through StoreBase to a
 * file under the preferences folder. Each property reads its value under its own name as the key,
 * with a fixed default, and each setter stores the value and then raises PropertyChanged for that
 * name. Setting IgnoreBackgroundColors also calls back actions registered through
 * RegisterIgnoreBackgroundColorsChangedAction. Both of those paths use one weak-reference list
 * guarded by one lock. ManageMediaAutomatically is also exposed as an observable built on its
 * change notification.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reactive.Linq;
using System.Threading;
using Pro.Common.DataStore;
using Pro.Common.Utility;
using Pro.CoreApplication;
using Pro.CoreApplication.Media;
using ProPresenter.DO.Media;

namespace ProPresenter.DO.Settings;

public class Advanced : StoreBase, IAdvanced, IManageMediaAutoMaticallyProvider
{
    /// <summary>
    /// Callbacks are held weakly, so registering here does not keep a subscriber alive. Every read
    /// and write of this list happens inside _backgroundColorsLock.
    /// </summary>
    private readonly List<WeakReference<Action>> _ignoreBackgroundColorsChangedActions = [];
    private readonly Lock                        _backgroundColorsLock              = new Lock();
    private const    string                      SettingsFile = "AdvancedPreferences.proPref";

    /// <summary>
    /// The only instance, created with the type because the constructor is private; Settings hands
    /// it out.
    /// </summary>
    private static Advanced _settings = new Advanced();

    /// <summary>
    /// Each read of this property builds a new sequence. StartWith captures
    /// ManageMediaAutomatically when the getter runs, then each later change notification re-reads
    /// the current value.
    /// </summary>
    public IObservable<bool> WhenManageMediaAutomaticallyChanged =>
    this.WhenPropertyChanges(nameof(ManageMediaAutomatically))
        .Select(_ => ManageMediaAutomatically)
        .StartWith(ManageMediaAutomatically);

    private Advanced()
            : base(Path.Combine(CommonPaths.Preferences, SettingsFile), true, true)
    {
        // Runs in the constructor, so it always comes before any read or write of the two
        // ForegroundMediaAudioBehavior properties.
        RegisterEnumType<ForegroundMediaAudioBehavior>();
    }

    public static Advanced Settings => _settings;

    public bool ShowScreenStats
    {
        get => GetValue(nameof(ShowScreenStats), false);
        set
        {
            SetValue(nameof(ShowScreenStats), value);
            OnPropertyChanged(nameof(ShowScreenStats));
        }
    }

    public bool ManageMediaAutomatically
    {
        get => GetValue(nameof(ManageMediaAutomatically), true);
        set
        {
            SetValue(nameof(ManageMediaAutomatically), value);
            OnPropertyChanged(nameof(ManageMediaAutomatically));
        }
    }

    public bool KeepSameNameMediaAutomatically
    {
        get => GetValue(nameof(KeepSameNameMediaAutomatically), true);
        set
        {
            SetValue(nameof(KeepSameNameMediaAutomatically), value);
            OnPropertyChanged(nameof(KeepSameNameMediaAutomatically));
        }
    }

    public bool KeepSameNamePresentationsAutomatically
    {
        get => GetValue(nameof(KeepSameNamePresentationsAutomatically), true);
        set
        {
            SetValue(nameof(KeepSameNamePresentationsAutomatically), value);
            OnPropertyChanged(nameof(KeepSameNamePresentationsAutomatically));
        }
    }

    public bool SuppressVideoStart
    {
        get => GetValue(nameof(SuppressVideoStart), false);
        set
        {
            SetValue(nameof(SuppressVideoStart), value);
            OnPropertyChanged(nameof(SuppressVideoStart));
        }
    }

    public ForegroundMediaAudioBehavior PresentationForegroundMediaAudioBehavior
    {
        get => GetValue(nameof(PresentationForegroundMediaAudioBehavior), ForegroundMediaAudioBehavior.ClearAlways);
        set
        {
            SetValue(nameof(PresentationForegroundMediaAudioBehavior), value);
            OnPropertyChanged(nameof(PresentationForegroundMediaAudioBehavior));
        }
    }

    public ForegroundMediaAudioBehavior AnnouncementForegroundMediaAudioBehavior
    {
        get => GetValue(nameof(AnnouncementForegroundMediaAudioBehavior), ForegroundMediaAudioBehavior.ClearAlways);
        set
        {
            SetValue(nameof(AnnouncementForegroundMediaAudioBehavior), value);
            OnPropertyChanged(nameof(AnnouncementForegroundMediaAudioBehavior));
        }
    }

    public bool IgnoreBackgroundColors
    {
        get => GetValue(nameof(IgnoreBackgroundColors), false);
        // The registered callbacks run on every assignment, even if the value is the same. This
        // setter does not compare old and new values.
        set
        {
            SetValue(nameof(IgnoreBackgroundColors), value);
            OnPropertyChanged(nameof(IgnoreBackgroundColors));
            using (_backgroundColorsLock.EnterScope())
            {
                // The index advances only past a live entry. Removing a dead one shifts the next
                // entry into slot i. Example: with [A live, B dead, C live], A runs and i becomes
                // 1. B is removed, so C moves to index 1, then runs, and i becomes 2.
                for (int i = 0; i < _ignoreBackgroundColorsChangedActions.Count;)
                {
                    if (_ignoreBackgroundColorsChangedActions[i].TryGetTarget(out Action? action))
                    {
                        action?.Invoke();
                        i++;
                    }
                    else
                    {
                        _ignoreBackgroundColorsChangedActions.RemoveAt(i);
                    }
                }
            }
        }
    }

    public bool NDIShowLocalSources
    {
        get => GetValue(nameof(NDIShowLocalSources), true);
        set
        {
            SetValue(nameof(NDIShowLocalSources), value);
            OnPropertyChanged(nameof(NDIShowLocalSources));
        }
    }

    public string NDIInputGroups
    {
        // The null-coalescing keeps a stored null from reaching callers; they always get at least
        // an empty string. The same applies to the two NDI string properties below.
        get => GetValue<string>(nameof(NDIInputGroups), string.Empty) ?? string.Empty;
        set
        {
            SetValue(nameof(NDIInputGroups), value);
            OnPropertyChanged(nameof(NDIInputGroups));
        }
    }

    public string NDIExtraIPs
    {
        get => GetValue<string>(nameof(NDIExtraIPs), string.Empty) ?? string.Empty;
        set
        {
            SetValue(nameof(NDIExtraIPs), value);
            OnPropertyChanged(nameof(NDIExtraIPs));
        }
    }

    public string NDIAdapterId
    {
        get => GetValue<string>(nameof(NDIAdapterId), string.Empty) ?? string.Empty;
        set
        {
            SetValue(nameof(NDIAdapterId), value);
            OnPropertyChanged(nameof(NDIAdapterId));
        }
    }

    public bool NDILimitToSingleAdapter
    {
        get => GetValue(nameof(NDILimitToSingleAdapter), false);
        set
        {
            SetValue(nameof(NDILimitToSingleAdapter), value);
            OnPropertyChanged(nameof(NDILimitToSingleAdapter));
        }
    }

    /// <summary>
    /// Duplicates are not detected, so registering one delegate twice makes it run twice per set.
    /// The caller must keep its own strong reference to the delegate; once only this list refers to
    /// it, it can be collected and stops being called.
    /// </summary>
    public void RegisterIgnoreBackgroundColorsChangedAction(Action action)
    {
        using (_backgroundColorsLock.EnterScope())
        {
            // Collected entries are pruned on every registration, so the list stays small even if
            // IgnoreBackgroundColors is never set.
            _ignoreBackgroundColorsChangedActions.RemoveAll(b => !b.TryGetTarget(out _));
            _ignoreBackgroundColorsChangedActions.Add(new WeakReference<Action>(action));
        }
    }
}
