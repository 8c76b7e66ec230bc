/*
 * Defines the file and HLS variants of a source info entity, each backed by a LoroMap.
 * FileProperties and HlsProperties each hold one "url" property bound to their map, pass map
 * swaps, diffs and disposal on to it, and republish its changes as field-name events.
 * SourceTypeFactory reads a map's "__tag" entry to build the matching File or Hls variant, or
 * builds a File when a default is needed. Each variant wraps one complex property stored under its
 * own key ("file" or "hls") and hands most calls to it.
 */
using System;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Reactive.Linq;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using Pro.Common;
using Pro.Entity.Extensions;
using Pro.Loro;
using Pro.Entity.Properties;
using Pro.Entity.Factory;

namespace Pro.Entity
{	
	public partial interface ISourceInfo : IDisposable
	{
		public partial class Types
		{
			internal sealed partial class FileProperties : IDisposable
			{
				public LoroMap LoroMap => _map;
				/// <summary>
				/// All three map methods swap _map first, then pass the new map to Url_ so it
				/// rebinds. The old map is disposed only when a different instance arrives, so
				/// passing the current map again keeps it alive. The three differ only in which
				/// Url_ method they call.
				/// </summary>
				public void UpdateMap(LoroMap value) { var _old = _map; _map = value; Url_.UpdateMap(_map); if (_old != value) { _old.Dispose(); } }
				public void UpdateMapOnInternalMapUpdate(LoroMap value) { var _old = _map; _map = value; Url_.UpdateMapOnInternalMapUpdate(_map); if (_old != value) { _old.Dispose(); } }
				public void WriteInto(LoroMap value) { var _old = _map; _map = value; Url_.WriteInto(_map); if (_old != value) { _old.Dispose(); } }
				public FileProperties(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null) { }
				public FileProperties(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
				{
					_valuesFactory = valuesFactory;
					_scheduler = scheduler;
					_map = values;
					// _map must already be assigned here, because the LoroMap getter reads it. The
					// value lives under the key "url" and is converted through UrlExtension's
					// Deserialize and Serialize.
					Url_ = new AtomicObservableProperty<Url>("url", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
					_linkedDisposables = new CompositeDisposable();
					Url_.AttachChangeSink(this, "Url");

				}
				public void Connect(IParent parent)
				{
					Url_.Connect(parent);

				}
				public void Dispose()
				{
					// Teardown order: linked disposables first, then the property, then the map
					// that property reads, and last the field-change stream through
					// FieldChanges.Complete.
					_linkedDisposables.Dispose();
					Url_.Dispose();
					LoroMap.Dispose();
					FieldChanges.Complete(ref __fieldChanges);
				}
				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
				{
					Url_.OnDiff(path, diff);

				}
				public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
				/// <summary>
				/// With reusable set, CompositeDisposable.Clear disposes every registered item but
				/// keeps the container open for new registrations. Otherwise Dispose closes it, and
				/// anything registered later is disposed at once.
				/// </summary>
				public void ReleaseLinkedDisposables(bool reusable)
				{
					if (reusable)
					{
						_linkedDisposables.Clear();
					}
					else
					{
						_linkedDisposables.Dispose();
					}

				}
				public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
				public void OnChildChanged(string name)
				{
					// The attached sink is notified before the field name is published.
					// Volatile.Read fetches the current stream reference across threads, and the
					// null check means nothing is published while __fieldChanges is null.
					__changeSink.Notify();
					Volatile.Read(in __fieldChanges)?.OnNext(name);
				}
				public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
				/// <summary>
				/// Discards the field name, so each field change becomes one Unit signal.
				/// </summary>
				public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(static _ => Unit.Default);
				public IObservableProperty<Url> Url => Url_;
			}
			internal sealed partial class HlsProperties : IDisposable
			{
				public LoroMap LoroMap => _map;
				public void UpdateMap(LoroMap value) { var _old = _map; _map = value; Url_.UpdateMap(_map); if (_old != value) { _old.Dispose(); } }
				public void UpdateMapOnInternalMapUpdate(LoroMap value) { var _old = _map; _map = value; Url_.UpdateMapOnInternalMapUpdate(_map); if (_old != value) { _old.Dispose(); } }
				public void WriteInto(LoroMap value) { var _old = _map; _map = value; Url_.WriteInto(_map); if (_old != value) { _old.Dispose(); } }
				public HlsProperties(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null) { }
				public HlsProperties(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
				{
					_valuesFactory = valuesFactory;
					_scheduler = scheduler;
					_map = values;
					// Unlike FileProperties, the HLS url is a plain string under "url" with no
					// custom converters.
					Url_ = new StringObservableProperty("url", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
					_linkedDisposables = new CompositeDisposable();
					Url_.AttachChangeSink(this, "Url");

				}
				public void Connect(IParent parent)
				{
					Url_.Connect(parent);

				}
				public void Dispose()
				{
					_linkedDisposables.Dispose();
					Url_.Dispose();
					LoroMap.Dispose();
					FieldChanges.Complete(ref __fieldChanges);
				}
				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
				{
					Url_.OnDiff(path, diff);

				}
				public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
				public void ReleaseLinkedDisposables(bool reusable)
				{
					if (reusable)
					{
						_linkedDisposables.Clear();
					}
					else
					{
						_linkedDisposables.Dispose();
					}

				}
				public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
				public void OnChildChanged(string name)
				{
					__changeSink.Notify();
					Volatile.Read(in __fieldChanges)?.OnNext(name);
				}
				public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
				public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(static _ => Unit.Default);
				public IObservableProperty<string> Url => Url_;
			}
			internal partial class SourceTypeFactory
			{
				public SourceTypeFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
				{
					_valuesFactory = valuesFactory;
					_scheduler = scheduler;
				}
				public ISourceType CreateInstance(LoroMap map, IParent? parent = null)
				{
					// Example: a "__tag" of "hls__2" yields Hls, and "file" or "file__1" yields
					// File. Any other value yields null, so callers must handle a null result. The
					// new variant gets this same map instance, not a copy.
					return map.Read("__tag", static entry => entry.ToStringValue()) switch
					{
						"file" or "file__1" => new ISourceType.File(_valuesFactory, _scheduler, map, parent),
						"hls" or "hls__2" => new ISourceType.Hls(_valuesFactory, _scheduler, map, parent),
						_ => null
					};
				}

				/// <summary>
				/// The key CreateInstance switches on; CreateDefault and each variant's
				/// InitializeMap write to the same key.
				/// </summary>
				public string SelectionKey => "__tag";
				public ISourceType CreateDefault(LoroMap map, Action? preCommitHook, IParent parent, out Action updatedPreCommitHook)
				{
					// The tag is not written yet. The returned hook runs the caller's hook first,
					// then inserts "__tag" = "file", so the map carries its tag only once the
					// caller invokes updatedPreCommitHook. Until then, CreateInstance on this map
					// would not find "file".
					updatedPreCommitHook = () =>
					{
						preCommitHook?.Invoke();
						map.Insert("__tag", "file".ToLoroValueLike());
					};
					return new ISourceType.File(_valuesFactory, _scheduler, map, parent);
				}
			}
			public partial interface ISourceType : IDisposable
			{
				internal partial class File : IDisposable
				{
					public LoroMap LoroMap => _map;
					public void UpdateMap(LoroMap value) { var _old = _map; _map = value; _File_.UpdateMap(_map); if (_old != value) { _old.Dispose(); } }
					public void UpdateMapOnInternalMapUpdate(LoroMap value) { var _old = _map; _map = value; _File_.UpdateMapOnInternalMapUpdate(_map); if (_old != value) { _old.Dispose(); } }
					public void WriteInto(LoroMap value) { var _old = _map; _map = value; _File_.WriteInto(_map); if (_old != value) { _old.Dispose(); } }
					/// <summary>
					/// Writes the "file" tag so that a map created by the parameterless constructor
					/// is read back as File by SourceTypeFactory.CreateInstance.
					/// </summary>
					static LoroMap InitializeMap() 
					{ 
						var map = new LoroMap(); 
						map.Insert("__tag", "file".ToLoroValueLike());
						return map;
					}
					public File(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), null) { }
					public File(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
					{
						_valuesFactory = valuesFactory;
						_scheduler = scheduler;
						_map = values;
						// The whole file properties object is stored as one complex property under
						// the "file" key of this variant's map; the variant holds no other state.
						_File_ = new ComplexObservableProperty<ISourceInfo.Types.IFileProperties>("file", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);

					}
					public void Connect(IParent parent)
					{
						_File_.Connect(parent);

					}
					/// <summary>
					/// There is no linked-disposable container at this level: the inner property is
					/// disposed first, then the variant's map.
					/// </summary>
					public void Dispose()
					{
						_File_.Dispose();
						LoroMap.Dispose();
					}
					public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
					{
						_File_.OnDiff(path, diff);

					}
					/// <summary>
					/// Linked disposables belong to the inner properties object, so release is
					/// handed to the property.
					/// </summary>
					public void ReleaseLinkedDisposables(bool reusable)
					{
						_File_.ReleaseLinkedDisposables(reusable);

					}
					/// <summary>
					/// Registers on whatever properties object _File_.Value holds at call time, not
					/// on the variant itself.
					/// </summary>
					public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _File_.Value.RegisterLinkedDisposable(disposable);
					public IObservable<Unit> WhenChangeHappens => _File_.WhenChangeHappens;
					public void AttachChangeSink(IChangeSink sink, string name) => _File_.AttachChangeSink(sink, name);
					/// <summary>
					/// Skip(1) drops the first emission of WhenChangeHappens; each later one is
					/// reported as a change of the single field "Value".
					/// </summary>
					public IObservable<string> WhenFieldChanges => _File_.WhenChangeHappens.Skip(1).Select(static _ => "Value");
					public IObservable<ISourceInfo.Types.IFileProperties > WhenValueChanges => _File_.WhenValueChanges;
					public ISourceInfo.Types.IFileProperties Value => _File_.Value;
					/// <summary>
					/// Replacing the value goes through the property, which owns the "file" entry
					/// in the map.
					/// </summary>
					public void Set(ISourceInfo.Types.IFileProperties value) { _File_.Set(value); }
				}
				internal partial class Hls : IDisposable
				{
					public LoroMap LoroMap => _map;
					public void UpdateMap(LoroMap value) { var _old = _map; _map = value; _Hls_.UpdateMap(_map); if (_old != value) { _old.Dispose(); } }
					public void UpdateMapOnInternalMapUpdate(LoroMap value) { var _old = _map; _map = value; _Hls_.UpdateMapOnInternalMapUpdate(_map); if (_old != value) { _old.Dispose(); } }
					public void WriteInto(LoroMap value) { var _old = _map; _map = value; _Hls_.WriteInto(_map); if (_old != value) { _old.Dispose(); } }
					/// <summary>
					/// Writes the "hls" tag, which CreateInstance maps back to Hls.
					/// </summary>
					static LoroMap InitializeMap() 
					{ 
						var map = new LoroMap(); 
						map.Insert("__tag", "hls".ToLoroValueLike());
						return map;
					}
					public Hls(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), null) { }
					public Hls(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
					{
						_valuesFactory = valuesFactory;
						_scheduler = scheduler;
						_map = values;
						// Stored under the "hls" key, mirroring File's "file" entry.
						_Hls_ = new ComplexObservableProperty<ISourceInfo.Types.IHlsProperties>("hls", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);

					}
					public void Connect(IParent parent)
					{
						_Hls_.Connect(parent);

					}
					/// <summary>
					/// The inner property is disposed before the map it is bound to.
					/// </summary>
					public void Dispose()
					{
						_Hls_.Dispose();
						LoroMap.Dispose();
					}
					public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
					{
						_Hls_.OnDiff(path, diff);

					}
					public void ReleaseLinkedDisposables(bool reusable)
					{
						_Hls_.ReleaseLinkedDisposables(reusable);

					}
					/// <summary>
					/// Registers on the properties object currently held in _Hls_.Value.
					/// </summary>
					public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _Hls_.Value.RegisterLinkedDisposable(disposable);
					public IObservable<Unit> WhenChangeHappens => _Hls_.WhenChangeHappens;
					public void AttachChangeSink(IChangeSink sink, string name) => _Hls_.AttachChangeSink(sink, name);
					/// <summary>
					/// As in File, the first WhenChangeHappens emission is skipped, and each later
					/// one reports the field "Value".
					/// </summary>
					public IObservable<string> WhenFieldChanges => _Hls_.WhenChangeHappens.Skip(1).Select(static _ => "Value");
					public IObservable<ISourceInfo.Types.IHlsProperties > WhenValueChanges => _Hls_.WhenValueChanges;
					public ISourceInfo.Types.IHlsProperties Value => _Hls_.Value;
					public void Set(ISourceInfo.Types.IHlsProperties value) { _Hls_.Set(value); }
				}
				
			}
		}
	}
}
