/*
 * Belongs to an action type that holds a selected arrangement and a content destination. It fans
 * incoming document diffs out to both properties, tracks linked disposables, and relays child
 * change reports to an attached parent sink and to a per-field-name stream.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IAction
{
	public partial class Types
	{
		internal sealed partial class DocumentType : IDisposable
		{
			public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
			{
				// Both properties receive the same unmodified path and diff.
				SelectedArrangement_.OnDiff(path, diff);
				ContentDestination_.OnDiff(path, diff);
			}

			public IDisposable RegisterLinkedDisposable(IDisposable disposable)
			{
				return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
			}

			public void ReleaseLinkedDisposables(bool reusable)
			{
				// A reusable instance only clears its container. Otherwise the container itself is
				// disposed.
				if (reusable)
				{
					_linkedDisposables.Clear();
				}
				else
				{
					_linkedDisposables.Dispose();
				}
			}

			public void AttachChangeSink(IChangeSink sink, string name)
			{
				__changeSink.Attach(sink, name);
			}
			public void OnChildChanged(string name)
			{
				// The parent sink is told first. Then the field name is pushed to the stream.
				__changeSink.Notify();
				// Volatile.Read gives a fresh read of a subject that may have been stored on
				// another thread. While the field is null, the name is not published.
				Volatile.Read(ref __fieldChanges)?.OnNext(name);
			}
			public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
			/// <summary>
			/// Maps every field name to Unit for listeners that only need to know that something
			/// changed.
			/// </summary>
			public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
			public IObservableProperty<Guid?> SelectedArrangement => SelectedArrangement_;
			public IObservableProperty<IAction.Types.ContentDestination> ContentDestination => ContentDestination_;
		}
	}
}
