/*
 * Declares the stored fields behind a group of data-link entity classes: a factory nested under
 * IPlaybackMarkerText, one class for each IPropertyType case, three ticker source types and a
 * visibility condition. Most classes pair a LoroMap with an IEntityScheduler and a ValuesFactory,
 * and add one observable property for each value they expose. Each IPropertyType case wraps a
 * data-link interface in a ComplexObservableProperty. The ticker and condition classes use atomic,
 * enum, string or optional-union properties instead. The cases AlternateFill, RalvaviaText,
 * SlideImage, SlideText, StageMessage, VideoCountdown and VisibilityLink declare no fields here,
 * and the classes that also implement IChangeSink add a ChangeSinkLink, a nullable Subject<string>
 * and a CompositeDisposable.
 */
namespace Pro.Entity;

partial interface ISlide
{
    partial class Types
    {
        partial interface IElement
        {
            partial class Types
            {
                partial interface IDataLink
                {
                    partial class Types
                    {
                        partial interface IPlaybackMarkerText
                        {
                            partial class Types
                            {
                                /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.TextTypeFactory"/>.</summary>
                                partial class TextTypeFactory
                                {
                                    /// <summary>
                                    /// TextTypeFactory keeps only a scheduler and a values factory.
                                    /// Unlike every other class in this group, it has no LoroMap
                                    /// and no observable property. Neither field has an
                                    /// initializer, so both are null on a new instance until
                                    /// something assigns them.
                                    /// </summary>
                                    private global::Pro.Loro.IEntityScheduler _scheduler;
                                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                                }
                            }
                        }

                        partial interface IPropertyType
                        {
                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.AlternateFill"/>.</summary>
                            partial class AlternateFill : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.AlternateText"/>.</summary>
                            partial class AlternateText : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// Each IPropertyType case that declares fields has the same shape:
                                /// one ComplexObservableProperty plus the _map, _scheduler and
                                /// _valuesFactory trio. The property field takes the case name
                                /// wrapped in underscores, but its type argument is the interface
                                /// the case carries, and the two names can differ: here the field
                                /// is _AlternateText_ while the type is IAlternateElementText.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText> _AlternateText_;
                                /// <summary>
                                /// The same three supporting fields recur with identical names and
                                /// types in every case that has fields, and also in the ticker and
                                /// condition classes below. Code that works across cases can
                                /// therefore rely on _map, _scheduler and _valuesFactory being
                                /// present.
                                /// </summary>
                                private global::Pro.Loro.LoroMap _map;
                                /// <summary>
                                /// As a reference-typed field with no initializer, it is null until
                                /// assigned.
                                /// </summary>
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ChordChart"/>.</summary>
                            partial class ChordChart : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// ChordChart follows the AlternateText shape, with IChordChart as
                                /// the wrapped interface; here the field name and the interface
                                /// name match.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IChordChart> _ChordChart_;
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ClockText"/>.</summary>
                            partial class ClockText : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// ClockText wraps IClockText in a ComplexObservableProperty and
                                /// keeps the usual map, scheduler and values factory alongside it.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IClockText> _ClockText_;
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.GroupColor"/>.</summary>
                            partial class GroupColor : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// GroupColor wraps IGroupColor, with the same four-field shape as
                                /// the cases above it.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor> _GroupColor_;
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.GroupName"/>.</summary>
                            partial class GroupName : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// GroupName wraps IGroupName, with the same four-field shape.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IGroupName> _GroupName_;
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.OutputScreen"/>.</summary>
                            partial class OutputScreen : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// From here on, _map is listed before the property field because
                                /// fields are sorted by name with case ignored. For example, _map
                                /// (m) sorts ahead of _OutputScreen_ (o), while in AlternateText
                                /// the field _AlternateText_ (a) sorts ahead of _map. The set of
                                /// fields is unchanged; only their position differs.
                                /// </summary>
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen> _OutputScreen_;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.PcoLive"/>.</summary>
                            partial class PcoLive : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// PcoLive wraps IPcoLive. _map comes first by the same
                                /// case-ignoring order, because m sorts before p.
                                /// </summary>
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPcoLive> _PcoLive_;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.PlaylistItem"/>.</summary>
                            partial class PlaylistItem : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// PlaylistItem wraps IPlaylistItem in the same four-field shape.
                                /// </summary>
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem> _PlaylistItem_;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.PresentationNotes"/>.</summary>
                            partial class PresentationNotes : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// PresentationNotes wraps IPresentationNotes; m sorts before p, so
                                /// _map again leads.
                                /// </summary>
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPresentationNotes> _PresentationNotes_;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.RalvaviaText"/>.</summary>
                            partial class RalvaviaText : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.SlideImage"/>.</summary>
                            partial class SlideImage : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.SlideText"/>.</summary>
                            partial class SlideText : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.StageMessage"/>.</summary>
                            partial class StageMessage : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.TimerText"/>.</summary>
                            partial class TimerText : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// TimerText shows the ordering rule again: the fields run _map,
                                /// _scheduler, _TimerText_, _valuesFactory because m &lt; s &lt; t
                                /// &lt; v when case is ignored.
                                /// </summary>
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                /// <summary>
                                /// ITimerText is the last interface in this group that is wrapped
                                /// in a ComplexObservableProperty; VideoCountdown and
                                /// VisibilityLink after it declare no fields here.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITimerText> _TimerText_;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.VideoCountdown"/>.</summary>
                            partial class VideoCountdown : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.VisibilityLink"/>.</summary>
                            partial class VisibilityLink : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                            }
                        }

                        partial interface ITicker
                        {
                            partial class Types
                            {
                                /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.FileType"/>.</summary>
                                partial class FileType : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IFileType, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                                {
                                    /// <summary>
                                    /// FileType is one of three ticker source classes that also
                                    /// implement IChangeSink. Each of them holds a ChangeSinkLink,
                                    /// a nullable Subject&lt;string&gt; and a CompositeDisposable
                                    /// next to the usual map, scheduler and values factory. In the
                                    /// classes shown, fields with a double-underscore prefix appear
                                    /// only in types that implement IChangeSink.
                                    /// </summary>
                                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                                    /// <summary>
                                    /// A System.Reactive Subject acts as both observer and
                                    /// observable, passing each pushed string to its current
                                    /// subscribers. The field is declared nullable, so any code
                                    /// that reads it must allow for null. A Subject that has been
                                    /// disposed throws ObjectDisposedException when it is used
                                    /// again.
                                    /// </summary>
                                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                                    /// <summary>
                                    /// A CompositeDisposable disposes every item it holds when it
                                    /// is itself disposed. Any item added after that point is
                                    /// disposed at once rather than kept.
                                    /// </summary>
                                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                    /// <summary>
                                    /// The same map, scheduler and values factory trio that the
                                    /// IPropertyType cases use.
                                    /// </summary>
                                    private global::Pro.Loro.LoroMap _map;
                                    private global::Pro.Loro.IEntityScheduler _scheduler;
                                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                                    /// <summary>
                                    /// Url_ is FileType's only data field, an
                                    /// AtomicObservableProperty holding a Url; RssType declares a
                                    /// field of the same type under the same name. It comes last
                                    /// because u sorts after the underscore prefixes when case is
                                    /// ignored.
                                    /// </summary>
                                    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Url> Url_;
                                }

                                /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.RssType"/>.</summary>
                                partial class RssType : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRssType, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                                {
                                    /// <summary>
                                    /// RssType repeats FileType's change-sink and storage fields
                                    /// exactly and adds one enum property ahead of Url_.
                                    /// </summary>
                                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                    private global::Pro.Loro.LoroMap _map;
                                    private global::Pro.Loro.IEntityScheduler _scheduler;
                                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                                    /// <summary>
                                    /// Content_ holds a value of the ContentType enum nested under
                                    /// IRssType. It precedes Url_ because c sorts before u.
                                    /// </summary>
                                    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRssType.Types.ContentType> Content_;
                                    /// <summary>
                                    /// This is the same property type and field name as
                                    /// FileType.Url_, so a URL is held the same way for both ticker
                                    /// sources.
                                    /// </summary>
                                    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Url> Url_;
                                }

                                /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.TextType"/>.</summary>
                                partial class TextType : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ITextType, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                                {
                                    /// <summary>
                                    /// TextType has the same change-sink and storage fields as the
                                    /// other two ticker sources, but holds text instead of a URL.
                                    /// </summary>
                                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                    private global::Pro.Loro.LoroMap _map;
                                    private global::Pro.Loro.IEntityScheduler _scheduler;
                                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                                    /// <summary>
                                    /// Text_ is TextType's only data field, held in a
                                    /// StringObservableProperty.
                                    /// </summary>
                                    private global::Pro.Entity.Properties.StringObservableProperty Text_;
                                }
                            }
                        }

                        partial interface IVisibilityLink
                        {
                            partial class Types
                            {
                                /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.Condition"/>.</summary>
                                partial class Condition : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                                {
                                    /// <summary>
                                    /// Condition uses the same change-sink and storage fields as
                                    /// the ticker sources.
                                    /// </summary>
                                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                    private global::Pro.Loro.LoroMap _map;
                                    private global::Pro.Loro.IEntityScheduler _scheduler;
                                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                                    /// <summary>
                                    /// ConditionType_ is an OptionalUnionObservableProperty over
                                    /// IConditionType, the only union-based property type used in
                                    /// this group.
                                    /// </summary>
                                    private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType> ConditionType_;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
