/*
 * An options panel for a text ticker that exposes its settings and accept and cancel commands as
 * dependency properties, most of them two-way by default. Changing the source type clears
 * TickerContent through a change callback, and the file button writes a chosen path into
 * TickerUrl. Both writes use SetCurrentValue, so any binding on the target property stays in place
 * and, being two-way, passes the new value back to its source.
 */
using Pro.Common.Time;
using Pro.DO.Storage;
using Pro.Localization;
using Pro.UI;
using ProPresenter.DO.Slide.Links;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Visibility = System.Windows.Visibility;

namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// Interaction logic for TextTickerOptionsControl.xaml
    /// </summary>
    public partial class TextTickerOptionsControl : UserControl
    {
        #region TickerContentProperties

        /// <summary>
        /// Defaults to an empty string, the same value the source-type callback resets it to.
        /// </summary>
        public static readonly DependencyProperty TickerContentProperty = DependencyProperty.Register(nameof(TickerContent), typeof(string), typeof(TextTickerOptionsControl), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public string TickerContent
        {
            get => (string)GetValue(TickerContentProperty);
            set => SetValue(TickerContentProperty, value);
        }

        public static readonly DependencyProperty TickerUrlProperty = DependencyProperty.Register(nameof(TickerUrl), typeof(string), typeof(TextTickerOptionsControl), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public string TickerUrl
        {
            get => (string)GetValue(TickerUrlProperty);
            set => SetValue(TickerUrlProperty, value);
        }

        /// <summary>
        /// WPF calls the callback only when the effective value changes, so setting the same source
        /// type again leaves TickerContent untouched.
        /// </summary>
        public static readonly DependencyProperty TickerSourceTypeProperty = DependencyProperty.Register(nameof(TickerSourceType), typeof(TickerSourceType), typeof(TextTickerOptionsControl), new FrameworkPropertyMetadata(TickerSourceType.Text, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, TickerSourcePropertyChanged));

        /// <summary>
        /// SetCurrentValue keeps a binding on TickerContent alive, where SetValue would replace it
        /// with a local value; for example, moving from Text to another source type empties typed
        /// text and the two-way binding sends that empty string to the source.
        /// </summary>
        private static void TickerSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => (d as TextTickerOptionsControl).SetCurrentValue(TickerContentProperty, string.Empty);

        public TickerSourceType TickerSourceType
        {
            get => (TickerSourceType)GetValue(TickerSourceTypeProperty);
            set => SetValue(TickerSourceTypeProperty, value);
        }

        /// <summary>
        /// Named ScrollSpeed here but TickerSpeed on Ticker; both start at five seconds, as does
        /// LoopDelay.
        /// </summary>
        public static readonly DependencyProperty ScrollSpeedProperty = DependencyProperty.Register(nameof(ScrollSpeed), typeof(TimeSlice), typeof(TextTickerOptionsControl), new FrameworkPropertyMetadata(TimeSlice.FromSeconds(5), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public TimeSlice ScrollSpeed
        {
            get => (TimeSlice)GetValue(ScrollSpeedProperty);
            set => SetValue(ScrollSpeedProperty, value);
        }

        /// <summary>
        /// Looping starts enabled, matching Ticker's TickerLoopEnabled default.
        /// </summary>
        public static readonly DependencyProperty LoopEnableProperty = DependencyProperty.Register(nameof(LoopEnable), typeof(bool), typeof(TextTickerOptionsControl), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public bool LoopEnable
        {
            get => (bool)GetValue(LoopEnableProperty);
            set => SetValue(LoopEnableProperty, value);
        }

        public static readonly DependencyProperty LoopDelayProperty = DependencyProperty.Register(nameof(LoopDelay), typeof(TimeSlice), typeof(TextTickerOptionsControl), new FrameworkPropertyMetadata(TimeSlice.FromSeconds(5), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public TimeSlice LoopDelay
        {
            get => (TimeSlice)GetValue(LoopDelayProperty);
            set => SetValue(LoopDelayProperty, value);
        }

        public static readonly DependencyProperty TickerRSSContentModeProperty = DependencyProperty.Register(nameof(TickerRSSContentMode), typeof(TickerRSSContentMode), typeof(TextTickerOptionsControl), new FrameworkPropertyMetadata(TickerRSSContentMode.TextOnly, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public TickerRSSContentMode TickerRSSContentMode
        {
            get => (TickerRSSContentMode)GetValue(TickerRSSContentModeProperty);
            set => SetValue(TickerRSSContentModeProperty, value);
        }

        /// <summary>
        /// Defaults to a bullet character, the same default as Ticker's TickerDelimiter.
        /// </summary>
        public static readonly DependencyProperty TickerRSSDelimiterProperty = DependencyProperty.Register(nameof(TickerRSSDelimiter), typeof(string), typeof(TextTickerOptionsControl), new FrameworkPropertyMetadata("•", FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public string TickerRSSDelimiter
        {
            get => (string)GetValue(TickerRSSDelimiterProperty);
            set => SetValue(TickerRSSDelimiterProperty, value);
        }

        /// <summary>
        /// Both command properties have no metadata, so they start null and the host must supply
        /// them.
        /// </summary>
        public static readonly DependencyProperty AcceptCommandProperty = DependencyProperty.Register(nameof(AcceptCommand), typeof(ICommand), typeof(TextTickerOptionsControl));

        public ICommand AcceptCommand
        {
            get => (ICommand)GetValue(AcceptCommandProperty);
            set => SetValue(AcceptCommandProperty, value);
        }

        public static readonly DependencyProperty CancelCommandProperty = DependencyProperty.Register(nameof(CancelCommand), typeof(ICommand), typeof(TextTickerOptionsControl));

        public ICommand CancelCommand
        {
            get => (ICommand)GetValue(CancelCommandProperty);
            set => SetValue(CancelCommandProperty, value);
        }

        #endregion TickerContentProperties

        public TextTickerOptionsControl() => InitializeComponent();

        /// <summary>
        /// Lets the user pick a text file and stores its path in TickerUrl, the same property that
        /// holds a URL for other source types.
        /// </summary>
        private void FileSelectionButtonClick(object sender, RoutedEventArgs e)
        {
            // The part before the bar is the label shown in the dialog and the part after it is
            // the pattern, so only .txt files are listed.
            var _fileDialog = new Microsoft.Win32.OpenFileDialog
            {
                Filter = "Text files | *.txt;",
            };

            // ShowDialog returns a nullable bool; GetValueOrDefault turns null into false, so only
            // a confirmed choice stores FileName, the full path, and cancelling leaves TickerUrl
            // as it was.
            if (_fileDialog.ShowDialog().GetValueOrDefault())
                SetCurrentValue(TickerUrlProperty, _fileDialog.FileName);
        }
    }
}
