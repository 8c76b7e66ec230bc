/*
 * Holds a web address and drawing settings for a media item. Url assignments go through UpdateUrl,
 * which parses and normalizes the text, stores it via SetValue, optionally records an undo step,
 * and raises visual-invalidated and data-modified notifications. Drawing changes raise the same
 * two notifications through Drawing_DataModified. Deserialization detaches that handler while
 * loading drawing data and then raises one visual invalidation. Any undo stack assigned to the
 * media is passed on to Drawing.
 */
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.Media;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Effects.Descriptions;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Media.Properties;

namespace ProPresenter.DO.Media;

/// <summary>
/// Represents a media object that stores a Web URL.
/// </summary>
public class WebMedia : MediaBase, IDrawMedia {
    #region Binding

    /// <summary>
    /// Yields null when the media's type properties are not the web-content kind.
    /// </summary>
    private static IMedia.Types.IWebContentTypeProperties? WebContentData(IMedia media)
        => (media.TypeProperties.Value as IMedia.Types.ITypeProperties.IWebContent)?.Value;

    #endregion // Binding

    #region public override MediaType MediaType { get; }

    public override MediaType MediaType => MediaType.Web;

    #endregion



    #region Data

    #region public string Url { get; set; }

    private string _url = String.Empty;

    /// <summary>
    /// Gets or sets the url of this web media.
    /// </summary>
    /// <value>
    /// The Url of this web media.
    /// </value>
    public string Url {
        get {
            return this._url;
        }
        set {
            // Public assignments always ask for an undo record; text that Uri.TryCreate rejects is
            // ignored and the old value stays.
            this.UpdateUrl( value, true );
        }
    }


    #endregion Url

    #region public DrawingProperties Drawing { get; private set; }

    public DrawingProperties Drawing { get; private set; }
    public bool SupportsScaleAndBlur => false;
    public bool SupportsCustomScale => false;

    #endregion Drawing

    #endregion



    #region Ctor's

    public WebMedia() : base() {
        Drawing = new DrawingProperties( Array.Empty<EffectDescription>() );
        Drawing.DataModified += this.Drawing_DataModified;
    }

    public WebMedia( string url ) : this() {
        this.Url = url;
    }

    #endregion Ctor's



    #region Cloning

    /// <summary>
    /// The URL constructor parses the URL once; CopyProperties then writes _url directly and swaps
    /// in a cloned Drawing.
    /// </summary>
    public override MediaBase Clone() => this.CopyProperties( new WebMedia( this.Url ) );

    protected override MediaBase CopyProperties( MediaBase newMedia ) {
        WebMedia webMedia = (WebMedia)newMedia;
        webMedia._url = _url;
        webMedia.Drawing = Drawing.Clone();

        return base.CopyProperties(newMedia);
    }
    #endregion



    #region Serialization

    protected internal override Pro.SerializationInterop.RVProtoData.Media ProtoSerialize() =>
        new Pro.SerializationInterop.RVProtoData.Media() {
            Uuid = ID.ToUUID(),
            WebContent = new Pro.SerializationInterop.RVProtoData.Media.Types.WebContentTypeProperties() {
                Drawing = this.Drawing.Serialize(),
                Url = this.Url.WebURLToProtoURL(),
            },
        };

    protected internal override void ProtoDeserialize( Pro.SerializationInterop.RVProtoData.Media protoMedia ) {
        // Assigning through Url applies the same parsing and prefixing as user input, and a
        // missing proto URL is passed in as an empty string.
        Url = protoMedia.WebContent.Url?.ProtoURLToWebURL() ?? string.Empty;
        // Detaching the handler keeps the drawing load from raising data-modified notifications; a
        // single OnVisualInvalidated follows instead.
        Drawing.DataModified -= this.Drawing_DataModified;
        Drawing.Deserialize( protoMedia.WebContent.Drawing );
        Drawing.DataModified += this.Drawing_DataModified;
        this.OnVisualInvalidated();
    }

    #endregion Serialization



    #region UndoStack support

    /// <summary>
    /// Drawing edits are recorded on the same undo stack as the media's own edits.
    /// </summary>
    protected override void UndoStackChanged( UndoStack undoStack ) => Drawing.UndoStack = undoStack;

    #endregion UndoStack support



    private void Drawing_DataModified() {
        this.OnVisualInvalidated();
        this.OnDataModified();
    }



    #region UpdateUrl

    private void UpdateUrl( string newUrl, bool reversible ) {
        if( Uri.TryCreate( newUrl, UriKind.RelativeOrAbsolute, out var parsedUrl ) ) {
            string trimmedUrl = parsedUrl.OriginalString;
            if( !parsedUrl.IsAbsoluteUri ) {
                trimmedUrl = "http://" + trimmedUrl;
            }

            // The callback's old and new values become the before and after states of the undo
            // record for Url.
            this.SetValue( nameof( this.Url ), ref _url, trimmedUrl, ( o, n ) => {
                if( reversible ) {
                    this.UndoStack?.Commit( new TaggedUndoAction<UndoActionTypes>( UndoActionTypes.WebMediaUrl ),
                        this, nameof( this.Url ), o, n );
                }
                this.OnVisualInvalidated();
                this.OnDataModified();
            } );
        }
    }

    #endregion
}
