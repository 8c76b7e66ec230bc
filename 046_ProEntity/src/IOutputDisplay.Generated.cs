using Pro.Entity.Properties;
using Pro.Loro;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace Pro.Entity;

public partial interface IOutputDisplay : IEntity, IDisposable
{
	public IObservableProperty<string> Name { get; }
	public IObservableProperty<string> Model { get; }
	public IObservableProperty<string> Serial { get; }
	public IObservableProperty<string> DeviceName { get; }
	public IObservableProperty<string> Vendor { get; }
	/// <summary>
	/// ModeIndex is unsigned, so it cannot hold a negative index.
	/// </summary>
	public IObservableProperty<uint> ModeIndex { get; }
	public IObservableProperty<IGraphics.Types.Rect> Bounds { get; }
	public IObservableProperty<IOutputDisplay.Types.Type> Type { get; }
	public IComplexObservableProperty<IDisplayMode> Mode { get; }
	public IObservableProperty<string> RenderId { get; }
	/// <summary>
	/// VideoDelay and HdrMaxNitsOffset are signed ints, so negative values can be stored.
	/// </summary>
	public IObservableProperty<int> VideoDelay { get; }
	public IObservableProperty<IOutputDisplay.Types.RenderFormat> RenderFormat { get; }
	public IObservableProperty<int> HdrMaxNitsOffset { get; }
	public IComplexObservableProperty<IOutputDisplay.Types.IHardwareOptions> HardwareOptions { get; }

	public partial class Types
	{
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IOutputDisplay.cs
		internal sealed class Blackmagic : IOutputDisplay.Types.IBlackmagic, IEntity, IDisposable, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
		{
			private LoroMap _map;
			private CompositeDisposable _linkedDisposables;
			private BoolObservableProperty Enabled_;
			private EnumObservableProperty<IOutputDisplay.Types.IBlackmagic.Types.KeyMode> KeyMode_;
			private DoubleObservableProperty BlendValue_;
			public LoroMap LoroMap => _map;

			/// <summary>
			/// Every property is rebound to the new map; leaving one out would keep it reading the
			/// old document.
			/// </summary>
			public void UpdateMap(LoroMap value) 
			{
				_map = value; 
				Enabled_.UpdateMap(_map);
				KeyMode_.UpdateMap(_map);
				BlendValue_.UpdateMap(_map);
			}

			/// <summary>
			/// This mirrors UpdateMap but forwards through each property's internal-update path.
			/// </summary>
			public void UpdateMapOnInternalMapUpdate(LoroMap value) 
			{
				_map = value; 
				Enabled_.UpdateMapOnInternalMapUpdate(_map);
				KeyMode_.UpdateMapOnInternalMapUpdate(_map);
				BlendValue_.UpdateMapOnInternalMapUpdate(_map);
			}

			public Blackmagic() : this(new LoroMap()) { }

			/// <summary>
			/// Property keys end in numeric suffixes such as "enabled__1"; renaming one would
			/// detach it from values already stored in the map.
			/// </summary>
			public Blackmagic(LoroMap values) 
			{
				_map = values;
				Enabled_ = new BoolObservableProperty("enabled__1", LoroMap);
				KeyMode_ = new EnumObservableProperty<IOutputDisplay.Types.IBlackmagic.Types.KeyMode>("key_mode__2", LoroMap);
				BlendValue_ = new DoubleObservableProperty("blend_value__3", LoroMap);
				_linkedDisposables = new CompositeDisposable();
				// Any change to one of the three properties surfaces as a single Unit on this
				// stream.
				WhenChangeHappens = Observable.Merge(Enabled_.WhenChangeHappens, KeyMode_.WhenChangeHappens, BlendValue_.WhenChangeHappens);
			}

			/// <summary>
			/// The properties are disposed before the map they read from, and linked disposables go
			/// last.
			/// </summary>
			public void Dispose() {
				Enabled_.Dispose();
				KeyMode_.Dispose();
				BlendValue_.Dispose();
				LoroMap.Dispose();
				_linkedDisposables.Dispose();
			}
			/// <summary>
			/// Every diff goes to all three properties, and each one decides whether the path
			/// concerns it.
			/// </summary>
			public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) 
			{ 
				Enabled_.OnDiff(path, diff);
				KeyMode_.OnDiff(path, diff);
				BlendValue_.OnDiff(path, diff);
			}

			public void RegisterLinkedDisposable(IDisposable disposable) {
				_linkedDisposables.Add(disposable);
			}
			public IObservable<Unit> WhenChangeHappens { get; }
			public IObservableProperty<bool> Enabled => Enabled_;
			public IObservableProperty<IOutputDisplay.Types.IBlackmagic.Types.KeyMode> KeyMode => KeyMode_;
			public IObservableProperty<double> BlendValue => BlendValue_;
		}
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IOutputDisplay.cs
		internal class HardwareOptionsFactory : IUnionValueFactory<IOutputDisplay.Types.IHardwareOptions>
		{
			public IOutputDisplay.Types.IHardwareOptions CreateInstance(LoroMap map) 
			{
				// Reads the "__tag" entry to choose the variant; any tag other than
				// "blackmagic__11" yields null, so callers must handle a null result.
				return (map.Get("__tag").ToStringValue()) switch
				{
					"blackmagic__11" => new IOutputDisplay.Types.IHardwareOptions.Blackmagic(map),
					_ => null
				};
			}
			public string SelectionKey => "__tag";
			
			public IOutputDisplay.Types.IHardwareOptions CreateDefault(LoroMap map) {
				// Writes the tag first, so a later CreateInstance on the same map resolves to
				// Blackmagic.
				map.Insert("__tag", "blackmagic__11".ToLoroValueLike());
				return new IOutputDisplay.Types.IHardwareOptions.Blackmagic(map);
			}
		}
#endif

		public partial interface IBlackmagic : IEntity, IDisposable
		{
			public IObservableProperty<bool> Enabled { get; }
			public IObservableProperty<IOutputDisplay.Types.IBlackmagic.Types.KeyMode> KeyMode { get; }
			public IObservableProperty<double> BlendValue { get; }

			public partial class Types
			{
				public enum KeyMode
				{
					Internal = 0,
					External = 1
				}
			}
		}
		
		public partial interface IHardwareOptions : IEntity, IDisposable
		{
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IOutputDisplay.cs
			internal class Blackmagic : IOutputDisplay.Types.IHardwareOptions.IBlackmagic, IOutputDisplay.Types.IHardwareOptions, IEntity, IDisposable, IObservableProperty<IOutputDisplay.Types.IBlackmagic>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
			{
				private LoroMap _map;
				private ComplexObservableProperty<IOutputDisplay.Types.IBlackmagic> _Blackmagic_;
				public LoroMap LoroMap => _map;

				public void UpdateMap(LoroMap value) 
				{
					_map = value; 
					_Blackmagic_.UpdateMap(_map);
				}

				public void UpdateMapOnInternalMapUpdate(LoroMap value) 
				{
					_map = value; 
					_Blackmagic_.UpdateMapOnInternalMapUpdate(_map);
				}

				private static LoroMap InitializeMap() {
					var map = new LoroMap();
					// The tag written here must match the string that HardwareOptionsFactory
					// switches on, or a map built by this constructor will not round-trip.
					map.Insert("__tag", "blackmagic__11".ToLoroValueLike());
					return map;
				}

				public Blackmagic() : this(InitializeMap()) { }

				public Blackmagic(LoroMap values) 
				{
					_map = values;
					// The nested entity is keyed under the same string as the tag value, so the
					// tag and the data key move together.
					_Blackmagic_ = new ComplexObservableProperty<IOutputDisplay.Types.IBlackmagic>("blackmagic__11", LoroMap, new EntityFactory());

				}

				public void Dispose() {
					_Blackmagic_.Dispose();
					LoroMap.Dispose();
				}
				public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Diff diff) 
				{ 
					_Blackmagic_.OnDiff(path, diff);
				}

				public void RegisterLinkedDisposable(IDisposable disposable) {
					// Value is dereferenced with the null-forgiving operator, so this throws if
					// the nested Blackmagic has not been created yet.
					_Blackmagic_.Value!.RegisterLinkedDisposable(disposable);
				}
				public IObservable<Unit> WhenChangeHappens => _Blackmagic_.WhenChangeHappens;
				public IObservable<IOutputDisplay.Types.IBlackmagic> WhenValueChanges => _Blackmagic_.WhenValueChanges;
				public IOutputDisplay.Types.IBlackmagic Value => _Blackmagic_.Value!;

				public void Set(IOutputDisplay.Types.IBlackmagic value) 
				{ 
					_Blackmagic_.Set(value);
				}
			}
#endif
		}
		
		public enum Type
		{
			/// <summary>
			/// Unknown is 0, so a display whose type was never set reads as Unknown.
			/// </summary>
			[ProEnumName("Unknown__3")] Unknown = 0,
			[ProEnumName("Screen__4")] Screen = 1,
			[ProEnumName("Card__5")] Card = 2,
			[ProEnumName("Ndi__6")] Ndi = 3,
			[ProEnumName("Syphon__7")] Syphon = 4,
			[ProEnumName("Custom__8")] Custom = 5,
			[ProEnumName("Placeholder__2")] Placeholder = 6
		}

		public enum RenderFormat
		{
			/// <summary>
			/// Sdr is 0 and is the default; the other two are HDR formats.
			/// </summary>
			[ProEnumName("Sdr__9")] Sdr = 0,
			[ProEnumName("Rec2100Pq__10")] Rec2100Pq = 1,
			[ProEnumName("Rec2100Hlg__11")] Rec2100Hlg = 2
		}
	}


}
