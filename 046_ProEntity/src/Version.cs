/*
 * Stores a version as three uint parts and a string build, each bound to its own key in one
 * LoroMap. Diffs are passed to all four properties, and setting LoroMap rebinds every property to
 * the new map. Dispose releases the properties first, then the map currently held.
 */
using System;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

internal sealed class Version(LoroMap values) : IVersion, IDisposable, IInternalEntity, IDiffReceiver
{
    private LoroMap _map = values;
    /// <summary>
    /// Each key ends in a numeric suffix that follows field order. All four properties receive the
    /// constructor's map, the same one stored in _map.
    /// </summary>
    private UintObservableProperty MajorVersion_ = new("major_version__1", values);
    private UintObservableProperty MinorVersion_ = new("minor_version__2", values);
    private UintObservableProperty PatchVersion_ = new("patch_version__3", values);
    private StringObservableProperty Build_ = new("build__4", values);

    /// <summary>
    /// With no arguments, the version starts on a fresh, empty map.
    /// </summary>
    public Version() : this(new LoroMap()) { }

    public void Dispose()
    {
        MajorVersion_.Dispose();
        MinorVersion_.Dispose();
        PatchVersion_.Dispose();
        Build_.Dispose();
        LoroMap.Dispose();
    }

    /// <summary>
    /// This method does no filtering by path, so each property sees every diff.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        MajorVersion_.OnDiff(path, diff);
        MinorVersion_.OnDiff(path, diff);
        PatchVersion_.OnDiff(path, diff);
        Build_.OnDiff(path, diff);
    }

    public LoroMap LoroMap
    {
        get => _map;
        set
        {
            // Assigned first, so the getter returns the new map while the properties are rebound
            // to it.
            _map = value;
            MajorVersion_.UpdateMap(_map);
            MinorVersion_.UpdateMap(_map);
            PatchVersion_.UpdateMap(_map);
            Build_.UpdateMap(_map);
        }
    }

    public ObservableProperty<uint> MajorVersion => MajorVersion_;

    public ObservableProperty<uint> MinorVersion => MinorVersion_;

    public ObservableProperty<uint> PatchVersion => PatchVersion_;

    public ObservableProperty<string> Build => Build_;
}
