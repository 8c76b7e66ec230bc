/*
 * Shows which output buses one media audio channel is routed to. Setting either the channel or the
 * audio map recomputes the private Outputs collection by filtering the map's output set with
 * IsMapped for that channel. Replacing the map also moves the MapInvalidated subscription from the
 * old map to the new one, so later changes inside the current map refresh Outputs too.
 */
using Pro.DO.Audio;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using Pro.UI.Commands;

namespace ProPresenter.UI.CueInspector
{
    /// <summary>
    /// Interaction logic for ChannelControl.xaml
    /// </summary>
    public partial class ChannelControl : UserControl
    {
        /// <summary>
        /// Changing the channel reruns UpdateMappedOutputs, so Outputs always reflects the current
        /// channel.
        /// </summary>
        public static readonly DependencyProperty MediaAudioChannelProperty =
            DependencyProperty.Register("MediaAudioChannel", typeof(MediaChannel), typeof(ChannelControl), new FrameworkPropertyMetadata((d, e) => ((ChannelControl)d).UpdateMappedOutputs()));

        public MediaChannel MediaAudioChannel
        {
            get { return (MediaChannel)GetValue(MediaAudioChannelProperty); }
            set { SetValue(MediaAudioChannelProperty, value); }
        }

        public static readonly DependencyProperty AudioMapProperty =
            DependencyProperty.Register("AudioMap", typeof(AudioMap<MediaChannel, Bus>), typeof(ChannelControl), new FrameworkPropertyMetadata(OnAudioMapChanged));

        public AudioMap<MediaChannel, Bus> AudioMap
        {
            get { return (AudioMap<MediaChannel, Bus>)GetValue(AudioMapProperty); }
            set { SetValue(AudioMapProperty, value); }
        }

        /// <summary>
        /// Private and written only by UpdateMappedOutputs.
        /// </summary>
        static readonly DependencyProperty OutputsProperty =
            DependencyProperty.Register("Outputs", typeof(IEnumerable<Bus>), typeof(ChannelControl));

        IEnumerable<Bus> Outputs
        {
            get { return (IEnumerable<Bus>)GetValue(OutputsProperty); }
            set { SetValue(OutputsProperty, value); }
        }

        static void OnAudioMapChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ChannelControl)d).AudioMapChanged(e.OldValue as AudioMap<MediaChannel, Bus>, e.NewValue as AudioMap<MediaChannel, Bus>);
        }

        public ChannelControl()
        {
            this.InitializeComponent();
        }

        private void AudioMapChanged(AudioMap<MediaChannel, Bus> oldValue, AudioMap<MediaChannel, Bus> newValue)
        {
            // Detaching from the old map stops it from refreshing this control after the control
            // has moved on to a new map.
            if (oldValue != null) oldValue.MapInvalidated -= UpdateMappedOutputs;
            if (newValue != null) newValue.MapInvalidated += UpdateMappedOutputs;
            // Recomputes straight away, because a new map may route the current channel
            // differently.
            UpdateMappedOutputs();
        }

        void UpdateMappedOutputs()
        {
            // A null channel gives an empty sequence, but a null map or null OutputSet leaves
            // Outputs null. The Where is lazy, and its lambda reads AudioMap and MediaAudioChannel
            // only when the sequence is enumerated.
            Outputs = MediaAudioChannel != null
                ? AudioMap?.OutputSet?.Where(o => AudioMap.IsMapped(MediaAudioChannel, o))
                : Enumerable.Empty<Bus>();
        }
    }
}
