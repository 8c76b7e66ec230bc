using System;
using System.Collections.Immutable;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Disposables;
using System.Reactive;
using System.Threading;
using System.Threading.Channels;
using Pro.Common;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;
#nullable enable
namespace Pro.Entity
{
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
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.VideoCountdown.cs
							internal sealed partial class VideoCountdown : IDisposable
							{
								public IObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown.Types.VideoCountdownSource> VideoCountdownSource { get => VideoCountdownSource_; }
							}
#endif
							internal sealed partial class VisibilityLink : IDisposable
							{
								/// <summary>
								/// This returns whichever map is bound right now. UpdateMap,
								/// UpdateMapOnInternalMapUpdate and WriteInto replace it and
								/// dispose the previous one, so callers should not keep the
								/// returned reference.
								/// </summary>
								public LoroMap LoroMap { get => _map; }
								/// <summary>
								/// Bind to data in a different map
								/// </summary>
								/// <param name="value"></param>
								public void UpdateMap(LoroMap value)
								{
									// The old map is disposed only after both children have been
									// moved to the new one. It is skipped when the same instance
									// is passed back, because disposing it would leave _map
									// pointing at a disposed map.
									var oldMap = _map;
									_map = value;
									VisibilityCriterion_.UpdateMap(_map);
									Conditions_.UpdateMap(_map);
									if (oldMap != value) // should be always the case
										oldMap.Dispose();
								}
								/// <summary>
								/// This follows the same swap-then-dispose order as UpdateMap, but
								/// it rebinds the children through their own
								/// UpdateMapOnInternalMapUpdate.
								/// </summary>
								public void UpdateMapOnInternalMapUpdate(LoroMap value)
								{
									var oldMap = _map;
									_map = value;
									VisibilityCriterion_.UpdateMapOnInternalMapUpdate(_map);
									Conditions_.UpdateMapOnInternalMapUpdate(_map);
									if (oldMap != value) // should be always the case
										oldMap.Dispose();
								}
								/// <summary>
								/// Write all data into the values map (usually when a new item has been created)
								/// </summary>
								/// <param name="value"></param>
								public void WriteInto(LoroMap value)
								{
									// Takes ownership of value, the same way UpdateMap does. The
									// children write their current data into it, and then the
									// previously bound map is disposed.
									var oldMap = _map;
									_map = value;
									VisibilityCriterion_.WriteInto(_map);
									Conditions_.WriteInto(_map);
									if (oldMap != value) // should be always the case
										oldMap.Dispose();
								}
								/// <summary>
								/// The link creates and owns a fresh empty map and has no parent.
								/// Connect attaches a parent later.
								/// </summary>
								public VisibilityLink(ValuesFactory valuesFactory, IEntityScheduler scheduler)
									: this(valuesFactory, scheduler,
										  new LoroMap(),
										  null)
								{ }
								/// <summary>
								/// The link takes ownership of values, and Dispose releases it.
								/// parent may be null here and supplied later through Connect.
								/// </summary>
								public VisibilityLink(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
								{
									_valuesFactory = valuesFactory;
									_scheduler = scheduler;
									_map = values;
									// The children bind through the LoroMap getter, which returns
									// _map, so _map must be assigned above before they are built.
									// The keys "visibility_criterion" and "conditions" name the
									// fields inside the stored map, so renaming them stops
									// existing data from being read.
									VisibilityCriterion_ = new EnumObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.VisibilityCriterion>("visibility_criterion", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
									Conditions_ = new MapCollection<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition>(LoroMap, "conditions", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
									_linkedDisposables = new CompositeDisposable();
									// Children report changes under the public property names, so
									// WhenFieldChanges emits "VisibilityCriterion" or
									// "Conditions". Renaming either property changes the strings
									// that subscribers receive.
									VisibilityCriterion_.AttachChangeSink(this, nameof(VisibilityCriterion));
									Conditions_.AttachChangeSink(this, nameof(Conditions));
								}
								/// <summary>
								/// This supplies the parent to both children when the link was
								/// built without one.
								/// </summary>
								public void Connect(IParent parent)
								{
									VisibilityCriterion_.Connect(parent);
									Conditions_.Connect(parent);
								}
								/// <summary>
								/// Teardown order is linked disposables, then the children, then
								/// the map they read from, and finally completion of the
								/// field-change stream. This way no child outlives the map it is
								/// bound to.
								/// </summary>
								public void Dispose()
								{
									_linkedDisposables.Dispose();
									VisibilityCriterion_.Dispose();
									Conditions_.Dispose();
									LoroMap.Dispose();
									FieldChanges.Complete(ref __fieldChanges);
								}
								/// <summary>
								/// Every diff is forwarded unchanged to both children, in the same
								/// order as they were constructed.
								/// </summary>
								public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
								{
									VisibilityCriterion_.OnDiff(path, diff);
									Conditions_.OnDiff(path, diff);
								}
								public IDisposable RegisterLinkedDisposable(IDisposable disposable)
								{
									return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
								}
								/// <summary>
								/// When reusable, CompositeDisposable.Clear disposes the current
								/// entries and keeps the composite open for later registrations.
								/// Otherwise the composite itself is disposed, and anything added
								/// to it afterwards is disposed immediately. The same choice is
								/// then passed on to Conditions.
								/// </summary>
								public void ReleaseLinkedDisposables(bool reusable)
								{
									if (reusable)
										_linkedDisposables.Clear();
									else
										_linkedDisposables.Dispose();
									Conditions_.ReleaseLinkedDisposables(reusable);
								}
								public void AttachChangeSink(IChangeSink sink, string name)
								{
									__changeSink.Attach(sink, name);
								}
								/// <summary>
								/// The parent sink is notified before field-change subscribers see
								/// the name. __fieldChanges stays null until someone observes
								/// WhenFieldChanges, so the null check drops the event when nobody
								/// listens. Volatile.Read picks up a subject that was created on
								/// another thread.
								/// </summary>
								public void OnChildChanged(string name)
								{
									__changeSink.Notify();
									Volatile.Read(in __fieldChanges)?.OnNext(name);
								}
								public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
								/// <summary>
								/// This fires one Unit for each field change and drops the field
								/// name.
								/// </summary>
								public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
								public IObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.VisibilityCriterion> VisibilityCriterion => VisibilityCriterion_;
								public IComplexCollection<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition> Conditions => Conditions_;
							}
							internal partial class PropertyTypeFactory
							{
								/// <summary>
								/// Every instance this factory creates receives the same values
								/// factory and scheduler.
								/// </summary>
								public PropertyTypeFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
								{
									_valuesFactory = valuesFactory;
									_scheduler = scheduler;
								}
								/// <summary>
								/// Builds the property type named by the map's "__tag" entry. Each
								/// type accepts two tags, the plain name and a "__N" suffixed form,
								/// and both build the same class. String cases match exactly and
								/// case-sensitively, so "slide_Label_Text" and "slide_Label_Color"
								/// must keep their capitals. A tag that matches no case, including
								/// a missing one, returns null, so callers must handle null.
								/// </summary>
								public ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType? CreateInstance(Pro.Loro.LoroMap map, Pro.Entity.IParent? parent = null)
								{
									ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType? result;
									switch (map.Read("__tag", entry => entry.ToStringValue()))
									{
										case "alternate_text":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.AlternateText(_valuesFactory, _scheduler, map, parent);
											break;
										case "alternate_text__2":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.AlternateText(_valuesFactory, _scheduler, map, parent);
											break;
										case "timer_text":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.TimerText(_valuesFactory, _scheduler, map, parent);
											break;
										case "timer_text__3":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.TimerText(_valuesFactory, _scheduler, map, parent);
											break;
										case "clock_text":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ClockText(_valuesFactory, _scheduler, map, parent);
											break;
										case "clock_text__4":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ClockText(_valuesFactory, _scheduler, map, parent);
											break;
										case "chord_chart":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ChordChart(_valuesFactory, _scheduler, map, parent);
											break;
										case "chord_chart__5":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ChordChart(_valuesFactory, _scheduler, map, parent);
											break;
										case "output_screen":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.OutputScreen(_valuesFactory, _scheduler, map, parent);
											break;
										case "output_screen__6":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.OutputScreen(_valuesFactory, _scheduler, map, parent);
											break;
										case "pco_live":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.PcoLive(_valuesFactory, _scheduler, map, parent);
											break;
										case "pco_live__7":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.PcoLive(_valuesFactory, _scheduler, map, parent);
											break;
										case "alternate_fill":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.AlternateFill(_valuesFactory, _scheduler, map, parent);
											break;
										case "alternate_fill__8":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.AlternateFill(_valuesFactory, _scheduler, map, parent);
											break;
										case "visibility_link":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.VisibilityLink(_valuesFactory, _scheduler, map, parent);
											break;
										case "visibility_link__9":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.VisibilityLink(_valuesFactory, _scheduler, map, parent);
											break;
										case "slide_text":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.SlideText(_valuesFactory, _scheduler, map, parent);
											break;
										case "slide_text__10":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.SlideText(_valuesFactory, _scheduler, map, parent);
											break;
										case "stage_message":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.StageMessage(_valuesFactory, _scheduler, map, parent);
											break;
										case "stage_message__11":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.StageMessage(_valuesFactory, _scheduler, map, parent);
											break;
										case "video_countdown":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.VideoCountdown(_valuesFactory, _scheduler, map, parent);
											break;
										case "video_countdown__12":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.VideoCountdown(_valuesFactory, _scheduler, map, parent);
											break;
										case "slide_image":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.SlideImage(_valuesFactory, _scheduler, map, parent);
											break;
										case "slide_image__13":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.SlideImage(_valuesFactory, _scheduler, map, parent);
											break;
										case "ralvavia_text":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.RalvaviaText(_valuesFactory, _scheduler, map, parent);
											break;
										case "ralvavia_text__14":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.RalvaviaText(_valuesFactory, _scheduler, map, parent);
											break;
										case "group_name":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.GroupName(_valuesFactory, _scheduler, map, parent);
											break;
										case "group_name__15":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.GroupName(_valuesFactory, _scheduler, map, parent);
											break;
										case "group_color":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.GroupColor(_valuesFactory, _scheduler, map, parent);
											break;
										case "group_color__16":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.GroupColor(_valuesFactory, _scheduler, map, parent);
											break;
										case "presentation_notes":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.PresentationNotes(_valuesFactory, _scheduler, map, parent);
											break;
										case "presentation_notes__17":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.PresentationNotes(_valuesFactory, _scheduler, map, parent);
											break;
										case "playlist_item":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.PlaylistItem(_valuesFactory, _scheduler, map, parent);
											break;
										case "playlist_item__18":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.PlaylistItem(_valuesFactory, _scheduler, map, parent);
											break;
										case "auto_advance_time_remaining":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.AutoAdvanceTimeRemaining(_valuesFactory, _scheduler, map, parent);
											break;
										case "auto_advance_time_remaining__19":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.AutoAdvanceTimeRemaining(_valuesFactory, _scheduler, map, parent);
											break;
										case "capture_status_text":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.CaptureStatusText(_valuesFactory, _scheduler, map, parent);
											break;
										case "capture_status_text__20":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.CaptureStatusText(_valuesFactory, _scheduler, map, parent);
											break;
										case "capture_status_color":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.CaptureStatusColor(_valuesFactory, _scheduler, map, parent);
											break;
										case "capture_status_color__21":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.CaptureStatusColor(_valuesFactory, _scheduler, map, parent);
											break;
										case "slide_count":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.SlideCount(_valuesFactory, _scheduler, map, parent);
											break;
										case "slide_count__22":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.SlideCount(_valuesFactory, _scheduler, map, parent);
											break;
										case "audio_countdown":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.AudioCountdown(_valuesFactory, _scheduler, map, parent);
											break;
										case "audio_countdown__23":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.AudioCountdown(_valuesFactory, _scheduler, map, parent);
											break;
										case "presentation":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.Presentation(_valuesFactory, _scheduler, map, parent);
											break;
										case "presentation__24":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.Presentation(_valuesFactory, _scheduler, map, parent);
											break;
										case "slide_Label_Text":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.SlideLabelText(_valuesFactory, _scheduler, map, parent);
											break;
										case "slide_Label_Text__25":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.SlideLabelText(_valuesFactory, _scheduler, map, parent);
											break;
										case "slide_Label_Color":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.SlideLabelColor(_valuesFactory, _scheduler, map, parent);
											break;
										case "slide_Label_Color__26":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.SlideLabelColor(_valuesFactory, _scheduler, map, parent);
											break;
										case "rss_feed":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.RssFeed(_valuesFactory, _scheduler, map, parent);
											break;
										case "rss_feed__27":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.RssFeed(_valuesFactory, _scheduler, map, parent);
											break;
										case "file_feed":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.FileFeed(_valuesFactory, _scheduler, map, parent);
											break;
										case "file_feed__28":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.FileFeed(_valuesFactory, _scheduler, map, parent);
											break;
										case "playback_marker_text":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.PlaybackMarkerText(_valuesFactory, _scheduler, map, parent);
											break;
										case "playback_marker_text__30":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.PlaybackMarkerText(_valuesFactory, _scheduler, map, parent);
											break;
										case "playback_marker_color":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.PlaybackMarkerColor(_valuesFactory, _scheduler, map, parent);
											break;
										case "playback_marker_color__32":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.PlaybackMarkerColor(_valuesFactory, _scheduler, map, parent);
											break;
										case "timecode_text":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.TimecodeText(_valuesFactory, _scheduler, map, parent);
											break;
										case "timecode_text__33":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.TimecodeText(_valuesFactory, _scheduler, map, parent);
											break;
										case "timecode_status":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.TimecodeStatus(_valuesFactory, _scheduler, map, parent);
											break;
										case "timecode_status__34":
											result = new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.TimecodeStatus(_valuesFactory, _scheduler, map, parent);
											break;
										default:
											result = null;
											break;
									}
									return result;
								}
								/// <summary>
								/// This key must match the key that CreateInstance reads and that
								/// the CreateDefault hook writes.
								/// </summary>
								public string SelectionKey => "__tag";
								/// <summary>
								/// The AlternateText instance is returned at once, but the "__tag"
								/// entry is only written when the caller runs updatedPreCommitHook.
								/// If that hook is never run, the map has no tag and CreateInstance
								/// falls to its default branch and returns null for it. The hook
								/// runs the caller's earlier hook first, then writes the unsuffixed
								/// "alternate_text" tag.
								/// </summary>
								public ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType CreateDefault(Pro.Loro.LoroMap map, Action? preCommitHook, Pro.Entity.IParent? parent, out Action? updatedPreCommitHook)
								{
									updatedPreCommitHook = () =>
									{
										preCommitHook?.Invoke();
										map.Insert("__tag", "alternate_text".ToLoroValueLike());
									};
									return new ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.AlternateText(_valuesFactory, _scheduler, map, parent);
								}
							}
							internal sealed partial class AlternateElementFill : IDisposable
							{
							}
							public partial interface IAlternateElementText: IDisposable
							{
								public partial class Types
								{
									public Types() { }
								}
							}
							internal sealed partial class AlternateElementText : IDisposable
							{
							}
							internal sealed partial class AudioCountdown : IDisposable
							{
							}
							public partial interface IAutoAdvanceTimeRemaining: IDisposable
							{
								public partial class Types
								{
									public Types() { }
								}
							}
							internal sealed partial class AutoAdvanceTimeRemaining : IDisposable
							{
							}
							internal sealed partial class RalvaviaText : IDisposable
							{
							}
							internal sealed partial class CaptureStatusColor : IDisposable
							{
							}
							public partial interface ICaptureStatusText: IDisposable
							{
								public partial class Types
								{
									public Types() { }
								}
							}
							internal sealed partial class CaptureStatusText : IDisposable
							{
							}
							internal sealed partial class ChordChart : IDisposable
							{
							}
							internal sealed partial class ChordProChart : IDisposable
							{
							}
							internal sealed partial class ClockText : IDisposable
							{
							}
							internal sealed partial class ColorTrigger : IDisposable
							{
							}
							internal sealed partial class FileFeed : IDisposable
							{
							}
							internal sealed partial class GroupColor : IDisposable
							{
							}
							internal sealed partial class GroupName : IDisposable
							{
							}
							internal sealed partial class OutputScreen : IDisposable
							{
							}
							public partial interface IPcoLive: IDisposable
							{
								public partial class Types
								{
									public Types() { }
								}
							}
							internal sealed partial class PcoLive : IDisposable
							{
							}
							public partial interface IPlaybackMarkerIdentifier: IDisposable
							{
								public partial class Types
								{
									public Types() { }
								}
							}
							internal sealed partial class PlaybackMarkerIdentifier : IDisposable
							{
							}
							public partial interface IPlaybackMarkerText: IDisposable
							{
								public partial class Types
								{
									public Types() { }
								}
							}
							internal sealed partial class PlaybackMarkerText : IDisposable
							{
							}
							public partial interface IPlaylistItem: IDisposable
							{
								public partial class Types
								{
									public Types() { }
								}
							}
							internal sealed partial class PlaylistItem : IDisposable
							{
							}
							public partial interface IPresentation: IDisposable
							{
								public partial class Types
								{
									public Types() { }
								}
							}
							internal sealed partial class Presentation : IDisposable
							{
							}
							internal sealed partial class PresentationNotes : IDisposable
							{
							}
							public partial interface IRssFeed: IDisposable
							{
								public partial class Types
								{
									public Types() { }
								}
							}
							internal sealed partial class RssFeed : IDisposable
							{
							}
							public partial interface ISlideCount: IDisposable
							{
								public partial class Types
								{
									public Types() { }
								}
							}
						}
					}
				}
			}
		}
	}
}
