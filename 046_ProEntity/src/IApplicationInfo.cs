/*
 * Public contract for application info: four observable properties. The enum types are nested in
 * Types, and each enum starts with Undefined, so its default value is Undefined.
 */
using System;
using Pro.Entity.Properties;

namespace Pro.Entity;

public interface IApplicationInfo : IDisposable
{
    ObservableProperty<Types.Platform> Platform { get; }
    ObservableProperty<IVersion> PlatformVersion { get; }
    ObservableProperty<Types.Application> Application { get; }
    ObservableProperty<IVersion> ApplicationVersion { get; }

    public class Types
    {
        public enum Application
        {
            Undefined,
            Propresenter,
            Pvp,
            Provideoserver,
            Scoreboard,
        }

        public enum Platform
        {
            Undefined,
            Macos,
            Windows,
        }
    }
}
