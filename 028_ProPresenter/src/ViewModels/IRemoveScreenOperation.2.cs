/*
 * Declares removing a screen from a collection, reporting success with the next selection through
 * out, plus a separate check whether a screen can be removed.
 */
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Visual;
using ProPresenter.ViewModels.MediaLibrary;
using System.Runtime.CompilerServices;

namespace ProPresenter.ViewModels
{
	public interface IRemoveScreenOperation 
	{
		bool Execute(ScreenArrangementBase target, ScreenArrangementCollectionBase collection, out ScreenArrangementBase newSelection);
	}

	public interface IRemoveScreenValidator
	{
		bool CanRemoveScreen(ScreenArrangementBase target);
	}

}
