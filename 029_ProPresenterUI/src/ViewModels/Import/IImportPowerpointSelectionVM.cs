using Pro.Common.Mathematics;

namespace ProPresenter.UI.ViewModels.Import;

/// <summary>
/// The destination choice of a slide deck import, which also carries the slide size to import at.
/// </summary>
public interface IImportPowerpointSelectionVM : IImportSelectionVM
{
	Vector2<double> Size { get; }

	void ChangeSize(Vector2<double> size);
}
