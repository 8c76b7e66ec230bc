/*
 * Adds a slide size to the destination view model; ChangeSize sets it, and the service reads it
 * after the dialog closes.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Mathematics;
using ProPresenter.DO;
using ProPresenter.UI.ViewModels.Import;

namespace ProPresenter.ViewModels.Import;

public partial class ImportPowerpointSelectionVM : ImportSelectionVM, IImportPowerpointSelectionVM
{
	[ObservableProperty] private Vector2<double> _size;

	public void ChangeSize(Vector2<double> size) => Size = size;
}
