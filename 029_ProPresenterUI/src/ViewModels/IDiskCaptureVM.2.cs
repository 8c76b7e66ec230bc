/*
 * Declares the disk capture settings view-model: a save location with a list of defaults, codec
 * and encoder choices, and an audio output map from buses to stream channels. Its commands pick a
 * default location, another location, a listed encoder or a custom encoder.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using Pro.DO.Audio;
using Pro.DO.Storage;
using ProPresenter.DO.Capture;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels;

public interface IDiskCaptureVM : INotifyPropertyChanged
{
	#region - Properties -

	RelativePath SaveToLocation { get; set; }

	IEnumerable<RelativePath> DefaultSaveToLocations { get; }

	Codec Codec { get; set; }

	IEnumerable<Codec> Codecs { get; }

	/// <summary>
	/// The getter may return null, but DisallowNull forbids assigning null through the setter.
	/// </summary>
	Encoder? Encoder { get; [param: DisallowNull] set; }

	AudioMap<Bus, StreamAudioChannel> AudioOutputMap { get; }

	#endregion


	#region - Commands -

	ICommand<RelativePath> SelectDefaultLocationCommand { get; }

	ICommand SaveToOtherLocationCommand { get; }

	ICommand<Encoder> SelectEncoderCommand { get; }

	ICommand SelectCustomEncoderCommand { get; }

	#endregion
}
