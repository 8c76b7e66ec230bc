using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.Utility;
using Pro.DO.Storage;
using ProPresenter.Controller.Monitors;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenterCore.ProCore.Interop.Triggering.Types;

namespace ProPresenter.Controller;

public partial class CoreManager : LinkedNotifyPropertyChangedBase, IInternalCoreManager
{
}

/// <summary>
/// The monitor controller responsible for listening to any file element and triggering updates on the changes.
/// </summary>
public class MonitorController
{
    private readonly ssAPIOutput _ssAPIOutput;
    private readonly IUiDispatcher _dispatcher;
    private readonly Dictionary<MonitorBase, List<ElementIdentifier>> _monitors = new();
    /// <summary>
    /// Guards _monitors and every identifier list it holds. Start, stop and change callbacks all
    /// take it.
    /// </summary>
    private readonly Lock _monitorLock = new();

    public MonitorController(ssAPIOutput ssAPIOutput, IUiDispatcher dispatcher)
    {
        _ssAPIOutput = ssAPIOutput;
        _dispatcher = dispatcher;
    }
    
    /// <summary>
    /// Starts monitoring for file updates for any element.
    /// </summary>
    /// <param name="handle">The handle to the SSAPI for this monitoring request.</param>
    /// <param name="slideID">The slide ID this element belongs to.</param>
    /// <param name="elementID">The element ID.</param>
    /// <param name="element">The bezier path element that is to be checked for existing monitoring requests.</param>
    public void StartMonitoring(TriggerHandle handle, Guid slideID, Guid elementID, BezierPath element)
    {
        ElementIdentifier identifier = new(handle, slideID, elementID);
        
        switch (element)
        {
            // Only closed paths whose text links a file feed are monitored.
            // Any other element falls through with nothing registered.
            case ClosedBezierPath {TextLink.LinkedObject.LinkedTextType: LinkedTextType.FileFeed, TextLink.LinkedObject: FileFeedLinkedObject feedObject} path:
                RelativePath? source = feedObject.SourceFile;
                // A null or empty source, or a file missing at this moment, is ignored without
                // error, and a later StopMonitoring then finds nothing to remove.
                if (source is not null && !source.IsEmpty && File.Exists((string) source))
                {
                    AddFileMonitor(identifier, source);
                }
                break;
        }
    }

    /// <summary>
    /// Stops monitoring for file updates for an element.
    /// </summary>
    /// <param name="handle">The handle to the SSAPI for this monitoring request.</param>
    /// <param name="slideID">The ID of the slide.</param>
    /// <param name="elementID">The ID of the element.</param>
    public void StopMonitoring(TriggerHandle handle, Guid slideID, Guid elementID)
    {
        ElementIdentifier identifier = new(handle, slideID, elementID);

        void Remove(KeyValuePair<MonitorBase, List<ElementIdentifier>> matched)
        {
            List<ElementIdentifier> value = matched.Value;
            // Matches on handle, slide and element together, so the same slide element under
            // another handle stays registered.
            value.RemoveIf(i => i == identifier);
        }

        using Lock.Scope _ = _monitorLock.EnterScope();
        foreach (KeyValuePair<MonitorBase, List<ElementIdentifier>> pair in _monitors)
        {
            Remove(pair);
        }
        foreach (MonitorBase monitor in _monitors.Where(m => m.Value.Empty()).Select(m => m.Key))
        {
            monitor.ResourceChanged -= OnResourceChanged;
            monitor.StopMonitoring();
            _monitors.Remove(monitor);
        }
    }
    
    private void AddFileMonitor(ElementIdentifier identifier, RelativePath path)
    {
        // Monitors with an equal Filepath are shared, so one file is watched once no matter how
        // many elements use it.
        AddMonitor<FileMonitor>(identifier, m => m.Filepath == path, () => new FileMonitor(_dispatcher, path));
    }
    
    private void AddMonitor<T>(ElementIdentifier identifier, Predicate<T> equalPredicate, Func<T> ctor) where T : MonitorBase
    {
        using Lock.Scope _ = _monitorLock.EnterScope();
        // The identifier is appended without a duplicate check, so starting the same element twice
        // makes it refresh twice per change.
        foreach (KeyValuePair<MonitorBase, List<ElementIdentifier>> kv in _monitors.Where(m => m.Key is T))
        {
            T monitor = (T) kv.Key;
            if (equalPredicate(monitor))
            {
                kv.Value.Add(identifier);
                return;
            }
        }
        
        {
            // The new monitor is created and subscribed under the lock, so two requests for the
            // same path cannot both create one.
            T monitor = ctor();
            monitor.ResourceChanged += OnResourceChanged;
            _monitors.Add(monitor, [identifier]);
        }
    }
    
    private void OnResourceChanged(MonitorBase monitor)
    {
        using Lock.Scope _ = _monitorLock.EnterScope();
        // A monitor that is no longer in the dictionary is ignored. UpdateElement runs while the
        // lock is held, so the list cannot change mid-loop.
        if (_monitors.TryGetValue(monitor, out List<ElementIdentifier>? elements))
        {
            elements.ForEach(i =>
            {
                this._ssAPIOutput.UpdateElement(i.Handle, i.SlideID, i.ElementID);
            });
        }
    }
    
    private sealed class ElementIdentifier(TriggerHandle handle, Guid slideID, Guid elementID)
        : IEquatable<ElementIdentifier>
    {
        public TriggerHandle Handle { get; } = handle;
        public Guid SlideID { get; } = slideID;
        public Guid ElementID { get; } = elementID;

        /// <summary>
        /// Handle is left out of the hash. This still agrees with Equals, because equal identifiers
        /// share both IDs.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCodeHelper.GenerateHashCode(SlideID, ElementID);
        }
        public override bool Equals(object? obj)
        {
            return Equals(obj as ElementIdentifier);
        }
        public bool Equals(ElementIdentifier? other)
        {
            if (other is null) return false;
            return Handle == other.Handle && SlideID.Equals(other.SlideID) && ElementID.Equals(other.ElementID);
        }
        public static bool operator==(ElementIdentifier? lhs, ElementIdentifier? rhs) => lhs.NullableEquals(rhs);
        public static bool operator!=(ElementIdentifier? lhs, ElementIdentifier? rhs) => !lhs.NullableEquals(rhs);
    }
}
