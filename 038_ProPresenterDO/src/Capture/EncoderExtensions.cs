/*
 * Helpers that set an encoder's codec and encoding to the defaults for a destination type, and
 * format a bitrate as text.
 */
namespace ProPresenter.DO.Capture;

public static class EncoderExtensions
{
        public static void SetDestinationDefaults(this StreamEncoder encoder, DestinationType destinationType)
        {
            // Types with no case here leave the encoder unchanged.
            switch (destinationType)
            {
                case DestinationType.Disk:
                    encoder.Codec = Codec.H264;
                    encoder.Encoding = Encoder.DiskDefault;
                    break;

                case DestinationType.RTMP:
                case DestinationType.HLS:
                    encoder.Codec = Codec.Automatic;
                    encoder.Encoding = Encoder.StreamingDefault;
                    break;

                case DestinationType.Resi:
                    encoder.Codec = Codec.Automatic;
                    encoder.Encoding = new(0, 0, FrameRate._30, 0, 128000, false);
                    break;
            }
        }

        /// <summary>
        /// Values of at least one million use Mbps, others kbps: 2,500,000 gives "2.5 Mbps",
        /// 128,000 gives "128 kbps" and 999,999 gives "999.999 kbps".
        /// </summary>
        public static string BitrateToString(this uint bitrate)
        {
            double value = bitrate;
            if (bitrate >= 1_000_000)
            {
                value /= 1_000_000.0;
                return $"{value} Mbps";
            }

            value /= 1000.0;
            return $"{value} kbps";
        }
}
