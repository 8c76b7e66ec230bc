namespace ProPresenter.DO.ProContent.Model.Asset;

/// <summary>
/// Represents a Pack or one of it's variants.
/// </summary>
public interface IProContentPackAsset : IProContentDownloadableAsset
{
    /// <summary>
    /// The number of loop files in this pack.
    /// </summary>
    int LoopCount { get; }

    /// <summary>
    /// The number of image files in this pack.
    /// </summary>
    int ImageCount { get; }

    /// <summary>
    /// The number of countdown timer files in this pack.
    /// </summary>
    int CountdownCount { get; }
}
