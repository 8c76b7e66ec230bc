/*
 * Declares the view-model contract for a presentation's arrangement view: read-only state plus
 * commands that a bound view invokes, with changes reported through INotifyPropertyChanged.
 */
using System.ComponentModel;
using System.Windows.Input;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.UI.ArrangementView;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels;

public interface IArrangementVM : INotifyPropertyChanged
{
	CueGroup ActiveGroup { get; }

	ICommand AddArrangementCommand { get; }

	/// <summary>
	/// DocumentAction is the only settable member here; every other member is get-only.
	/// </summary>
	DocumentAction DocumentAction { get; set; }

	/// <summary>
	/// The typed commands receive the Arrangement or CueGroup they act on as their parameter. The
	/// add and open commands take no typed argument.
	/// </summary>
	ICommand<Arrangement> DuplicateArrangementCommand { get; }

	ICommand<ArrangementDragCommandParameters> MoveGroupCommand { get; }

	ICommand OpenArrangementManagerCommand { get; }

	string PresentationName { get; }

	ICommand<Arrangement> RemoveArrangementCommand { get; }

	ICommand<CueGroup> RemoveGroupCommand { get; }

	ICommand<Arrangement> SelectArrangementCommand { get; }
}
