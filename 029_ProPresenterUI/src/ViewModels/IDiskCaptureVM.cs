/*
 * Describes disk capture settings: a save location picked from defaults or elsewhere, a codec from
 * the offered list, an encoder, and a bus-to-channel audio map.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using Pro.DO.Audio;
using Pro.DO.Storage;
using Pro.UI.Components;
using ProPresenter.DO.Capture;

namespace ProPresenter.UI.ViewModels
{
    public interface IDiskCaptureVM : INotifyPropertyChanged
    {
        RelativePath SaveToLocation { get; set; }
        IEnumerable<RelativePath> DefaultSaveToLocations { get; }
        Codec Codec { get; set; }
        IEnumerable<Codec> Codecs { get; }
        /// <summary>
        /// The setter parameter is marked DisallowNull, so null must not be assigned.
        /// </summary>
        Encoder Encoder { get; [param: System.Diagnostics.CodeAnalysis.DisallowNull] set; }
        AudioMap<Bus, StreamAudioChannel> AudioOutputMap { get; }

        ICommand<RelativePath> SelectDefaultLocationCommand { get; }
        ICommand SaveToOtherLocationCommand { get; }
        ICommand<Encoder> SelectEncoderCommand { get; }
        ICommand SelectCustomEncoderCommand { get; }
    }
}
