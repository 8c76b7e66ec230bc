using System.Windows.Media.Imaging;
using Google.Protobuf;
using Pro.Common.Utility;

namespace Pro.DO.Utility;

/// <summary>
/// Protobuf bytes fields to and from raw bytes and images (PNG-encoded, as ImageHelper writes them).
/// </summary>
public static class ByteStringExtensions
{
    public static ByteString ToByteString(this byte[] bytes) => ByteString.CopyFrom(bytes);

    public static ByteString ToByteString(this BitmapSource image) => ByteString.CopyFrom(ImageHelper.ToByteArray(image));

    /// <summary>Null for empty data or data that is no image.</summary>
    public static BitmapSource? ToBitmapSource(this ByteString data) => ImageHelper.ToBitmapSource(data?.ToByteArray());
}
