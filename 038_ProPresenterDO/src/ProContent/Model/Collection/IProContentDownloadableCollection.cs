using ProPresenter.DO.ProContent.Model.Format;

namespace ProPresenter.DO.ProContent.Model.Collection;

/// <summary>
/// Collection that can be downloaded as a whole.
/// </summary>
public interface IProContentDownloadableCollection : IProContentCollection
{
    /// <summary>
    /// Format types for this collection asset.
    /// </summary>
    IProContentFormat[] Formats { get; }
}
