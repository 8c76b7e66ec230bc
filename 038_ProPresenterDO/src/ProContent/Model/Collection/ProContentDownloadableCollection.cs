/*
 * Extends the content collection with an array of formats, passing everything else to the base
 * constructor.
 */
using System.Collections.Specialized;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Format;

namespace ProPresenter.DO.ProContent.Model.Collection;

public class ProContentDownloadableCollection :
    ProContentCollection,
    IProContentDownloadableCollection,
	INotifyCollectionChanged
{
    public IProContentFormat[] Formats { get; }

    public ProContentDownloadableCollection(
        string id,
        string displayName,
        string description,
        IProContentFormat[] formats,
        Uri? externalUrl = null,
        ProContentCollectionLayoutType layoutType = ProContentCollectionLayoutType.CarouselSmall)
        : base(id, displayName, description, externalUrl, layoutType)
    {
        // The array reference is kept as passed, so caller changes to it show through Formats.
        Formats = formats;
    }
}
