using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;

using Pro.Common.Collections;
using Pro.UI.Components;

using ProPresenter.DO;
using ProPresenter.DO.Looks;
using ProPresenter.UI.Commands;

namespace ProPresenter.UI.ViewModels.LooksDialog;

/// <summary>
/// The audience looks dialog. The live look is kept apart from the saved looks, which can be
/// selected one or many at a time.
/// </summary>
public interface ILooksDialogVM : INotifyPropertyChanged
{
	#region Properties

	/// <summary>
	/// The look currently on the outputs. MakeLiveCommand copies a saved look into it.
	/// </summary>
	LiveAudienceLookVM LiveAudienceLook { get; }
	ImmutableObservableCollection<AudienceLookVM> AudienceLooks { get; }
	/// <summary>
	/// The active look is separate from SelectedLook and SelectedLooks, which the remove and
	/// duplicate commands act on.
	/// </summary>
	AudienceLookVM ActiveLook { get; set; }
	LiveAudienceLookVM SelectedLiveLook { get; set; }
	AudienceLookVM SelectedLook { get; set; }
	ObservableCollection<AudienceLookVM> SelectedLooks { get; }
	/// <summary>
	/// When true, the outputs show identifying marks to help map screens.
	/// </summary>
	bool EnableIdentify { get; set; }

	#endregion

	#region Commands

	ICommand EditLooksCommand { get; }
	ICommand MakeLiveCommand { get; }
	ICommand AddLookCommand { get; }
	ICommand RemoveLookCommand { get; }
	ICommand DuplicateLookCommand { get; }
	/// <summary>
	/// Saves the live look as a new saved look.
	/// </summary>
	ICommand SaveAsCommand { get; }
	/// <summary>
	/// Raises EditMasks for the given show source.
	/// </summary>
	ICommand<ShowSource> EditMasksCommand { get; }
	/// <summary>
	/// Raises EditMasks with true so the mask selection opens at once.
	/// </summary>
	ICommand AddNewMaskCommand { get; }
	/// <summary>
	/// Makes the given look live without first selecting it.
	/// </summary>
	ICommand<AudienceLook> MakeSelectedLookLiveCommand { get; }

	#endregion

	#region Events

	/// <summary>
	/// Parameter passed with the event is used to tell the properties editor to open with a specific mask selected.
	/// <c>true</c> opens the mask selection immediately (used when a mask needs to be created). <c>false</c> opens to the looks pane.
	/// </summary>
	event Action<bool> EditMasks;

	#endregion
}
