/*
 * Holds the two workspace documents plus the merged screen, video input and audio input
 * collections and the merged record settings, all get-only; the factory registers the merged parts
 * for disposal with the workspace.
 */
using Pro.Entity.Merged.Collections;
using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;

/// <summary>The parts <see cref="MergedProPresenterWorkspace"/> is built from.</summary>
internal sealed partial class MergedProPresenterWorkspace
{
    public IProPresenterWorkspace Remote { get; }

    public IProPresenterLocalWorkspace Local { get; }

    public IMergedCollection<IMergedScreen> Screens { get; }

    public IMergedCollection<IMergedVideoInput> VideoInputs { get; }

    public IMergedCollection<IMergedAudioInput> AudioInputs { get; }

    public IObservableProperty<IMergedRecordSettings> RecordSettings { get; }
}
