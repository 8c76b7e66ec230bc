/*
 * Declares the private change-tracking state of seventeen media entity classes nested under
 * IMedia.Types, some of them deeper under IAudio, IChannel or IVideoDevice. Every class gets the
 * same three fields: a ChangeSinkLink, a nullable Subject<string> and a CompositeDisposable. These
 * are the only members declared here, and no class in this file gets a property field. Every class
 * lists IInternalEntity beside its own public interface. All but Metadata also list IChangeSink.
 * Each instance owns its own copy of all three fields, so nested entities such as Channel or
 * Output never share them with their parents.
 */
namespace Pro.Entity;

partial interface IMedia
{
    partial class Types
    {
        /// <summary>The state of <see cref="IMedia.Types.Audio"/>.</summary>
        partial class Audio : global::Pro.Entity.IMedia.Types.IAudio, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// Link through which this entity takes part in change propagation as an IChangeSink.
            /// Nothing in this declaration assigns it, so until it is set it holds its type's
            /// default value: null for a class, or a zeroed value for a struct.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            /// <summary>
            /// A System.Reactive Subject&lt;string&gt; pushes each string it receives to every
            /// current subscriber. It is declared nullable, so any reader must check for null
            /// before subscribing or calling OnNext. Once the subject is disposed, OnNext throws
            /// ObjectDisposedException.
            /// </summary>
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            /// <summary>
            /// Groups subscriptions and other disposables so that one Dispose call releases them
            /// all. In System.Reactive, an item added after the composite has already been disposed
            /// is disposed immediately rather than kept.
            /// </summary>
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
        }
    }
}

partial interface IMedia
{
    partial class Types
    {
        /// <summary>The state of <see cref="IMedia.Types.AudioProperties"/>.</summary>
        partial class AudioProperties : global::Pro.Entity.IMedia.Types.IAudioProperties, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// Same three fields as Audio; AudioProperties owns its own sink link, subject and
            /// disposables, which are separate from those of any Audio that refers to it.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
        }
    }
}

partial interface IMedia
{
    partial class Types
    {
        /// <summary>The state of <see cref="IMedia.Types.AudioTypeProperties"/>.</summary>
        partial class AudioTypeProperties : global::Pro.Entity.IMedia.Types.IAudioTypeProperties, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// AudioTypeProperties repeats the pattern; its field names and types must match the
            /// other entities' if shared code relies on them.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
        }
    }
}

partial interface IMedia
{
    partial class Types
    {
        /// <summary>The state of <see cref="IMedia.Types.DrawingProperties"/>.</summary>
        partial class DrawingProperties : global::Pro.Entity.IMedia.Types.IDrawingProperties, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// DrawingProperties carries the same change sink, optional subject and disposables
            /// group.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
        }
    }
}

partial interface IMedia
{
    partial class Types
    {
        /// <summary>The state of <see cref="IMedia.Types.HlsStreamTypeProperties"/>.</summary>
        partial class HlsStreamTypeProperties : global::Pro.Entity.IMedia.Types.IHlsStreamTypeProperties, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// HlsStreamTypeProperties carries the same three fields; its subject, like the others,
            /// may be null.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
        }
    }
}

partial interface IMedia
{
    partial class Types
    {
        partial interface IAudio
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IMedia.Types.IAudio.Types.Channel"/>.</summary>
                partial class Channel : global::Pro.Entity.IMedia.Types.IAudio.Types.IChannel, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// Channel is nested under IAudio.Types and keeps its own three fields, so
                    /// disposing a Channel's group does not touch Audio's group, or the reverse.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                }
            }
        }
    }
}

partial interface IMedia
{
    partial class Types
    {
        partial interface IAudio
        {
            partial class Types
            {
                partial interface IChannel
                {
                    partial class Types
                    {
                        /// <summary>The state of <see cref="IMedia.Types.IAudio.Types.IChannel.Types.Output"/>.</summary>
                        partial class Output : global::Pro.Entity.IMedia.Types.IAudio.Types.IChannel.Types.IOutput, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            /// <summary>
                            /// Output sits three levels deep, under IAudio and then IChannel. Its
                            /// fields are still per instance and independent of the Channel that
                            /// contains it.
                            /// </summary>
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                        }
                    }
                }
            }
        }
    }
}

partial interface IMedia
{
    partial class Types
    {
        /// <summary>The state of <see cref="IMedia.Types.ImageTypeProperties"/>.</summary>
        partial class ImageTypeProperties : global::Pro.Entity.IMedia.Types.IImageTypeProperties, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// ImageTypeProperties repeats the same plumbing as the other type-properties classes.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
        }
    }
}

partial interface IMedia
{
    partial class Types
    {
        partial interface IVideoDevice
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IMedia.Types.IVideoDevice.Types.AirCast"/>.</summary>
                partial class AirCast : global::Pro.Entity.IMedia.Types.IVideoDevice.Types.IAirCast, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// AirCast is nested under IVideoDevice.Types and owns its own fields, separate
                    /// from those of the VideoDevice entity declared below.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                }
            }
        }
    }
}

partial interface IMedia
{
    partial class Types
    {
        /// <summary>The state of <see cref="IMedia.Types.LiveVideoProperties"/>.</summary>
        partial class LiveVideoProperties : global::Pro.Entity.IMedia.Types.ILiveVideoProperties, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// LiveVideoProperties carries the same sink link, nullable subject and disposables.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
        }
    }
}

partial interface IMedia
{
    partial class Types
    {
        /// <summary>The state of <see cref="IMedia.Types.LiveVideoTypeProperties"/>.</summary>
        partial class LiveVideoTypeProperties : global::Pro.Entity.IMedia.Types.ILiveVideoTypeProperties, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// LiveVideoTypeProperties follows the same three-field pattern.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
        }
    }
}

partial interface IMedia
{
    partial class Types
    {
        /// <summary>The state of <see cref="IMedia.Types.Metadata"/>.</summary>
        partial class Metadata : global::Pro.Entity.IMedia.Types.IMetadata, global::Pro.Entity.IInternalEntity
        {
            /// <summary>
            /// This declaration of Metadata lists only IMetadata and IInternalEntity, with no
            /// IChangeSink, yet it holds the same three fields as the sink classes.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
        }
    }
}

partial interface IMedia
{
    partial class Types
    {
        /// <summary>The state of <see cref="IMedia.Types.TransportProperties"/>.</summary>
        partial class TransportProperties : global::Pro.Entity.IMedia.Types.ITransportProperties, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// TransportProperties carries the standard sink link, subject and disposables group.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
        }
    }
}

partial interface IMedia
{
    partial class Types
    {
        /// <summary>The state of <see cref="IMedia.Types.VideoDevice"/>.</summary>
        partial class VideoDevice : global::Pro.Entity.IMedia.Types.IVideoDevice, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// VideoDevice holds the same three fields; the AirCast entity nested in its Types
            /// keeps separate ones.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
        }
    }
}

partial interface IMedia
{
    partial class Types
    {
        /// <summary>The state of <see cref="IMedia.Types.VideoProperties"/>.</summary>
        partial class VideoProperties : global::Pro.Entity.IMedia.Types.IVideoProperties, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// VideoProperties follows the shared pattern: sink link, nullable subject,
            /// disposables.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
        }
    }
}

partial interface IMedia
{
    partial class Types
    {
        /// <summary>The state of <see cref="IMedia.Types.VideoTypeProperties"/>.</summary>
        partial class VideoTypeProperties : global::Pro.Entity.IMedia.Types.IVideoTypeProperties, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// VideoTypeProperties holds the same trio, and its subject may also be null.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
        }
    }
}

partial interface IMedia
{
    partial class Types
    {
        /// <summary>The state of <see cref="IMedia.Types.WebContentTypeProperties"/>.</summary>
        partial class WebContentTypeProperties : global::Pro.Entity.IMedia.Types.IWebContentTypeProperties, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// WebContentTypeProperties closes the list with the same three fields as every other
            /// media entity here.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
        }
    }
}
