/*
 * Represents a fill that shows a web page, held as a WebMedia. CreateBinder keeps that media in
 * sync with an entity-side media slot in both directions, and a SerialDisposable ensures only one
 * inner media binder is live at a time. When the media's data changes, the cached Bitmap is
 * cleared and DrawWebPage is raised so a listener can render the page again. Render equality and
 * the render hash are keyed on the URL. Serialization goes through the media's proto form.
 */
using System;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Graphics.Types;
using ProPresenter.DO.Media;
using ProPresenter.DO.Web;
using IMedia = Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IMedia;
using RVProtoMedia = Pro.SerializationInterop.RVProtoData.Media;
using Color = System.Windows.Media.Color;

namespace ProPresenter.DO.Slide.Custom.Elements.Fills
{
    public class HTMLFill : FillBase
    {
        private BitmapSource? _bitmap;

        /// <summary>
        /// Left to right: a WebMedia property change builds a new entity media, pushes the fill's
        /// values into it, stores the binder handle and then sets the entity on the right. Right to
        /// left: a new right value releases the old binder, then binds the captured left's WebMedia
        /// to the incoming entity and pulls its values.
        /// </summary>
        public static ObjectBinder<HTMLFill, IMedia> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory,
            HTMLFill left, IMedia right)
        {
            // Assigning a new Disposable disposes the previous one, and the fill binder disposes
            // this holder as a child.
            var mediaBinding = new SerialDisposable();
            var fillBinder = new ObjectBinder<HTMLFill, IMedia>(left, right)
                .Bind(l => l.WhenPropertyChanges("WebMedia"), r => r.WhenValueChanges,
                    (l, r) =>
                    {
                        var dest = entityFactory.Create<Pro.Entity.IMedia>();
                        var binder = l.WebMedia.CreateBinder(scheduler, entityFactory, dest);
                        binder.InitializeRightFromLeft();
                        mediaBinding.Disposable = dest.RegisterLinkedDisposable(binder);
                        r.Set(dest);
                    }, (r, l) =>
                    {
                        // Clearing first disposes the old inner binder before a new one is
                        // attached to the incoming entity.
                        mediaBinding.Disposable = null;
                        var binder = left.WebMedia.CreateBinder(scheduler, entityFactory, r.Value);
                        binder.InitializeLeftFromRight();
                        mediaBinding.Disposable = r.Value.RegisterLinkedDisposable(binder);
                    })
                .RegisterChildDisposable(() => mediaBinding);
            return fillBinder;
        }

        public override FillType Type => FillType.HTML;

        public override string DisplayName
        {
            get
            {
                // Returns only the host part of the URL. A relative or malformed URL makes the Uri
                // constructor throw, and that case yields an empty string.
                try
                {
                    return new Uri(WebMedia.Url).Host;
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Setting a different value goes through SetValue, with OnVisualInvalidated passed as its
        /// callback.
        /// </summary>
        public BitmapSource? Bitmap
        {
            get => _bitmap;
            set
            {
                SetValue(nameof(Bitmap), ref _bitmap, value, () => OnVisualInvalidated());
            }
        }

        public WebMedia WebMedia { get; private set; }
        public string DisplayText => LocalizedStrings.Get("EDITOR_SHAPE_WEB_FILL_LINK_label", WebMedia.Url);

        /// <summary>
        /// Raised after a media data change, once Bitmap has already been cleared.
        /// </summary>
        public event Action<HTMLFill>? DrawWebPage;

        /// <summary>
        /// Builds a new WebMedia from the name of WebSource.MelvoVio.
        /// </summary>
        public HTMLFill()
            : this(new WebMedia(WebSource.MelvoVio.ToString()))
        {
        }

        /// <summary>
        /// Clone also uses this constructor, so each copy subscribes to its own media.
        /// </summary>
        private HTMLFill(WebMedia webMedia)
        {
            WebMedia = webMedia;
            WebMedia.DataModified += WebMedia_DataModified;
            WebMedia.VisualInvalidated += OnVisualInvalidated;
        }

        public override bool RenderEquals(IFill? other)
        {
            if (base.RenderEquals(other))
            {
                // Beyond the base checks, only the URL is compared; the cached Bitmap is ignored.
                return other is HTMLFill fill && WebMedia.Url == fill.WebMedia.Url;
            }

            return false;
        }

        public override int GetRenderHashCode()
        {
            return RenderHashCodeHelper.GenerateHashCode(base.GetRenderHashCode(), WebMedia.Url);
        }

        public override Color Sample()
        {
            return Colors.LightGray;
        }

        public override IFill Clone()
        {
            var clone = new HTMLFill((WebMedia)WebMedia.Clone());
            CopyProperties(clone);
            return clone;
        }

        protected override void OnSerialize(Fill protoFill)
        {
            protoFill.Media = WebMedia.ProtoSerialize();
        }

        protected override void OnDeserialize(Fill protoFill)
        {
            // A proto with no Media leaves the current WebMedia unchanged.
            if (protoFill.Media is not { } protoWeb)
            {
                return;
            }

            // Detaching the handler keeps loading from clearing Bitmap or raising DrawWebPage; it
            // is reattached afterwards.
            WebMedia.DataModified -= WebMedia_DataModified;
            WebMedia.ProtoDeserialize(protoWeb);
            WebMedia.DataModified += WebMedia_DataModified;
        }

        private void WebMedia_DataModified(MediaBase media)
        {
            OnDataModified();
            // DataModified is raised on the fill first. Then the bitmap is cleared, and a non-null
            // old value triggers visual invalidation through the setter. Only then are listeners
            // asked to redraw.
            Bitmap = null;
            DrawWebPage?.Invoke(this);
        }

        protected override void OnUndoStackChanged(UndoStack value)
        {
            // Media edits are recorded on the same undo stack as the fill.
            WebMedia.UndoStack = value;
        }
    }
}
