/*
 * Models a named, described group of content assets: identity, text, optional link and layout are
 * fixed at construction, while assets are appended later through Add into the base class's
 * Collection.
 */
using System.Collections.Specialized;
using Pro.Common.Collections;
using ProPresenter.DO.ProContent.Model.Asset;

namespace ProPresenter.DO.ProContent.Model.Collection;

public class ProContentCollection :
    ImmutableObservableCollection<IProContentAsset>,
    IProContentCollection,
	INotifyCollectionChanged
{
    public string Id { get; }
    public string DisplayName { get; }
    public string Description { get; }
    public Uri? ExternalUrl { get; }
    public ProContentCollectionLayoutType LayoutType { get; }

    /// <summary>
    /// The link defaults to null and the layout to CarouselSmall; the strings are stored as given,
    /// unchecked.
    /// </summary>
    public ProContentCollection(
        string id,
        string displayName,
        string description,
        Uri? externalUrl = null,
        ProContentCollectionLayoutType layoutType = ProContentCollectionLayoutType.CarouselSmall)
    {
        Id = id;
        DisplayName = displayName;
        Description = description;
        ExternalUrl = externalUrl;
        LayoutType = layoutType;
    }

    /// <summary>
    /// Appends to the inherited Collection; repeated assets are not filtered here.
    /// </summary>
    public void Add(IProContentAsset asset)
    {
        Collection.Add(asset);
    }
}
