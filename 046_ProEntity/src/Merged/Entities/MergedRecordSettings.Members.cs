/*
 * Exposes the merged capture presets and a correctable active preset built from the local
 * document's two active preset fields.
 */
using Pro.Entity.Merged.Collections;
using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;

public sealed partial class MergedRecordSettings : IMergedRecordSettings
{
    public IMergedCollection<IMergedCapturePreset> Presets { get; }

    public ICorrectableObservableProperty<IMergedCapturePreset> ActivePreset { get; }

}
