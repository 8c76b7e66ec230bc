/*
 * One lazily created window edits a colour kept in _selectedColor through four sliders that run
 * from 0 to 255. Slider moves and the SelectedColor setter both go through SetColor, the only
 * place that changes the colour and raises SelectedColorChanged. ShowColor pushes a colour into
 * the sliders and the swatch, while _updatingSliders stops the sliders from reporting back.
 * Because the instance lives in a static field and closing only hides it, its colour and event
 * subscribers persist between showings.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace ProPresenter.UI.ColorPicker
{
    /// <summary>
    /// The one colour picker window: sliders for alpha, red, green and blue over a swatch of the
    /// colour. Each change is reported through <see cref="SelectedColorChanged"/>; closing only
    /// hides the window, so it can be shown again.
    /// </summary>
    public class ColorPickerWindow : Window
    {
        private static ColorPickerWindow _instance;

        /// <summary>
        /// The index order A, R, G, B matches both the labels and the argument order of
        /// Color.FromArgb.
        /// </summary>
        private readonly Slider[] _channels = new Slider[4];
        private readonly Rectangle _swatch = new Rectangle { Height = 40, Margin = new Thickness(0, 0, 0, 8) };
        private Color _selectedColor = Colors.White;
        /// <summary>
        /// True only inside ShowColor, so setting the four sliders one by one does not run
        /// Channel_ValueChanged with half-updated colours.
        /// </summary>
        private bool _updatingSliders;

        private ColorPickerWindow()
        {
            Title = "Colors";
            Width = 280;
            SizeToContent = SizeToContent.Height;
            ResizeMode = ResizeMode.NoResize;
            ShowInTaskbar = false;

            StackPanel panel = new StackPanel { Margin = new Thickness(10) };
            panel.Children.Add(_swatch);
            string[] names = { "A", "R", "G", "B" };
            for (int i = 0; i < _channels.Length; i++)
            {
                DockPanel row = new DockPanel { Margin = new Thickness(0, 2, 0, 2) };
                TextBlock label = new TextBlock { Text = names[i], Width = 16 };
                DockPanel.SetDock(label, Dock.Left);
                row.Children.Add(label);
                // Snapping to ticks of 1 keeps the values whole, so the byte casts lose nothing.
                _channels[i] = new Slider { Minimum = 0, Maximum = 255, IsSnapToTickEnabled = true, TickFrequency = 1 };
                _channels[i].ValueChanged += Channel_ValueChanged;
                row.Children.Add(_channels[i]);
                panel.Children.Add(row);
            }
            Button done = new Button { Content = "OK", IsDefault = true, HorizontalAlignment = HorizontalAlignment.Right, MinWidth = 70, Margin = new Thickness(0, 8, 0, 0) };
            // Close goes through OnClosing, which hides the window instead. IsDefault makes Enter
            // press this button.
            done.Click += (sender, e) => Close();
            panel.Children.Add(done);
            Content = panel;
            // Runs with the guard on, so showing the initial white raises no SelectedColorChanged.
            ShowColor(_selectedColor);
        }

        public static ColorPickerWindow GetInstance()
        {
            // Created on the first request and never replaced, so every caller shares one window.
            if (_instance == null)
            {
                _instance = new ColorPickerWindow();
            }
            return _instance;
        }

        /// <summary>Raised with the old and the new colour whenever the colour changes.</summary>
        public event RoutedPropertyChangedEventHandler<Color> SelectedColorChanged;

        public Color SelectedColor
        {
            get { return _selectedColor; }
            set
            {
                // SetColor raises the event before the sliders move, and ShowColor's guard then
                // stops the slider updates from raising it again.
                SetColor(value);
                ShowColor(value);
            }
        }

        /// <summary>Shows the picker beside its owner without blocking it.</summary>
        public void ShowColorpickerWindow()
        {
            Show();
            // Activate brings an already visible window to the front.
            Activate();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // Hidden, not closed: a closed window cannot be shown again (hiding also ends ShowDialog).
            e.Cancel = true;
            Hide();
        }

        private void Channel_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (_updatingSliders)
                return;
            // Reads all four sliders, so a move of any single slider produces the full current
            // colour.
            SetColor(Color.FromArgb((byte)_channels[0].Value, (byte)_channels[1].Value, (byte)_channels[2].Value, (byte)_channels[3].Value));
            _swatch.Fill = new SolidColorBrush(_selectedColor);
        }

        private void SetColor(Color color)
        {
            Color old = _selectedColor;
            _selectedColor = color;
            // Setting the same colour again raises nothing.
            if (old != color && SelectedColorChanged != null)
            {
                SelectedColorChanged(this, new RoutedPropertyChangedEventArgs<Color>(old, color));
            }
        }

        private void ShowColor(Color color)
        {
            // Without this guard, setting A to 0 from white would report a colour with alpha 0 and
            // the old red, green and blue before the other sliders caught up.
            _updatingSliders = true;
            _channels[0].Value = color.A;
            _channels[1].Value = color.R;
            _channels[2].Value = color.G;
            _channels[3].Value = color.B;
            _updatingSliders = false;
            _swatch.Fill = new SolidColorBrush(color);
        }
    }
}
