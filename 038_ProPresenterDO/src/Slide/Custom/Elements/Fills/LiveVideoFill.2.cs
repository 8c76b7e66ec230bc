namespace ProPresenter.DO.Slide.Custom.Elements.Fills
{
    using Pro.Common.ObjectBinding;
    using Pro.Common.Utility;
    using Pro.Entity;
    using Pro.Entity.Extensions;
    using Pro.Entity.Properties;
    using Pro.Localization;
    using PC = Pro.Common.Dispatcher;
    using Media;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reactive.Concurrency;
    using System.Windows.Media;
    using ProtoData = Pro.SerializationInterop.RVProtoData;
    using IMediaFill = Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IMedia;

    /// <summary>Represents live video that can appear as the background of a slide.</summary>
    public class LiveVideoFill : FillBase
    {
        private readonly IMediaFactory _mediaFactory;

        /// <summary>Creates a <see cref="LiveVideoFill"/> <see cref="ObjectBinder{TLeft,TRight}"/>.</summary>
        /// <param name="scheduler">The <see cref="IScheduler"/> to be used synchronizing with the UI thread.</param>
        /// <param name="entityFactory">The <see cref="IEntityFactory"/> used to create entities.</param>
        /// <param name="left">The left <see cref="LiveVideoFill"/>.</param>
        /// <param name="right">The right <see cref="IMediaFill"/>.</param>
        /// <returns>The created <see cref="ObjectBinder{TLeft,TRight}"/>.</returns>
        new public static ObjectBinder<LiveVideoFill, IMediaFill> CreateBinder(
            PC.IUiScheduler scheduler,
            IEntityFactory entityFactory,
            LiveVideoFill left,
            IMediaFill right)
        {
            ObjectBinder<LiveVideoFill, IMediaFill> binder = new ObjectBinder<LiveVideoFill, IMediaFill>(left, right);

            binder.Bind(
                l => l.WhenPropertyChanges(nameof(LiveVideo)),
                r => r.WhenValueChanges,
                (l, r) =>
                {
                    // As with other media fills, each change builds a new media entity and ties
                    // the new binder's disposal to it.
                    IMedia right = entityFactory.Create<IMedia>();
                    r.Set(right);

                    IReadOnlyObjectBinder<ProPresenter.DO.Media.MediaBase, IEntity> mediaBinder = l.LiveVideo.CreateBinder(
                        scheduler,
                        entityFactory,
                        right);

                    mediaBinder.InitializeRightFromLeft();
                    right.RegisterLinkedDisposable(mediaBinder);
                },
                (r, l) =>
                {
                    IReadOnlyObjectBinder<ProPresenter.DO.Media.MediaBase, IEntity> mediaBinder = l.LiveVideo.CreateBinder(
                        scheduler,
                        entityFactory,
                        r.Value);

                    mediaBinder.InitializeLeftFromRight();
                    r.Value.RegisterLinkedDisposable(mediaBinder);
                });

            return binder;
        }

        /// <summary>Gets this <see cref="IFill"/>'s type.</summary>
        public override FillType Type => FillType.Live;

        /// <summary>Gets this <see cref="IFill"/>'s display name.</summary>
        public override string DisplayName
            => LiveVideo.LiveVideo.Input?.VideoDevice?.Name ?? LocalizedStrings.Get("GRAPHIC_FILL_VIDEO_INPUT_title");

        /// <summary>
        /// Gets the <see cref="ProPresenter.DO.Media.LiveVideoMedia"/> containing the audio and video device selections and other
        /// live video information.
        /// </summary>
        public ProPresenter.DO.Media.LiveVideoMedia LiveVideo { get; private set; }

        /// <summary>
        /// Initializes a new instance of <see cref="LiveVideoFill"/> with video and audio inputs set to None.
        /// </summary>
        /// <param name="mediaFactory">The <see cref="IMediaFactory"/> used to create media objects.</param>
        public LiveVideoFill(IMediaFactory mediaFactory)
        {
            // Only data changes are subscribed; they are turned into both a visual invalidation
            // and a data modification in the handler.
            LiveVideo = mediaFactory.CreateLiveVideoMedia();
            LiveVideo.DataModified += LiveVideo_DataModified;

            _mediaFactory = mediaFactory;
        }

        /// <inheritdoc />
        public override bool RenderEquals([NotNullWhen(true)] IFill? other)
        {
            // Equality compares display names, so two fills on the same device name, or both with
            // no device, render as equal.
            if (base.RenderEquals(other)
                && other is LiveVideoFill fill
                && DisplayName == fill.DisplayName)
            {
                return true;
            }

            return false;
        }

        /// <inheritdoc />
        public override int GetRenderHashCode()
        {
            // The hash is taken from the media object itself, not from the display name used by
            // RenderEquals.
            return RenderHashCodeHelper.GenerateHashCode(base.GetRenderHashCode(), LiveVideo);
        }

        /// <summary>This function is called when the data is modified within the <see cref="LiveVideo"/>.</summary>
        /// <param name="media">The <see cref="ProPresenter.DO.Media.MediaBase"/> that has modified data.</param>
        private void LiveVideo_DataModified(ProPresenter.DO.Media.MediaBase media)
        {
            OnVisualInvalidated();
            OnDataModified();
        }

        /// <inheritdoc />
        public override Color Sample() => Colors.DarkGray;

        /// <inheritdoc />
        public override IFill Clone()
        {
            // The constructor creates and subscribes to a fresh live video media, which the
            // initializer then replaces with a clone; the handler is then attached to the cloned
            // media as well.
            LiveVideoFill clone = new LiveVideoFill(_mediaFactory)
            {
                LiveVideo = (ProPresenter.DO.Media.LiveVideoMedia)LiveVideo.Clone()
            };
            clone.LiveVideo.DataModified += clone.LiveVideo_DataModified;

            this.CopyProperties(clone);

            return clone;
        }

        /// <inheritdoc />
        protected override void OnSerialize(ProtoData.Graphics.Types.Fill protoFill)
        {
            protoFill.Media = LiveVideo.ProtoSerialize();
        }

        /// <inheritdoc />
        protected override void OnDeserialize(ProtoData.Graphics.Types.Fill protoFill)
        {
            // A fill without media keeps its current live video settings.
            ProtoData.Media? media = protoFill.Media;
            if (media is null)
            {
                return;
            }

            // The handler is detached during loading so deserializing does not report a
            // modification or invalidate the visual.
            LiveVideo.DataModified -= LiveVideo_DataModified;
            LiveVideo.ProtoDeserialize(media);
            LiveVideo.DataModified += LiveVideo_DataModified;
        }

        /// <inheritdoc />
        protected override void OnUndoStackChanged(Pro.Common.Components.Reversibility.UndoStack? value)
        {
            LiveVideo.UndoStack = value;
        }
    }
}
