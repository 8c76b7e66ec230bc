using Pro.Loro;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Entity.Factory;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive;

namespace Pro.Entity;

public partial interface ISlide : IEntity
{
	public partial class Types
	{
		public partial interface IElement : IEntity
		{
			public partial class Types
			{
				public partial interface IDataLink : IEntity
				{
					public partial class Types
					{
						public partial interface ITicker : IEntity
						{
							public partial class Types
							{
								public partial interface ISourceType : IEntity
								{
									#pragma warning disable
#if LEGACY_ENTITY_GENERATION // union case wrapper of the map-only generation (implements ISourceType.I*Type, which no generation declares)
									internal partial class TextType : Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceType.ITextType,
										#pragma warning restore
										IObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ITextType>,
										IInternalEntity
									{
										public LoroMap LoroMap => _map;

										public void UpdateMap( LoroMap value )
										{
											_map = value;
											_TextType_.UpdateMap( _map );
										}
										public void UpdateMapOnInternalMapUpdate( LoroMap value )
										{
											_map = value;
											_TextType_.UpdateMapOnInternalMapUpdate( _map );
										}

										private static LoroMap InitializeMap()
										{
											var map = new LoroMap();
											map.Insert( "__tag", "text_type__1".ToLoroValueLike() );
											return map;
										}


										public TextType() : this( InitializeMap() ) { }

										public TextType( LoroMap values )
										{
											_map = values;
											_TextType_ = new( "text_type__1", LoroMap, new EntityFactory() );
										}



										public void Dispose()
										{
											_TextType_.Dispose();
											LoroMap.Dispose();
										}

										
										
										public void OnDiff( ReadOnlySpan<PathItem> path, Diff diff )
										{
											_TextType_.OnDiff( path, diff );
										}
										public void RegisterLinkedDisposable( IDisposable disposable )
										{
											_TextType_.Value.RegisterLinkedDisposable( disposable );
										}
										public IObservable<Unit> WhenChangeHappens => _TextType_.WhenChangeHappens;

										
										public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ITextType> WhenValueChanges => _TextType_.WhenValueChanges;

										
										public ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ITextType Value => _TextType_.Value;

										
										
										public void Set( ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ITextType value ) => _TextType_.Set( value );
										
										
										
									}
#endif

									#pragma warning disable
#if LEGACY_ENTITY_GENERATION // union case wrapper of the map-only generation (implements ISourceType.I*Type, which no generation declares)
									internal class RssType : Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceType.IRssType,
										#pragma warning restore
										IObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRssType>,
										IInternalEntity
									{
										private LoroMap _map;
										public LoroMap LoroMap => _map;

										public void UpdateMap( LoroMap value )
										{
											_map = value;
											_RssType_.UpdateMap( _map );
										}
										public void UpdateMapOnInternalMapUpdate( LoroMap value )
										{
											_map = value;
											_RssType_.UpdateMapOnInternalMapUpdate( _map );
										}

										private static LoroMap InitializeMap()
										{
											var map = new LoroMap();
											map.Insert( "__tag", "rss_type__2".ToLoroValueLike() );
											return map;
										}


										public RssType() : this( InitializeMap() ) { }

										public RssType( LoroMap values )
										{
											_map = values;
											_RssType_ = new( "rss_type__2", LoroMap, new EntityFactory() );
										}


										private ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRssType> _RssType_;



										public void Dispose()
										{
											_RssType_.Dispose();
											LoroMap.Dispose();
										}

										
										
										public void OnDiff( ReadOnlySpan<PathItem> path, Diff diff )
										{
											_RssType_.OnDiff( path, diff );
										}
										public void RegisterLinkedDisposable( IDisposable disposable )
										{
											_RssType_.Value.RegisterLinkedDisposable( disposable );
										}
										public IObservable<Unit> WhenChangeHappens => _RssType_.WhenChangeHappens;

										
										public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRssType> WhenValueChanges => _RssType_.WhenValueChanges;

										
										public ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRssType Value => _RssType_.Value;

										
										
										public void Set( ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRssType value ) => _RssType_.Set( value );
										
										
										
									}
#endif

									#pragma warning disable
#if LEGACY_ENTITY_GENERATION // union case wrapper of the map-only generation (implements ISourceType.I*Type, which no generation declares)
									internal class FileType : Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceType.IFileType,
										#pragma warning restore
										IObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IFileType>,
										IInternalEntity
									{
										private LoroMap _map;
										public LoroMap LoroMap => _map;

										public void UpdateMap( LoroMap value )
										{
											_map = value;
											_FileType_.UpdateMap( _map );
										}
										public void UpdateMapOnInternalMapUpdate( LoroMap value )
										{
											_map = value;
											_FileType_.UpdateMapOnInternalMapUpdate( _map );
										}

										private static LoroMap InitializeMap()
										{
											var map = new LoroMap();
											map.Insert( "__tag", "file_type__3".ToLoroValueLike() );
											return map;
										}


										public FileType() : this( InitializeMap() ) { }

										public FileType( LoroMap values )
										{
											_map = values;
											_FileType_ = new( "file_type__3", LoroMap, new EntityFactory() );
										}


										private ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IFileType> _FileType_;



										public void Dispose()
										{
											_FileType_.Dispose();
											LoroMap.Dispose();
										}

										
										
										public void OnDiff( ReadOnlySpan<PathItem> path, Diff diff )
										{
											_FileType_.OnDiff( path, diff );
										}
										public void RegisterLinkedDisposable( IDisposable disposable )
										{
											_FileType_.Value.RegisterLinkedDisposable( disposable );
										}
										public IObservable<Unit> WhenChangeHappens => _FileType_.WhenChangeHappens;

										
										public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IFileType> WhenValueChanges => _FileType_.WhenValueChanges;

										
										public ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IFileType Value => _FileType_.Value;

										
										
										public void Set( ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IFileType value ) => _FileType_.Set( value );
										
										
										
									}
#endif
								}
								public interface IFileType : IEntity
								{
									IObservableProperty<Url> Url { get; }
								}
								public interface ITextType : IEntity
								{
									IObservableProperty<string> Text { get; }
								}
							}
						}

						public interface IVideoCountdown : IEntity
						{
							public IComplexObservableProperty<ITimer.Types.IFormat> TimerFormat { get; }

							public IObservableProperty<string> TimerFormatString { get; }

							public IComplexCollection<IColorTrigger> ColorTriggers { get; }

							public IObservableProperty<bool> IgnoreLoopingVideos { get; }

#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no VideoCountdownSource
							IObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown.Types.VideoCountdownSource> VideoCountdownSource { get; }
#endif

							public class Types
							{
								public enum VideoCountdownSource
								{
									Presentation, Announcement
								}
							}
						}

						public partial interface IVisibilityLink : IEntity
						{
							public IComplexCollection<Types.ICondition> Conditions { get; }

							public IObservableProperty<Types.VisibilityCriterion> VisibilityCriterion { get; }

							public partial class Types
							{
								#pragma warning disable
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerTextTickerAndVisibilityLinkTypes.cs
								internal sealed class Condition : Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition
									#pragma warning restore
								{
									private LoroMap _map;
									public LoroMap LoroMap => _map;

									public void UpdateMap( LoroMap value )
									{
										_map = value;
										ConditionType_.UpdateMap( _map );
									}
									public void UpdateMapOnInternalMapUpdate( LoroMap value )
									{
										_map = value;
										ConditionType_.UpdateMapOnInternalMapUpdate( _map );
									}

									public Condition() : this( new LoroMap() ) { }
									
									public Condition( LoroMap values )
									{
										_map = values;
										ConditionType_ = new("ConditionType__union", LoroMap, new ICondition.Types.ConditionTypeFactory() );
										_linkedDisposables = new();
										WhenChangeHappens =
										Observable.Merge
										(
											ConditionType_.WhenChangeHappens
										);
									}
									
									private CompositeDisposable _linkedDisposables;

									private UnionObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType> ConditionType_;

									public void Dispose()
									{
										ConditionType_.Dispose();
										LoroMap.Dispose();
										_linkedDisposables.Dispose();
										
									}
									public void OnDiff( ReadOnlySpan<PathItem> path, Diff diff )
									{
										ConditionType_.OnDiff( path, diff );
									}
									public void RegisterLinkedDisposable( IDisposable disposable )
									{
										_linkedDisposables.Add( disposable );
									}
									
									
									
									
									public IComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType> ConditionType => ConditionType_;

									public IObservable<Unit> WhenChangeHappens {get;}
								}
#endif

								public partial interface ICondition : IEntity
								{
									public IComplexObservableProperty<Types.IConditionType> ConditionType { get; }

									public partial class Types
									{
										#pragma warning disable
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.AudioCountdownVisibility.cs
										internal sealed class AudioCountdownVisibility : Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility
											#pragma warning restore
										{
											private LoroMap _map;
											public LoroMap LoroMap => _map;

											public void UpdateMap( LoroMap value )
											{
												_map = value;
												VisibilityCriterion_.UpdateMap( _map );
											}
											public void UpdateMapOnInternalMapUpdate( LoroMap value )
											{
												_map = value;
												VisibilityCriterion_.UpdateMapOnInternalMapUpdate( _map );
											}

											public AudioCountdownVisibility() : this( new LoroMap() ) { }
											
											public AudioCountdownVisibility( LoroMap values )
											{
												_map = values;
												VisibilityCriterion_ = new("visibility_criterion__1", LoroMap  );
												_linkedDisposables = new();
												WhenChangeHappens =
												Observable.Merge
												(
													VisibilityCriterion_.WhenChangeHappens
												);
											}
											
											private CompositeDisposable _linkedDisposables;

											private EnumObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility.Types.AudioCountdownVisibilityCriterion> VisibilityCriterion_;

											public void Dispose()
											{
												VisibilityCriterion_.Dispose();
												LoroMap.Dispose();
												_linkedDisposables.Dispose();
												
											}
											public void OnDiff( ReadOnlySpan<PathItem> path, Diff diff )
											{
												VisibilityCriterion_.OnDiff( path, diff );
											}
											public void RegisterLinkedDisposable( IDisposable disposable )
											{
												_linkedDisposables.Add( disposable );
											}
											
											
											
											
											public IObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility.Types.AudioCountdownVisibilityCriterion> VisibilityCriterion => VisibilityCriterion_;

											public IObservable<Unit> WhenChangeHappens {get;}
										}
#endif

										#pragma warning disable
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.CaptureSessionVisibility.cs
										internal sealed class CaptureSessionVisibility : Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility
											#pragma warning restore
										{
											private LoroMap _map;
											public LoroMap LoroMap => _map;

											public void UpdateMap( LoroMap value )
											{
												_map = value;
												VisibilityCriterion_.UpdateMap( _map );
											}
											public void UpdateMapOnInternalMapUpdate( LoroMap value )
											{
												_map = value;
												VisibilityCriterion_.UpdateMapOnInternalMapUpdate( _map );
											}

											public CaptureSessionVisibility() : this( new LoroMap() ) { }
											
											public CaptureSessionVisibility( LoroMap values )
											{
												_map = values;
												VisibilityCriterion_ = new("visibility_criterion__1", LoroMap  );
												_linkedDisposables = new();
												WhenChangeHappens =
												Observable.Merge
												(
													VisibilityCriterion_.WhenChangeHappens
												);
											}
											
											private CompositeDisposable _linkedDisposables;

											private EnumObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility.Types.CaptureSessionVisibilityCriterion> VisibilityCriterion_;

											public void Dispose()
											{
												VisibilityCriterion_.Dispose();
												LoroMap.Dispose();
												_linkedDisposables.Dispose();
												
											}
											public void OnDiff( ReadOnlySpan<PathItem> path, Diff diff )
											{
												VisibilityCriterion_.OnDiff( path, diff );
											}
											public void RegisterLinkedDisposable( IDisposable disposable )
											{
												_linkedDisposables.Add( disposable );
											}
											
											
											
											
											public IObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility.Types.CaptureSessionVisibilityCriterion> VisibilityCriterion => VisibilityCriterion_;

											public IObservable<Unit> WhenChangeHappens {get;}
										}
#endif

										#pragma warning disable
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ElementVisibility.cs
										internal sealed class ElementVisibility : Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility
											#pragma warning restore
										{
											private LoroMap _map;
											public LoroMap LoroMap => _map;

											public void UpdateMap( LoroMap value )
											{
												_map = value;
												OtherElementUuid_.UpdateMap( _map );
												OtherElementName_.UpdateMap( _map );
												VisibilityCriterion_.UpdateMap( _map );
											}
											public void UpdateMapOnInternalMapUpdate( LoroMap value )
											{
												_map = value;
												OtherElementUuid_.UpdateMapOnInternalMapUpdate( _map );
												OtherElementName_.UpdateMapOnInternalMapUpdate( _map );
												VisibilityCriterion_.UpdateMapOnInternalMapUpdate( _map );
											}

											public ElementVisibility() : this( new LoroMap() ) { }
											
											public ElementVisibility( LoroMap values )
											{
												_map = values;
												OtherElementUuid_ = new("other_element_uuid__1", LoroMap  );
												OtherElementName_ = new("other_element_name__2", LoroMap  );
												VisibilityCriterion_ = new("visibility_criterion__3", LoroMap  );
												_linkedDisposables = new();
												WhenChangeHappens =
												Observable.Merge
												(
													OtherElementUuid_.WhenChangeHappens,
													OtherElementName_.WhenChangeHappens,
													VisibilityCriterion_.WhenChangeHappens
												);
											}
											
											private CompositeDisposable _linkedDisposables;

											private OptionalGuidObservableProperty OtherElementUuid_;
											private OptionalStringObservableProperty OtherElementName_;
											private EnumObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility.Types.ElementVisibilityCriterion> VisibilityCriterion_;

											public void Dispose()
											{
												OtherElementUuid_.Dispose();
												OtherElementName_.Dispose();
												VisibilityCriterion_.Dispose();
												LoroMap.Dispose();
												_linkedDisposables.Dispose();
												
											}
											public void OnDiff( ReadOnlySpan<PathItem> path, Diff diff )
											{
												OtherElementUuid_.OnDiff( path, diff );
												OtherElementName_.OnDiff( path, diff );
												VisibilityCriterion_.OnDiff( path, diff );
											}
											public void RegisterLinkedDisposable( IDisposable disposable )
											{
												_linkedDisposables.Add( disposable );
											}
											
											
											
											public IObservableProperty<System.Nullable<System.Guid>> OtherElementUuid => OtherElementUuid_;
											public IObservableProperty<System.String> OtherElementName => OtherElementName_;
											public IObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility.Types.ElementVisibilityCriterion> VisibilityCriterion => VisibilityCriterion_;

											public IObservable<Unit> WhenChangeHappens {get;}
										}
#endif

										#pragma warning disable
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.TimerVisibility.cs
										internal sealed class TimerVisibility : Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility
											#pragma warning restore
										{
											private LoroMap _map;
											public LoroMap LoroMap => _map;

											public void UpdateMap( LoroMap value )
											{
												_map = value;
												TimerUuid_.UpdateMap( _map );
												TimerName_.UpdateMap( _map );
												VisibilityCriterion_.UpdateMap( _map );
											}
											public void UpdateMapOnInternalMapUpdate( LoroMap value )
											{
												_map = value;
												TimerUuid_.UpdateMapOnInternalMapUpdate( _map );
												TimerName_.UpdateMapOnInternalMapUpdate( _map );
												VisibilityCriterion_.UpdateMapOnInternalMapUpdate( _map );
											}

											public TimerVisibility() : this( new LoroMap() ) { }
											
											public TimerVisibility( LoroMap values )
											{
												_map = values;
												TimerUuid_ = new("timer_uuid__1", LoroMap  );
												TimerName_ = new("timer_name__2", LoroMap  );
												VisibilityCriterion_ = new("visibility_criterion__3", LoroMap  );
												_linkedDisposables = new();
												WhenChangeHappens =
												Observable.Merge
												(
													TimerUuid_.WhenChangeHappens,
													TimerName_.WhenChangeHappens,
													VisibilityCriterion_.WhenChangeHappens
												);
											}
											
											private CompositeDisposable _linkedDisposables;

											private OptionalGuidObservableProperty TimerUuid_;
											private OptionalStringObservableProperty TimerName_;
											private EnumObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility.Types.TimerVisibilityCriterion> VisibilityCriterion_;

											public void Dispose()
											{
												TimerUuid_.Dispose();
												TimerName_.Dispose();
												VisibilityCriterion_.Dispose();
												LoroMap.Dispose();
												_linkedDisposables.Dispose();
												
											}
											public void OnDiff( ReadOnlySpan<PathItem> path, Diff diff )
											{
												TimerUuid_.OnDiff( path, diff );
												TimerName_.OnDiff( path, diff );
												VisibilityCriterion_.OnDiff( path, diff );
											}
											public void RegisterLinkedDisposable( IDisposable disposable )
											{
												_linkedDisposables.Add( disposable );
											}
											
											
											
											public IObservableProperty<System.Nullable<System.Guid>> TimerUuid => TimerUuid_;
											public IObservableProperty<System.String> TimerName => TimerName_;
											public IObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility.Types.TimerVisibilityCriterion> VisibilityCriterion => VisibilityCriterion_;

											public IObservable<Unit> WhenChangeHappens {get;}
										}
#endif

										#pragma warning disable
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.VideoCountdownVisibility.cs
										internal sealed partial class VideoCountdownVisibility : Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility
											#pragma warning restore
										{
											private LoroMap _map;
											public LoroMap LoroMap => _map;

											public void UpdateMap( LoroMap value )
											{
												_map = value;
												VisibilityCriterion_.UpdateMap( _map );
											}
											public void UpdateMapOnInternalMapUpdate( LoroMap value )
											{
												_map = value;
												VisibilityCriterion_.UpdateMapOnInternalMapUpdate( _map );
											}

											public VideoCountdownVisibility() : this( new LoroMap() ) { }
											
											private CompositeDisposable _linkedDisposables;

											private EnumObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility.Types.VideoCountdownVisibilityCriterion> VisibilityCriterion_;
										}
#endif
									}
								}
							}
						}
					}
				}
			}
		}
	}
}
