/*
 * Collection layouts, either a small or large carousel or a grid.
 */
namespace ProPresenter.UI.ViewModels.ProContent.Collection;

public enum LayoutType
{
    CarouselSmall,
    CarouselLarge,
    Grid
}
