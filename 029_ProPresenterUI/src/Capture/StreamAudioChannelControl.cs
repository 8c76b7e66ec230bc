/*
 * An audio channel control for stream channels that specializes ChannelControl with Bus and
 * StreamAudioChannel; its empty constructor adds nothing, so all behavior comes from the base
 * class.
 */
using Pro.Common.Utility;
using Pro.DO.Audio;
using ProPresenter.DO.Capture;
using Pro.Editor;
using Pro.Reporting;
using Pro.Serialization;
using Pro.UI;
using Pro.UI.Controls;
using Pro.UI.Controls.Audio;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Capture
{
    public class StreamAudioChannelControl : ChannelControl<Bus, StreamAudioChannel>
    {
        public StreamAudioChannelControl()
        {
        }
    }
}
