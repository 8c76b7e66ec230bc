namespace ProPresenter.DO.Media;

public partial interface IMetadataLoader
{
    /// <summary>
    /// The outcome of a metadata load or of a media reference change reported by Core.
    /// </summary>
    public interface IResult
    {
    }

    /// <summary>
    /// A result that names the media reference it is for.
    /// </summary>
    public interface IIdentifiedResult
    {
    }
}
