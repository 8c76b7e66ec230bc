/*
 * Represents a fill that shows a live video input, held as a LiveVideoMedia created by an injected
 * IMediaFactory. CreateBinder keeps that media in sync with an entity-side media slot in both
 * directions, and a SerialDisposable swaps inner binders. A data change on the media raises both
 * visual invalidation and DataModified on the fill. Clone and deserialization rewire the
 * DataModified handler so only the current media notifies the fill.
 */
using System;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Windows.Media;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Graphics.Types;
using ProPresenter.DO.Media;
using IMedia = Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IMedia;
using RVProtoMedia = Pro.SerializationInterop.RVProtoData.Media;
using Color = System.Windows.Media.Color;

namespace ProPresenter.DO.Slide.Custom.Elements.Fills
{
    public class LiveVideoFill : FillBase
    {
        /// <summary>
        /// Kept so Clone can build the copy with the same factory.
        /// </summary>
        private readonly IMediaFactory _mediaFactory;

        public static ObjectBinder<LiveVideoFill, IMedia> CreateBinder(IUiScheduler scheduler,
            IEntityFactory entityFactory, LiveVideoFill left, IMedia right)
        {
            // Holds the current inner binder; replacing or nulling its Disposable disposes the
            // previous one.
            var mediaBinding = new SerialDisposable();
            var fillBinder = new ObjectBinder<LiveVideoFill, IMedia>(left, right)
                .Bind(
                    l => l.WhenPropertyChanges("LiveVideo"), r => r.WhenValueChanges,
                    (l, r) =>
                    {
                        // A fresh entity is created and filled from the left before being set on
                        // the right.
                        var dest = entityFactory.Create<Pro.Entity.IMedia>();
                        var binder = l.LiveVideo.CreateBinder(scheduler, entityFactory, dest);
                        binder.InitializeRightFromLeft();
                        mediaBinding.Disposable = dest.RegisterLinkedDisposable(binder);
                        r.Set(dest);
                    }, (r, l) =>
                    {
                        // The old binder is released before the captured left's LiveVideo is bound
                        // to the incoming entity.
                        mediaBinding.Disposable = null;
                        var binder = left.LiveVideo.CreateBinder(scheduler, entityFactory, r.Value);
                        binder.InitializeLeftFromRight();
                        mediaBinding.Disposable = r.Value.RegisterLinkedDisposable(binder);
                    }
                )
                .RegisterChildDisposable(() => mediaBinding);
            return fillBinder;
        }

        public override FillType Type => FillType.Live;

        /// <summary>
        /// Uses the device name when both Input and VideoDevice are present; otherwise it falls
        /// back to a localized title.
        /// </summary>
        public override string DisplayName => LiveVideo.LiveVideo.Input?.VideoDevice?.Name ??
                                              LocalizedStrings.Get("GRAPHIC_FILL_VIDEO_INPUT_title");

        public LiveVideoMedia LiveVideo { get; private set; }

        public LiveVideoFill(IMediaFactory mediaFactory)
        {
            LiveVideo = mediaFactory.CreateLiveVideoMedia();
            LiveVideo.DataModified += LiveVideo_DataModified;
            _mediaFactory = mediaFactory;
        }

        public override bool RenderEquals(IFill? other)
        {
            if (base.RenderEquals(other))
            {
                // Two fills with no device both resolve to the fallback title, so they pass this
                // comparison.
                return other is LiveVideoFill fill && DisplayName == fill.DisplayName;
            }

            return false;
        }

        public override int GetRenderHashCode()
        {
            // Hashes the LiveVideo object itself, whereas RenderEquals compares DisplayName.
            return RenderHashCodeHelper.GenerateHashCode(base.GetRenderHashCode(), LiveVideo);
        }

        private void LiveVideo_DataModified(MediaBase media)
        {
            // Visual invalidation is raised before DataModified.
            OnVisualInvalidated();
            OnDataModified();
        }

        public override Color Sample()
        {
            return Colors.DarkGray;
        }

        public override IFill Clone()
        {
            var clone = new LiveVideoFill(_mediaFactory);
            // The constructor already created and subscribed a fresh media. It is unhooked before
            // being replaced, so the discarded media cannot notify the clone.
            clone.LiveVideo.DataModified -= clone.LiveVideo_DataModified;
            clone.LiveVideo = (LiveVideoMedia)LiveVideo.Clone();
            clone.LiveVideo.DataModified += clone.LiveVideo_DataModified;
            CopyProperties(clone);
            return clone;
        }

        protected override void OnSerialize(Fill protoFill)
        {
            protoFill.Media = LiveVideo.ProtoSerialize();
        }

        protected override void OnDeserialize(Fill protoFill)
        {
            if (protoFill.Media is not { } protoLiveVideo)
            {
                return;
            }

            // Detaching prevents loading from raising invalidation and DataModified; the handler
            // is reattached afterwards.
            LiveVideo.DataModified -= LiveVideo_DataModified;
            LiveVideo.ProtoDeserialize(protoLiveVideo);
            LiveVideo.DataModified += LiveVideo_DataModified;
        }

        protected override void OnUndoStackChanged(UndoStack value)
        {
            // Media edits are recorded on the fill's undo stack.
            LiveVideo.UndoStack = value;
        }
    }
}
