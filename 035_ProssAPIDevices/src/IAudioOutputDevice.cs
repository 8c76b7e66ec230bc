namespace Pro.ssAPI.Devices
{
    public interface IAudioOutputDevice : IAudioDevice
    {
        /// <summary>
        /// Whether the device takes part in automatic mapping of outputs.
        /// </summary>
        bool ShouldAutoMap { get; set; }
    }
}
