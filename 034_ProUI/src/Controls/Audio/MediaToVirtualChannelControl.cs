/*
 * Specializes the generic channel control for media channels routed to buses, adding nothing
 * further.
 */
using Pro.DO.Audio;

namespace Pro.UI.Controls.Audio;

public class MediaToVirtualChannelControl : ChannelControl<MediaChannel, Bus>
{
	public MediaToVirtualChannelControl() { }
}
