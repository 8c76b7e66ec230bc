using System.Windows.Controls;

namespace Pro.UI.Controls.Audio;

/// <summary>
/// The routing grid of TInput channels (rows) to TOutput channels (columns); closed over concrete
/// channel types by its subclasses so markup can name it.
/// </summary>
public class ChannelMatrix<TInput, TOutput> : Control
{
}
