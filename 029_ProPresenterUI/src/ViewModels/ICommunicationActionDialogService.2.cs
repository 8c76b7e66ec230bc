/*
 * Declares a service that exposes communication devices, as an enumerable, for an action dialog.
 */
using System.Collections.Generic;
using ProPresenter.DO.Communication;

namespace ProPresenter.UI.ViewModels;

public interface ICommunicationActionDialogService
{
	#region - Properties -

	IEnumerable<IDevice> Devices { get; }

	#endregion
}
