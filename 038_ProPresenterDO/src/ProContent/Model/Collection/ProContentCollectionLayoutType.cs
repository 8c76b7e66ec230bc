namespace ProPresenter.DO.ProContent.Model.Collection;

/// <summary>
/// ProContent layout options designed for <see cref="IProContentCollection"/>s.
/// </summary>
public enum ProContentCollectionLayoutType
{
    /// <summary>
    /// Client-side layout choices. The service's CollectionLayoutType is mapped onto these.
    /// </summary>
    CarouselSmall,
    /// <summary>
    /// Large carousel.
    /// </summary>
    CarouselLarge,
    /// <summary>
    /// Grid.
    /// </summary>
    Grid,
}
