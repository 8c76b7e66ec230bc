/*
 * Lays out the recording settings model as private entity state plus two public member interfaces.
 * A SettingsDocument holds Presets, each Preset holds Streams, and each Stream holds an Encoder,
 * an optional Source union and a collection of Destination entities; the destination union
 * declares the cases Disk, Hls, Resi and Rtmp. The local side mirrors this: SettingsLocalDocument
 * holds LocalPresets and optional active-preset properties, each LocalPreset holds LocalStreams,
 * and each LocalStream holds LocalDestinations, whose union case Disk wraps a
 * LocalDiskDestination. The factories keep only a scheduler and a values factory.
 */
namespace Pro.Entity;

partial interface IRecording
{
    partial class Types
    {
        /// <summary>The members of <see cref="IRecording.Types.ILocalStream"/> its built class exposes.</summary>
        partial interface ILocalStream : global::Pro.Entity.IEntity
        {
            /// <summary>
            /// Each member here has a field of the same name with a trailing underscore in
            /// LocalStream, which implements this interface.
            /// </summary>
            global::Pro.Entity.Properties.IObservableProperty<global::System.Guid> Id { get; }
            /// <summary>
            /// Exposed as an IComplexCollection, while LocalStream stores it as a MapCollection of
            /// the same ILocalDestination element type.
            /// </summary>
            global::Pro.Entity.Collections.IComplexCollection<global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination> Destinations { get; }
            /// <summary>
            /// The element type is taken from IDigitalAudio's device types and is not declared in
            /// the recording model.
            /// </summary>
            global::Pro.Entity.Collections.IComplexCollection<global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IMap> AudioMap { get; }
            /// <summary>
            /// A separate bool beside AudioMap; nothing in these declarations ties its value to
            /// whether AudioMap has entries.
            /// </summary>
            global::Pro.Entity.Properties.IObservableProperty<bool> IsAudioCustomMapped { get; }

            partial class Types
            {
                /// <summary>The members of <see cref="IRecording.Types.ILocalStream.Types.ILocalDestination"/> its built class exposes.</summary>
                partial interface ILocalDestination : global::Pro.Entity.IEntity
                {
                    /// <summary>
                    /// Exposed as a complex property, while LocalDestination stores it as an
                    /// optional union property over the same IDestination type, so the stored case
                    /// may be unset.
                    /// </summary>
                    global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination> Destination { get; }

                    partial class Types
                    {
                        /// <summary>The state of <see cref="IRecording.Types.ILocalStream.Types.ILocalDestination.Types.DestinationFactory"/>.</summary>
                        partial class DestinationFactory
                        {
                            /// <summary>
                            /// Same scheduler-plus-values-factory shape as every other factory in
                            /// this model.
                            /// </summary>
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                        }

                        partial interface IDestination
                        {
                            /// <summary>The state of <see cref="IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination.Disk"/>.</summary>
                            partial class Disk : global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// The Disk case wraps a local disk destination entity through a
                                /// complex property; it holds no location of its own.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDiskDestination> _Disk_;
                                /// <summary>
                                /// Like the other union case states, this one keeps no change sink,
                                /// field-change subject or disposables, only the wrapped property
                                /// and these three fields.
                                /// </summary>
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }
                        }
                    }
                }

                /// <summary>The state of <see cref="IRecording.Types.ILocalStream.Types.LocalDestination"/>.</summary>
                partial class LocalDestination : global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// Every IChangeSink entity in this file opens with the same six fields:
                    /// change-sink link, nullable field-change subject, linked disposables, map,
                    /// scheduler and values factory.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    /// <summary>
                    /// Nullable, so code that reads it must allow for the subject not existing.
                    /// </summary>
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// An optional union, so a LocalDestination may have no chosen case at all;
                    /// when it is set, it holds one IDestination case such as Disk.
                    /// </summary>
                    private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination> Destination_;
                }

                /// <summary>The state of <see cref="IRecording.Types.ILocalStream.Types.LocalDiskDestination"/>.</summary>
                partial class LocalDiskDestination : global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDiskDestination, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// The only property is a non-optional Url, so a local disk destination always
                    /// carries a location. The stream-side DiskDestination stores only a Container
                    /// enum instead.
                    /// </summary>
                    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Url> Location_;
                }
            }
        }

        partial interface IStream
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IRecording.Types.IStream.Types.Destination"/>.</summary>
                partial class Destination : global::Pro.Entity.IRecording.Types.IStream.Types.IDestination, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    /// <summary>
                    /// Named with leading and trailing underscores like the wrapped fields of the
                    /// union case classes, yet it sits in a full IChangeSink entity. Its optional
                    /// union type means the chosen destination case may be unset.
                    /// </summary>
                    private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination> _Destination_;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                }

                /// <summary>The state of <see cref="IRecording.Types.IStream.Types.DiskDestination"/>.</summary>
                partial class DiskDestination : global::Pro.Entity.IRecording.Types.IStream.Types.IDiskDestination, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// An enum property over IStream's Container type; this entity stores the
                    /// container choice and no location.
                    /// </summary>
                    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IRecording.Types.IStream.Types.Container> Container_;
                }

                /// <summary>The state of <see cref="IRecording.Types.IStream.Types.Encoder"/>.</summary>
                partial class Encoder : global::Pro.Entity.IRecording.Types.IStream.Types.IEncoder, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// AudioBitrate_, VideoBitrate_, VideoHeight_ and VideoWidth_ are all uint
                    /// properties, so none can be negative and zero is the lowest storable value.
                    /// </summary>
                    private global::Pro.Entity.Properties.UintObservableProperty AudioBitrate_;
                    /// <summary>
                    /// Codec_ and FrameRate_ store values of enums nested in IStream, so the
                    /// allowed choices are fixed by those enum types.
                    /// </summary>
                    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IRecording.Types.IStream.Types.Codec> Codec_;
                    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IRecording.Types.IStream.Types.FrameRate> FrameRate_;
                    /// <summary>
                    /// Kept as its own bool, apart from FrameRate_; nothing in these fields links
                    /// the two.
                    /// </summary>
                    private global::Pro.Entity.Properties.BoolObservableProperty IsInterlaced_;
                    private global::Pro.Entity.Properties.UintObservableProperty VideoBitrate_;
                    private global::Pro.Entity.Properties.UintObservableProperty VideoHeight_;
                    private global::Pro.Entity.Properties.UintObservableProperty VideoWidth_;
                }

                /// <summary>The state of <see cref="IRecording.Types.IStream.Types.HlsDestination"/>.</summary>
                partial class HlsDestination : global::Pro.Entity.IRecording.Types.IStream.Types.IHlsDestination, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// This Hls destination keeps a single required string address; RtmpDestination
                    /// has the same kind of Address_ plus a Key_ string.
                    /// </summary>
                    private global::Pro.Entity.Properties.StringObservableProperty Address_;
                }

                partial interface IDestination
                {
                    partial class Types
                    {
                        /// <summary>The state of <see cref="IRecording.Types.IStream.Types.IDestination.Types.DestinationFactory"/>.</summary>
                        partial class DestinationFactory
                        {
                            /// <summary>
                            /// Same two-field factory shape as the local DestinationFactory and
                            /// SourceFactory.
                            /// </summary>
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                        }

                        partial interface IDestination
                        {
                            /// <summary>The state of <see cref="IRecording.Types.IStream.Types.IDestination.Types.IDestination.Disk"/>.</summary>
                            partial class Disk : global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// Wraps IStream's IDiskDestination, not the ILocalDiskDestination
                                /// that the local stream's Disk case wraps.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IRecording.Types.IStream.Types.IDiskDestination> _Disk_;
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="IRecording.Types.IStream.Types.IDestination.Types.IDestination.Hls"/>.</summary>
                            partial class Hls : global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// Wraps an IHlsDestination entity as a complex property, the same
                                /// way Disk wraps its entity.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IRecording.Types.IStream.Types.IHlsDestination> _Hls_;
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="IRecording.Types.IStream.Types.IDestination.Types.IDestination.Resi"/>.</summary>
                            partial class Resi : global::Pro.Entity.IInternalEntity
                            {
                                private global::Pro.Loro.LoroMap _map;
                                /// <summary>
                                /// Wraps the IResi entity declared next to this union in
                                /// IDestination.Types.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IResi> _Resi_;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="IRecording.Types.IStream.Types.IDestination.Types.IDestination.Rtmp"/>.</summary>
                            partial class Rtmp : global::Pro.Entity.IInternalEntity
                            {
                                private global::Pro.Loro.LoroMap _map;
                                /// <summary>
                                /// Wraps an IRtmpDestination, whose state holds Address_ and Key_.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IRecording.Types.IStream.Types.IRtmpDestination> _Rtmp_;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }
                        }

                        /// <summary>The state of <see cref="IRecording.Types.IStream.Types.IDestination.Types.Resi"/>.</summary>
                        partial class Resi : global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IResi, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// DestinationGroupId_ and EncoderProfileId_ are both optional Guids,
                            /// so a Resi destination may have neither, either or both of them set.
                            /// </summary>
                            private global::Pro.Entity.Properties.OptionalGuidObservableProperty DestinationGroupId_;
                            private global::Pro.Entity.Properties.OptionalGuidObservableProperty EncoderProfileId_;
                        }
                    }
                }

                partial interface ISource
                {
                    /// <summary>The state of <see cref="IRecording.Types.IStream.Types.ISource.OutputScreen"/>.</summary>
                    partial class OutputScreen : global::Pro.Entity.IRecording.Types.IStream.Types.ISource, global::Pro.Entity.IInternalEntity
                    {
                        private global::Pro.Loro.LoroMap _map;
                        /// <summary>
                        /// The OutputScreen case wraps an IOutputScreenSource entity;
                        /// Stream.Source_ is the optional ISource union that this case belongs to.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IRecording.Types.IStream.Types.IOutputScreenSource> _OutputScreen_;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }

                /// <summary>The state of <see cref="IRecording.Types.IStream.Types.OutputScreenSource"/>.</summary>
                partial class OutputScreenSource : global::Pro.Entity.IRecording.Types.IStream.Types.IOutputScreenSource, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// ScreenId_ and ScreenName_ are both optional and stored separately, so either
                    /// one can be present without the other.
                    /// </summary>
                    private global::Pro.Entity.Properties.OptionalGuidObservableProperty ScreenId_;
                    private global::Pro.Entity.Properties.OptionalStringObservableProperty ScreenName_;
                }

                /// <summary>The state of <see cref="IRecording.Types.IStream.Types.RtmpDestination"/>.</summary>
                partial class RtmpDestination : global::Pro.Entity.IRecording.Types.IStream.Types.IRtmpDestination, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    private global::Pro.Entity.Properties.StringObservableProperty Address_;
                    /// <summary>
                    /// A non-optional string property like Address_, so the entity always holds a
                    /// key value next to its address.
                    /// </summary>
                    private global::Pro.Entity.Properties.StringObservableProperty Key_;
                }

                /// <summary>The state of <see cref="IRecording.Types.IStream.Types.SourceFactory"/>.</summary>
                partial class SourceFactory
                {
                    /// <summary>
                    /// Same scheduler-plus-values-factory shape as the other factories.
                    /// </summary>
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                }
            }
        }

        /// <summary>The state of <see cref="IRecording.Types.LocalPreset"/>.</summary>
        partial class LocalPreset : global::Pro.Entity.IRecording.Types.ILocalPreset, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// LocalPreset has a required Id_ but no Name_, unlike Preset, which stores both.
            /// </summary>
            private global::Pro.Entity.Properties.GuidObservableProperty Id_;
            /// <summary>
            /// Holds ILocalStream entities, the local counterpart of Preset.Streams_.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IRecording.Types.ILocalStream> Streams_;
        }

        /// <summary>The state of <see cref="IRecording.Types.LocalStream"/>.</summary>
        partial class LocalStream : global::Pro.Entity.IRecording.Types.ILocalStream, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// AudioMap_, Destinations_, Id_ and IsAudioCustomMapped_ line up one-to-one with the
            /// members that ILocalStream exposes.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IMap> AudioMap_;
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination> Destinations_;
            private global::Pro.Entity.Properties.GuidObservableProperty Id_;
            private global::Pro.Entity.Properties.BoolObservableProperty IsAudioCustomMapped_;
        }

        /// <summary>The state of <see cref="IRecording.Types.Preset"/>.</summary>
        partial class Preset : global::Pro.Entity.IRecording.Types.IPreset, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Id_ and Name_ are both required properties, so every preset carries a Guid and a
            /// name value.
            /// </summary>
            private global::Pro.Entity.Properties.GuidObservableProperty Id_;
            private global::Pro.Entity.Properties.StringObservableProperty Name_;
            /// <summary>
            /// Holds IStream entities; the Stream class in this file gives their state.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IRecording.Types.IStream> Streams_;
        }

        /// <summary>The state of <see cref="IRecording.Types.SettingsDocument"/>.</summary>
        partial class SettingsDocument : global::Pro.Entity.IRecording.Types.ISettingsDocument, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// The document's only property of its own is this collection of IPreset entities.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IRecording.Types.IPreset> Presets_;
        }

        /// <summary>The state of <see cref="IRecording.Types.SettingsLocalDocument"/>.</summary>
        partial class SettingsLocalDocument : global::Pro.Entity.IRecording.Types.ISettingsLocalDocument, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Both active-preset fields are optional complex properties, so either may be unset.
            /// This one holds an ILocalPreset, while ActivePreset_ holds an IPreset.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IRecording.Types.ILocalPreset> ActiveLocalPreset_;
            private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IRecording.Types.IPreset> ActivePreset_;
            /// <summary>
            /// Holds ILocalPreset entities only; in this class, an IPreset appears solely through
            /// ActivePreset_.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IRecording.Types.ILocalPreset> Presets_;
        }

        /// <summary>The state of <see cref="IRecording.Types.Stream"/>.</summary>
        partial class Stream : global::Pro.Entity.IRecording.Types.IStream, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// A collection of IDestination entities, each carrying its own optional union of the
            /// Disk, Hls, Resi and Rtmp cases.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IRecording.Types.IStream.Types.IDestination> Destinations_;
            /// <summary>
            /// Encoder_ is a required complex property, unlike Source_, so a stream always has an
            /// encoder entity while its source case may be unset.
            /// </summary>
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IRecording.Types.IStream.Types.IEncoder> Encoder_;
            private global::Pro.Entity.Properties.GuidObservableProperty Id_;
            /// <summary>
            /// An optional union over ISource, whose OutputScreen case wraps an IOutputScreenSource
            /// entity.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IRecording.Types.IStream.Types.ISource> Source_;
        }
    }
}
