/*
 * Groups output access: the ssAPIOutput controller, the output repository, communication devices
 * and output configuration.
 */
using ProPresenter.DO.Repositories;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.Controller.Outputs;

public interface IOutputService
{
    ssAPIOutput                        OutputController      { get; }
    IOutputRepository                  OutputRepository      { get; }
    Communication.DeviceCollection       Devices               { get; }
    IOutputConfiguration                OutputConfiguration    { get; }
}
