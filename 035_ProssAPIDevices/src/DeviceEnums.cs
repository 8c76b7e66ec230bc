namespace Pro.ssAPI.Devices
{
    public enum VideoOutputDeviceType
    {
        Unknown,
        DVI,
        SDI,
        NDI,
        /// <summary>
        /// Value 4 is unused, so Placeholder is pinned explicitly; keep it at 5 if entries are
        /// added.
        /// </summary>
        Placeholder = 5
    }

    public enum ClockSourceType
    {
        Unknown,
        /// <summary>
        /// Only Input and Output carry display labels; Unknown has none.
        /// </summary>
        [Localization.LocalizedString("SETTINGS_SCREENS_TIMING_SOURCE_INPUT_PREFIX_label")]
        Input,
        [Localization.LocalizedString("SETTINGS_SCREENS_TIMING_SOURCE_OUTPUT_PREFIX_label")]
        Output
    }

    public enum AudioDeviceType
    {
        Unknown,
        AudioUnit,
        WaveOut,
        ASIO,
        SDI,
        NDI,
        AVFoundation,
        /// <summary>
        /// Devices take the engine's type by cast, and the engine's 7 is AirCast, so Output is
        /// pinned past it.
        /// </summary>
        Output = 8,
        Dante,
        Other,
        UltraSoundZoneSink,
        UltraSoundZoneSource
    }
}
