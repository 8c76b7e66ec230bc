using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// The popup that shows which file of which library is being brought in, with a Cancel button
    /// the importing loop reads through <see cref="CancelOperation"/>.
    /// </summary>
    public class RVImportProgressWindow : Popup
    {
        private readonly TextBlock _message = new TextBlock { Margin = new Thickness(0, 0, 0, 8), TextWrapping = TextWrapping.Wrap, MaxWidth = 360 };

        /// <summary>Set once the user has pressed Cancel.</summary>
        public bool CancelOperation { get; private set; }

        public RVImportProgressWindow()
        {
            Placement = PlacementMode.Bottom;
            StaysOpen = true;
            var cancel = new RVButton { Content = "Cancel", HorizontalAlignment = HorizontalAlignment.Right };
            cancel.Click += (sender, e) => CancelOperation = true;
            var panel = new StackPanel { Margin = new Thickness(12) };
            panel.Children.Add(_message);
            panel.Children.Add(new ProgressBar { IsIndeterminate = true, Height = 12, Margin = new Thickness(0, 0, 0, 8) });
            panel.Children.Add(cancel);
            Child = new Border { Background = SystemColors.ControlBrush, BorderBrush = Brushes.Gray, BorderThickness = new Thickness(1), Child = panel };
        }

        /// <summary>Shows the file now imported and the library it comes from.</summary>
        public void SetMessge(string fileName, string libraryName)
        {
            _message.Text = libraryName + ": " + fileName;
        }
    }
}
