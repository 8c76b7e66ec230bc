/*
 * Holds the RMS, peak and clip state of one audio channel; AudioDevice.UpdateLevels writes new
 * readings into these setters, and each setter goes through SetValue for property-change
 * notification.
 */
using Pro.Common.Components;
using Pro.ssAPI.Devices;

namespace Pro.ssAPI;

internal class AudioChannelLevel : NotifyPropertyChangedBase, IAudioChannelLevel
{
    /// <summary>
    /// RMS and Peak start at -100 rather than zero and keep that value until UpdateLevels first
    /// writes them.
    /// </summary>
    private double _rms = -100;
    private double _peak = -100;
    private bool _clip;
    
    public double RMS
    {
        get => _rms;
        set => SetValue(nameof(RMS), ref _rms, value);
    }
    
    public double Peak
    {
        get => _peak;
        set => SetValue(nameof(Peak), ref _peak, value);
    }
    
    public bool Clip
    {
        get => _clip;
        set => SetValue(nameof(Clip), ref _clip, value);
    }
}
