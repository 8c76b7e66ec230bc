/*
 * Maps the native ProMediaColorFormat to the API ColorFormat; SDR and the two HDR Rec.2100
 * variants map directly, and any other value falls back to Sdr.
 */
using ProPresenterCore.ProCore.Interop;

namespace Pro.ssAPI.Devices;

public static class ColorFormatExtensions
{
    public static ColorFormat ToColorFormat(this ProMediaColorFormat format)
    {
        return format switch
        {
            ProMediaColorFormat.SDR => ColorFormat.Sdr,
            ProMediaColorFormat.HDRRec2100Hlg => ColorFormat.HdrRec2100HLG,
            ProMediaColorFormat.HDRRec2100Pq => ColorFormat.HdrRec2100PQ,
            _ => ColorFormat.Sdr,
        };
    }
}
