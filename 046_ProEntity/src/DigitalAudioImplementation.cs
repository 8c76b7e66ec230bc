/*
 * Gives DigitalAudio the same entity surface as the other map-backed types, but with no fields: it
 * only holds the current LoroMap and a set of linked disposables.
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

internal sealed partial class DigitalAudio : IDigitalAudio
{
	private LoroMap _map;
	private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
	public LoroMap LoroMap => _map;
	public void UpdateMap(LoroMap value)
	{
		_map = value;
	}
	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		_map = value;
	}
	public DigitalAudio() : this(new LoroMap()) { }

	public DigitalAudio(LoroMap values)
	{
		_map = values;
		   _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
		// Merge with no sources gives a stream that never emits a value, so subscribers never see
		// a change from this entity.
		WhenChangeHappens = System.Reactive.Linq.Observable.Merge<System.Reactive.Unit>();
	}
	/// <summary>
	/// Disposes the map, then anything added through RegisterLinkedDisposable.
	/// </summary>
	public void Dispose()
	{
		LoroMap.Dispose();
		_linkedDisposables.Dispose();
	}
	/// <summary>
	/// Ignores every diff, since there are no fields to forward it to.
	/// </summary>
	public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
	{
	}
	public void RegisterLinkedDisposable(System.IDisposable disposable)
	{
		_linkedDisposables.Add(disposable);
	}
	public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
}
