/*
 * Layouts for a collection: a small carousel, a large carousel, or a grid.
 */
namespace ProPresenter.UI.ViewModels.ProContent.Collection
{
		public enum LayoutType
		{
			CarouselSmall,
			CarouselLarge,
			Grid
		}
}
