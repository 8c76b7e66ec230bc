/*
 * Fixes ChannelMatrix to media physical and virtual audio channel types and adds no behavior of
 * its own.
 */
namespace Pro.UI.Controls.Audio
{
	public class MediaToVirtualMatrix : ChannelMatrix<DO.Audio.MediaPhysicalAudioChannel, DO.Audio.VirtualAudioChannel>
	{
		public MediaToVirtualMatrix() { }
	}
}
