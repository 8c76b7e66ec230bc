/*
 * Declares the contract for choosing custom encoder dimensions, frame rate and bitrates from
 * offered lists, validating them asynchronously, and producing an encoder.
 */
using ProPresenter.DO.Capture;
using CommunityToolkit.Mvvm.Input;

using System.Collections.Generic;
using System.ComponentModel;

using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.UI.ViewModels.Capture;

public interface ICustomEncoderVM : INotifyPropertyChanged
{
	uint Width { get; }
	uint Height { get; }
	FrameRate FrameRate { get; }
	uint VideoBitrate { get; }
	uint AudioBitrate { get; }
	IEnumerable<FrameRate> FrameRates { get; }
	IEnumerable<uint> VideoBitrates { get; }
	IEnumerable<uint> AudioBitrates { get; }
	bool IsValidationTakingTime { get; }
	IAsyncRelayCommand CreateEncoderCommand { get; }
	/// <summary>
	/// Follows the Try pattern: NotNullWhen(true) marks encoder as non-null only when the method
	/// returns true, and encoderValue defaults to null when omitted.
	/// </summary>
	bool TryGetCustomEncoder(DestinationType destinationType, [NotNullWhen(true)] out Encoder encoder, Encoder encoderValue = null);
}
