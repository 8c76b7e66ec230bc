/*
 * Fixes ChannelMatrix to virtual and physical audio channel types and adds no behavior of its own.
 */
namespace Pro.UI.Controls.Audio
{
	public class VirtualToPhysicalMatrix : ChannelMatrix<DO.Audio.VirtualAudioChannel, DO.Audio.PhysicalAudioChannel>
	{
		public VirtualToPhysicalMatrix() { }
	}
}
