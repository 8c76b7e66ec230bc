/*
 * Code-behind for a WPF user control that exposes four bindable dependency properties: a channel
 * set, a master channel, a map from device channels to buses, and a sequence of channel levels.
 * The class only stores and returns these values for its markup and bindings to use. The
 * constructor loads the markup.
 */
namespace ProPresenter.UI.Settings.PageTemplates.Inputs {
    
    
    public partial class ChannelSetMixer : System.Windows.Controls.UserControl {

        #region Propeties

        /// <summary>
        /// Bindings, styles and XAML set the property through SetValue directly and skip this
        /// wrapper, so any logic added to the getter or setter would not always run.
        /// </summary>
        public Pro.DO.Audio.ChannelSet<Pro.DO.Audio.DeviceChannel> ChannelSet {
            get {
                return (Pro.DO.Audio.ChannelSet<Pro.DO.Audio.DeviceChannel>)GetValue(ChannelSetProperty);
            }
            set {
                SetValue(ChannelSetProperty, value);
            }
        }
        /// <summary>
        /// Registered without metadata, so the default is null and no change callback runs. The
        /// registered type makes SetValue reject values of any other type.
        /// </summary>
        public static readonly System.Windows.DependencyProperty ChannelSetProperty = System.Windows.DependencyProperty.Register("ChannelSet", typeof(Pro.DO.Audio.ChannelSet<Pro.DO.Audio.DeviceChannel>), typeof(ChannelSetMixer));

        public Pro.DO.Audio.DeviceChannel MasterChannel {
            get {
                return (Pro.DO.Audio.DeviceChannel)GetValue(MasterChannelProperty);
            }
            set {
                SetValue(MasterChannelProperty, value);
            }
        }
        public static readonly System.Windows.DependencyProperty MasterChannelProperty = System.Windows.DependencyProperty.Register("MasterChannel", typeof(Pro.DO.Audio.DeviceChannel), typeof(ChannelSetMixer));

        /// <summary>
        /// Maps each device channel to a bus, keyed by the DeviceChannel type.
        /// </summary>
        public Pro.DO.Audio.AudioMap<Pro.DO.Audio.DeviceChannel, Pro.DO.Audio.Bus> ChannelMap {
            get => (Pro.DO.Audio.AudioMap<Pro.DO.Audio.DeviceChannel, Pro.DO.Audio.Bus>)GetValue(ChannelMapProperty);
            set => SetValue(ChannelMapProperty, value);
        }
        public static readonly System.Windows.DependencyProperty ChannelMapProperty = System.Windows.DependencyProperty.Register("ChannelMap", typeof(Pro.DO.Audio.AudioMap<Pro.DO.Audio.DeviceChannel, Pro.DO.Audio.Bus>), typeof(ChannelSetMixer));

        /// <summary>
        /// Typed as IEnumerable, so any sequence can be bound, including a lazy one that is
        /// enumerated again on each read.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Pro.ssAPI.Devices.IAudioChannelLevel> ChannelLevels {
            get => (System.Collections.Generic.IEnumerable<Pro.ssAPI.Devices.IAudioChannelLevel>)GetValue(ChannelLevelsProperty);
            set => SetValue(ChannelLevelsProperty, value);
        }
        public static readonly System.Windows.DependencyProperty ChannelLevelsProperty = System.Windows.DependencyProperty.Register("ChannelLevels", typeof(System.Collections.Generic.IEnumerable<Pro.ssAPI.Devices.IAudioChannelLevel>), typeof(ChannelSetMixer));

        #endregion

        /// <summary>
        /// InitializeComponent loads the XAML, and named elements exist only after it returns.
        /// </summary>
        public ChannelSetMixer() {
            this.InitializeComponent();
        }
    }
}
