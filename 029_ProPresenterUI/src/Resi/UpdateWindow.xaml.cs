/*
 * A chromed window loaded from its markup that closes when Escape is pressed.
 */
using System.Windows.Input;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Resi
{
    public partial class UpdateWindow : ChromedWindow
    {
        public UpdateWindow()
        {
            InitializeComponent();

            // The preview event tunnels to the window before any focused child, so Escape closes
            // it wherever focus is.
            PreviewKeyDown += (s, e) =>
            {
                if (e.Key == Key.Escape)
                {
                    Close();
                }
            };
        }
    }
}
