using System.Windows.Controls;

namespace Pro.UI.Controls.Audio;

/// <summary>
/// The control of one audio channel of TChannel routed to TTarget; closed over concrete channel
/// types by its subclasses so markup can name it.
/// </summary>
public class ChannelControl<TChannel, TTarget> : Control
{
}
