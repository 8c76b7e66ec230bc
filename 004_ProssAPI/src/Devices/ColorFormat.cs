namespace Pro.ssAPI.Devices;

/// <summary>
/// The dynamic range and transfer function of a device's video.
/// </summary>
public enum ColorFormat
{
    Sdr,
    HdrRec2100HLG,
    HdrRec2100PQ
}
