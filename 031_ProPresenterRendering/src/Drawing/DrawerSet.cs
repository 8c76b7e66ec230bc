/*
 * Builds a fixed registry of drawer objects for slide rendering, grouped by what they draw: fills,
 * shadows, strokes, feathers, linked text, linked fills and miscellaneous items. The constructor
 * creates a fresh drawer for every key and wraps each map read-only, so no entry can be added,
 * removed or replaced through this class after construction. Callers pass the enum value taken
 * from an element to the matching Get method. That method looks up the drawer and throws a plain
 * Exception naming the value when none is registered.
 */
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Feathers;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Custom.Elements.Strokes;
using ProPresenter.DO.Slide.Links;
using ProPresenter.Rendering.Drawing.Feathers;
using ProPresenter.Rendering.Drawing.Fills;
using ProPresenter.Rendering.Drawing.Links;
using ProPresenter.Rendering.Drawing.Links.Text;
using ProPresenter.Rendering.Drawing.Shadows;
using ProPresenter.Rendering.Drawing.Strokes;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ProPresenter.Rendering.Drawing
{
    /// <summary>
    /// Each DrawerSet owns its own drawer instances, so two sets never hand out the same drawer
    /// object, and any state a drawer keeps stays inside one set.
    /// </summary>
    public class DrawerSet

    {
        /// <summary>
        /// The properties have only getters and are set once in the constructor. The wrapped
        /// dictionaries are created inline and referenced nowhere else, so their contents stay as
        /// built for the life of the set.
        /// </summary>
        public ReadOnlyDictionary<FillType, IDrawer<IFill>> FillDrawers { get; }
        public ReadOnlyDictionary<ShadowType, IDrawer<IShadow>> ShadowDrawers { get; }
        public ReadOnlyDictionary<StrokeType, IDrawer<IStroke>> StrokeDrawers { get; }
        public ReadOnlyDictionary<FeatherType, IDrawer<IFeather>> FeatherDrawers { get; }
        public ReadOnlyDictionary<LinkedTextType, IDrawer<ILinkedTextObject>> TextLinkDrawers { get; }
        public ReadOnlyDictionary<LinkedFillType, IDrawer<ILinkedFillObject>> FillLinkDrawers { get; }
        /// <summary>
        /// Unlike the other maps, the drawer's type argument here is the key enum itself rather
        /// than an element interface.
        /// </summary>
        public ReadOnlyDictionary<MiscellaneousDrawerType, IDrawer<MiscellaneousDrawerType>> MiscellaneousDrawers { get; }

        public DrawerSet()
        {
            // BackgroundEffectBlur and BackgroundEffectInvert both map to BackgroundEffectsFillDrawer,
            // but each key gets its own instance, so per-drawer state is not shared between the
            // two kinds. The collection initializer calls Add, so a repeated key throws
            // ArgumentException here, during construction, rather than silently replacing an
            // entry.
            FillDrawers = new ReadOnlyDictionary<FillType, IDrawer<IFill>>(new Dictionary<FillType, IDrawer<IFill>>()
            {
                {FillType.Solid,                    new SolidFillDrawer()},
                {FillType.Gradient,                 new GradientFillDrawer()},
                {FillType.Media,                    new MediaFillDrawer()},
                {FillType.Live,                     new LiveVideoFillDrawer()},
                {FillType.HTML,                     new HTMLFillDrawer()},
                {FillType.SlidePreview,             new SlidePreviewFillDrawer() },
                {FillType.OutputScreen,             new OutputScreenFillDrawer() },
                {FillType.PDF,                      new PDFFillDrawer()},
                {FillType.Bitmap,                   new BitmapFillDrawer()},
                {FillType.BackgroundEffectBlur,     new BackgroundEffectsFillDrawer()},
                {FillType.BackgroundEffectInvert,   new BackgroundEffectsFillDrawer()},
            });

            // The shadow, stroke and feather maps each hold a single entry, and any other enum
            // value given to their Get methods throws.
            ShadowDrawers = new ReadOnlyDictionary<ShadowType, IDrawer<IShadow>>(new Dictionary<ShadowType, IDrawer<IShadow>>()
            {
                {ShadowType.DropShadow, new DropShadowDrawer() }
            });

            StrokeDrawers = new ReadOnlyDictionary<StrokeType, IDrawer<IStroke>>(new Dictionary<StrokeType, IDrawer<IStroke>>()
            {
                {StrokeType.Default,        new StrokeDrawer() }
            });

            FeatherDrawers = new ReadOnlyDictionary<FeatherType, IDrawer<IFeather>>(new Dictionary<FeatherType, IDrawer<IFeather>>()
            {
                {FeatherType.Inside, new InsideFeatherDrawer() }
            });

            // NextSlide and CurrentSlide both resolve to SlideTextDrawer, again as two separate
            // instances, so nothing in this map tells the drawer which of the two keys selected
            // it.
            TextLinkDrawers = new ReadOnlyDictionary<LinkedTextType, IDrawer<ILinkedTextObject>>(new Dictionary<LinkedTextType, IDrawer<ILinkedTextObject>>()
            {
                { LinkedTextType.RALVAVIATemplate,      new RALVAVIATextDrawer() },
                { LinkedTextType.Clock,                 new ClockDrawer() },
                { LinkedTextType.Ticker,                new TickerDrawer() },
                { LinkedTextType.Element,               new ElementTextDrawer() },
                { LinkedTextType.Timer,                 new TimerDrawer() },
                { LinkedTextType.StageMessage,          new StageMessageDrawer() },
                { LinkedTextType.NextSlide,             new SlideTextDrawer() },
                { LinkedTextType.CurrentSlide,          new SlideTextDrawer() },
                { LinkedTextType.SlideLabel,            new SlideLabelTextDrawer() },
                { LinkedTextType.VideoCountdown,        new VideoCountdownDrawer() },
                { LinkedTextType.AudioCountdown,        new AudioCountdownDrawer() },
                { LinkedTextType.GroupName,             new GroupNameDrawer() },
                { LinkedTextType.PlaylistItem,          new PlaylistItemDrawer() },
                { LinkedTextType.AutoAdvanceTimeRemaing, new AutoAdvanceDrawer() },
                { LinkedTextType.PresentationName,      new PresentationNameDrawer() },
                { LinkedTextType.PresentationNotes,     new PresentationNotesDrawer() },
                { LinkedTextType.Capture,               new CaptureTextDrawer() },
                { LinkedTextType.SlideCount,            new SlideCountDrawer() },
                { LinkedTextType.FileFeed,              new FileFeedDrawer() },
                { LinkedTextType.RssFeed,               new RssFeedDrawer() },
                { LinkedTextType.PlaybackMarkerText,    new PlaybackMarkerTextDrawer() },
                { LinkedTextType.TimecodeText,          new TimecodeTextDrawer() }
            });

            FillLinkDrawers = new ReadOnlyDictionary<LinkedFillType, IDrawer<ILinkedFillObject>>(new Dictionary<LinkedFillType, IDrawer<ILinkedFillObject>>()
            {
                { LinkedFillType.ChordChart,        new ChordChartDrawer() },
                { LinkedFillType.Element,           new ElementDrawer() },
                { LinkedFillType.PreviewScreen,     new PreviewScreenDrawer() },
                { LinkedFillType.PCOLive,           new PCOLiveDrawer() },
                { LinkedFillType.SlidePreview,      new SlidePreviewDrawer() },
                { LinkedFillType.GroupColor,        new GroupColorDrawer() },
                { LinkedFillType.SlideLabelColor,   new SlideLabelColorDrawer() },
                { LinkedFillType.CaptureStatusColor,new CaptureStatusColorDrawer() },
                { LinkedFillType.PlaybackMarkerColor,new PlaybackMarkerColorDrawer() },
                { LinkedFillType.TimecodeStatusColor,new TimecodeStatusColorDrawer() }
            });

            MiscellaneousDrawers = new ReadOnlyDictionary<MiscellaneousDrawerType, IDrawer<MiscellaneousDrawerType>>(new Dictionary<MiscellaneousDrawerType, IDrawer<MiscellaneousDrawerType>>()
            {
                { MiscellaneousDrawerType.LinkInfo, new LinkInfoDrawer() }
            });
        }
        /// <summary>
        /// Looks up the drawer with TryGetValue instead of the indexer, so an unregistered type
        /// fails with a System.Exception carrying the type name rather than a KeyNotFoundException.
        /// Callers that catch only KeyNotFoundException will not see this failure.
        /// </summary>
        public IDrawer<IFill> GetFillDrawer(FillType type)
        {
            if (!FillDrawers.TryGetValue(type, out var drawer))
            {
                // Because the message interpolates the enum, an undefined numeric value cast to
                // FillType shows as its number, as in "42 fill type is not supported".
                throw new Exception($"{type} fill type is not supported");
            }
            return drawer;
        }

        /// <summary>
        /// Uses the same lookup-or-throw pattern as GetFillDrawer, and with one registered key only
        /// DropShadow succeeds.
        /// </summary>
        public IDrawer<IShadow> GetShadowDrawer(ShadowType type)
        {
            if (!ShadowDrawers.TryGetValue(type, out var drawer))
            {
                throw new Exception($"{type} shadow type is not supported");
            }
            return drawer;
        }

        /// <summary>
        /// Only StrokeType.Default is registered, so every stroke that resolves gets this set's
        /// single StrokeDrawer.
        /// </summary>
        public IDrawer<IStroke> GetStrokeDrawer(StrokeType type)
        {
            if (!StrokeDrawers.TryGetValue(type, out var drawer))
            {
                throw new Exception($"{type} stroke type is not supported");
            }
            return drawer;
        }

        /// <summary>
        /// Only FeatherType.Inside has a drawer, and other feather types throw here.
        /// </summary>
        public IDrawer<IFeather> GetFeatherDrawer(FeatherType type)
        {
            if (!FeatherDrawers.TryGetValue(type, out var drawer))
            {
                throw new Exception($"{type} feather type is not supported");
            }
            return drawer;
        }

        /// <summary>
        /// Returns the instance registered for the key. The message says "text link" so these
        /// failures can be told apart from fill link failures.
        /// </summary>
        public IDrawer<ILinkedTextObject> GetTextLinkDrawer(LinkedTextType type)
        {
            if (!TextLinkDrawers.TryGetValue(type, out var drawer))
            {
                throw new Exception($"{type} text link type is not supported");
            }
            return drawer;
        }

        /// <summary>
        /// Fill-link lookups are kept separate from plain fills: LinkedFillType.SlidePreview maps
        /// to SlidePreviewDrawer, while FillType.SlidePreview maps to SlidePreviewFillDrawer in the
        /// other map.
        /// </summary>
        public IDrawer<ILinkedFillObject> GetFillLinkDrawer(LinkedFillType type)
        {
            if (!FillLinkDrawers.TryGetValue(type, out var drawer))
            {
                throw new Exception($"{type} fill link type is not supported");
            }
            return drawer;
        }

        /// <summary>
        /// Only LinkInfo is registered. The message wording lets callers tell which of the seven
        /// lookups failed.
        /// </summary>
        public IDrawer<MiscellaneousDrawerType> GetMiscellaneousDrawer(MiscellaneousDrawerType type)
        {
            if (!MiscellaneousDrawers.TryGetValue(type, out var drawer))
            {
                throw new Exception($"{type} miscellaneous type is not supported");
            }
            return drawer;
        }
    }
}
