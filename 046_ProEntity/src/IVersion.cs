/*
 * Public contract for a version: three unsigned numeric parts plus a string build, all observable.
 */
using System;
using Pro.Entity.Properties;

namespace Pro.Entity;

public interface IVersion : IDisposable
{
    ObservableProperty<uint> MajorVersion { get; }
    ObservableProperty<uint> MinorVersion { get; }
    ObservableProperty<uint> PatchVersion { get; }
    ObservableProperty<string> Build { get; }
}
