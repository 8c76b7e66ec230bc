/*
 * Chromed update window that closes itself when Escape is pressed.
 */
using System.Windows.Input;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Preferences.Resi
{
    public partial class UpdateWindow : ChromedWindow
    {

        public UpdateWindow()
        {
            InitializeComponent();

            // Because the preview event tunnels, Escape reaches this handler before a focused
            // child control can handle it.
            PreviewKeyDown += (s, e) =>
            {
                if (e.Key == Key.Escape)
                    this.Close();
            };
        }
    }
}
