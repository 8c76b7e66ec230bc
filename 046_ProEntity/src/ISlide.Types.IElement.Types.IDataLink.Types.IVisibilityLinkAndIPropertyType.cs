using System;
using System.Reactive;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface ISlide : IEntity, IDisposable
{
	public partial class Types
	{
		public partial interface IElement : IEntity, IDisposable
		{
			public partial class Types
			{
				public partial interface IDataLink : IEntity, IDisposable
				{
					public partial class Types
					{
						public partial interface IVisibilityLink : IEntity, IDisposable
						{
							public partial class Types
							{
								public partial interface ICondition : IEntity, IDisposable
								{
									public partial class Types
									{
										public partial interface IConditionType : IEntity, IDisposable
										{
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.VideoInputAndAudioCountdownCases.cs
											internal partial class VideoInputVisibility : IConditionType.IVideoInputVisibility, IConditionType, IObservableProperty<ICondition.Types.IVideoInputVisibility>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
											{
												/// <summary>
												/// WhenChangeHappens carries only Unit, as a signal
												/// that something changed. Use WhenValueChanges to
												/// receive the new value.
												/// </summary>
												public IObservable<Unit> WhenChangeHappens => _VideoInputVisibility_.WhenChangeHappens;

												public IObservable<ICondition.Types.IVideoInputVisibility> WhenValueChanges => _VideoInputVisibility_.WhenValueChanges;

												public ICondition.Types.IVideoInputVisibility Value => _VideoInputVisibility_.Value;

												public void Set(ICondition.Types.IVideoInputVisibility value)
												{
													_VideoInputVisibility_.Set(value);
												}

												public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
												{
													_VideoInputVisibility_.OnDiff(path, diff);
												}

												public void RegisterLinkedDisposable(IDisposable disposable)
												{
													// The disposable is registered on the current value,
													// so it requires Value to be readable at call time.
													_VideoInputVisibility_.Value.RegisterLinkedDisposable(disposable);
												}

												public void Dispose()
												{
													// The inner property is disposed before LoroMap, the
													// map it reads from.
													_VideoInputVisibility_.Dispose();
													LoroMap.Dispose();
												}
											}
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.VideoInputAndAudioCountdownCases.cs
											internal class AudioCountdownVisibility : IConditionType.IAudioCountdownVisibility, IConditionType, IObservableProperty<ICondition.Types.IAudioCountdownVisibility>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
											{
												private LoroMap _map;
												private ComplexObservableProperty<ICondition.Types.IAudioCountdownVisibility> _AudioCountdownVisibility_;

												public AudioCountdownVisibility() : this(InitializeMap())
												{
												}

												public AudioCountdownVisibility(LoroMap values)
												{
													_map = values;
													// _map must be assigned before this line, because
													// the LoroMap property reads _map. If the two lines
													// are swapped, the observable property is built over
													// null. The key passed here must match the "__tag"
													// string written in InitializeMap.
													_AudioCountdownVisibility_ = new ComplexObservableProperty<ICondition.Types.IAudioCountdownVisibility>("audio_countdown_visibility__6", LoroMap, new EntityFactory());
												}

												public LoroMap LoroMap => _map;

												public IObservable<Unit> WhenChangeHappens => _AudioCountdownVisibility_.WhenChangeHappens;

												public IObservable<ICondition.Types.IAudioCountdownVisibility> WhenValueChanges => _AudioCountdownVisibility_.WhenValueChanges;

												public ICondition.Types.IAudioCountdownVisibility Value => _AudioCountdownVisibility_.Value;

												/// <summary>
												/// This builds a fresh map for a new, locally created
												/// instance. The only entry is the tag naming this
												/// property kind, and the wrapped property starts out
												/// with nothing else to read.
												/// </summary>
												private static LoroMap InitializeMap()
												{
													var map = new LoroMap();
													// The tag value is written into the shared map
													// itself, so maps that have already been synced
													// carry this exact string. Renaming it would leave
													// those maps with a tag no class writes any more.
													map.Insert("__tag", "audio_countdown_visibility__6".ToLoroValueLike());
													return map;
												}

												public void UpdateMap(LoroMap value)
												{
													// The field is replaced before forwarding so that
													// LoroMap and the inner property refer to the same
													// map once this call returns.
													_map = value;
													_AudioCountdownVisibility_.UpdateMap(_map);
												}

												public void UpdateMapOnInternalMapUpdate(LoroMap value)
												{
													// The same ordering rule as UpdateMap applies here.
													// Only the method called on the inner property
													// differs, so callers pick the path and the field
													// update stays shared.
													_map = value;
													_AudioCountdownVisibility_.UpdateMapOnInternalMapUpdate(_map);
												}

												public void Set(ICondition.Types.IAudioCountdownVisibility value)
												{
													_AudioCountdownVisibility_.Set(value);
												}

												public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
												{
													_AudioCountdownVisibility_.OnDiff(path, diff);
												}

												public void RegisterLinkedDisposable(IDisposable disposable)
												{
													// The disposable is attached to the value current at
													// call time, not to this wrapper. Value has to be
													// readable here.
													_AudioCountdownVisibility_.Value.RegisterLinkedDisposable(disposable);
												}

												public void Dispose()
												{
													// The inner property is disposed before the map it
													// was built over, so it is torn down while its map
													// still exists. The map is disposed last, and this
													// instance owns it.
													_AudioCountdownVisibility_.Dispose();
													LoroMap.Dispose();
												}
											}
#endif
										}
									}
								}

								/// <summary>
								/// The underlying values 0, 1 and 2 follow declaration order.
								/// Reordering or inserting members shifts any value that is stored
								/// or compared numerically.
								/// </summary>
								public enum VisibilityCriterion { All, Any, None }
							}
						}

						public partial interface IPropertyType : IEntity, IDisposable
						{
#if LEGACY_ENTITY_GENERATION // map-only generation (Ticker()/Ticker(LoroMap)); the factory in ISlide.Types.IElement.Types.IDataLink.Types.VisibilityLinkAndPropertyTypeFactory.cs builds no ticker case
							/// <summary>
							/// This wraps one tagged shared map for the ticker property kind. The
							/// default constructor creates and tags a new map. The map constructor
							/// adopts a map that already exists.
							/// </summary>
							internal class Ticker : IPropertyType.ITicker, IPropertyType, IObservableProperty<IDataLink.Types.ITicker>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
							{
								private LoroMap _map;
								private ComplexObservableProperty<IDataLink.Types.ITicker> _Ticker_;

								public Ticker() : this(InitializeMap())
								{
								}

								public Ticker(LoroMap values)
								{
									_map = values;
									// The key and the tag in InitializeMap must stay identical:
									// "ticker__1" in both.
									_Ticker_ = new ComplexObservableProperty<IDataLink.Types.ITicker>("ticker__1", LoroMap, new EntityFactory());
								}

								public LoroMap LoroMap => _map;

								public IObservable<Unit> WhenChangeHappens => _Ticker_.WhenChangeHappens;

								public IObservable<IDataLink.Types.ITicker> WhenValueChanges => _Ticker_.WhenValueChanges;

								public IDataLink.Types.ITicker Value => _Ticker_.Value;

								private static LoroMap InitializeMap()
								{
									var map = new LoroMap();
									map.Insert("__tag", "ticker__1".ToLoroValueLike());
									return map;
								}

								public void UpdateMap(LoroMap value)
								{
									_map = value;
									// The field is replaced first so that LoroMap and the inner
									// property agree after the swap.
									_Ticker_.UpdateMap(_map);
								}

								public void UpdateMapOnInternalMapUpdate(LoroMap value)
								{
									_map = value;
									_Ticker_.UpdateMapOnInternalMapUpdate(_map);
								}

								public void Set(IDataLink.Types.ITicker value)
								{
									_Ticker_.Set(value);
								}

								public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
								{
									_Ticker_.OnDiff(path, diff);
								}

								public void RegisterLinkedDisposable(IDisposable disposable)
								{
									// The disposable is registered on the value current at call
									// time.
									_Ticker_.Value.RegisterLinkedDisposable(disposable);
								}

								public void Dispose()
								{
									// The inner property is disposed before the map this instance
									// owns.
									_Ticker_.Dispose();
									LoroMap.Dispose();
								}
							}
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.AlternateText.cs
							/// <summary>
							/// This is a tagged map wrapper for alternate text. It exposes the
							/// value as IAlternateElementText through the observable-property
							/// interface.
							/// </summary>
							internal class AlternateText : IPropertyType.IAlternateText, IPropertyType, IObservableProperty<IDataLink.Types.IAlternateElementText>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
							{
								private LoroMap _map;
								private ComplexObservableProperty<IDataLink.Types.IAlternateElementText> _AlternateText_;

								public AlternateText() : this(InitializeMap())
								{
								}

								public AlternateText(LoroMap values)
								{
									_map = values;
									// The key must match the "alternate_text__2" tag written in
									// InitializeMap.
									_AlternateText_ = new ComplexObservableProperty<IDataLink.Types.IAlternateElementText>("alternate_text__2", LoroMap, new EntityFactory());
								}

								public LoroMap LoroMap => _map;

								public IObservable<Unit> WhenChangeHappens => _AlternateText_.WhenChangeHappens;

								public IObservable<IDataLink.Types.IAlternateElementText> WhenValueChanges => _AlternateText_.WhenValueChanges;

								public IDataLink.Types.IAlternateElementText Value => _AlternateText_.Value;

								private static LoroMap InitializeMap()
								{
									var map = new LoroMap();
									map.Insert("__tag", "alternate_text__2".ToLoroValueLike());
									return map;
								}

								public void UpdateMap(LoroMap value)
								{
									_map = value;
									_AlternateText_.UpdateMap(_map);
								}

								public void UpdateMapOnInternalMapUpdate(LoroMap value)
								{
									_map = value;
									_AlternateText_.UpdateMapOnInternalMapUpdate(_map);
								}

								public void Set(IDataLink.Types.IAlternateElementText value)
								{
									_AlternateText_.Set(value);
								}

								public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
								{
									_AlternateText_.OnDiff(path, diff);
								}

								public void RegisterLinkedDisposable(IDisposable disposable)
								{
									_AlternateText_.Value.RegisterLinkedDisposable(disposable);
								}

								public void Dispose()
								{
									// The inner property is disposed first, then the owned map.
									_AlternateText_.Dispose();
									LoroMap.Dispose();
								}
							}
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.TimerText.cs
							/// <summary>
							/// This is a tagged map wrapper for timer text. The default constructor
							/// writes the tag, and the other constructor adopts a synced map.
							/// </summary>
							internal class TimerText : IPropertyType.ITimerText, IPropertyType, IObservableProperty<IDataLink.Types.ITimerText>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
							{
								private LoroMap _map;
								private ComplexObservableProperty<IDataLink.Types.ITimerText> _TimerText_;

								public TimerText() : this(InitializeMap())
								{
								}

								public TimerText(LoroMap values)
								{
									_map = values;
									// _map is already set here, so the LoroMap passed in is the
									// adopted or newly tagged map. The key must match the tag.
									_TimerText_ = new ComplexObservableProperty<IDataLink.Types.ITimerText>("timer_text__3", LoroMap, new EntityFactory());
								}

								public LoroMap LoroMap => _map;

								public IObservable<Unit> WhenChangeHappens => _TimerText_.WhenChangeHappens;

								public IObservable<IDataLink.Types.ITimerText> WhenValueChanges => _TimerText_.WhenValueChanges;

								public IDataLink.Types.ITimerText Value => _TimerText_.Value;

								private static LoroMap InitializeMap()
								{
									var map = new LoroMap();
									map.Insert("__tag", "timer_text__3".ToLoroValueLike());
									return map;
								}

								public void UpdateMap(LoroMap value)
								{
									_map = value;
									_TimerText_.UpdateMap(_map);
								}

								public void UpdateMapOnInternalMapUpdate(LoroMap value)
								{
									_map = value;
									_TimerText_.UpdateMapOnInternalMapUpdate(_map);
								}

								public void Set(IDataLink.Types.ITimerText value)
								{
									_TimerText_.Set(value);
								}

								public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
								{
									_TimerText_.OnDiff(path, diff);
								}

								public void RegisterLinkedDisposable(IDisposable disposable)
								{
									_TimerText_.Value.RegisterLinkedDisposable(disposable);
								}

								public void Dispose()
								{
									_TimerText_.Dispose();
									LoroMap.Dispose();
								}
							}
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ClockText.cs
							/// <summary>
							/// This is a tagged map wrapper for clock text, with the same
							/// construction and update order as the other kinds.
							/// </summary>
							internal class ClockText : IPropertyType.IClockText, IPropertyType, IObservableProperty<IDataLink.Types.IClockText>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
							{
								private LoroMap _map;
								private ComplexObservableProperty<IDataLink.Types.IClockText> _ClockText_;

								public ClockText() : this(InitializeMap())
								{
								}

								public ClockText(LoroMap values)
								{
									_map = values;
									// The key must match the "clock_text__4" tag in InitializeMap.
									_ClockText_ = new ComplexObservableProperty<IDataLink.Types.IClockText>("clock_text__4", LoroMap, new EntityFactory());
								}

								public LoroMap LoroMap => _map;

								public IObservable<Unit> WhenChangeHappens => _ClockText_.WhenChangeHappens;

								public IObservable<IDataLink.Types.IClockText> WhenValueChanges => _ClockText_.WhenValueChanges;

								public IDataLink.Types.IClockText Value => _ClockText_.Value;

								private static LoroMap InitializeMap()
								{
									var map = new LoroMap();
									map.Insert("__tag", "clock_text__4".ToLoroValueLike());
									return map;
								}

								public void UpdateMap(LoroMap value)
								{
									_map = value;
									_ClockText_.UpdateMap(_map);
								}

								public void UpdateMapOnInternalMapUpdate(LoroMap value)
								{
									_map = value;
									_ClockText_.UpdateMapOnInternalMapUpdate(_map);
								}

								public void Set(IDataLink.Types.IClockText value)
								{
									_ClockText_.Set(value);
								}

								public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
								{
									_ClockText_.OnDiff(path, diff);
								}

								public void RegisterLinkedDisposable(IDisposable disposable)
								{
									_ClockText_.Value.RegisterLinkedDisposable(disposable);
								}

								public void Dispose()
								{
									_ClockText_.Dispose();
									LoroMap.Dispose();
								}
							}
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ChordChart.cs
							/// <summary>
							/// This is a tagged map wrapper for the chord chart kind.
							/// </summary>
							internal class ChordChart : IPropertyType.IChordChart, IPropertyType, IObservableProperty<IDataLink.Types.IChordChart>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
							{
								private LoroMap _map;
								private ComplexObservableProperty<IDataLink.Types.IChordChart> _ChordChart_;

								public ChordChart() : this(InitializeMap())
								{
								}

								public ChordChart(LoroMap values)
								{
									_map = values;
									// The key must match the "chord_chart__5" tag in
									// InitializeMap.
									_ChordChart_ = new ComplexObservableProperty<IDataLink.Types.IChordChart>("chord_chart__5", LoroMap, new EntityFactory());
								}

								public LoroMap LoroMap => _map;

								public IObservable<Unit> WhenChangeHappens => _ChordChart_.WhenChangeHappens;

								public IObservable<IDataLink.Types.IChordChart> WhenValueChanges => _ChordChart_.WhenValueChanges;

								public IDataLink.Types.IChordChart Value => _ChordChart_.Value;

								private static LoroMap InitializeMap()
								{
									var map = new LoroMap();
									map.Insert("__tag", "chord_chart__5".ToLoroValueLike());
									return map;
								}

								public void UpdateMap(LoroMap value)
								{
									_map = value;
									_ChordChart_.UpdateMap(_map);
								}

								public void UpdateMapOnInternalMapUpdate(LoroMap value)
								{
									_map = value;
									_ChordChart_.UpdateMapOnInternalMapUpdate(_map);
								}

								public void Set(IDataLink.Types.IChordChart value)
								{
									_ChordChart_.Set(value);
								}

								public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
								{
									_ChordChart_.OnDiff(path, diff);
								}

								public void RegisterLinkedDisposable(IDisposable disposable)
								{
									_ChordChart_.Value.RegisterLinkedDisposable(disposable);
								}

								public void Dispose()
								{
									_ChordChart_.Dispose();
									LoroMap.Dispose();
								}
							}
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.OutputScreen.cs
							/// <summary>
							/// This is a tagged map wrapper for the output screen kind.
							/// </summary>
							internal class OutputScreen : IPropertyType.IOutputScreen, IPropertyType, IObservableProperty<IDataLink.Types.IOutputScreen>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
							{
								private LoroMap _map;
								private ComplexObservableProperty<IDataLink.Types.IOutputScreen> _OutputScreen_;

								public OutputScreen() : this(InitializeMap())
								{
								}

								public OutputScreen(LoroMap values)
								{
									_map = values;
									// The key must match the "output_screen__6" tag in
									// InitializeMap.
									_OutputScreen_ = new ComplexObservableProperty<IDataLink.Types.IOutputScreen>("output_screen__6", LoroMap, new EntityFactory());
								}

								public LoroMap LoroMap => _map;

								public IObservable<Unit> WhenChangeHappens => _OutputScreen_.WhenChangeHappens;

								public IObservable<IDataLink.Types.IOutputScreen> WhenValueChanges => _OutputScreen_.WhenValueChanges;

								public IDataLink.Types.IOutputScreen Value => _OutputScreen_.Value;

								private static LoroMap InitializeMap()
								{
									var map = new LoroMap();
									map.Insert("__tag", "output_screen__6".ToLoroValueLike());
									return map;
								}

								public void UpdateMap(LoroMap value)
								{
									_map = value;
									_OutputScreen_.UpdateMap(_map);
								}

								public void UpdateMapOnInternalMapUpdate(LoroMap value)
								{
									_map = value;
									_OutputScreen_.UpdateMapOnInternalMapUpdate(_map);
								}

								public void Set(IDataLink.Types.IOutputScreen value)
								{
									_OutputScreen_.Set(value);
								}

								public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
								{
									_OutputScreen_.OnDiff(path, diff);
								}

								public void RegisterLinkedDisposable(IDisposable disposable)
								{
									_OutputScreen_.Value.RegisterLinkedDisposable(disposable);
								}

								public void Dispose()
								{
									_OutputScreen_.Dispose();
									LoroMap.Dispose();
								}
							}
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.PcoLive.cs
							/// <summary>
							/// This is a tagged map wrapper for the PcoLive kind.
							/// </summary>
							internal class PcoLive : IPropertyType.IPcoLive, IPropertyType, IObservableProperty<IDataLink.Types.IPcoLive>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
							{
								private LoroMap _map;
								private ComplexObservableProperty<IDataLink.Types.IPcoLive> _PcoLive_;

								public PcoLive() : this(InitializeMap())
								{
								}

								public PcoLive(LoroMap values)
								{
									_map = values;
									// The key must match the "pco_live__7" tag in InitializeMap.
									_PcoLive_ = new ComplexObservableProperty<IDataLink.Types.IPcoLive>("pco_live__7", LoroMap, new EntityFactory());
								}

								public LoroMap LoroMap => _map;

								public IObservable<Unit> WhenChangeHappens => _PcoLive_.WhenChangeHappens;

								public IObservable<IDataLink.Types.IPcoLive> WhenValueChanges => _PcoLive_.WhenValueChanges;

								public IDataLink.Types.IPcoLive Value => _PcoLive_.Value;

								private static LoroMap InitializeMap()
								{
									var map = new LoroMap();
									map.Insert("__tag", "pco_live__7".ToLoroValueLike());
									return map;
								}

								public void UpdateMap(LoroMap value)
								{
									_map = value;
									_PcoLive_.UpdateMap(_map);
								}

								public void UpdateMapOnInternalMapUpdate(LoroMap value)
								{
									_map = value;
									_PcoLive_.UpdateMapOnInternalMapUpdate(_map);
								}

								public void Set(IDataLink.Types.IPcoLive value)
								{
									_PcoLive_.Set(value);
								}

								public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
								{
									_PcoLive_.OnDiff(path, diff);
								}

								public void RegisterLinkedDisposable(IDisposable disposable)
								{
									_PcoLive_.Value.RegisterLinkedDisposable(disposable);
								}

								public void Dispose()
								{
									_PcoLive_.Dispose();
									LoroMap.Dispose();
								}
							}
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in entity.Loro.cs
							internal partial class AlternateFill : IPropertyType.IAlternateFill, IPropertyType, IObservableProperty<IDataLink.Types.IAlternateElementFill>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
							{
								private LoroMap _map;
								private ComplexObservableProperty<IDataLink.Types.IAlternateElementFill> _AlternateFill_;

								public AlternateFill() : this(InitializeMap())
								{
								}

								public AlternateFill(LoroMap values)
								{
									_map = values;
									// The key must match the "alternate_fill__8" tag in
									// InitializeMap, and _map must already be assigned.
									_AlternateFill_ = new ComplexObservableProperty<IDataLink.Types.IAlternateElementFill>("alternate_fill__8", LoroMap, new EntityFactory());
								}

								public LoroMap LoroMap => _map;

								public IObservable<Unit> WhenChangeHappens => _AlternateFill_.WhenChangeHappens;

								private static LoroMap InitializeMap()
								{
									var map = new LoroMap();
									map.Insert("__tag", "alternate_fill__8".ToLoroValueLike());
									return map;
								}

								public void UpdateMap(LoroMap value)
								{
									_map = value;
									// The field is replaced first so that LoroMap and the inner
									// property point at the same map.
									_AlternateFill_.UpdateMap(_map);
								}

								public void UpdateMapOnInternalMapUpdate(LoroMap value)
								{
									_map = value;
									_AlternateFill_.UpdateMapOnInternalMapUpdate(_map);
								}

								public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
								{
									_AlternateFill_.OnDiff(path, diff);
								}

								public void RegisterLinkedDisposable(IDisposable disposable)
								{
									_AlternateFill_.Value.RegisterLinkedDisposable(disposable);
								}

								public void Dispose()
								{
									// The inner property is disposed before the map this instance
									// owns.
									_AlternateFill_.Dispose();
									LoroMap.Dispose();
								}
							}
#endif
						}
					}
				}
			}
		}
	}
}
