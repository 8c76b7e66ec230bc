/*
 * Binds an output display's fields to entries of one LoroMap, with one typed observable property
 * per field, and passes each lifecycle call on to all fourteen of them. The constructor stores the
 * map first and then builds each property from it. UpdateMap and UpdateMapOnInternalMapUpdate swap
 * the map and hand the new one to every property, OnDiff forwards each incoming diff unchanged,
 * and Dispose tears everything down. Callers watch WhenChangeHappens for any change at all, or a
 * single field through its read-only interface.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

internal sealed partial class OutputDisplay : IOutputDisplay
{
	/// <summary>
	/// Reads _map on each access, so it returns whichever map the last constructor or update call
	/// stored.
	/// </summary>
	public LoroMap LoroMap => _map;
	/// <summary>
	/// Replaces the bound map and passes the new one to every property in declaration order. A
	/// property added to the class must also be added here, in the internal-update variant, in
	/// OnDiff and in Dispose, or it is never handed the new map.
	/// </summary>
	public void UpdateMap(LoroMap value)
	{
		_map = value;
		Name_.UpdateMap(_map);
		Model_.UpdateMap(_map);
		Serial_.UpdateMap(_map);
		DeviceName_.UpdateMap(_map);
		Vendor_.UpdateMap(_map);
		ModeIndex_.UpdateMap(_map);
		Bounds_.UpdateMap(_map);
		Type_.UpdateMap(_map);
		Mode_.UpdateMap(_map);
		RenderId_.UpdateMap(_map);
		VideoDelay_.UpdateMap(_map);
		RenderFormat_.UpdateMap(_map);
		HdrMaxNitsOffset_.UpdateMap(_map);
		HardwareOptions_.UpdateMap(_map);
	}
	/// <summary>
	/// Does the same as UpdateMap, but calls each property's UpdateMapOnInternalMapUpdate instead.
	/// The caller picks which of the two to use.
	/// </summary>
	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		_map = value;
		Name_.UpdateMapOnInternalMapUpdate(_map);
		Model_.UpdateMapOnInternalMapUpdate(_map);
		Serial_.UpdateMapOnInternalMapUpdate(_map);
		DeviceName_.UpdateMapOnInternalMapUpdate(_map);
		Vendor_.UpdateMapOnInternalMapUpdate(_map);
		ModeIndex_.UpdateMapOnInternalMapUpdate(_map);
		Bounds_.UpdateMapOnInternalMapUpdate(_map);
		Type_.UpdateMapOnInternalMapUpdate(_map);
		Mode_.UpdateMapOnInternalMapUpdate(_map);
		RenderId_.UpdateMapOnInternalMapUpdate(_map);
		VideoDelay_.UpdateMapOnInternalMapUpdate(_map);
		RenderFormat_.UpdateMapOnInternalMapUpdate(_map);
		HdrMaxNitsOffset_.UpdateMapOnInternalMapUpdate(_map);
		HardwareOptions_.UpdateMapOnInternalMapUpdate(_map);
	}
	/// <summary>
	/// Starts from a fresh, empty map.
	/// </summary>
	public OutputDisplay() : this(new LoroMap())
	{
	}
	public OutputDisplay(LoroMap values)
	{
		// This assignment must come first: each property below is built from the LoroMap getter,
		// which reads _map, so assigning it later would hand every property null.
		_map = values;
		Name_ = new("name__1", LoroMap);
		Model_ = new("model__2", LoroMap);
		Serial_ = new("serial__3", LoroMap);
		DeviceName_ = new("deviceName__4", LoroMap);
		Vendor_ = new("vendor__5", LoroMap);
		ModeIndex_ = new("modeIndex__6", LoroMap);
		// Bounds holds a Rect, so it is given a deserialize and serialize pair from RectExtension
		// to convert between the Rect and what the map stores.
		Bounds_ = new("bounds__7", LoroMap, IGraphics.Types.RectExtension.Deserialize, IGraphics.Types.RectExtension.Serialize);
		Type_ = new("type__8", LoroMap);
		// Mode and HardwareOptions hold nested values and take a factory instead of converters.
		// HardwareOptions uses a key ending in __union rather than a numbered one.
		Mode_ = new("mode__9", LoroMap, new EntityFactory());
		RenderId_ = new("render_id__10", LoroMap);
		VideoDelay_ = new("video_delay__12", LoroMap);
		RenderFormat_ = new("render_format__13", LoroMap);
		HdrMaxNitsOffset_ = new("hdr_max_nits_offset__14", LoroMap);
		HardwareOptions_ = new("HardwareOptions__union", LoroMap, new IOutputDisplay.Types.HardwareOptionsFactory());
		_linkedDisposables = [];
		// Merge subscribes to every property's stream when someone subscribes here. A change to
		// any one field therefore arrives as a single Unit, with no hint of which field changed.
		WhenChangeHappens = Observable.Merge([
			Name_.WhenChangeHappens,
			Model_.WhenChangeHappens,
			Serial_.WhenChangeHappens,
			DeviceName_.WhenChangeHappens,
			Vendor_.WhenChangeHappens,
			ModeIndex_.WhenChangeHappens,
			Bounds_.WhenChangeHappens,
			Type_.WhenChangeHappens,
			Mode_.WhenChangeHappens,
			RenderId_.WhenChangeHappens,
			VideoDelay_.WhenChangeHappens,
			RenderFormat_.WhenChangeHappens,
			HdrMaxNitsOffset_.WhenChangeHappens,
			HardwareOptions_.WhenChangeHappens,
		]);
	}

	/// <summary>
	/// Disposes the properties before the map they were built on, then the linked disposables.
	/// After this, CompositeDisposable disposes anything later passed to RegisterLinkedDisposable
	/// at once.
	/// </summary>
	public void Dispose()
	{
		Name_.Dispose();
		Model_.Dispose();
		Serial_.Dispose();
		DeviceName_.Dispose();
		Vendor_.Dispose();
		ModeIndex_.Dispose();
		Bounds_.Dispose();
		Type_.Dispose();
		Mode_.Dispose();
		RenderId_.Dispose();
		VideoDelay_.Dispose();
		RenderFormat_.Dispose();
		HdrMaxNitsOffset_.Dispose();
		HardwareOptions_.Dispose();
		LoroMap.Dispose();
		_linkedDisposables.Dispose();
	}
	/// <summary>
	/// Every property receives every diff with the same path; no filtering happens at this level.
	/// </summary>
	public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
	{
		Name_.OnDiff(path, diff);
		Model_.OnDiff(path, diff);
		Serial_.OnDiff(path, diff);
		DeviceName_.OnDiff(path, diff);
		Vendor_.OnDiff(path, diff);
		ModeIndex_.OnDiff(path, diff);
		Bounds_.OnDiff(path, diff);
		Type_.OnDiff(path, diff);
		Mode_.OnDiff(path, diff);
		RenderId_.OnDiff(path, diff);
		VideoDelay_.OnDiff(path, diff);
		RenderFormat_.OnDiff(path, diff);
		HdrMaxNitsOffset_.OnDiff(path, diff);
		HardwareOptions_.OnDiff(path, diff);
	}
	/// <summary>
	/// Ties another object's lifetime to this display: Dispose disposes it together with the
	/// display.
	/// </summary>
	public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);
	public IObservable<Unit> WhenChangeHappens { get; }
	public IObservableProperty<string> Name => Name_;
	public IObservableProperty<string> Model => Model_;
	public IObservableProperty<string> Serial => Serial_;
	public IObservableProperty<string> DeviceName => DeviceName_;
	public IObservableProperty<string> Vendor => Vendor_;
	public IObservableProperty<uint> ModeIndex => ModeIndex_;
	public IObservableProperty<IGraphics.Types.Rect> Bounds => Bounds_;
	public IObservableProperty<IOutputDisplay.Types.Type> Type => Type_;
	public IComplexObservableProperty<IDisplayMode> Mode => Mode_;
	public IObservableProperty<string> RenderId => RenderId_;
	public IObservableProperty<int> VideoDelay => VideoDelay_;
	public IObservableProperty<IOutputDisplay.Types.RenderFormat> RenderFormat => RenderFormat_;
	public IObservableProperty<int> HdrMaxNitsOffset => HdrMaxNitsOffset_;
	public IComplexObservableProperty<IOutputDisplay.Types.IHardwareOptions> HardwareOptions => HardwareOptions_;
	/// <summary>
	/// Not readonly, because both update methods replace it.
	/// </summary>
	private LoroMap _map;
	private readonly System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
	private readonly StringObservableProperty Name_;
	private readonly StringObservableProperty Model_;
	private readonly StringObservableProperty Serial_;
	private readonly StringObservableProperty DeviceName_;
	private readonly StringObservableProperty Vendor_;
	private readonly UintObservableProperty ModeIndex_;
	private readonly AtomicObservableProperty<IGraphics.Types.Rect> Bounds_;
	private readonly EnumObservableProperty<IOutputDisplay.Types.Type> Type_;
	private readonly ComplexObservableProperty<IDisplayMode> Mode_;
	private readonly StringObservableProperty RenderId_;
	private readonly IntObservableProperty VideoDelay_;
	private readonly EnumObservableProperty<IOutputDisplay.Types.RenderFormat> RenderFormat_;
	private readonly IntObservableProperty HdrMaxNitsOffset_;
	private readonly UnionObservableProperty<IOutputDisplay.Types.IHardwareOptions> HardwareOptions_;
}
