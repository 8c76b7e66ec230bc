/*
 * Backs a slide text link whose rendered text comes from an RSS feed, holding a feed URL, a
 * content mode and an optional item delimiter. CreateBinder keeps those three values in step with
 * an entity-side RSS feed model. Serialize and Deserialize convert them to and from the protobuf
 * DataLink. GetText fetches and parses the feed on demand and joins the items into one string.
 * Local edits pass through SetValue and the change handlers, which commit to the undo stack and
 * then call OnDataModified; values arriving from the entity are applied with undo turned off. The
 * enum mapping class at the end supplies the content-mode conversions used throughout.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.DO.Storage;
using Pro.DO.Utility;
using Pro.Localization;
using ProPresenter.DO.Slide.Links.Text.RssFeed;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;
using ContentType = Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IRssFeed.Types.ContentType;

namespace ProPresenter.DO.Slide.Links
{
    public class RssFeedLinkedObject : LinkedTextObjectBase
    {
        #region Fields

        /// <summary>
        /// Starts empty, so a new object takes the no-URL branches of DisplayText and GetText until
        /// a URL is set.
        /// </summary>
        private string _url = string.Empty;
        private RssFeedContentMode _contentMode;
        /// <summary>
        /// Kept nullable here; the TextDelimiter getter reads null as empty.
        /// </summary>
        private string? _textDelimiter;

        #endregion Fields

        /// <summary>
        /// Builds three bindings, one per stored value. Each binding has a trigger on each side, a
        /// push from this object to the entity, and a pull from the entity into the field. The
        /// pulls pass reversible false to SetValue and false to the change handler, so values
        /// coming from the entity never create undo entries.
        /// </summary>
        public static ObjectBinder<RssFeedLinkedObject, Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IRssFeed> CreateBinder
            (RssFeedLinkedObject left, Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IRssFeed right)
        {
            ObjectBinder<RssFeedLinkedObject, Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IRssFeed> binder = new ObjectBinder<RssFeedLinkedObject, Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IRssFeed>(left, right);

            // The URL goes to the entity as a web RelativePath. It is read back only when its
            // storage is an AbsoluteString; any other storage, or a null value, becomes an empty
            // string.
            binder.Bind(
                static l => l.WhenPropertyChanges(nameof(RssFeedLinkedObject.Url)),
                static r => r.Url.WhenValueChanges,
                static (l, r) => r.Url.Set(RelativePath.CreateWeb(l.Url)),
                static (r, l) => l.SetValue(nameof(RssFeedLinkedObject.Url), ref l._url, (r.Url.Value?.Storage as Pro.Entity.Url.Types.Storage.AbsoluteString)?._AbsoluteString ?? string.Empty, (o, n) => l.OnUrlChanged(o, n, false), reversible: false)
            );

            // The content mode crosses through the generated ToEntityRssContentType and
            // ToRssFeedContentMode mappings declared at the bottom of the file.
            binder.Bind(
                static l => l.WhenPropertyChanges(nameof(RssFeedLinkedObject.ContentMode)),
                static r => r.Content.WhenValueChanges,
                static (l, r) => r.Content.Set(l.ContentMode.ToEntityRssContentType()),
                static (r, l) => l.SetValue(nameof(RssFeedLinkedObject.ContentMode), ref l._contentMode, r.Content.Value.ToRssFeedContentMode(), (o, n) => l.OnContentModeChanged(o, n, false), reversible: false)
            );

            // A null delimiter is pushed as an empty string. The entity's value is written
            // straight into the nullable field.
            binder.Bind(
                static l => l.WhenPropertyChanges(nameof(RssFeedLinkedObject.TextDelimiter)),
                static r => r.TextDelimiter.WhenValueChanges,
                static (l, r) => r.TextDelimiter.Set(l.TextDelimiter ?? string.Empty),
                static (r, l) => l.SetValue(nameof(RssFeedLinkedObject.TextDelimiter), ref l._textDelimiter, r.TextDelimiter.Value, (o, n) => l.OnTextDelimiterChanged(o, n, false), reversible: false)
            );

            return binder;
        }

        #region Properties

        public override LinkedTextType LinkedTextType => LinkedTextType.RssFeed;

        public override FormattingType FormattingType => FormattingType.None;

        /// <summary>
        /// With no URL, shows the generic feed title. Otherwise it shows the link-source title, a
        /// space, and the absolute URI that RssFeedUtility derives from Url.
        /// </summary>
        public override string DisplayText => string.IsNullOrEmpty(Url) ? LocalizedStrings.Get("TEXT_TICKER_SOURCE_RSS_FEED_title") : LocalizedStrings.Get("TEXT_LINK_TEXT_TICKER_RSS_SOURCE_title") + " " + RssFeedUtility.GetAbsoluteUri(Url);

        /// <summary>
        /// Uses the same two branches as DisplayText, but puts the feed title in front of the URI
        /// instead of the link-source title.
        /// </summary>
        public string DisplayRssTextForLinkedObject => string.IsNullOrEmpty(Url) ? LocalizedStrings.Get("TEXT_TICKER_SOURCE_RSS_FEED_title") : LocalizedStrings.Get("TEXT_TICKER_SOURCE_RSS_FEED_title") + " " + RssFeedUtility.GetAbsoluteUri(Url);

        /// <summary>The full content of the RSS feed; population is lazy and contingent upon <see cref="LoadRssContent"/></summary>
        public string[]? Content { get; private set; }

        /// <summary>Flag indicating whether the <see cref="Content"/> is a valid and non-empty set of values iff true</summary>
        public bool IsValid => Content?.Any() == true;

        public string Url
        {
            get => _url;
            // Uses the handler's default isReversible true, so a local edit is committed to the
            // undo stack.
            set { SetValue(nameof(Url), ref _url, value, (o, n) => OnUrlChanged(o, n)); }
        }
        public RssFeedContentMode ContentMode
        {
            get => _contentMode;
            set { SetValue(nameof(ContentMode), ref _contentMode, value, (o, n) => OnContentModeChanged(o, n)); }
        }
        public string TextDelimiter
        {
            get => _textDelimiter ?? string.Empty;
            set { SetValue(nameof(TextDelimiter), ref _textDelimiter, value, (o, n) => OnTextDelimiterChanged(o, n)); }
        }

        #endregion Properties

        /// <summary>
        /// With link data, the feed is fetched again on every call. Items are joined with
        /// TextDelimiter, or with a single space when the delimiter is empty. For example, items
        /// ["A","B"] give "A B" with an empty delimiter and "A | B" with " | ".
        /// </summary>
        public override string GetText(ILinkData linkData)
        {
            // This is used by the ViewComponents to determine the text from which to create the TextParagraph elements etc.

            if (linkData is null)
                return string.IsNullOrEmpty(Url) ? LocalizedStrings.Get("TEXT_LINK_TEXT_TICKER_RSS_SOURCE_title")
                                                 : LocalizedStrings.Get("TEXT_LINK_TEXT_TICKER_RSS_SOURCE_title") + " " + RssFeedUtility.GetAbsoluteUri(Url);

            // If there is no internet or the load throws, Content keeps its previous value, so the
            // last successful result is returned again.
            LoadRssContent(linkData.RestClientFactory);

            if (Content is not null)
                return string.Join(Pro.Common.Nullability.StringExtensions.NullableIsNullOrEmpty(TextDelimiter) ? " " : TextDelimiter, Content);

            // Reached only when no load has ever succeeded.
            return string.Empty;
        }

        /// <summary>
        /// Compares only the stored settings, not the fetched Content, so two links with the same
        /// settings count as render-equal whatever their feeds currently hold.
        /// </summary>
        public override bool RenderEquals([NotNullWhen(true)] ILinkedTextObject? other)
        {
            return other is RssFeedLinkedObject r && _url == r._url && _contentMode == r._contentMode && _textDelimiter == r._textDelimiter;
        }

        /// <summary>
        /// Hashes the same three fields that RenderEquals compares, so the two stay consistent.
        /// </summary>
        public override int GetRenderHashCode()
        {
            return RenderHashCodeHelper.GenerateHashCode(_url, _contentMode, _textDelimiter);
        }

        /// <summary>
        /// Sets the fields directly instead of the properties, so cloning fires no change handler
        /// and no undo commit. The clone shares the same Content array reference.
        /// </summary>
        public override ILinkedTextObject Clone()
        {
            return new RssFeedLinkedObject()
            {
                Content = Content,
                _url = _url,
                _contentMode = _contentMode,
                _textDelimiter = _textDelimiter
            };
        }

        /// <summary>
        /// Replaces whatever RssFeed the DataLink already held. A null delimiter is written as
        /// empty.
        /// </summary>
        public override void Serialize(DataLink dataLink)
        {
            dataLink.RssFeed = new Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.RSSFeed()
            {
                Url = Url.WebURLToProtoURL(),
                Content = ContentMode.ToProtoRSSContentType(),
                TextDelimiter = TextDelimiter ?? string.Empty
            };
        }

        /// <summary>
        /// Goes through the property setters, so the change handlers run as they do for any edit. A
        /// missing proto URL becomes an empty string.
        /// </summary>
        public static RssFeedLinkedObject Deserialize(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.RSSFeed rssFeed)
        {
            return new RssFeedLinkedObject()
            {
                Url = rssFeed.Url?.AbsoluteString ?? string.Empty,
                ContentMode = rssFeed.Content.ToRssFeedContentMode(),
                TextDelimiter = rssFeed.TextDelimiter
            };
        }

        #region Change Handlers

        private void OnUrlChanged(string oldValue, string newValue, bool isReversible = true) => OnChange(UndoActionTypes.TickerSourceRSSUrl, nameof(RssFeedLinkedObject.Url), oldValue, newValue, isReversible: isReversible);

        /// <summary>
        /// Only the content-mode change passes autoFinalize true to the undo commit; URL and
        /// delimiter changes leave it false.
        /// </summary>
        private void OnContentModeChanged(RssFeedContentMode oldValue, RssFeedContentMode newValue, bool isReversible = true) => OnChange(UndoActionTypes.TickerSourceRSSContentMode, nameof(RssFeedLinkedObject.ContentMode), oldValue, newValue, autoFinalize: true, isReversible: isReversible);

        private void OnTextDelimiterChanged(string oldValue, string newValue, bool isReversible = true) => OnChange(UndoActionTypes.TickerDelimiter, nameof(RssFeedLinkedObject.TextDelimiter), oldValue, newValue, isReversible: isReversible);

        #endregion Change Handlers

        #region Helpers

        /// <summary>
        /// Returns without touching Content when no internet is available. Otherwise it loads the
        /// feed, parses it according to ContentMode, and stores the result. Any exception is logged
        /// and swallowed, leaving Content unchanged.
        /// </summary>
        private void LoadRssContent(Pro.Common.HTTP.IRestClientFactory restClientFactory)
        {
            if (!InternetAccessCheck.IsInternetAvailable())
                return;

            try
            {
                Content = RssFeedUtility.ParseFeed(RssFeedUtility.LoadFeed(Url, restClientFactory), ContentMode);
            }
            catch (Exception ex)
            {
                Pro.Common.Logging.Log.Error(ex);
            }
        }

        /// <summary>
        /// Commits an undo entry only when the change is reversible. OnDataModified runs in both
        /// cases, after the commit.
        /// </summary>
        private void OnChange(UndoActionTypes undoAction, string propertyName, object? oldValue, object? newValue, bool autoFinalize = false, bool isReversible = true)
        {
            if (isReversible)
            {
                // Don't raise a property change here, otherwise there will be an infinite loop. See OnDataModified
                UndoStack?.Commit(
                    undoAction: undoAction.ToAction(),
                    sender: this,
                    propertyName: propertyName,
                    oldValue: oldValue,
                    newValue: newValue,
                    autoFinalize: autoFinalize
                );
            }

            OnDataModified();
        }

        #endregion Helpers
    }

    // Each attribute generates a pair of conversions between RssFeedContentMode and one target
    // enum: the entity ContentType or the protobuf ContentType. The reverse conversions for both
    // share the name ToRssFeedContentMode. TextAndDescription and TitleAndDescription are the
    // defaults. The names listed as unmatched are the members whose names differ between the
    // enums, Text… on one side and Title… on the other.
    [MapEnum(typeof(RssFeedContentMode), typeof(ContentType), SourceDefaultValue = nameof(RssFeedContentMode.TextAndDescription), DestinationDefaultValue = nameof(ContentType.TitleAndDescription), SourceToDestinationMethodName = nameof(RssFeedContentModeExtensions.ToEntityRssContentType), DestinationToSourceMethodName = nameof(RssFeedContentModeExtensions.ToRssFeedContentMode), UnmatchedSourceNames = new string[] { nameof(RssFeedContentMode.TextAndDescription), nameof(RssFeedContentMode.TextOnly) }, UnmatchedDestinationNames = new string[] { nameof(ContentType.TitleAndDescription), nameof(ContentType.TitleOnly) })]
    [MapEnum(typeof(RssFeedContentMode), typeof(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.RSSFeed.Types.ContentType), SourceDefaultValue = nameof(RssFeedContentMode.TextAndDescription), DestinationDefaultValue = nameof(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.RSSFeed.Types.ContentType.TitleAndDescription), SourceToDestinationMethodName = nameof(RssFeedContentModeExtensions.ToProtoRSSContentType), DestinationToSourceMethodName = nameof(RssFeedContentModeExtensions.ToRssFeedContentMode), UnmatchedSourceNames = new string[] { nameof(RssFeedContentMode.TextAndDescription), nameof(RssFeedContentMode.TextOnly) }, UnmatchedDestinationNames = new string[] { nameof(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.RSSFeed.Types.ContentType.TitleAndDescription), nameof(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.RSSFeed.Types.ContentType.TitleOnly) })]
    public static partial class RssFeedContentModeExtensions
    {
    }
}
