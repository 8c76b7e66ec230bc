/*
 * Contract for fetching brush entries: all of them, or those picked by color names.
 */
namespace ProPresenter.ViewModel
{
	using System.Collections.Generic;
	public interface IBrushFactory
    {
        IEnumerable<IBrushFactory> GetAllBrushes();
		IEnumerable<IBrushFactory> GetSpecificBrushes(params string[] colorName);
	}
}
