/*
 * Keeps text elements linked to a file feed or RSS feed refreshed. StartMonitoring reuses the
 * monitor for an already watched file path or URL, or creates one, and records which element
 * (trigger handle, slide, element) it feeds. When a monitor raises ResourceChanged, each recorded
 * element is updated through _ssAPIOutput. StopMonitoring removes an element from every monitor,
 * then unsubscribes, stops and drops any monitor left with no elements. All access to the monitor
 * map happens under _monitorLock, the change handler included.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.HTTP;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.DO.Storage;
using ProPresenter.Controller.Monitors;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenterCore.ProCore.Interop.Triggering.Types;

namespace ProPresenter.Controller;

public class MonitorController
{
    private readonly ssAPIOutput _ssAPIOutput;
    private readonly IUiDispatcher _dispatcher;
    private readonly ITimerFactory _timerFactory;
    private readonly IRestClientFactory _restClientFactory;
    
    /// <summary>
    /// Each list can hold the same identifier more than once if it is started twice; StopMonitoring
    /// removes every copy.
    /// </summary>
    private readonly Dictionary<MonitorBase, List<ElementIdentifier>> _monitors = new();
    private readonly Lock _monitorLock = new();

    public MonitorController(ssAPIOutput ssAPIOutput, IUiDispatcher dispatcher, ITimerFactory timerFactory, IRestClientFactory restClientFactory)
    {
        _ssAPIOutput = ssAPIOutput;
        _dispatcher = dispatcher;
        _timerFactory = timerFactory;
        _restClientFactory = restClientFactory;
    }

    /// <summary>
    /// Only a ClosedBezierPath with a linked text object is watched. Other link types, and file
    /// feeds whose path is empty or does not exist, are ignored.
    /// </summary>
    public void StartMonitoring(TriggerHandle handle, Guid slideID, Guid elementID, BezierPath element)
    {
        var identifier = new ElementIdentifier(handle, slideID, elementID);
        
        if (element is ClosedBezierPath closedPath && closedPath.TextLink?.LinkedObject is not null)
        {
            switch (closedPath.TextLink.LinkedObject.LinkedTextType)
            {
                // File existence is checked only at start; a file created later is not picked up
                // by this call.
                case LinkedTextType.FileFeed when closedPath.TextLink.LinkedObject is FileFeedLinkedObject { SourceFile: { IsEmpty: false } } file && File.Exists((string)file.SourceFile):
                    AddFileMonitor(identifier, file.SourceFile);
                    break;
                case LinkedTextType.RSSFeed:
                    // An RSS link type is assumed to carry an RssFeedLinkedObject, so the cast
                    // throws for any other object.
                    var available = (RssFeedLinkedObject)closedPath.TextLink.LinkedObject;
                    AddRSSMonitor(identifier, available.Url, available.ContentMode);
                    break;
            }
        }
    }

    public void StopMonitoring(TriggerHandle handle, Guid slideID, Guid elementID)
    {
        var identifier = new ElementIdentifier(handle, slideID, elementID);
        
        using (_monitorLock.EnterScope())
        {
            foreach (var monitor in _monitors)
            {
                // Removes the identifier from every monitor, not only the ones it was added to.
                monitor.Value.RemoveIf(i => i == identifier);
            }
            
            foreach (var monitor in _monitors.Where(m => m.Value.Empty()).Select(m => m.Key))
            {
                monitor.ResourceChanged -= OnResourceChanged;
                monitor.StopMonitoring();
                _monitors.Remove(monitor);
            }
        }
    }

    private void AddFileMonitor(ElementIdentifier identifier, RelativePath path)
    {
        AddMonitor(identifier, (FileMonitor m) => m.Filepath == path, () => new FileMonitor(_dispatcher, path));
    }

    private void AddRSSMonitor(ElementIdentifier identifier, string url, RssFeedContentMode contentMode)
    {
        AddMonitor(identifier, (RSSMonitor m) => m.Url == url, () => new RSSMonitor(_timerFactory, _restClientFactory, url, contentMode));
    }

    /// <summary>
    /// Only monitors of type T are matched, and the first one the predicate accepts gets the
    /// identifier. For RSS the match is by URL alone, so a second element with a different content
    /// mode shares the first monitor.
    /// </summary>
    private void AddMonitor<T>(ElementIdentifier identifier, Predicate<T> equalPredicate, Func<T> ctor) where T : MonitorBase
    {
        using (_monitorLock.EnterScope())
        {
            foreach (var candidate in _monitors.Where(m => m.Key is T).Select(m => (T)m.Key))
            {
                if (equalPredicate(candidate))
                {
                    _monitors[candidate].Add(identifier);
                    return;
                }
            }
            
            var monitor = ctor();
            // Subscribed before being stored, under the lock, and unsubscribed in StopMonitoring
            // before being stopped.
            monitor.ResourceChanged += OnResourceChanged;
            _monitors.Add(monitor, [identifier]);
        }
    }

    /// <summary>
    /// Changes from a monitor that is no longer in the map are ignored, and the updates run while
    /// the lock is held.
    /// </summary>
    private void OnResourceChanged(MonitorBase monitor)
    {
        using (_monitorLock.EnterScope())
        {
            if(_monitors.TryGetValue(monitor, out var ids))
            {
                ids.ForEach(i => _ssAPIOutput.UpdateElement(i.Handle, i.SlideID, i.ElementID));
            }
        }
    }
    
    /// <summary>
    /// Little data class to remember which things need to be refreshed.
    /// </summary>
    private sealed class ElementIdentifier : IEquatable<ElementIdentifier>
    {
        public TriggerHandle Handle { get; }

        public Guid SlideID { get; }

        public Guid ElementID { get; }

        public ElementIdentifier(TriggerHandle handle, Guid slideID, Guid elementID)
        {
            Handle = handle;
            SlideID = slideID;
            ElementID = elementID;
        }

        /// <summary>
        /// The hash leaves out Handle while Equals compares it, so identifiers that differ only by
        /// handle share a hash but are still unequal.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCodeHelper.GenerateHashCode(SlideID, ElementID);
        }

        public override bool Equals(object? obj)
        {
            return obj is ElementIdentifier other && Equals(other);
        }

        public bool Equals(ElementIdentifier? other)
        {
            if (other is null)
            {
                return false;
            }

            return Handle == other.Handle && SlideID == other.SlideID && ElementID == other.ElementID;
        }

        /// <summary>
        /// Used by RemoveIf in StopMonitoring; equality goes through NullableEquals rather than
        /// reference comparison.
        /// </summary>
        public static bool operator ==(ElementIdentifier? lhs, ElementIdentifier? rhs)
        {
            return IEquatableExtensions.NullableEquals(lhs, rhs);
        }

        public static bool operator !=(ElementIdentifier? lhs, ElementIdentifier? rhs)
        {
            return !IEquatableExtensions.NullableEquals(lhs, rhs);
        }
    }
}
