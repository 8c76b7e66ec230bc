/*
 * A ticker inspector panel that holds no logic: it exposes ticker settings, a file source, a
 * validity flag and three commands as dependency properties for its XAML and host to bind. Most
 * settings register with BindsTwoWayByDefault, so an edit made in the panel flows back to the
 * bound source without the binding naming a Mode. The file source, validity flag and commands
 * register without metadata, so they default to null or false and bind one-way unless the XAML
 * says otherwise. Unlike TextTickerOptionsControl, changing the source type here has no callback
 * and leaves TickerContent as it is.
 */
using Pro.Common.Time;
using Pro.DO.Storage;
using ProPresenter.DO.Slide.Links;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Visibility = System.Windows.Visibility;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    /// <summary>
    /// Interaction logic for Ticker.xaml
    /// </summary>
    public partial class Ticker : UserControl
    {
        #region Properties

        /// <summary>
        /// Speed is a TimeSlice duration and starts at five seconds, the same default as
        /// TickerLoopDelay.
        /// </summary>
        public static readonly DependencyProperty TickerSpeedProperty = DependencyProperty.Register(nameof(TickerSpeed), typeof(TimeSlice), typeof(Ticker), new FrameworkPropertyMetadata(TimeSlice.FromSeconds(5), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public TimeSlice TickerSpeed
        {
            get => (TimeSlice)GetValue(TickerSpeedProperty);
            set => SetValue(TickerSpeedProperty, value);
        }

        /// <summary>
        /// Looping starts enabled; being two-way by default, a control bound here writes the user's
        /// choice straight back.
        /// </summary>
        public static readonly DependencyProperty TickerLoopEnabledProperty = DependencyProperty.Register(nameof(TickerLoopEnabled), typeof(bool), typeof(Ticker), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public bool TickerLoopEnabled
        {
            get => (bool)GetValue(TickerLoopEnabledProperty);
            set => SetValue(TickerLoopEnabledProperty, value);
        }

        public static readonly DependencyProperty TickerLoopDelayProperty = DependencyProperty.Register(nameof(TickerLoopDelay), typeof(TimeSlice), typeof(Ticker), new FrameworkPropertyMetadata(TimeSlice.FromSeconds(5), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public TimeSlice TickerLoopDelay
        {
            get => (TimeSlice)GetValue(TickerLoopDelayProperty);
            set => SetValue(TickerLoopDelayProperty, value);
        }

        /// <summary>
        /// Defaults to a bullet character rather than an empty string.
        /// </summary>
        public static readonly DependencyProperty TickerDelimiterProperty = DependencyProperty.Register(nameof(TickerDelimiter), typeof(string), typeof(Ticker), new FrameworkPropertyMetadata("•", FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public string TickerDelimiter
        {
            get => (string)GetValue(TickerDelimiterProperty);
            set => SetValue(TickerDelimiterProperty, value);
        }

        /// <summary>
        /// Starts as the Text source type; no change callback is registered, so switching type
        /// clears nothing.
        /// </summary>
        public static readonly DependencyProperty TickerSourceTypeProperty = DependencyProperty.Register(nameof(TickerSourceType), typeof(TickerSourceType), typeof(Ticker), new FrameworkPropertyMetadata(TickerSourceType.Text, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public TickerSourceType TickerSourceType
        {
            get => (TickerSourceType)GetValue(TickerSourceTypeProperty);
            set => SetValue(TickerSourceTypeProperty, value);
        }

        /// <summary>
        /// Starts in TextOnly mode and is two-way by default like the other settings.
        /// </summary>
        public static readonly DependencyProperty TickerRSSContentModeProperty = DependencyProperty.Register(nameof(TickerRSSContentMode), typeof(TickerRSSContentMode), typeof(Ticker), new FrameworkPropertyMetadata(TickerRSSContentMode.TextOnly, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public TickerRSSContentMode TickerRSSContentMode
        {
            get => (TickerRSSContentMode)GetValue(TickerRSSContentModeProperty);
            set => SetValue(TickerRSSContentModeProperty, value);
        }

        /// <summary>
        /// Defaults to an empty string, not null, so text bindings start from a real value;
        /// TickerUrl below follows the same rule.
        /// </summary>
        public static readonly DependencyProperty TickerContentProperty = DependencyProperty.Register(nameof(TickerContent), typeof(string), typeof(Ticker), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public string TickerContent
        {
            get => (string)GetValue(TickerContentProperty);
            set => SetValue(TickerContentProperty, value);
        }

        public static readonly DependencyProperty TickerUrlProperty = DependencyProperty.Register(nameof(TickerUrl), typeof(string), typeof(Ticker), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public string TickerUrl
        {
            get => (string)GetValue(TickerUrlProperty);
            set => SetValue(TickerUrlProperty, value);
        }

        /// <summary>
        /// No metadata: the default is null and a binding with no explicit Mode is one-way.
        /// </summary>
        public static readonly DependencyProperty TickerFileSourceProperty = DependencyProperty.Register(nameof(TickerFileSource), typeof(RelativePath), typeof(Ticker));

        public RelativePath TickerFileSource
        {
            get => (RelativePath)GetValue(TickerFileSourceProperty);
            set => SetValue(TickerFileSourceProperty, value);
        }

        /// <summary>
        /// Defaults to false; without BindsTwoWayByDefault a plain binding only pushes the source's
        /// verdict into the control.
        /// </summary>
        public static readonly DependencyProperty IsValidTickerSourceProperty = DependencyProperty.Register(nameof(IsValidTickerSource), typeof(bool), typeof(Ticker));

        public bool IsValidTickerSource
        {
            get => (bool)GetValue(IsValidTickerSourceProperty);
            set => SetValue(IsValidTickerSourceProperty, value);
        }

        /// <summary>
        /// This and the other two command properties default to null and must be supplied by the
        /// host for anything bound to them to run.
        /// </summary>
        public static readonly DependencyProperty OpenFileLocationCommandProperty = DependencyProperty.Register(nameof(OpenFileLocationCommand), typeof(ICommand), typeof(Ticker));

        public ICommand OpenFileLocationCommand
        {
            get => (ICommand)GetValue(OpenFileLocationCommandProperty);
            set => SetValue(OpenFileLocationCommandProperty, value);
        }

        public static readonly DependencyProperty AddFileSourceCommandProperty = DependencyProperty.Register(nameof(AddFileSourceCommand), typeof(ICommand), typeof(Ticker));

        public ICommand AddFileSourceCommand
        {
            get => (ICommand)GetValue(AddFileSourceCommandProperty);
            set => SetValue(AddFileSourceCommandProperty, value);
        }

        public static readonly DependencyProperty OpenFileCommandProperty = DependencyProperty.Register(nameof(OpenFileCommand), typeof(ICommand), typeof(Ticker));

        public ICommand OpenFileCommand
        {
            get { return (ICommand)GetValue(OpenFileCommandProperty); }
            set { SetValue(OpenFileCommandProperty, value); }
        }

        #endregion Properties

        public Ticker() => InitializeComponent();
    }
}
