/*
 * Defines the props panel view model as a drag-and-drop collection of prop cues. It offers active,
 * selected and filtered views of those cues and a chosen transition. Its commands copy, cut,
 * paste, duplicate, delete, move, toggle and edit props, and drop files or media. Implementers
 * raise property-change notifications and the EditProps event, whose prop group and prop cue may
 * each be null.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.DO.Transitions;
using Pro.UI.Components;
using ProPresenter.DO.Props;
using ProPresenter.UI.Commands;
using ProPresenter.UI.Props;
using ProPresenter.UI.Thumbnails;

namespace ProPresenter.UI.ViewModels;

public interface IPropsVM : INotifyPropertyChanged, IDragDropCollection<IPropCue>
{
	event Action<IPropGroup?, IPropCue?> EditProps;
	System.Collections.Generic.IEnumerable<IPropCue> ActiveProps { get; }
	IPropCue? ActiveItem { get; set; }
	ObservableCollection<IPropCue> SelectedItems { get; }
	IPropCue? SelectedItem { get; set; }
	TransitionHandler TransitionHandler { get; }
	TransitionParameters SelectedTransition { get; set; }
	int RowCapacity { get; set; }
	string FilterText { get; set; }
	FilteredObservableCollection<IPropCue> FilteredProps { get; }
	ICommand CopyCommand { get; }
	ICommand CutCommand { get; }
	ICommand PasteCommand { get; }
	ICommand DuplicateCommand { get; }
	ICommand DeleteCommand { get; }
	/// <summary>
	/// The new modifier hides the same-named command inherited from IDragDropCollection. Callers
	/// typed as IPropsVM therefore get this version, whose parameter carries prop cues with their
	/// source and target collections.
	/// </summary>
	new ICommand<ProPresenter.UI.Thumbnails.DragDropCommandParameters<IPropCue, IPropCueCollection>> MoveToCommand { get; }
	ICommand<ShowSource> EditPropsCommand { get; }
	ICommand AddSlideCommand { get; }
	ICommand<IPropCue> TogglePropCommand { get; }
	ICommand<UIElement> TransitionCommand { get; }
	ICommand<DropMediaCommandParameters> DropFilesCommand { get; }
	ICommand<DropMediaCommandParameters> DropMediaCueCommand { get; }
}
