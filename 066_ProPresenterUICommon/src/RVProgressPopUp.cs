using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// A small progress pop-up shown over a target element while a background worker runs: it
    /// shows the worker's reported percentage and message (the progress state, when a string) and
    /// closes when the worker completes. Placement and target apply to the next pop-up shown.
    /// </summary>
    public static class RVProgressPopUp
    {
        public static PlacementMode Placement { get; set; } = PlacementMode.Center;

        /// <summary>The element the pop-up is placed against; null for the main window.</summary>
        public static UIElement PopUpTarget { get; set; }

        public static void ShowProgress(BackgroundWorker worker, string message)
        {
            var text = new TextBlock { Text = message, Margin = new Thickness(0, 0, 0, 4) };
            var bar = new ProgressBar { Width = 240, Height = 14, Minimum = 0, Maximum = 100, IsIndeterminate = !worker.WorkerReportsProgress };
            var panel = new StackPanel { Margin = new Thickness(10) };
            panel.Children.Add(text);
            panel.Children.Add(bar);

            var popup = new Popup
            {
                Child = new Border { Child = panel, Background = SystemColors.ControlBrush, BorderBrush = SystemColors.ActiveBorderBrush, BorderThickness = new Thickness(1) },
                Placement = Placement,
                PlacementTarget = PopUpTarget ?? (Application.Current != null ? Application.Current.MainWindow : null),
                StaysOpen = true,
                AllowsTransparency = true
            };

            worker.ProgressChanged += (sender, e) =>
            {
                bar.Value = e.ProgressPercentage;
                if (e.UserState is string)
                    text.Text = (string)e.UserState;
            };
            worker.RunWorkerCompleted += (sender, e) => popup.IsOpen = false;
            popup.IsOpen = true;
        }
    }
}
