using Pro.Loro;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Extensions;


namespace Pro.Entity;


public partial interface ILayer : IEntity
{
	public partial class Types
	{
		/// <summary>
		/// Blending with no stored values of its own. It ignores diffs, and its change stream stays
		/// silent.
		/// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ILayer.Types.cs
		internal sealed class Blending : IBlending, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
		{
			public LoroMap LoroMap => _map;

			public void UpdateMap(LoroMap value)
			{
				_map = value;
			}

			public void UpdateMapOnInternalMapUpdate(LoroMap value)
			{
				_map = value;
			}

			private LoroMap _map;

			private readonly CompositeDisposable _linkedDisposables;

			public Blending() : this(new LoroMap()) { }

			public Blending(LoroMap values)
			{
				_map = values;

				_linkedDisposables = [];

				// With no properties, merging zero sources gives a sequence that never emits a
				// change.
				WhenChangeHappens = Observable.Merge<Unit>();
			}

			public void Dispose()
			{
				LoroMap.Dispose();

				_linkedDisposables.Dispose();
			}

			public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
			{
				_ = path;
				_ = diff;
			}

			public void RegisterLinkedDisposable(IDisposable disposable)
			{
				_linkedDisposables.Add(disposable);
			}

			public IObservable<Unit> WhenChangeHappens { get; }
		}
#endif

		public partial interface IBlending : IEntity
		{
			public partial class Types
			{
				/// <summary>
				/// Matte blending. It holds one union value whose concrete kind is chosen by the
				/// "__tag" entry in the map.
				/// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ILayer.Types.cs
				internal sealed class Matte : IMatte, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
				{
					public LoroMap LoroMap => _map;

					public void UpdateMap(LoroMap value)
					{
						// Stores the new map first, then passes it on, so the entity and the union
						// property never point at different maps.
						_map = value;
						MatteType_.UpdateMap(_map);
					}

					public void UpdateMapOnInternalMapUpdate(LoroMap value)
					{
						_map = value;
						MatteType_.UpdateMapOnInternalMapUpdate(_map);
					}

					private LoroMap _map;

					private readonly CompositeDisposable _linkedDisposables;

					private readonly UnionObservableProperty<IMatte.Types.IMatteType> MatteType_;

					public Matte() : this(new LoroMap()) { }

					public Matte(LoroMap values)
					{
						_map = values;

						// Must come after _map is set, because LoroMap reads _map and the property
						// binds to it at construction.
						MatteType_ = new UnionObservableProperty<IMatte.Types.IMatteType>("MatteType__union", LoroMap, new IMatte.Types.MatteTypeFactory());

						_linkedDisposables = [];

						WhenChangeHappens = Observable.Merge(MatteType_.WhenChangeHappens);
					}

					/// <summary>
					/// Disposes the union property before the map it reads from, and disposes
					/// linked disposables last.
					/// </summary>
					public void Dispose()
					{
						MatteType_.Dispose();
						LoroMap.Dispose();

						_linkedDisposables.Dispose();
					}

					public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
					{
						MatteType_.OnDiff(path, diff);
					}

					public void RegisterLinkedDisposable(IDisposable disposable)
					{
						_linkedDisposables.Add(disposable);
					}

					public IObservable<Unit> WhenChangeHappens { get; }

					public IComplexObservableProperty<IMatte.Types.IMatteType> MatteType => MatteType_;
				}
#endif

				/// <summary>
				/// Standard blending, made of a blend mode and an opacity stored in the shared map.
				/// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ILayer.Types.cs
				internal sealed class Standard : IStandard, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
				{
					public LoroMap LoroMap => _map;

					/// <summary>
					/// Stores the new map first, then hands that same map to each property, so the
					/// entity and its properties never point at different maps.
					/// </summary>
					public void UpdateMap(LoroMap value)
					{
						_map = value;
						Mode_.UpdateMap(_map);
						Opacity_.UpdateMap(_map);
					}

					public void UpdateMapOnInternalMapUpdate(LoroMap value)
					{
						_map = value;
						Mode_.UpdateMapOnInternalMapUpdate(_map);
						Opacity_.UpdateMapOnInternalMapUpdate(_map);
					}

					private LoroMap _map;

					private readonly CompositeDisposable _linkedDisposables;

					private readonly EnumObservableProperty<BlendMode> Mode_;
					private readonly DoubleObservableProperty Opacity_;

					public Standard() : this(new LoroMap()) { }

					public Standard(LoroMap values)
					{
						_map = values;

						// Must come after _map is set, because LoroMap reads _map and the
						// properties bind to it at construction. The key strings identify values
						// in the shared document, so renaming one loses access to data already
						// stored under it.
						Mode_ = new EnumObservableProperty<BlendMode>("mode__1", LoroMap);
						Opacity_ = new DoubleObservableProperty("opacity__2", LoroMap);

						_linkedDisposables = [];

						// A change to either mode or opacity surfaces as a single Unit on this
						// stream.
						WhenChangeHappens = Observable.Merge(Mode_.WhenChangeHappens, Opacity_.WhenChangeHappens);
					}

					/// <summary>
					/// Disposes properties before the map they read from, and disposes linked
					/// disposables last.
					/// </summary>
					public void Dispose()
					{
						Mode_.Dispose();
						Opacity_.Dispose();
						LoroMap.Dispose();

						_linkedDisposables.Dispose();
					}

					/// <summary>
					/// Each property receives the same path and diff.
					/// </summary>
					public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
					{
						Mode_.OnDiff(path, diff);
						Opacity_.OnDiff(path, diff);
					}

					public void RegisterLinkedDisposable(IDisposable disposable)
					{
						_linkedDisposables.Add(disposable);
					}

					public IObservable<Unit> WhenChangeHappens { get; }

					public IObservableProperty<BlendMode> Mode => Mode_;
					public IObservableProperty<double> Opacity => Opacity_;
				}
#endif

				public partial interface IMatte : IEntity
				{
					IComplexObservableProperty<IMatte.Types.IMatteType> MatteType { get; }

					public partial class Types
					{
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ILayer.Types.cs
						internal sealed class Alpha : IAlpha, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
						{
							public LoroMap LoroMap => _map;

							public void UpdateMap(LoroMap value)
							{
								_map = value;
								Inverted_.UpdateMap(_map);
							}

							public void UpdateMapOnInternalMapUpdate(LoroMap value)
							{
								_map = value;
								Inverted_.UpdateMapOnInternalMapUpdate(_map);
							}

							private LoroMap _map;

							private readonly CompositeDisposable _linkedDisposables;

							private readonly BoolObservableProperty Inverted_;

							public Alpha() : this(new LoroMap()) { }

							public Alpha(LoroMap values)
							{
								_map = values;

								// Shares the key "inverted__1" with Luma, so both variants store
								// the flag under the same name.
								Inverted_ = new BoolObservableProperty("inverted__1", LoroMap);

								_linkedDisposables = [];

								WhenChangeHappens = Observable.Merge(Inverted_.WhenChangeHappens);
							}

							public void Dispose()
							{
								Inverted_.Dispose();
								LoroMap.Dispose();

								_linkedDisposables.Dispose();
							}

							public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
							{
								Inverted_.OnDiff(path, diff);
							}

							public void RegisterLinkedDisposable(IDisposable disposable)
							{
								_linkedDisposables.Add(disposable);
							}

							public IObservable<Unit> WhenChangeHappens { get; }

							public IObservableProperty<bool> Inverted => Inverted_;
						}
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ILayer.Types.cs
						internal sealed class Luma : ILuma, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
						{
							public LoroMap LoroMap => _map;

							public void UpdateMap(LoroMap value)
							{
								_map = value;
								Inverted_.UpdateMap(_map);
							}

							public void UpdateMapOnInternalMapUpdate(LoroMap value)
							{
								_map = value;
								Inverted_.UpdateMapOnInternalMapUpdate(_map);
							}

							private LoroMap _map;

							private readonly CompositeDisposable _linkedDisposables;

							private readonly BoolObservableProperty Inverted_;

							public Luma() : this(new LoroMap()) { }

							public Luma(LoroMap values)
							{
								_map = values;

								// Shares the key "inverted__1" with Alpha, so both variants store
								// the flag under the same name.
								Inverted_ = new BoolObservableProperty("inverted__1", LoroMap);

								_linkedDisposables = [];

								WhenChangeHappens = Observable.Merge(Inverted_.WhenChangeHappens);
							}

							public void Dispose()
							{
								Inverted_.Dispose();
								LoroMap.Dispose();

								_linkedDisposables.Dispose();
							}

							public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
							{
								Inverted_.OnDiff(path, diff);
							}

							public void RegisterLinkedDisposable(IDisposable disposable)
							{
								_linkedDisposables.Add(disposable);
							}

							public IObservable<Unit> WhenChangeHappens { get; }

							public IObservableProperty<bool> Inverted => Inverted_;
						}
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ILayer.Types.cs
						internal sealed class White : IWhite, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
						{
							public LoroMap LoroMap => _map;

							public void UpdateMap(LoroMap value)
							{
								_map = value;
							}

							public void UpdateMapOnInternalMapUpdate(LoroMap value)
							{
								_map = value;
							}

							private LoroMap _map;

							private readonly CompositeDisposable _linkedDisposables;

							public White() : this(new LoroMap()) { }

							public White(LoroMap values)
							{
								_map = values;

								_linkedDisposables = [];

								// With no properties, merging zero sources gives a sequence that
								// never emits a change.
								WhenChangeHappens = Observable.Merge<Unit>();
							}

							public void Dispose()
							{
								LoroMap.Dispose();

								_linkedDisposables.Dispose();
							}

							public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
							{
								_ = path;
								_ = diff;
							}

							public void RegisterLinkedDisposable(IDisposable disposable)
							{
								_linkedDisposables.Add(disposable);
							}

							public IObservable<Unit> WhenChangeHappens { get; }
						}
#endif

						/// <summary>
						/// Maps between a stored "__tag" and the concrete matte variant.
						/// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ILayer.Types.cs
						internal class MatteTypeFactory : IUnionValueFactory<IMatte.Types.IMatteType>
						{
							public IMatte.Types.IMatteType CreateInstance(LoroMap map)
							{
								// Selects the variant by the "__tag" entry. These tag strings must
								// match those written by CreateDefault and each variant's
								// InitializeMap, or a stored variant can no longer be read back.
								// An unrecognised tag yields null rather than throwing.
								return map.Get("__tag").ToStringValue() switch
								{
									"alpha__1" => new IMatte.Types.IMatteType.Alpha(map),
									"luma__2" => new IMatte.Types.IMatteType.Luma(map),
									"white__4" => new IMatte.Types.IMatteType.White(map),
									_ => null,
								};
							}

							public string SelectionKey => "__tag";

							/// <summary>
							/// Writes the tag into the given map before wrapping it, so the stored
							/// data and the returned variant agree on Alpha.
							/// </summary>
							public IMatte.Types.IMatteType CreateDefault(LoroMap map)
							{
								map.Insert("__tag", "alpha__1".ToLoroValueLike());

								return new IMatte.Types.IMatteType.Alpha(map);
							}
						}
#endif

						public partial interface IMatteType : IEntity
						{
							/// <summary>
							/// Union wrapper for the Alpha variant. It exposes the nested Alpha
							/// entity as an observable property stored under "alpha__1".
							/// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ILayer.Types.cs
							internal class Alpha : IAlpha, IMatteType, IObservableProperty<IMatte.Types.IAlpha>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
							{
								public LoroMap LoroMap => _map;

								public void UpdateMap(LoroMap value)
								{
									_map = value;
									_Alpha_.UpdateMap(_map);
								}

								public void UpdateMapOnInternalMapUpdate(LoroMap value)
								{
									_map = value;
									_Alpha_.UpdateMapOnInternalMapUpdate(_map);
								}

								private LoroMap _map;

								/// <summary>
								/// Seeds a fresh map with this variant's tag, so a newly built
								/// Alpha is recognised by MatteTypeFactory.
								/// </summary>
								private static LoroMap InitializeMap()
								{
									var map = new LoroMap();

									map.Insert("__tag", "alpha__1".ToLoroValueLike());

									return map;
								}

								private readonly ComplexObservableProperty<IMatte.Types.IAlpha> _Alpha_;

								public Alpha() : this(InitializeMap()) { }

								public Alpha(LoroMap values)
								{
									_map = values;

									_Alpha_ = new ComplexObservableProperty<IMatte.Types.IAlpha>("alpha__1", LoroMap, new EntityFactory());
								}

								public void Dispose()
								{
									_Alpha_.Dispose();
									LoroMap.Dispose();
								}

								public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
								{
									_Alpha_.OnDiff(path, diff);
								}

								/// <summary>
								/// Forwards to the wrapped entity, so linked disposables are
								/// released together with that entity and not by this wrapper.
								/// </summary>
								public void RegisterLinkedDisposable(IDisposable disposable)
								{
									_Alpha_.Value.RegisterLinkedDisposable(disposable);
								}

								public IObservable<Unit> WhenChangeHappens => _Alpha_.WhenChangeHappens;

								public IObservable<IMatte.Types.IAlpha> WhenValueChanges => _Alpha_.WhenValueChanges;

								public IMatte.Types.IAlpha Value => _Alpha_.Value;

								public void Set(IMatte.Types.IAlpha value)
								{
									_Alpha_.Set(value);
								}
							}
							internal class Luma : ILuma, IMatteType, IObservableProperty<IMatte.Types.ILuma>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
							{
								public LoroMap LoroMap => _map;

								public void UpdateMap(LoroMap value)
								{
									_map = value;
									_Luma_.UpdateMap(_map);
								}

								public void UpdateMapOnInternalMapUpdate(LoroMap value)
								{
									_map = value;
									_Luma_.UpdateMapOnInternalMapUpdate(_map);
								}

								private LoroMap _map;

								/// <summary>
								/// Seeds a fresh map with this variant's tag, so a newly built Luma
								/// is recognised by MatteTypeFactory.
								/// </summary>
								private static LoroMap InitializeMap()
								{
									var map = new LoroMap();

									map.Insert("__tag", "luma__2".ToLoroValueLike());

									return map;
								}

								private readonly ComplexObservableProperty<IMatte.Types.ILuma> _Luma_;

								public Luma() : this(InitializeMap()) { }

								public Luma(LoroMap values)
								{
									_map = values;

									_Luma_ = new ComplexObservableProperty<IMatte.Types.ILuma>("luma__2", LoroMap, new EntityFactory());
								}

								public void Dispose()
								{
									_Luma_.Dispose();
									LoroMap.Dispose();
								}

								public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
								{
									_Luma_.OnDiff(path, diff);
								}

								/// <summary>
								/// Forwards to the wrapped entity, so linked disposables are
								/// released together with that entity and not by this wrapper.
								/// </summary>
								public void RegisterLinkedDisposable(IDisposable disposable)
								{
									_Luma_.Value.RegisterLinkedDisposable(disposable);
								}

								public IObservable<Unit> WhenChangeHappens => _Luma_.WhenChangeHappens;

								public IObservable<IMatte.Types.ILuma> WhenValueChanges => _Luma_.WhenValueChanges;

								public IMatte.Types.ILuma Value => _Luma_.Value;

								public void Set(IMatte.Types.ILuma value)
								{
									_Luma_.Set(value);
								}
							}
							internal class White : IWhite, IMatteType, IObservableProperty<IMatte.Types.IWhite>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
							{
								public LoroMap LoroMap => _map;

								public void UpdateMap(LoroMap value)
								{
									_map = value;
									_White_.UpdateMap(_map);
								}

								public void UpdateMapOnInternalMapUpdate(LoroMap value)
								{
									_map = value;
									_White_.UpdateMapOnInternalMapUpdate(_map);
								}

								private LoroMap _map;

								/// <summary>
								/// Seeds a fresh map with this variant's tag, so a newly built
								/// White is recognised by MatteTypeFactory.
								/// </summary>
								private static LoroMap InitializeMap()
								{
									var map = new LoroMap();

									map.Insert("__tag", "white__4".ToLoroValueLike());

									return map;
								}

								private readonly ComplexObservableProperty<IMatte.Types.IWhite> _White_;

								public White() : this(InitializeMap()) { }

								public White(LoroMap values)
								{
									_map = values;

									_White_ = new ComplexObservableProperty<IMatte.Types.IWhite>("white__4", LoroMap, new EntityFactory());
								}

								public void Dispose()
								{
									_White_.Dispose();
									LoroMap.Dispose();
								}

								public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
								{
									_White_.OnDiff(path, diff);
								}

								/// <summary>
								/// Forwards to the wrapped entity, so linked disposables are
								/// released together with that entity and not by this wrapper.
								/// </summary>
								public void RegisterLinkedDisposable(IDisposable disposable)
								{
									_White_.Value.RegisterLinkedDisposable(disposable);
								}

								public IObservable<Unit> WhenChangeHappens => _White_.WhenChangeHappens;

								public IObservable<IMatte.Types.IWhite> WhenValueChanges => _White_.WhenValueChanges;

								public IMatte.Types.IWhite Value => _White_.Value;

								public void Set(IMatte.Types.IWhite value)
								{
									_White_.Set(value);
								}
							}
#endif

							public interface IAlpha : IMatteType
							{ }

							public interface ILuma : IMatteType
							{ }

							public interface IWhite : IMatteType
							{ }

						}

						public partial interface IAlpha : IEntity
						{
							IObservableProperty<bool> Inverted { get; }

						}

						public partial interface ILuma : IEntity
						{
							IObservableProperty<bool> Inverted { get; }

						}

						public partial interface IWhite : IEntity
						{
						}
					}
				}

				public partial interface IStandard : IEntity
				{
					IObservableProperty<BlendMode> Mode { get; }
					IObservableProperty<double> Opacity { get; }

				}
			}
		}

		/// <summary>
		/// Members take sequential values, so adding a member anywhere but the end shifts the
		/// numeric value of every member after it.
		/// </summary>
		public enum BlendMode
		{
			Normal,
			Dissolve,
			Darken,
			Multiply,
			ColorBurn,
			LinearBurn,
			DarkerColor,

			Lighten,
			Screen,
			ColorDodge,
			LinearDodge,
			LighterColor,

			Overlay,
			SoftLight,
			HardLight,
			VividLight,
			LinearLight,
			PinLight,
			HardMix,

			Difference,
			Exclusion,
			Subtract,
			Divide,

			Hue,
			Saturation,
			Color,
			Luminosity,
		}
	}
}
