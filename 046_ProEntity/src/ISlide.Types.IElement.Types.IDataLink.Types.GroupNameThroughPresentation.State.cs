/*
 * Declares the backing fields for the remaining slide data-link kinds, from group name to
 * presentation, in the same layout as the first group: the six shared plumbing fields, then one
 * property object per field. Most kinds here choose a source or mode through a nested enum, such
 * as a group source, a countdown type and theme, a marker destination and type, a playlist item
 * source or a presentation source. PlaybackMarkerText goes further: it embeds a whole playback
 * marker identifier entity, a bool and an optional text-type union.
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
                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.GroupName"/>.</summary>
                        partial class GroupName : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IGroupName, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// This is the same GroupSourceType as GroupColor's field, so a group's
                            /// name link and color link take their group from the same set of
                            /// sources.
                            /// </summary>
                            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.GroupSourceType> GroupSource_;
                        }

                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.OutputScreen"/>.</summary>
                        partial class OutputScreen : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            /// <summary>
                            /// This data-link OutputScreen is a different type from the recording
                            /// source case of the same name under IRecording.
                            /// </summary>
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// Both the screen id and the screen name are optional, so a link may
                            /// name its screen by Guid, by name, by both or by neither, and readers
                            /// must handle each case.
                            /// </summary>
                            private global::Pro.Entity.Properties.OptionalGuidObservableProperty ScreenId_;
                            private global::Pro.Entity.Properties.OptionalStringObservableProperty ScreenName_;
                        }

                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.PcoLive"/>.</summary>
                        partial class PcoLive : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPcoLive, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// PcoLive keeps two independent enum choices, a countdown type and a
                            /// theme, each defined in IPcoLive.Types.
                            /// </summary>
                            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPcoLive.Types.CountdownType> CountdownType_;
                            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPcoLive.Types.Theme> Theme_;
                        }

                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerIdentifier"/>.</summary>
                        partial class PlaybackMarkerIdentifier : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// Destination and Type are enums nested in
                            /// IPlaybackMarkerIdentifier.Types. Inside that scope the name Type
                            /// means this enum rather than System.Type, and the full path written
                            /// here leaves no doubt which one is meant.
                            /// </summary>
                            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Destination> Destination_;
                            /// <summary>
                            /// Name is a plain string that, together with the two enums, makes up
                            /// the identifier.
                            /// </summary>
                            private global::Pro.Entity.Properties.StringObservableProperty Name_;
                            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Type> Type_;
                        }

                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerText"/>.</summary>
                        partial class PlaybackMarkerText : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// The identifier is a complex property holding an
                            /// IPlaybackMarkerIdentifier, the same interface the
                            /// PlaybackMarkerIdentifier state class above implements. A marker text
                            /// link therefore carries a full identifier entity inside it.
                            /// </summary>
                            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier> Identifier_;
                            /// <summary>
                            /// ShouldUseMarkerColor is a plain bool flag, not an optional property.
                            /// </summary>
                            private global::Pro.Entity.Properties.BoolObservableProperty ShouldUseMarkerColor_;
                            /// <summary>
                            /// This ITextType is nested in IPlaybackMarkerText.Types and is a
                            /// different type from the capture status text's union of the same
                            /// name.
                            /// </summary>
                            private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextType> TextType_;
                        }

                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.PlaylistItem"/>.</summary>
                        partial class PlaylistItem : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// The playlist item kind picks its source from PlaylistItemSourceType
                            /// and keeps a separate bool for showing the arrangement.
                            /// </summary>
                            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem.Types.PlaylistItemSourceType> PlaylistItemSource_;
                            private global::Pro.Entity.Properties.BoolObservableProperty ShowArrangement_;
                        }

                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.Presentation"/>.</summary>
                        partial class Presentation : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPresentation, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// Presentation has a single field: its source enum, defined in
                            /// IPresentation.Types.
                            /// </summary>
                            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPresentation.Types.PresentationSource> PresentationSource_;
                        }
                    }
                }
            }
        }
    }
}
