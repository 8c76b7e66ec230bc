/*
 * Detects a single running instance with a named system mutex. The constructor creates or opens
 * the mutex and records whether this call created it. Disposal closes the handle.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Pro.Common.Components;

namespace Pro.Interprocess;

public class InstanceValidator : DisposableBase, IInstanceValidator
{
    public bool IsUnique { get; }

    private readonly Mutex _lock;

    /// <summary>
    /// Throws if the entry assembly lacks a GuidAttribute, because both lookups are null-forgiven.
    /// </summary>
    public InstanceValidator() : this(new Guid(Assembly.GetEntryAssembly()!.GetCustomAttribute<GuidAttribute>()!.Value))
    {
    }

    public InstanceValidator(Guid id)
    {
        // Upper-casing gives one mutex name per GUID, whatever its letter case; isUnique is true
        // only when this call created the mutex.
        _lock = new Mutex(true, id.ToString().ToUpperInvariant(), out var isUnique);
        IsUnique = isUnique;
    }

    protected override void OnDispose(bool disposeObjects)
    {
        if(!disposeObjects) return;
        _lock.Dispose();
    }
}
