/*
 * Gathers the output controller, output repository, output configuration and communication devices
 * behind one service; it only stores what it is given.
 */
using ProPresenter.Controller.Outputs.Communication;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Repositories;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller.Outputs;

public class OutputService : IOutputService
{
    private readonly ICommunicationOutput _communicationOutput;

    /// <summary>
    /// Set only in the constructor, despite the private setter.
    /// </summary>
    public ssAPIOutput OutputController { get; private set; }

    public IOutputRepository OutputRepository { get; private set; }

    public IOutputConfiguration OutputConfiguration { get; }

    /// <summary>
    /// Reads through to the communication output on each access instead of keeping its own list.
    /// </summary>
    public DeviceCollection Devices => _communicationOutput.Devices;

    public OutputService(ssAPIOutput outputController,
                         IOutputRepository outputRepository,
                         ICommunicationOutput communicationOutput,
                         IOutputConfiguration outputConfiguration)
    {
        OutputController = outputController;
        _communicationOutput = communicationOutput;
        OutputRepository = outputRepository;
        OutputConfiguration = outputConfiguration;
    }

}
