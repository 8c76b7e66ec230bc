/*
 * Sets per-destination encoder defaults and formats bitrates as text for display.
 */
namespace ProPresenter.DO.Capture
{
	public static class EncoderExtensions
	{
		public static void SetDestinationDefaults(this StreamEncoder encoder, DestinationType destinationType)
		{
			// Destination types not listed here leave the encoder's codec and encoding unchanged.
			switch (destinationType)
			{
				case DestinationType.Disk:
					encoder.Codec = Codec.H264;
					encoder.Encoding = Encoder.DiskDefault;
					break;
				case DestinationType.RTMP:
					encoder.Codec = Codec.Automatic;
					encoder.Encoding = Encoder.RtmpDefault;
					break;
				case DestinationType.Resi:
					encoder.Codec = Codec.Automatic;
					encoder.Encoding = new Encoder(maxBitRate: 0, minBitRate: 0, frameRate: FrameRate._30, customWidth: 0, customAudioBitrate: 128_000);
					break;
			}
		}

		/// <summary>
		/// The threshold is inclusive and the value is not rounded: 2,500,000 gives "2.5 Mbps",
		/// 1,000,000 gives "1 Mbps", and 999,999 gives "999.999 kbps".
		/// </summary>
		public static string BitrateToString(this uint bitrate)
		{
			double rate = bitrate;
			if (bitrate >= 1000000)
			{
				rate = rate / 1000000;
				return $"{rate} Mbps";
			}
			else
			{
				rate = rate / 1000;
				return $"{rate} kbps";
			}
		}
	}
}
