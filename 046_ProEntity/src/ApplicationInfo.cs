/*
 * Binds four observable properties (platform, platform version, application, application version)
 * to their own keys in one LoroMap, which is shared with _map. Every incoming diff goes to all
 * four properties. Setting LoroMap rebinds each property to the new map. Dispose releases the
 * properties first and then the current map.
 */
using System;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using static Pro.Entity.IApplicationInfo.Types;

namespace Pro.Entity;

internal sealed class ApplicationInfo(LoroMap values) : IApplicationInfo, IDisposable, IInternalEntity, IDiffReceiver
{

    /// <summary>
    /// Starts as the constructor's map, the same instance handed to each property initializer
    /// below.
    /// </summary>
    private LoroMap _map = values;
    private EnumObservableProperty<Platform> Platform_ = new("platform__1", values);
    private ComplexObservableProperty<IVersion> PlatformVersion_ = new("platform_version__2", values, new EntityFactory());
    private EnumObservableProperty<Application> Application_ = new("application__3", values);
    private ComplexObservableProperty<IVersion> ApplicationVersion_ = new("application_version__4", values, new EntityFactory());

    /// <summary>
    /// A new ApplicationInfo with no arguments gets a fresh, empty map.
    /// </summary>
    public ApplicationInfo() : this(new LoroMap()) { }

    public void Dispose()
    {
        Platform_.Dispose();
        PlatformVersion_.Dispose();
        Application_.Dispose();
        ApplicationVersion_.Dispose();
        // Goes through the getter, so this disposes whichever map was last assigned, not
        // necessarily the one passed to the constructor.
        LoroMap.Dispose();
    }

    /// <summary>
    /// No path filtering happens here, so each property receives every diff.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Platform_.OnDiff(path, diff);
        PlatformVersion_.OnDiff(path, diff);
        Application_.OnDiff(path, diff);
        ApplicationVersion_.OnDiff(path, diff);
    }

    public LoroMap LoroMap
    {
        get => _map;
        set
        {
            // _map is assigned before the properties are rebound, so the getter already returns
            // the new map while they update.
            _map = value;
            Platform_.UpdateMap(_map);
            PlatformVersion_.UpdateMap(_map);
            Application_.UpdateMap(_map);
            ApplicationVersion_.UpdateMap(_map);
        }
    }

    public ObservableProperty<Platform> Platform => Platform_;
    public ObservableProperty<IVersion> PlatformVersion => PlatformVersion_;
    public ObservableProperty<Application> Application => Application_;
    public ObservableProperty<IVersion> ApplicationVersion => ApplicationVersion_;
}
