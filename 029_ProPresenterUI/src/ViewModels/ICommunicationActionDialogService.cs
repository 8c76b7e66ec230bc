using System.Collections.Generic;
using ProPresenter.DO.Communication;

namespace ProPresenter.UI.ViewModels;

/// <summary>
/// Supplies the devices offered when a communication action is configured.
/// </summary>
public interface ICommunicationActionDialogService
{
    public IEnumerable<IDevice> Devices { get; }
}
