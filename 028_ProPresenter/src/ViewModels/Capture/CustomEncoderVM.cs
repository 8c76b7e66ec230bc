/*
 * View model for a dialog where the user picks custom encoder settings. TryGetCustomEncoder loads
 * the option lists and starting values for a destination type, opens the dialog through the
 * capture prompt, and, if the dialog returns true, builds an Encoder from the bound fields.
 * CreateEncoder runs while the dialog is open: it validates the current values and decides whether
 * the dialog closes. The view model also re-raises the validator's IsValidationTakingTime change.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Capture;
using ProPresenter.UI.ViewModels.Capture;

namespace ProPresenter.ViewModels.Capture
{
	/// <summary>
	/// View model for the custom encoder settings dialog
	/// </summary>
	public partial class CustomEncoderVM : ObservableObject, ICustomEncoderVM
	{
		/// <summary>
		/// Streaming frame rates leave out 48 fps, which DiskFrameRates includes.
		/// </summary>
		public static readonly IEnumerable<FrameRate> StreamingFrameRates = [FrameRate._24, FrameRate._30, FrameRate._50, FrameRate._60];
		public static readonly IEnumerable<uint> StreamingVideoBitrates = [1000000u, 2000000u, 4000000u, 6000000u, 9500000u, 24000000u];
		public static readonly IEnumerable<FrameRate> DiskFrameRates = [FrameRate._24, FrameRate._30, FrameRate._48, FrameRate._50, FrameRate._60];
		public static readonly IEnumerable<uint> DiskVideoBitrates = [1000000u, 2000000u, 4000000u, 6000000u, 9500000u, 24000000u];

		private readonly ICapturePrompt _capturePrompt;
		private readonly IEncoderValidator _validator;

		[ObservableProperty]
		private uint _width;
		[ObservableProperty]
		private uint _height;
		[ObservableProperty]
		private FrameRate _frameRate;
		[ObservableProperty]
		private uint _videoBitrate;
		[ObservableProperty]
		private uint _audioBitrate;

		/// <summary>
		/// Each get returns a new array.
		/// </summary>
		public IEnumerable<uint> AudioBitrates => new uint[] { 24000u, 48000u, 64000u, 96000u, 128000u, 192000u, 256000u, 320000u };

		public bool IsValidationTakingTime => _validator.IsValidationTakingTime;

		[ObservableProperty]
		private IEnumerable<FrameRate> _frameRates = [];

		[ObservableProperty]
		private IEnumerable<uint> _videoBitrates = [];

		public CustomEncoderVM(ICapturePrompt capturePrompt, IEncoderValidator validator)
		{
			_capturePrompt = capturePrompt;
			_validator = validator;
			((INotifyPropertyChanged)_validator).PropertyChanged += Validator_PropertyChanged;
		}

		private void Validator_PropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			// This is the only validator property passed on to the view.
			if (e.PropertyName == nameof(IsValidationTakingTime))
				OnPropertyChanged(nameof(IsValidationTakingTime));
		}

		[RelayCommand(FlowExceptionsToTaskScheduler = true)]
		private async Task CreateEncoder()
		{
			Encoder encoder = new(Width, Height, FrameRate, VideoBitrate, AudioBitrate);
			// The || short-circuits, so the invalid-encoder prompt only appears when validation
			// fails. If that prompt returns true, the dialog still closes with the rejected
			// values.
			if (await _validator.ValidateEncoderAsync(encoder, CancellationToken.None) || _capturePrompt.ShowEncoderInvalid())
				_capturePrompt.CloseCustomEncoderDialog();
		}

		public bool TryGetCustomEncoder(DestinationType destinationType, [NotNullWhen(true)] out Encoder? encoder, Encoder? encoderValue = null)
		{
			ResetDefaults(destinationType, encoderValue);
			bool dialogResult = _capturePrompt.ShowCustomEncoderDialog(this);
			// The fields are read after the dialog returns, so the encoder reflects the user's
			// edits.
			encoder = dialogResult ? new(Width, Height, FrameRate, VideoBitrate, AudioBitrate) : null;
			return dialogResult;
		}

		private void ResetDefaults(DestinationType destinationType, Encoder? defaultValue = null)
		{
			// For any other destination type, the option lists keep their previous contents and
			// the fields take this default-constructed encoder's values.
			Encoder encoder = new();
			switch (destinationType)
			{
				case DestinationType.Disk:
					FrameRates = DiskFrameRates;
					VideoBitrates = DiskVideoBitrates;
					// A passed encoderValue replaces the default as is, even if its frame rate or
					// bitrate is not in the list just set.
					encoder = defaultValue ?? Encoder.DiskDefault;
					break;
				case DestinationType.RTMP:
				case DestinationType.Ndi:
					FrameRates = StreamingFrameRates;
					VideoBitrates = StreamingVideoBitrates;
					encoder = defaultValue ?? Encoder.StreamingDefault;
					break;
			}
			Width = encoder.VideoWidth;
			Height = encoder.VideoHeight;
			FrameRate = encoder.FrameRate;
			VideoBitrate = encoder.VideoBitrate;
			AudioBitrate = encoder.AudioBitrate;
		}
	}
}
