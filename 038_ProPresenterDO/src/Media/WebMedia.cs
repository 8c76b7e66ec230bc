using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Effects.Descriptions;
using ProPresenter.DO.Media.Properties;
using Pro.DO.Storage;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using static Pro.Entity.IMedia.Types;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Media;

using ProCoreEntity = Pro.Entity;
using Media = Pro.SerializationInterop.RVProtoData.Media;

/// <summary>
///     The anatomy of a webpage.
/// </summary>
public class WebMedia : MediaBase, IDrawMedia
{
    #region Fields

    string _url = string.Empty;

    #endregion Fields

    #region Private Static Methods

    private static IWebContentTypeProperties WebContentData(ProCoreEntity.IMedia media)
    {
        // Yields null when the type properties are not web content, or when they hold no value.
        return (media.TypeProperties.Value as ITypeProperties.IWebContent)?.Value;
    }

    #endregion Private Static Methods

    #region Public Properties

    ///<inheritdoc />
    public override MediaType MediaType => MediaType.Web;

    ///<summary>
    ///     The URL of the Web Media
    ///</summary>
    public string Url
    {
        get => _url;
        set => UpdateUrl(value, true);
    }

    public DrawingProperties Drawing { get; private set; }

    ///<inheritdoc />
    public bool SupportsScaleAndBlur => false;

    ///<inheritdoc />
    public bool SupportsCustomScale => false;

    #endregion Public Properties

    #region Constructor

    public WebMedia()
    {
        // Starts with no effects, and the subscription lets drawing edits raise this media's
        // change notifications.
        Drawing = new DrawingProperties(Array.Empty<EffectDescription>());
        Drawing.DataModified += Drawing_DataModified;
    }

    ///<inheritdoc />
    public WebMedia(string url) : this()
    {
        Url = url;
    }

    #endregion Constructor

    #region Public Methods

    ///<inheritdoc />
    public override MediaBase Clone()
    {
        return CopyProperties(new WebMedia(Url));
    }

    protected override MediaBase CopyProperties(MediaBase newMedia)
    {
        var webMedia = (WebMedia)newMedia;

        // Writes the field directly, so this copy does not go through UpdateUrl's parsing or undo
        // path.
        webMedia._url = _url;

        // Replaces the Drawing the constructor created with a clone of this instance's Drawing.
        webMedia.Drawing = Drawing.Clone();

        return base.CopyProperties(newMedia);
    }

    protected internal override Media ProtoSerialize()
    {
        var media = new Media
        {
            Uuid = ID.ToUUID(),
            WebContent = new Media.Types.WebContentTypeProperties
            {
                Drawing = Drawing.Serialize(),
                Url = Url.WebURLToProtoURL()
            }
        };

        return media;
    }

    protected internal override void ProtoDeserialize(Media protoMedia)
    {
        // A missing proto URL falls back to string.Empty before being passed to the Url setter, so
        // it is parsed like any other assignment.
        Url = protoMedia.WebContent.Url?.ProtoURLToWebURL() ?? string.Empty;

        // The handler is detached while the stored drawing loads, so no notifications fire during
        // the load; one OnVisualInvalidated call follows it instead.
        Drawing.DataModified -= Drawing_DataModified;
        Drawing.Deserialize(protoMedia.WebContent.Drawing);
        Drawing.DataModified += Drawing_DataModified;

        OnVisualInvalidated();
    }

    protected override void UndoStackChanged(UndoStack undoStack)
    {
        // Sends drawing edits to the same undo stack as URL changes.
        Drawing.UndoStack = undoStack;
    }

    #endregion Public Methods

		#region Event Handling

    private void Drawing_DataModified()
    {
        OnVisualInvalidated();
        OnDataModified();
    }

    #endregion Event Handling

    #region Private Instance Methods

    void UpdateUrl(string newUrl, bool reversible)
    {
        // Don't do anything if we can't parse the URL.
        if (!Uri.TryCreate(newUrl, UriKind.RelativeOrAbsolute, out var uri))
            return;

        // Handle schemeless URL's (e.g. "google.com" or "www.google.com").
        var url = uri.OriginalString;
        if (!uri.IsAbsoluteUri)
            url = $"http://{url}";

        SetValue(nameof(Url), ref _url, url, (o, n) =>
        {
            // Save a copy of the url for undo-redo
            if (reversible)
            {
                if (UndoStack != null)
                {
                    // Stores the old and new URL (o, n) against the Url property of this instance,
                    // so undo and redo can restore either value.
                    UndoStack.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.WebMediaUrl), this, nameof(Url), o,
                                     n, null, null);
                }
            }

            // Notify change
            OnVisualInvalidated();
            OnDataModified();
        });
    }

    #endregion Private Instance Methods
}
