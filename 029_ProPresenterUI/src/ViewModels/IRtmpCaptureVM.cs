/*
 * Describes RTMP streaming settings: the server address and key, and whether to keep a local copy
 * and where to save it. The save location comes from default locations or another chosen place.
 * The encoder, audio mapping and custom-encoder view model complete the settings.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using Pro.DO.Audio;
using Pro.DO.Storage;
using Pro.UI.Components;
using ProPresenter.DO.Capture;
using ProPresenter.UI.ViewModels.Capture;

namespace ProPresenter.UI.ViewModels;

public interface IRtmpCaptureVM  : INotifyPropertyChanged
{
	string Address { get; set; }
	string Key { get; set; }
	bool SaveLocalCopy { get; set; }
	RelativePath SaveToLocation { get; set; }
	IEnumerable<RelativePath> DefaultSaveToLocations { get; }
	/// <summary>
	/// The setter parameter is marked DisallowNull, so nullable analysis warns when null is
	/// assigned to Encoder.
	/// </summary>
	public Encoder Encoder { get; [param: DisallowNull] set; }
	AudioMap<Bus, StreamAudioChannel> AudioOutputMap { get; }
	ICustomEncoderVM CustomEncoderVM { get; }
	ICommand SaveToOtherLocationCommand { get; }
	public ICommand<RelativePath> SelectDefaultLocationCommand { get; }
	public ICommand<Encoder> SelectEncoderCommand { get; }
	public ICommand SelectCustomEncoderCommand { get; }
}
