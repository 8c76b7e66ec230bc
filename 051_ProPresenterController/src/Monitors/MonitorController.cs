/*
 * Watches file-feed text elements on slides and refreshes them when their source file changes.
 * StartMonitoring attaches an element to a monitor for its resource, reusing a matching monitor or
 * creating one. StopMonitoring detaches the element, then unsubscribes, stops and removes any
 * monitor left with no elements. When a monitor raises ResourceChanged, each element attached to
 * it is pushed to the output through UpdateElement. The monitor map is only touched under one
 * lock, including inside the change callback.
 */
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.Utility;
using Pro.DO.Storage;

using ProPresenter.Controller.Outputs;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;

using ProPresenterCore.ProCore.Interop.Triggering.Types;

namespace ProPresenter.Controller.Monitors;

public class MonitorController(ssAPIOutput ssAPIOutput, IUiDispatcher dispatcher)
{
	#region Fields
	private readonly ssAPIOutput _ssAPIOutput = ssAPIOutput;
	private readonly IUiDispatcher _dispatcher = dispatcher;
	/// <summary>
	/// Maps each monitor to the elements that depend on it, so several elements reading the same
	/// file share one monitor.
	/// </summary>
	private readonly Dictionary<MonitorBase, List<ElementIdentifier>> _monitors = new();

	private readonly Lock _monitorLock = new();
	#endregion

	#region Methods

	public void StartMonitoring(TriggerHandle handle, Guid slideID, Guid elementID, BezierPath element)
	{
		ElementIdentifier identifier = new(handle, slideID, elementID);
		// Only closed paths whose text link is a file feed with a non-empty, existing source file
		// get a monitor; any other element is ignored without error.
		if (element is ClosedBezierPath closedBezierPath &&
		    closedBezierPath.TextLink?.LinkedObject?.LinkedTextType == LinkedTextType.FileFeed)
		{
			RelativePath? filepath = (closedBezierPath.TextLink.LinkedObject as FileFeedLinkedObject)?.SourceFile;
			if (filepath is not null && !filepath.IsEmpty && File.Exists(filepath))
			{
				this.AddFileMonitor(identifier, filepath);
			}
		}
	}

	public void StopMonitoring(TriggerHandle handle, Guid slideID, Guid elementID)
	{
		ElementIdentifier identifier = new(handle, slideID, elementID);
		using (this._monitorLock.EnterScope())
		{
			foreach (KeyValuePair<MonitorBase, List<ElementIdentifier>> item in this._monitors)
			{
				item.Value.RemoveIf(i => i == identifier);
			}

			// Cleanup
			foreach (MonitorBase monitor in this._monitors.Where(m => m.Value.Empty()).Select(m => m.Key))
			{
				// Unsubscribing first means this controller no longer receives change events from
				// a monitor that is being dropped.
				monitor.ResourceChanged -= this.OnResourceChanged;
				monitor.StopMonitoring();
				this._monitors.Remove(monitor);
			}
		}
	}

	private void AddFileMonitor(ElementIdentifier identifier, RelativePath path)
	{
		this.AddMonitor(identifier, m => m.Filepath == path, () => new FileMonitor(this._dispatcher, path));
	}

	private void AddMonitor<T>(ElementIdentifier identifier, Predicate<T> equalPredicate, Func<T> ctor) where T : MonitorBase
	{
		using (this._monitorLock.EnterScope())
		{
			// See if there's already a monitor that fits the bill and return to add the identifier
			foreach (KeyValuePair<MonitorBase, List<ElementIdentifier>> item in _monitors.Where(m => m.Key is T))
			{
				T monitor = (T)item.Key;
				// For file monitors the predicate compares paths, so a second element on the same
				// file joins the existing monitor's list.
				if (equalPredicate(monitor))
				{
					item.Value.Add(identifier);
					return;
				}
			}

			// Nope...
			{
				// No existing monitor matched, so a new one is built, subscribed and registered
				// with a one-element list.
				T monitor = ctor();
				monitor.ResourceChanged += OnResourceChanged;
				this._monitors.Add(monitor, [identifier]);
			}
		}
	}

	private void OnResourceChanged(MonitorBase monitor)
	{
		using (this._monitorLock.EnterScope())
		{
			if (this._monitors.TryGetValue(monitor, out List<ElementIdentifier>? identifiers))
			{
				// The updates run while the lock is held, so concurrent Start/StopMonitoring calls
				// wait until every attached element has been updated.
				identifiers.ForEach(i => this._ssAPIOutput.UpdateElement(i.Handle, i.SlideID, i.ElementID));
			}
		}
	}
	#endregion

	private sealed class ElementIdentifier(TriggerHandle handle, Guid slideID, Guid elementID) : IEquatable<ElementIdentifier>
	{
		public TriggerHandle Handle { get; } = handle;
		public Guid SlideID { get; } = slideID;
		public Guid ElementID { get; } = elementID;

		/// <summary>
		/// The hash leaves out the handle, which still agrees with Equals because equal identifiers
		/// always share slide and element IDs.
		/// </summary>
		public override int GetHashCode()
		{
			return HashCodeHelper.GenerateHashCode(this.SlideID, this.ElementID);
		}

		public override bool Equals(object? obj)
		{
			return obj is ElementIdentifier other && this.Equals(other);
		}

		public bool Equals(ElementIdentifier? other)
		{
			if (other is null)
			{
				return false;
			}

			return this.Handle == other.Handle && this.SlideID == other.SlideID && this.ElementID == other.ElementID;
		}

		public static bool operator ==(ElementIdentifier? lhs, ElementIdentifier? rhs)
		{
			return lhs.NullableEquals(rhs);
		}

		public static bool operator !=(ElementIdentifier? lhs, ElementIdentifier? rhs)
		{
			return !lhs.NullableEquals(rhs);
		}
	}
}
