/*
 * Defines the custom encoder form: the chosen size, frame rate and bitrates, the option lists for
 * each choice, and an async command that creates the encoder.
 */
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Capture;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.UI.ViewModels.Capture
{
    public interface ICustomEncoderVM : INotifyPropertyChanged
    {
        uint Width { get; }
        uint Height { get; }
        FrameRate FrameRate { get; }
        uint VideoBitrate { get; }
        uint AudioBitrate { get; }
        bool IsValidationTakingTime { get; }
        IAsyncRelayCommand CreateEncoderCommand { get; }

        IEnumerable<FrameRate> FrameRates { get; }
        IEnumerable<uint> VideoBitrates { get; }
        IEnumerable<uint> AudioBitrates { get; }

        /// <summary>
        /// Per NotNullWhen, a true result guarantees a non-null encoder; the optional encoderValue
        /// defaults to null.
        /// </summary>
        bool TryGetCustomEncoder(DestinationType destinationType, [NotNullWhen(true)] out Encoder? encoder, Encoder? encoderValue = null);
    }
}
