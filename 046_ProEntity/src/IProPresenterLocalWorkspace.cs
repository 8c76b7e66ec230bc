/*
 * Local workspace entity: complex properties hold single entities, namely the digital audio setup
 * and the live audience look, while collections hold screens, video inputs, audio inputs and stage
 * screen assignments.
 */
using Pro.Entity.Collections;
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface IProPresenterLocalWorkspace : IEntity
{
    IComplexObservableProperty<IDigitalAudio.Types.ISetup> DigitalAudioSetup { get; }

    IComplexCollection<IProPresenterScreen> ProScreens { get; }

    IComplexCollection<IVideoInput> VideoInputs { get; }

    IComplexCollection<IAudioInput> AudioInputs { get; }

    IComplexObservableProperty<IProAudienceLook> LiveAudienceLook { get; }

    IComplexCollection<IStage.Types.IScreenAssignment> StageLayoutMappings { get; }

}
