/*
 * Each nested class wraps one LoroMap in one ComplexObservableProperty and keys the property with
 * the same string it writes under "__tag" when it builds a map of its own. A constructor stores
 * the map first and then builds the property over it through the LoroMap getter. Later, UpdateMap,
 * UpdateMapOnInternalMapUpdate or WriteInto switches the stored map, passes the new map to the
 * property, and disposes the replaced map unless the same instance came back. Connect, OnDiff,
 * change sinks and linked disposables are forwarded to the property. Its value and change streams
 * are exposed unchanged, except WhenFieldChanges.
 */
using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using Diff = Pro.Loro.Diff;

namespace Pro.Entity;

public partial interface ISlide : IDisposable
{
    public partial class Types
    {
        public partial interface IElement : IDisposable
        {
            public partial class Types
            {
                public partial interface IDataLink : IDisposable
                {
                    public partial class Types
                    {
                        public partial interface IPropertyType : IDisposable
                        {
							internal partial class SlideCount : IDisposable
							{
								/// <summary>
								/// Moves this holder onto another map. The field is switched first,
								/// so the property is given the new map. The replaced map is
								/// disposed afterwards, unless the caller passed back the instance
								/// already held.
								/// </summary>
								public void WriteInto(LoroMap value)
								{
									// Keeps the outgoing map so it can be released once the
									// property has been pointed at its replacement.
									var unlinked = _map;

									_map = value;
									// Passes the field rather than the parameter; both hold the
									// same reference at this point.
									_SlideCount_.WriteInto(_map);

									// Disposing the current map when it is passed in again would
									// leave this holder and its property working on a disposed
									// map, so only a different instance is released.
									if (!ReferenceEquals(unlinked, value))
									{
									    unlinked.Dispose();
									}
								}

								/// <summary>
								/// Builds the map used when no existing map is supplied. The tag
								/// stored in it is the same string the property is keyed by in the
								/// main constructor.
								/// </summary>
								private static LoroMap InitializeMap()
								{
									LoroMap map = new LoroMap();
									// The "__tag" entry records the kind of link this map holds,
									// here "slide_count", matching the property key.
									map.Insert("__tag", "slide_count".ToLoroValueLike());
									return map;
								}

								/// <summary>
								/// Creates a standalone holder over a newly tagged map with no
								/// parent; a parent can be attached later through Connect.
								/// </summary>
								public SlideCount(
									ValuesFactory valuesFactory
									, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap())
								{
								}

								/// <summary>
								/// Main constructor. The values map may be an existing map or null.
								/// Parent, when given, goes straight to the property and is not
								/// kept here.
								/// </summary>
								public SlideCount(
									ValuesFactory valuesFactory
									, IEntityScheduler scheduler
									, LoroMap? values, IParent? parent = null)
								{
									_valuesFactory = valuesFactory;
									_scheduler = scheduler;
						
									// Must be assigned before the property is built, because the
									// property receives the map through the LoroMap getter, which
									// reads this field.
									_map = values;
									// The property is keyed by "slide_count" and reports errors
									// through the reporter held by the values factory passed in.
									_SlideCount_ = new ComplexObservableProperty<
									    ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount
									>(
									    "slide_count"
									    , LoroMap
									    , _valuesFactory
									    , _scheduler
									    , _valuesFactory.ErrorReporter
									    , parent
									);
								}
						
								/// <summary>
								/// Hands the parent to the property. Holders made by the
								/// two-argument constructor start without one, so this is how they
								/// are attached.
								/// </summary>
								public void Connect(IParent parent)
								{
									_SlideCount_.Connect(parent);
								}

								/// <summary>
								/// Tears down the property before the map it was built over, then
								/// disposes that map through the LoroMap getter.
								/// </summary>
								public void Dispose()
								{
									_SlideCount_.Dispose();
									LoroMap.Dispose();
								}

								/// <summary>
								/// Diffs are not inspected here; the path and diff go unchanged to
								/// the property.
								/// </summary>
								public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
								{
									_SlideCount_.OnDiff(path, diff);
								}

								/// <summary>
								/// Forwards to the property itself, whereas
								/// RegisterLinkedDisposable goes through the current Value.
								/// </summary>
								public void ReleaseLinkedDisposables(bool reusable)
								{
									_SlideCount_.ReleaseLinkedDisposables(reusable);
								}
								/// <summary>
								/// Registers on the value object present at the moment of the call,
								/// so the returned handle belongs to that value rather than to this
								/// holder.
								/// </summary>
								public IDisposable RegisterLinkedDisposable(IDisposable disposable)
								{
									return _SlideCount_.Value.RegisterLinkedDisposable(disposable);
								}

								/// <summary>
								/// Raw change stream of the property with nothing skipped;
								/// WhenFieldChanges is derived from it.
								/// </summary>
								public IObservable<Unit> WhenChangeHappens => _SlideCount_.WhenChangeHappens;

								public void AttachChangeSink(IChangeSink sink, string name)
								{
								    _SlideCount_.AttachChangeSink(sink, name);
								}

								/// <summary>
								/// Each read of this getter builds a new pipeline, and Skip(1)
								/// counts per subscription, so every subscriber misses its own
								/// first notification. Example: if WhenChangeHappens delivers three
								/// notifications to one subscriber, that subscriber receives
								/// "Value" twice.
								/// </summary>
								public IObservable<string> WhenFieldChanges
								{
								    // Every remaining notification becomes the single field name
								    // "Value", since the holder exposes one field.
								    get { return _SlideCount_.WhenChangeHappens.Skip(1).Select(_ => "Value"); }
								}
		
								/// <summary>
								/// Typed stream of values, passed through from the property without
								/// filtering.
								/// </summary>
								public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount> WhenValueChanges => _SlideCount_.WhenValueChanges;

								/// <summary>
								/// Read through the property; the holder keeps no separate copy of
								/// the value.
								/// </summary>
								public ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount Value => _SlideCount_.Value;

                                /// <summary>
                                /// Writes go only through the property; this method does not touch
                                /// the stored map itself.
                                /// </summary>
                                public void Set(ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount value)
                                {
                                    _SlideCount_.Set(value);
                                }
							}
							internal partial class AudioCountdown : IDisposable
							{
								/// <summary>
								/// Same wrapper layout for the "audio_countdown" kind. This getter
								/// is what the constructor hands to the property and what Dispose
								/// releases.
								/// </summary>
								public LoroMap LoroMap => _map;

								/// <summary>
								/// Swaps the backing map and forwards it through the property's
								/// UpdateMap. The replaced map is disposed only when it is a
								/// different instance.
								/// </summary>
								public void UpdateMap(LoroMap value)
								{
									var unlinked = _map;

									_map = value;
									_AudioCountdown_.UpdateMap(_map);
									if (!ReferenceEquals(unlinked, value))
									{
									    unlinked.Dispose();
									}
								}
								
								/// <summary>
								/// Same swap-and-release sequence as UpdateMap, differing only in
								/// which property method receives the new map.
								/// </summary>
								public void UpdateMapOnInternalMapUpdate(LoroMap value)
								{
									var unlinked = _map;

									_map = value;
									_AudioCountdown_.UpdateMapOnInternalMapUpdate(_map);
									if (!ReferenceEquals(unlinked, value))
									{
									    unlinked.Dispose();
									}
								}

								/// <summary>
								/// Same sequence again, but the property is asked to write its
								/// state into the new map.
								/// </summary>
								public void WriteInto(LoroMap value)
								{
									var unlinked = _map;

									_map = value;
									_AudioCountdown_.WriteInto(_map);

									// Prevents disposing the map that was just installed when the
									// caller passes the current one back.
									if (!ReferenceEquals(unlinked, value))
									{
									    unlinked.Dispose();
									}
								}

								private static LoroMap InitializeMap()
								{
									LoroMap map = new LoroMap();
									// The tag "audio_countdown" equals the property key, so a
									// freshly built map and its property name the same kind.
									map.Insert("__tag", "audio_countdown".ToLoroValueLike());
									return map;
								}

								/// <summary>
								/// Defaults to a newly tagged map and no parent.
								/// </summary>
								public AudioCountdown(
									ValuesFactory valuesFactory
									, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap())
								{
								}

								public AudioCountdown(
									ValuesFactory valuesFactory
									, IEntityScheduler scheduler
									, LoroMap? values, IParent? parent = null)
								{
									_valuesFactory = valuesFactory;
									_scheduler = scheduler;
						
									// Assigned before the property below, which reads it through
									// the LoroMap getter.
									_map = values;
									_AudioCountdown_ = new ComplexObservableProperty<
									    ISlide.Types.IElement.Types.IDataLink.Types.IAudioCountdown
									>(
									    "audio_countdown"
									    , LoroMap
									    , _valuesFactory
									    , _scheduler
									    , _valuesFactory.ErrorReporter
									    , parent
									);
								}
						
								public void Connect(IParent parent)
								{
									_AudioCountdown_.Connect(parent);
								}

								/// <summary>
								/// Property first, then the map it was built over.
								/// </summary>
								public void Dispose()
								{
									_AudioCountdown_.Dispose();
									LoroMap.Dispose();
								}

								public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
								{
									_AudioCountdown_.OnDiff(path, diff);
								}

								public void ReleaseLinkedDisposables(bool reusable)
								{
									_AudioCountdown_.ReleaseLinkedDisposables(reusable);
								}
								/// <summary>
								/// Goes through Value, so the registration follows the value object
								/// present now.
								/// </summary>
								public IDisposable RegisterLinkedDisposable(IDisposable disposable)
								{
									return _AudioCountdown_.Value.RegisterLinkedDisposable(disposable);
								}

								public IObservable<Unit> WhenChangeHappens => _AudioCountdown_.WhenChangeHappens;

								public void AttachChangeSink(IChangeSink sink, string name)
								{
								    _AudioCountdown_.AttachChangeSink(sink, name);
								}

								public IObservable<string> WhenFieldChanges
								{
								    // Each subscriber misses its own first change notification,
								    // and each later one arrives as "Value".
								    get { return _AudioCountdown_.WhenChangeHappens.Skip(1).Select(_ => "Value"); }
								}
		
								public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.IAudioCountdown> WhenValueChanges => _AudioCountdown_.WhenValueChanges;

								public ISlide.Types.IElement.Types.IDataLink.Types.IAudioCountdown Value => _AudioCountdown_.Value;

                                public void Set(ISlide.Types.IElement.Types.IDataLink.Types.IAudioCountdown value)
                                {
                                    _AudioCountdown_.Set(value);
                                }
							}
							internal partial class Presentation : IDisposable
							{
								/// <summary>
								/// Holder for the "presentation" kind, built like the others: a map
								/// field, three map-swap methods, forwarders and observables.
								/// </summary>
								public LoroMap LoroMap => _map;

								public void UpdateMap(LoroMap value)
								{
									var unlinked = _map;

									_map = value;
									_Presentation_.UpdateMap(_map);
									// The reference check stops the live map from being disposed
									// when it is passed in a second time.
									if (!ReferenceEquals(unlinked, value))
									{
									    unlinked.Dispose();
									}
								}
								
								public void UpdateMapOnInternalMapUpdate(LoroMap value)
								{
									var unlinked = _map;

									_map = value;
									// Unlike UpdateMap, this hands the new map to the property's
									// UpdateMapOnInternalMapUpdate; the ownership handling is the
									// same.
									_Presentation_.UpdateMapOnInternalMapUpdate(_map);
									if (!ReferenceEquals(unlinked, value))
									{
									    unlinked.Dispose();
									}
								}

								public void WriteInto(LoroMap value)
								{
									var unlinked = _map;

									_map = value;
									// The property writes into the map just stored in the field.
									_Presentation_.WriteInto(_map);

									if (!ReferenceEquals(unlinked, value))
									{
									    unlinked.Dispose();
									}
								}

								private static LoroMap InitializeMap()
								{
									LoroMap map = new LoroMap();
									// Tags a fresh map as "presentation", the same key the
									// property uses.
									map.Insert("__tag", "presentation".ToLoroValueLike());
									return map;
								}

								public Presentation(
									ValuesFactory valuesFactory
									, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap())
								{
								}

								/// <summary>
								/// A null values map is stored as given and handed on to the
								/// property through the getter.
								/// </summary>
								public Presentation(
									ValuesFactory valuesFactory
									, IEntityScheduler scheduler
									, LoroMap? values, IParent? parent = null)
								{
									_valuesFactory = valuesFactory;
									_scheduler = scheduler;
						
									_map = values;
									// Keyed by "presentation"; errors go to the values factory's
									// reporter.
									_Presentation_ = new ComplexObservableProperty<
									    ISlide.Types.IElement.Types.IDataLink.Types.IPresentation
									>(
									    "presentation"
									    , LoroMap
									    , _valuesFactory
									    , _scheduler
									    , _valuesFactory.ErrorReporter
									    , parent
									);
								}
						
								public void Connect(IParent parent)
								{
									_Presentation_.Connect(parent);
								}

								public void Dispose()
								{
									_Presentation_.Dispose();
									// The map is disposed after the property, through the same
									// getter the property was given.
									LoroMap.Dispose();
								}

								public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
								{
									_Presentation_.OnDiff(path, diff);
								}

								public void ReleaseLinkedDisposables(bool reusable)
								{
									_Presentation_.ReleaseLinkedDisposables(reusable);
								}
								public IDisposable RegisterLinkedDisposable(IDisposable disposable)
								{
									// Registration lands on the current presentation value, not on
									// the holder.
									return _Presentation_.Value.RegisterLinkedDisposable(disposable);
								}

								public IObservable<Unit> WhenChangeHappens => _Presentation_.WhenChangeHappens;

								public void AttachChangeSink(IChangeSink sink, string name)
								{
								    _Presentation_.AttachChangeSink(sink, name);
								}

								public IObservable<string> WhenFieldChanges
								{
								    // Drops each subscriber's first notification and maps the rest
								    // to "Value".
								    get { return _Presentation_.WhenChangeHappens.Skip(1).Select(_ => "Value"); }
								}
		
								public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.IPresentation> WhenValueChanges => _Presentation_.WhenValueChanges;

								public ISlide.Types.IElement.Types.IDataLink.Types.IPresentation Value => _Presentation_.Value;

                                public void Set(ISlide.Types.IElement.Types.IDataLink.Types.IPresentation value)
                                {
                                    _Presentation_.Set(value);
                                }
							}
							internal partial class SlideLabelText : IDisposable
							{
								/// <summary>
								/// Holder for the "slide_Label_Text" kind. The mixed-case string is
								/// written the same way for both the tag and the property key.
								/// </summary>
								public LoroMap LoroMap => _map;

								public void UpdateMap(LoroMap value)
								{
									var unlinked = _map;

									_map = value;
									// The field is updated before the property call, so LoroMap
									// already returns the new map during it.
									_SlideLabelText_.UpdateMap(_map);
									if (!ReferenceEquals(unlinked, value))
									{
									    unlinked.Dispose();
									}
								}
								
								public void UpdateMapOnInternalMapUpdate(LoroMap value)
								{
									var unlinked = _map;

									_map = value;
									// Same ownership rule as UpdateMap: only a map other than the
									// new one is disposed.
									_SlideLabelText_.UpdateMapOnInternalMapUpdate(_map);
									if (!ReferenceEquals(unlinked, value))
									{
									    unlinked.Dispose();
									}
								}

								public void WriteInto(LoroMap value)
								{
									var unlinked = _map;

									_map = value;
									// Writes into the newly stored map, then releases the previous
									// one if it differs.
									_SlideLabelText_.WriteInto(_map);

									if (!ReferenceEquals(unlinked, value))
									{
									    unlinked.Dispose();
									}
								}

								private static LoroMap InitializeMap()
								{
									LoroMap map = new LoroMap();
									// Tag value matches the key "slide_Label_Text", including its
									// casing.
									map.Insert("__tag", "slide_Label_Text".ToLoroValueLike());
									return map;
								}

								public SlideLabelText(
									ValuesFactory valuesFactory
									, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap())
								{
								}

								public SlideLabelText(
									ValuesFactory valuesFactory
									, IEntityScheduler scheduler
									, LoroMap? values, IParent? parent = null)
								{
									_valuesFactory = valuesFactory;
									_scheduler = scheduler;
						
									_map = values;
									// Key passed here is the same string stored under "__tag" by
									// InitializeMap.
									_SlideLabelText_ = new ComplexObservableProperty<
									    ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelText
									>(
									    "slide_Label_Text"
									    , LoroMap
									    , _valuesFactory
									    , _scheduler
									    , _valuesFactory.ErrorReporter
									    , parent
									);
								}
						
								public void Connect(IParent parent)
								{
									_SlideLabelText_.Connect(parent);
								}

								public void Dispose()
								{
									// Disposal order: the property, then its backing map.
									_SlideLabelText_.Dispose();
									LoroMap.Dispose();
								}

								public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
								{
									_SlideLabelText_.OnDiff(path, diff);
								}

								public void ReleaseLinkedDisposables(bool reusable)
								{
									_SlideLabelText_.ReleaseLinkedDisposables(reusable);
								}
								public IDisposable RegisterLinkedDisposable(IDisposable disposable)
								{
									// Links the disposable to the label-text value current at call
									// time.
									return _SlideLabelText_.Value.RegisterLinkedDisposable(disposable);
								}

								public IObservable<Unit> WhenChangeHappens => _SlideLabelText_.WhenChangeHappens;

								public void AttachChangeSink(IChangeSink sink, string name)
								{
								    _SlideLabelText_.AttachChangeSink(sink, name);
								}

								public IObservable<string> WhenFieldChanges
								{
								    // Each subscriber's first notification is skipped; later ones
								    // become "Value".
								    get { return _SlideLabelText_.WhenChangeHappens.Skip(1).Select(_ => "Value"); }
								}
		
								public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelText> WhenValueChanges => _SlideLabelText_.WhenValueChanges;

								public ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelText Value => _SlideLabelText_.Value;

                                public void Set(ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelText value)
                                {
                                    _SlideLabelText_.Set(value);
                                }
							}
							internal partial class SlideLabelColor : IDisposable
							{
								/// <summary>
								/// Holder for the "slide_Label_Color" kind, with the same
								/// map-ownership rules as the other holders.
								/// </summary>
								public LoroMap LoroMap => _map;

								public void UpdateMap(LoroMap value)
								{
									var unlinked = _map;

									_map = value;
									// Forwards the new map to the property after the field switch
									// and before the old map is released.
									_SlideLabelColor_.UpdateMap(_map);
									if (!ReferenceEquals(unlinked, value))
									{
									    unlinked.Dispose();
									}
								}
								
								public void UpdateMapOnInternalMapUpdate(LoroMap value)
								{
									var unlinked = _map;

									_map = value;
									_SlideLabelColor_.UpdateMapOnInternalMapUpdate(_map);
									if (!ReferenceEquals(unlinked, value))
									{
									    unlinked.Dispose();
									}
								}

								public void WriteInto(LoroMap value)
								{
									var unlinked = _map;

									_map = value;
									// The property writes its state into the map now held in the
									// field.
									_SlideLabelColor_.WriteInto(_map);

									if (!ReferenceEquals(unlinked, value))
									{
									    unlinked.Dispose();
									}
								}

								private static LoroMap InitializeMap()
								{
									LoroMap map = new LoroMap();
									// Fresh maps are tagged "slide_Label_Color", matching the
									// property key.
									map.Insert("__tag", "slide_Label_Color".ToLoroValueLike());
									return map;
								}

								public SlideLabelColor(
									ValuesFactory valuesFactory
									, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap())
								{
								}

								public SlideLabelColor(
									ValuesFactory valuesFactory
									, IEntityScheduler scheduler
									, LoroMap? values, IParent? parent = null)
								{
									_valuesFactory = valuesFactory;
									_scheduler = scheduler;
						
									_map = values;
									// Property keyed by "slide_Label_Color", built over whatever
									// map the field holds, null included.
									_SlideLabelColor_ = new ComplexObservableProperty<
									    ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelColor
									>(
									    "slide_Label_Color"
									    , LoroMap
									    , _valuesFactory
									    , _scheduler
									    , _valuesFactory.ErrorReporter
									    , parent
									);
								}
						
								public void Connect(IParent parent)
								{
									_SlideLabelColor_.Connect(parent);
								}

								public void Dispose()
								{
									_SlideLabelColor_.Dispose();
									// The map is released through the getter after the property.
									LoroMap.Dispose();
								}

								public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
								{
									_SlideLabelColor_.OnDiff(path, diff);
								}

								public void ReleaseLinkedDisposables(bool reusable)
								{
									_SlideLabelColor_.ReleaseLinkedDisposables(reusable);
								}
								public IDisposable RegisterLinkedDisposable(IDisposable disposable)
								{
									return _SlideLabelColor_.Value.RegisterLinkedDisposable(disposable);
								}

								public IObservable<Unit> WhenChangeHappens => _SlideLabelColor_.WhenChangeHappens;

								public void AttachChangeSink(IChangeSink sink, string name)
								{
								    _SlideLabelColor_.AttachChangeSink(sink, name);
								}

								public IObservable<string> WhenFieldChanges
								{
								    // Subscriber-level Skip(1): a second subscriber also misses
								    // its own first notification.
								    get { return _SlideLabelColor_.WhenChangeHappens.Skip(1).Select(_ => "Value"); }
								}
		
								public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelColor> WhenValueChanges => _SlideLabelColor_.WhenValueChanges;

								public ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelColor Value => _SlideLabelColor_.Value;

                                public void Set(ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelColor value)
                                {
                                    _SlideLabelColor_.Set(value);
                                }
							}
							internal partial class RssFeed : IDisposable
							{
								/// <summary>
								/// Holder for the "rss_feed" kind. The backing map is exposed here
								/// and owned until it is swapped out or disposed.
								/// </summary>
								public LoroMap LoroMap => _map;

								public void UpdateMap(LoroMap value)
								{
									var unlinked = _map;

									_map = value;
									// Property receives the map from the field, which already
									// holds the new reference.
									_RssFeed_.UpdateMap(_map);
									if (!ReferenceEquals(unlinked, value))
									{
									    unlinked.Dispose();
									}
								}
								
								public void UpdateMapOnInternalMapUpdate(LoroMap value)
								{
									var unlinked = _map;

									_map = value;
									// Same as UpdateMap apart from the property method called.
									_RssFeed_.UpdateMapOnInternalMapUpdate(_map);
									if (!ReferenceEquals(unlinked, value))
									{
									    unlinked.Dispose();
									}
								}

								public void WriteInto(LoroMap value)
								{
									var unlinked = _map;

									_map = value;
									// Writes into the new map; the outgoing one is disposed only
									// if it is another instance.
									_RssFeed_.WriteInto(_map);

									if (!ReferenceEquals(unlinked, value))
									{
									    unlinked.Dispose();
									}
								}

								private static LoroMap InitializeMap()
								{
									LoroMap map = new LoroMap();
									// The tag "rss_feed" marks fresh maps built here.
									map.Insert("__tag", "rss_feed".ToLoroValueLike());
									return map;
								}

								public RssFeed(
									ValuesFactory valuesFactory
									, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap())
								{
								}

								public RssFeed(
									ValuesFactory valuesFactory
									, IEntityScheduler scheduler
									, LoroMap? values, IParent? parent = null)
								{
									_valuesFactory = valuesFactory;
									_scheduler = scheduler;
						
									_map = values;
									// Keyed by "rss_feed", with errors routed to the values
									// factory's reporter.
									_RssFeed_ = new ComplexObservableProperty<
									    ISlide.Types.IElement.Types.IDataLink.Types.IRssFeed
									>(
									    "rss_feed"
									    , LoroMap
									    , _valuesFactory
									    , _scheduler
									    , _valuesFactory.ErrorReporter
									    , parent
									);
								}
						
								public void Connect(IParent parent)
								{
									_RssFeed_.Connect(parent);
								}

								public void Dispose()
								{
									_RssFeed_.Dispose();
									LoroMap.Dispose();
								}

								public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
								{
									_RssFeed_.OnDiff(path, diff);
								}

								public void ReleaseLinkedDisposables(bool reusable)
								{
									_RssFeed_.ReleaseLinkedDisposables(reusable);
								}
								public IDisposable RegisterLinkedDisposable(IDisposable disposable)
								{
									// Registration is made on the feed value present when this is
									// called.
									return _RssFeed_.Value.RegisterLinkedDisposable(disposable);
								}

								public IObservable<Unit> WhenChangeHappens => _RssFeed_.WhenChangeHappens;

								public void AttachChangeSink(IChangeSink sink, string name)
								{
								    _RssFeed_.AttachChangeSink(sink, name);
								}

								public IObservable<string> WhenFieldChanges
								{
								    // The first notification per subscriber is dropped; the rest
								    // become "Value".
								    get { return _RssFeed_.WhenChangeHappens.Skip(1).Select(_ => "Value"); }
								}
		
								public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.IRssFeed> WhenValueChanges => _RssFeed_.WhenValueChanges;

								public ISlide.Types.IElement.Types.IDataLink.Types.IRssFeed Value => _RssFeed_.Value;

                                public void Set(ISlide.Types.IElement.Types.IDataLink.Types.IRssFeed value)
                                {
                                    _RssFeed_.Set(value);
                                }
							}
							internal partial class FileFeed : IDisposable
							{
								/// <summary>
								/// Holder for the "file_feed" kind, sharing the layout and
								/// ownership rules of the holders above.
								/// </summary>
								public LoroMap LoroMap => _map;

								public void UpdateMap(LoroMap value)
								{
									var unlinked = _map;

									_map = value;
									// The field is switched before this call, so the property and
									// the getter agree on the map.
									_FileFeed_.UpdateMap(_map);
									if (!ReferenceEquals(unlinked, value))
									{
									    unlinked.Dispose();
									}
								}
								
								public void UpdateMapOnInternalMapUpdate(LoroMap value)
								{
									var unlinked = _map;

									_map = value;
									// Identical to UpdateMap except for the property method
									// receiving the map.
									_FileFeed_.UpdateMapOnInternalMapUpdate(_map);
									if (!ReferenceEquals(unlinked, value))
									{
									    unlinked.Dispose();
									}
								}

								public void WriteInto(LoroMap value)
								{
									var unlinked = _map;

									_map = value;
									// The property fills the newly stored map; the old map is
									// released afterwards if it differs.
									_FileFeed_.WriteInto(_map);

									if (!ReferenceEquals(unlinked, value))
									{
									    unlinked.Dispose();
									}
								}

								private static LoroMap InitializeMap()
								{
									LoroMap map = new LoroMap();
									// The tag "file_feed" matches the property key used in the
									// main constructor.
									map.Insert("__tag", "file_feed".ToLoroValueLike());
									return map;
								}

								public FileFeed(
									ValuesFactory valuesFactory
									, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap())
								{
								}

								public FileFeed(
									ValuesFactory valuesFactory
									, IEntityScheduler scheduler
									, LoroMap? values, IParent? parent = null)
								{
									_valuesFactory = valuesFactory;
									_scheduler = scheduler;
						
									_map = values;
									// Built after the field is set, because the LoroMap argument
									// reads that field.
									_FileFeed_ = new ComplexObservableProperty<
									    ISlide.Types.IElement.Types.IDataLink.Types.IFileFeed
									>(
									    "file_feed"
									    , LoroMap
									    , _valuesFactory
									    , _scheduler
									    , _valuesFactory.ErrorReporter
									    , parent
									);
								}
						
								public void Connect(IParent parent)
								{
									_FileFeed_.Connect(parent);
								}

								public void Dispose()
								{
									_FileFeed_.Dispose();
									// Disposes the map after the property that wraps it.
									LoroMap.Dispose();
								}

								public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
								{
									_FileFeed_.OnDiff(path, diff);
								}

								public void ReleaseLinkedDisposables(bool reusable)
								{
									_FileFeed_.ReleaseLinkedDisposables(reusable);
								}
								public IDisposable RegisterLinkedDisposable(IDisposable disposable)
								{
									return _FileFeed_.Value.RegisterLinkedDisposable(disposable);
								}

								public IObservable<Unit> WhenChangeHappens => _FileFeed_.WhenChangeHappens;

								public void AttachChangeSink(IChangeSink sink, string name)
								{
								    _FileFeed_.AttachChangeSink(sink, name);
								}

								public IObservable<string> WhenFieldChanges
								{
								    // Each subscription skips its first change and maps the rest
								    // to "Value".
								    get { return _FileFeed_.WhenChangeHappens.Skip(1).Select(_ => "Value"); }
								}
		
								public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.IFileFeed> WhenValueChanges => _FileFeed_.WhenValueChanges;

								public ISlide.Types.IElement.Types.IDataLink.Types.IFileFeed Value => _FileFeed_.Value;

                                public void Set(ISlide.Types.IElement.Types.IDataLink.Types.IFileFeed value)
                                {
                                    _FileFeed_.Set(value);
                                }
							}
							internal partial class PlaybackMarkerText : IDisposable
							{
								/// <summary>
								/// Holder for the "playback_marker_text" kind. The property it
								/// forwards to is reached through _PlaybackMarkerText_.
								/// </summary>
								public LoroMap LoroMap => _map;

								/// <summary>
								/// The new map is stored, then handed to the property. The previous
								/// map is disposed only when it is a different instance.
								/// </summary>
								public void UpdateMap(LoroMap value)
								{
									var unlinked = _map;

									_map = value;
									_PlaybackMarkerText_.UpdateMap(_map);
									if (!ReferenceEquals(unlinked, value))
									{
									    unlinked.Dispose();
									}
								}
								
								/// <summary>
								/// The same swap-and-release sequence, using the property's
								/// UpdateMapOnInternalMapUpdate.
								/// </summary>
								public void UpdateMapOnInternalMapUpdate(LoroMap value)
								{
									var unlinked = _map;

									_map = value;
									_PlaybackMarkerText_.UpdateMapOnInternalMapUpdate(_map);
									if (!ReferenceEquals(unlinked, value))
									{
									    unlinked.Dispose();
									}
								}

								/// <summary>
								/// The same sequence again, but the property is asked to write into
								/// the new map.
								/// </summary>
								public void WriteInto(LoroMap value)
								{
									var unlinked = _map;

									_map = value;
									_PlaybackMarkerText_.WriteInto(_map);

									if (!ReferenceEquals(unlinked, value))
									{
									    unlinked.Dispose();
									}
								}

								private static LoroMap InitializeMap()
								{
									LoroMap map = new LoroMap();
									// Tags fresh maps as "playback_marker_text".
									map.Insert("__tag", "playback_marker_text".ToLoroValueLike());
									return map;
								}

								/// <summary>
								/// Creates a holder over a newly tagged map and passes no parent,
								/// so a parent has to be supplied later if one is needed.
								/// </summary>
								public PlaybackMarkerText(
									ValuesFactory valuesFactory
									, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap())
								{
								}
							}
                        }
                    }
                }
            }
        }
    }
}
