/*
 * Backs FileProperties with a LoroMap through two fields, a local URL and a nested
 * remote-properties value. It forwards map swaps, diffs and disposal to both and merges their
 * change streams. _map must be set before the fields are built, since they read it through
 * LoroMap.
 */
using System.Reactive;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using SimpleLogger.Logging.Handlers;
using Pro.Common;
using System.Reactive.Linq;
using ILogger = Microsoft.Extensions.Logging.ILogger;
using LogLevel = Microsoft.Extensions.Logging.LogLevel;
using System.Reactive.Disposables;
#nullable enable
namespace Pro.Entity;

internal sealed partial class FileProperties : IFileProperties
{
	private LoroMap _map;
	private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
	/// <summary>
	/// AtomicObservableProperty is generic over Url and takes conversion functions, unlike the
	/// typed scalar properties used elsewhere.
	/// </summary>
	private Pro.Entity.Properties.AtomicObservableProperty<Url> LocalUrl_;
	private Pro.Entity.Properties.ComplexObservableProperty<global::IFileProperties.Types.IRemoteProperties> RemoteProperties_;
	public LoroMap LoroMap => _map;
	public void UpdateMap(LoroMap value)
	{
		_map = value;
		LocalUrl_.UpdateMap(_map);
		RemoteProperties_.UpdateMap(_map);
	}
	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		_map = value;
		LocalUrl_.UpdateMapOnInternalMapUpdate(_map);
		RemoteProperties_.UpdateMapOnInternalMapUpdate(_map);
	}
	public FileProperties() : this(new LoroMap()) { }

	public FileProperties(LoroMap values)
	{
		_map = values;
		// UrlExtension.Deserialize and Serialize are passed as method groups, with the
		// deserializer first.
		LocalUrl_ = new Pro.Entity.Properties.AtomicObservableProperty<Url>("local_url__1", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize);
		RemoteProperties_ = new Pro.Entity.Properties.ComplexObservableProperty<global::IFileProperties.Types.IRemoteProperties>("remote_properties__2", LoroMap, new EntityFactory());
		   _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
		// Fires when either the URL or the remote properties report a change.
		WhenChangeHappens = System.Reactive.Linq.Observable.Merge(LocalUrl_.WhenChangeHappens, RemoteProperties_.WhenChangeHappens);
	}
	/// <summary>
	/// Both fields are disposed before the map and the linked disposables.
	/// </summary>
	public void Dispose()
	{
		LocalUrl_.Dispose();
		RemoteProperties_.Dispose();
		LoroMap.Dispose();
		_linkedDisposables.Dispose();
	}
	public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
	{
		LocalUrl_.OnDiff(path, diff);
		RemoteProperties_.OnDiff(path, diff);
	}
	public void RegisterLinkedDisposable(System.IDisposable disposable)
	{
		_linkedDisposables.Add(disposable);
	}
	public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
}
