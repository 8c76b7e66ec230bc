/*
 * Describes the bindable state and commands of an HLS capture settings view: a target address,
 * whether and where to keep a local copy, the encoder choice and an audio bus-to-channel map, with
 * commands to pick a location or an encoder.
 */
using Pro.DO.Audio;
using Pro.DO.Storage;
using Pro.UI.Components;
using ProPresenter.DO.Capture;
using ProPresenter.UI.ViewModels.Capture;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels;

public interface IHlsCaptureVM : INotifyPropertyChanged
{
    string Address { get; set; }
    bool SaveLocalCopy { get; set; }
    RelativePath SaveToLocation { get; set; }
    IEnumerable<RelativePath> DefaultSaveToLocations { get; }
    /// <summary>
    /// The DisallowNull attribute on the setter parameter makes nullable analysis flag any
    /// assignment of a possibly-null encoder.
    /// </summary>
    Encoder Encoder { get; [param: DisallowNull]set; }
    AudioMap<Bus, StreamAudioChannel> AudioOutputMap { get; }
    ICustomEncoderVM CustomEncoderVM { get; }
    ICommand SaveToOtherLocationCommand { get; }
    ICommand<RelativePath> SelectDefaultLocationCommand { get; }
    ICommand<Encoder> SelectEncoderCommand { get; }
    ICommand SelectCustomEncoderCommand { get; }
}
