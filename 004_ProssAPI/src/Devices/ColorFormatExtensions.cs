using ProPresenterCore.ProCore.Interop;

namespace Pro.ssAPI.Devices;

public static class ColorFormatExtensions
{
    public static ColorFormat ToColorFormat(this ProMediaColorFormat format)
    {
        // Unrecognized native formats fall back to Sdr.
        return format switch
        {
            ProMediaColorFormat.Sdr => ColorFormat.Sdr,
            ProMediaColorFormat.HdrRec2100HLG => ColorFormat.HdrRec2100HLG,
            ProMediaColorFormat.HdrRec2100PQ => ColorFormat.HdrRec2100PQ,
            _ => ColorFormat.Sdr,
        };
    }
}
