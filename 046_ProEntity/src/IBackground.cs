/*
 * Models a background as an enabled flag plus a fill that is a tagged union of either a solid
 * color or a gradient, each case backed by a LoroMap. FillFactory reads the map's "__tag" value to
 * choose which case class wraps that map, and CreateDefault stamps the color tag first. Each case
 * holds a single property stored under a key equal to its tag. Each case passes map swaps, diffs,
 * disposal and change streams on to that property.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IBackground :
	IEntity
{
	IObservableProperty<bool> IsEnabled { get; }
	
	IComplexObservableProperty<Types.IFill> Fill { get; }
	
	public partial class Types
	{
		internal class FillFactory : IUnionValueFactory<Types.IFill>
		{
			public Types.IFill? CreateInstance(LoroMap map)
			{
				// The tag string selects the case: "color__1" wraps the map as Color,
				// "gradient__2" as Gradient, and any other tag returns null instead of throwing.
				switch (map.Get("__tag").ToStringValue())
				{
					default:
						return null;
					case "color__1":
						return new Types.IFill.Color(map);
					case "gradient__2":
						return new Types.IFill.Gradient(map);
				}
			}

			public string SelectionKey => "__tag";
				
			/// <summary>
			/// The color tag is written into the map before wrapping it, so a later CreateInstance
			/// on the same map also picks Color.
			/// </summary>
			public Types.IFill? CreateDefault(LoroMap map)
			{
				map.Insert("__tag", "color__1".ToLoroValueLike());
				return new Types.IFill.Color(map);
			}
		}

		public partial interface IFill :
			IEntity
		{
			internal partial class Color :
				IColor
			{
#pragma warning disable CS0169
				private LoroMap _map;
#pragma warning restore CS0169
				/// <summary>
				/// Holds the color value under "color__1", the same string used as the tag.
				/// </summary>
				private AtomicObservableProperty<Entity.Color> _Color_;
				
				public LoroMap LoroMap => _map;

				/// <summary>
				/// The map and the property must be re-pointed together, or the property keeps
				/// reading the old map.
				/// </summary>
				public void UpdateMap(LoroMap value)
				{
					this._map = value;
					this._Color_.UpdateMap(this._map);
				}
				
				public void UpdateMapOnInternalMapUpdate(LoroMap value)
				{
					this._map = value;
					this._Color_.UpdateMapOnInternalMapUpdate(this._map);
				}

				/// <summary>
				/// A new map gets the tag up front so FillFactory recognises it as a color fill.
				/// </summary>
				private static LoroMap InitializeMap()
				{
					var map = new LoroMap();
					map.Insert("__tag", "color__1".ToLoroValueLike());
					return map;
				}
				
				public Color() : this(InitializeMap())
				{
				}

				private CompositeDisposable _linkedDisposables = new CompositeDisposable();
				
				public Color(LoroMap values)
				{
					this._map = values;
					this._Color_ = new AtomicObservableProperty<Entity.Color>("color__1", this.LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize);
				}

				/// <summary>
				/// The property is disposed before the map it reads from, and linked disposables
				/// last.
				/// </summary>
				public void Dispose()
				{
					_Color_.Dispose();
					LoroMap.Dispose();
					_linkedDisposables.Dispose();
				}

				/// <summary>
				/// The one property receives every diff routed to this case.
				/// </summary>
				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
				{
					this._Color_.OnDiff(path, diff);
				}

				public void RegisterLinkedDisposable(IDisposable disposable)
				{
					this._linkedDisposables.Add(disposable);
				}

				public IObservable<Unit> WhenChangeHappens => _Color_.WhenChangeHappens;

				public IObservable<Entity.Color> WhenValueChanges => _Color_.WhenValueChanges;
				
				public Entity.Color Value => _Color_.Value;

				public void Set(Entity.Color value)
				{
					_Color_.Set(value);
				}
			}
			
			internal partial class Gradient :
				IGradient
			{
#pragma warning disable CS0169
				private LoroMap _map;
#pragma warning restore CS0169
				/// <summary>
				/// Holds the gradient as a nested entity under "gradient__2", built through
				/// EntityFactory.
				/// </summary>
				private ComplexObservableProperty<IGraphics.Types.IGradient> _Gradient_;
				
				public LoroMap LoroMap => _map;

				public void UpdateMap(LoroMap value)
				{
					this._map = value;
					this._Gradient_.UpdateMap(this._map);
				}
				
				public void UpdateMapOnInternalMapUpdate(LoroMap value)
				{
					this._map = value;
					this._Gradient_.UpdateMapOnInternalMapUpdate(this._map);
				}

				/// <summary>
				/// A new map gets the gradient tag so FillFactory picks this case for it.
				/// </summary>
				private static LoroMap InitializeMap()
				{
					var map = new LoroMap();
					map.Insert("__tag", "gradient__2".ToLoroValueLike());
					return map;
				}
				
				public Gradient() : this(InitializeMap())
				{
				}
				
				public Gradient(LoroMap values)
				{
					this._map = values;
					this._Gradient_ = new ComplexObservableProperty<IGraphics.Types.IGradient>("gradient__2", this.LoroMap, new Entity.EntityFactory());
				}

				/// <summary>
				/// The property is disposed before the map it reads from.
				/// </summary>
				public void Dispose()
				{
					_Gradient_.Dispose();
					LoroMap.Dispose();
				}

				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
				{
					this._Gradient_.OnDiff(path, diff);
				}

				/// <summary>
				/// Unlike Color, the disposable is attached to the current gradient value, so it is
				/// tied to that inner entity rather than to this wrapper.
				/// </summary>
				public void RegisterLinkedDisposable(IDisposable disposable)
				{
					this._Gradient_.Value.RegisterLinkedDisposable(disposable);
				}

				public IObservable<Unit> WhenChangeHappens => _Gradient_.WhenChangeHappens;

				public IObservable<IGraphics.Types.IGradient> WhenValueChanges => _Gradient_.WhenValueChanges;
				
				public IGraphics.Types.IGradient Value => _Gradient_.Value;

				public void Set(IGraphics.Types.IGradient value)
				{
					_Gradient_.Set(value);
				}
			}
		}
	}
}
