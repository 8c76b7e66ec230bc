/*
 * Represents a text link that fills a text element with entries from an RSS feed, set by a URL, a
 * content mode and a delimiter. Each of those three properties goes through SetValue and a change
 * handler that can record an undo step and flags the data as modified. CreateBinder keeps the
 * three in step with an IRssFeed entity in both directions. GetText loads and parses the feed on
 * each call that has link data, keeps the parsed entries in Content and joins them into one
 * string. Serialize and Deserialize convert the same three settings to and from the protobuf
 * RSSFeed message.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Pro.Common.Components.Reversibility;
using Pro.Common.Logging;
using Pro.Common.Nullability;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Storage;
using Pro.DO.Utility;
using Pro.Entity;
using static Pro.Entity.ISlide.Types.IElement.Types.IDataLink;
using static Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;

namespace ProPresenter.DO.Slide.Links;

public class RssFeedLinkedObject : LinkedTextObjectBase
{
	#region Data Binding

	
	/// <summary>
	/// Each Bind pairs a change trigger on this object and one on the entity with a push lambda
	/// (object to entity) and a pull lambda (entity to object). Pulls write the field through
	/// SetValue with isReversible false, so entity-driven updates mark the data modified but add no
	/// undo step.
	/// </summary>
	public static ObjectBinder<RssFeedLinkedObject, IRssFeed> CreateBinder( RssFeedLinkedObject left, IRssFeed right )
	{
		var binder = new ObjectBinder<RssFeedLinkedObject, IRssFeed>( left, right );

		binder.Bind( l => l.WhenPropertyChanges( nameof( Url ) ),
		             r => r.Url.WhenValueChanges,
		             ( l, r ) => r.Url.Set( RelativePath.CreateWeb( l.Url ) ),
		             ( r, l ) => l.SetValue( nameof( Url ),
		                                     ref l._url,
		                                     ( r.Url.Value.Storage as Pro.Entity.Url.Types.Storage.AbsoluteString )?._AbsoluteString ?? String.Empty,
		                                     ( o, n ) => l.OnUrlChanged( o, n, false ) ) );
		binder.Bind( l => l.WhenPropertyChanges( nameof( ContentMode ) ),
		             r => r.Content.WhenValueChanges,
		             ( l, r ) => r.Content.Set( l.ContentMode.ToEntityRssContentType() ),
		             ( r, l ) => l.SetValue( nameof( ContentMode ),
		                                     ref l._contentMode,
		                                     r.Content.Value.ToRssFeedContentMode(),
		                                     ( o, n ) => l.OnContentModeChanged( o, n, false ) ) );
		binder.Bind( l => l.WhenPropertyChanges( nameof( TextDelimiter ) ),
		             r => r.TextDelimiter.WhenValueChanges,
		             ( l, r ) => r.TextDelimiter.Set( l.TextDelimiter ?? String.Empty ),
		             ( r, l ) => l.SetValue( nameof( TextDelimiter ),
		                                     ref l._textDelimiter,
		                                     r.TextDelimiter.Value,
		                                     ( o, n ) => l.OnTextDelimiterChanged( o, n, false ) ) );

		return binder;
	}

	#endregion

	#region Properties

	public override LinkedTextType LinkedTextType => LinkedTextType.RssFeed;

	public override FormattingType FormattingType => FormattingType.None;

	public override string DisplayText
	{
		get
		{
			return !String.IsNullOrEmpty( Url )
				       ? $"{LocalizedStrings.Get( "TEXT_LINK_TEXT_TICKER_RSS_SOURCE_title" )} {RssFeedUtility.GetAbsoluteUri( Url )}"
				       : LocalizedStrings.Get( "TEXT_TICKER_SOURCE_RSS_FEED_title" );
		}
	}

	public string DisplayRssTextForLinkedObject
	{
		get
		{
			return !String.IsNullOrEmpty( Url )
				       ? $"{LocalizedStrings.Get( "TEXT_TICKER_SOURCE_RSS_FEED_title" )} {RssFeedUtility.GetAbsoluteUri( Url )}"
				       : $"{LocalizedStrings.Get( "TEXT_TICKER_SOURCE_RSS_FEED_title" )}";
		}
	}

	/// <summary>
	/// Last successfully parsed feed entries. This stays null until a load succeeds, and a failed
	/// or skipped load keeps the previous entries.
	/// </summary>
	public string[]? Content { get; private set; }

	/// <summary>
	/// True only when Content holds at least one entry.
	/// </summary>
	public bool IsValid => Content?.Any() == true;

	public string Url
	{
		get => _url;
		set => SetValue( nameof( Url ), ref _url, value, ( oldValue, newValue ) => OnUrlChanged( oldValue, newValue ) );
	}

	public RssFeedContentMode ContentMode
	{
		get => _contentMode;
		set => SetValue( nameof( ContentMode ), ref _contentMode, value, ( oldValue, newValue ) => OnContentModeChanged( oldValue, newValue ) );
	}

	public string TextDelimiter
	{
		get => _textDelimiter ?? string.Empty;
		set => SetValue( nameof( TextDelimiter ), ref _textDelimiter, value, ( oldValue, newValue ) => OnTextDelimiterChanged( oldValue, newValue ) );
	}

	#endregion

	#region Constructors

	#endregion

	#region Methods

	public override string GetText( ILinkData linkData )
	{
		// Without link data no feed is fetched; a label followed by the absolute URL, or the label
		// alone when Url is empty, is returned instead of feed text.
		if ( linkData == null ) return String.IsNullOrEmpty( Url )
			                               ? LocalizedStrings.Get( "TEXT_LINK_TEXT_TICKER_RSS_SOURCE_title" )
			                               : LocalizedStrings.Get( "TEXT_LINK_TEXT_TICKER_RSS_SOURCE_title" ) +
			                                 " " + RssFeedUtility.GetAbsoluteUri( Url );

		// The feed is fetched again on every call that has link data.
		LoadRssContent( linkData.RestClientFactory );

		if ( Content != null )
		{
			// An empty delimiter falls back to a single space: entries ["A", "B"] give "A B" with
			// delimiter "" and "A | B" with " | ".
			return String.Join( TextDelimiter.NullableIsNullOrEmpty() ? " " : TextDelimiter, Content );
		}

		return String.Empty;
	}

	/// <summary>
	/// Compares the raw fields, so a null delimiter and an empty one are not equal here even though
	/// the TextDelimiter getter reads both as empty.
	/// </summary>
	public override bool RenderEquals( [NotNullWhen( true )] ILinkedTextObject? other )
		=> other is RssFeedLinkedObject r
		   && _url == r._url
		   && _contentMode == r._contentMode
		   && _textDelimiter == r._textDelimiter;

	public override int GetRenderHashCode()
		=> RenderHashCodeHelper.GenerateHashCode( _url, _contentMode, _textDelimiter );

	/// <summary>
	/// Fields are set directly, skipping SetValue and the change handlers; the copy refers to the
	/// same Content array as this object.
	/// </summary>
	public override ILinkedTextObject Clone()
		=> new RssFeedLinkedObject
		   {
			   Content = Content,
			   _url = _url,
			   _contentMode = _contentMode,
			   _textDelimiter = _textDelimiter,
		   };

	public override void Serialize( DataLink dataLink )
	{
		dataLink.RssFeed = new DataLink.Types.RSSFeed
		                   {
			                   Url = Url.WebURLToProtoURL(),
			                   Content = ContentMode.ToProtoRSSContentType(),
			                   TextDelimiter = TextDelimiter ?? String.Empty,
		                   };
	}

	/// <summary>
	/// Unlike Clone, this assigns through the public setters.
	/// </summary>
	public static RssFeedLinkedObject Deserialize( DataLink.Types.RSSFeed rssFeed )
		=> new RssFeedLinkedObject
		   {
			   Url = rssFeed.Url?.AbsoluteString ?? string.Empty,
			   ContentMode = rssFeed.Content.ToRssFeedContentMode(),
			   TextDelimiter = rssFeed.TextDelimiter,
		   };

	#endregion

	#region Helpers

	private void LoadRssContent( Pro.Common.HTTP.IRestClientFactory restClientFactory )
	{
		// Without internet access Content is left as it was.
		if ( !InternetAccessCheck.IsInternetAvailable() ) return;

		try
		{
			Content = RssFeedUtility.ParseFeed( RssFeedUtility.LoadFeed( Url, restClientFactory ), ContentMode );
		}
		catch ( Exception ex )
		{
			// Any load or parse failure is logged and swallowed, leaving Content unchanged, so
			// GetText returns the previous entries or an empty string.
			Log.Error( ex );
		}
	}

	private void OnUrlChanged( string oldValue, string newValue, bool isReversible = true )
	{
		OnChange( UndoActionTypes.TickerSourceRSSUrl,
		          nameof( Url ),
		          oldValue,
		          newValue,
		          isReversible: isReversible );
	}

	private void OnContentModeChanged( RssFeedContentMode oldValue, RssFeedContentMode newValue, bool isReversible = true )
	{
		OnChange( UndoActionTypes.TickerSourceRSSContentMode,
		          nameof( ContentMode ),
		          oldValue,
		          newValue,
		          true,
		          isReversible );
	}

	private void OnTextDelimiterChanged( string oldValue, string newValue, bool isReversible = true )
	{
		OnChange( UndoActionTypes.TickerDelimiter,
		          nameof( TextDelimiter ),
		          oldValue,
		          newValue,
		          isReversible: isReversible );
	}

	/// <summary>
	/// Records an undo step only for reversible changes and only when an UndoStack exists, then
	/// calls OnDataModified in every case. Content mode changes pass autoFinalize true; URL and
	/// delimiter changes use false.
	/// </summary>
	private void OnChange( UndoActionTypes undoAction, string propertyName, object oldValue, object newValue, bool autoFinalize = false, bool isReversible = true )
	{
		if ( isReversible )
		{
			UndoStack?.Commit( undoAction.ToAction(), this, propertyName, oldValue, newValue,
			                   autoFinalize: autoFinalize );
		}

		OnDataModified();
	}

	#endregion

	#region Private Variables

	private RssFeedContentMode _contentMode;

	private string? _textDelimiter;

	private string _url = String.Empty;

	#endregion
}
