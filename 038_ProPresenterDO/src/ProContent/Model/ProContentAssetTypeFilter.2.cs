namespace ProPresenter.DO.ProContent.Model;

/// <summary>
/// Identifies a set of desired asset types
/// </summary>
public enum ProContentAssetTypeFilter
{
    /// <summary>
    /// Regular, non-sticker assets.
    /// </summary>
    Default = 0,
    /// <summary>
    /// Sticker assets only.
    /// </summary>
    Stickers = 1,
}
