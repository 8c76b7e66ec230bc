namespace ProPresenter.DO.Slide.Custom.Elements.Fills
{
    using Pro.Common.ObjectBinding;
    using Pro.Common.Utility;
    using Pro.Entity;
    using Pro.Entity.Extensions;
    using Pro.Entity.Properties;
    using Pro.Localization;
    using PC = Pro.Common.Dispatcher;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reactive.Concurrency;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using ProtoData = Pro.SerializationInterop.RVProtoData;
    using IMediaFill = Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IMedia;

    /// <summary>Represents a web page of HTML fill that can appear as the background of a slide.</summary>
    public class HTMLFill : FillBase
    {
        /// <summary>
        /// Holds the last rendered page; it is cleared whenever the web media data changes so that
        /// a stale image is not shown.
        /// </summary>
        private BitmapSource _bitmap;

        /// <summary>Creates a <see cref="HTMLFill"/> <see cref="ObjectBinder{TLeft,TRight}"/>.</summary>
        /// <param name="scheduler">The <see cref="IScheduler"/> to be used synchronizing with the UI thread.</param>
        /// <param name="entityFactory">The <see cref="IEntityFactory"/> used to create entities.</param>
        /// <param name="left">The left <see cref="HTMLFill"/>.</param>
        /// <param name="right">The right <see cref="IMediaFill"/>.</param>
        /// <returns>The created <see cref="ObjectBinder{TLeft,TRight}"/>.</returns>
        new public static ObjectBinder<HTMLFill, IMediaFill> CreateBinder(
            PC.IUiScheduler scheduler,
            IEntityFactory entityFactory,
            HTMLFill left,
            IMediaFill right)
        {
            ObjectBinder<HTMLFill, IMediaFill> binder = new ObjectBinder<HTMLFill, IMediaFill>(left, right);

            binder.Bind(
                l => l.WhenPropertyChanges(nameof(WebMedia)),
                r => r.WhenValueChanges,
                (l, r) =>
                {
                    // A fresh media entity replaces the previous one on every change, and the new
                    // binder is tied to its lifetime so it is disposed with that entity.
                    IMedia right = entityFactory.Create<IMedia>();
                    r.Set(right);

                    IReadOnlyObjectBinder<ProPresenter.DO.Media.MediaBase, IEntity> mediaBinder = l.WebMedia.CreateBinder(
                        scheduler,
                        entityFactory,
                        right);

                    mediaBinder.InitializeRightFromLeft();
                    right.RegisterLinkedDisposable(mediaBinder);
                },
                (r, l) =>
                {
                    // The right-to-left path binds to the existing entity instead of creating one,
                    // and fills the web media from it.
                    IReadOnlyObjectBinder<ProPresenter.DO.Media.MediaBase, IEntity> mediaBinder = l.WebMedia.CreateBinder(
                        scheduler,
                        entityFactory,
                        r.Value);

                    mediaBinder.InitializeLeftFromRight();
                    r.Value.RegisterLinkedDisposable(mediaBinder);
                });

            return binder;
        }

        /// <summary>Gets this <see cref="IFill"/>'s type.</summary>
        public override FillType Type => FillType.HTML;

        /// <summary>Gets this <see cref="IFill"/>'s display name.</summary>
        public override string DisplayName
        {
            get
            {
                // Url may be empty or relative, which makes the Uri constructor throw; the display
                // name then falls back to empty.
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

        /// <summary>Gets or sets the <see cref="BitmapSource"/> containing the rendered web page.</summary>
        public BitmapSource Bitmap
        {
            get => _bitmap;
            // Only the visual is invalidated; the bitmap is a render cache, not saved data, so
            // OnDataModified is not raised.
            set => this.SetValue(nameof(Bitmap), ref _bitmap, value, () => OnVisualInvalidated());
        }

        /// <summary>
        /// Gets the <see cref="ProPresenter.DO.Media.WebMedia"/> containing the URL and other web media related
        /// information.
        /// </summary>
        public ProPresenter.DO.Media.WebMedia WebMedia { get; private set; }

        /// <summary>Gets the localized display text for the link.</summary>
        public string DisplayText
        {
            get => LocalizedStrings.Get(
                "EDITOR_SHAPE_WEB_FILL_LINK_label",
                WebMedia.Url);
        }

        /// <summary>This event is fired when the web media data changes and the
        /// <see cref="Bitmap"/> needs to be drawn again.</summary>
        public event Action<HTMLFill>? DrawWebPage;

        /// <summary>
        /// Initializes a new instance of <see cref="HTMLFill"/> with a url set to 
        /// <see cref="ProPresenter.DO.Web.WebSource.MelvoVio"/>.
        /// </summary>
        public HTMLFill()
            : this(new ProPresenter.DO.Media.WebMedia(ProPresenter.DO.Web.WebSource.MelvoVio.ToString()))
        {
        }

        /// <summary>
        /// Private constructor that accepts a <see cref="ProPresenter.DO.Media.WebMedia"/>.
        /// </summary>
        /// <param name="webMedia">The <see cref="ProPresenter.DO.Media.WebMedia"/> which now contains the
        /// URL and other <see cref="ProPresenter.DO.Media.WebMedia"/> information.</param>
        private HTMLFill(ProPresenter.DO.Media.WebMedia webMedia)
        {
            WebMedia = webMedia;

            // The fill forwards the media's data and visual notifications so that edits to the URL
            // reach this fill's listeners.
            WebMedia.DataModified += WebMedia_DataModified;
            WebMedia.VisualInvalidated += OnVisualInvalidated;
        }

        /// <inheritdoc />
        public override bool RenderEquals([NotNullWhen(true)] IFill? other)
        {
            // Only the URL decides render equality; the cached bitmap and other web media settings
            // are ignored.
            if (base.RenderEquals(other)
                && other is HTMLFill fill
                && WebMedia.Url == fill.WebMedia.Url)
            {
                return true;
            }

            return false;
        }

        /// <inheritdoc />
        public override int GetRenderHashCode()
        {
            return RenderHashCodeHelper.GenerateHashCode(base.GetRenderHashCode(), WebMedia.Url);
        }

        /// <inheritdoc />
        public override Color Sample() => Colors.LightGray;

        /// <inheritdoc />
        public override IFill Clone()
        {
            // The web media is cloned so the copy does not share, or subscribe to, the original's
            // media instance.
            HTMLFill clone = new HTMLFill((ProPresenter.DO.Media.WebMedia)WebMedia.Clone());

            this.CopyProperties(clone);

            return clone;
        }

        /// <inheritdoc />
        protected override void OnSerialize(ProtoData.Graphics.Types.Fill protoFill)
        {
            protoFill.Media = WebMedia.ProtoSerialize();
        }

        /// <inheritdoc />
        protected override void OnDeserialize(ProtoData.Graphics.Types.Fill protoFill)
        {
            ProtoData.Media? media = protoFill.Media;
            // A fill without media keeps its current web media unchanged.
            if (media is null)
            {
                return;
            }

            // The handler is detached while loading so that deserializing does not raise data
            // modification, clear the bitmap, or request a redraw.
            WebMedia.DataModified -= WebMedia_DataModified;
            WebMedia.ProtoDeserialize(media);
            WebMedia.DataModified += WebMedia_DataModified;
        }

        /// <summary>This function is called when the data is modified within the <see cref="WebMedia"/>.</summary>
        /// <param name="media">The <see cref="ProPresenter.DO.Media.MediaBase"/> that has modified data.</param>
        private void WebMedia_DataModified(ProPresenter.DO.Media.MediaBase media)
        {
            OnDataModified();
#pragma warning disable CA1062
            // Clearing the bitmap before raising DrawWebPage lets the handler render a new page
            // into an empty slot.
            Bitmap = null;
            DrawWebPage?.Invoke(this);
#pragma warning restore CA1062
        }

        /// <inheritdoc />
        protected override void OnUndoStackChanged(Pro.Common.Components.Reversibility.UndoStack? value)
        {
            // The web media shares this fill's undo stack so that its edits are undoable together
            // with the fill's own.
            WebMedia.UndoStack = value;
        }
    }
}
