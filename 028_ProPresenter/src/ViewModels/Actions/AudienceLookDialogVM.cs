/*
 * View model for picking an audience look, where SelectAudienceLookCommand accepts only a non-null
 * look and writes its ID and name into the edited action.
 */
using System;
using Pro.Common.Components;
using Pro.DO.Triggering;
using Pro.UI.Components;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Looks;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels.Actions;

public class AudienceLookDialogVM : ActionDialogContentVM
{
	public IAudienceLookCollection AudienceLooks { get; }

	public AudienceLookDialogVM(IAudienceLookCollection looks)
	{
		AudienceLooks = looks;
	}

	/// <summary>
	/// A new command object is created on every read.
	/// </summary>
	public ICommand<AudienceLook> SelectAudienceLookCommand => new RelayCommand<AudienceLook>(OnSelectAudienceLookCommand, (l) => l is not null);

	private void OnSelectAudienceLookCommand(AudienceLook look)
	{
		((AudienceLookAction)Action).SetIdentifier(look.ID, look.Name);
	}
}
