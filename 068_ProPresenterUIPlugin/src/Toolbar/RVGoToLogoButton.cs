/*
 * Toolbar button whose large image shows the configured logo. The image is set when the button
 * loads and again whenever the general preferences report a LogoPath change. Both paths read the
 * session from Thread.CurrentPrincipal and use LogoBitmap, falling back to a blank template image
 * when that is null.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Media.Imaging;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;

namespace ProPresenter.UI.Plugin.Toolbar
{
    public class RVGoToLogoButton : RVToolbarButton
    {
        public RVGoToLogoButton()
        {
            IRVSession session = Thread.CurrentPrincipal as IRVSession;
            session.ProPreferences.General.PropertyChanged += new PropertyChangedEventHandler(General_PropertyChanged);
            // The first update waits for Loaded; UpdateLogo does nothing while ItemDetails is
            // still null.
            Loaded += new RoutedEventHandler(RVGoToLogoButton_Loaded);
        }

        private void RVGoToLogoButton_Loaded(object sender, RoutedEventArgs e)
        {
            UpdateLogo();
        }

        private void General_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Only LogoPath changes trigger a refresh; other general preferences are ignored.
                case "LogoPath":
                    UpdateLogo();
                    break;
            }
        }
		
        private void UpdateLogo()
        {
            RVToolbarItemDetails itemDetails = ItemDetails;
            if (itemDetails != null)
            {
                IRVSession session = Thread.CurrentPrincipal as IRVSession;
                if (session != null)
                {
                    RVPreferencesGeneral preferences = session.ProPreferences.General;
                    BitmapImage bitmap = preferences.LogoBitmap;
                    if (bitmap != null) 
                    {
                        itemDetails.LargeImageSource = bitmap;
                    }
                    else // fall back to blank default template
                    {
                        // Relative pack URI into another assembly's resources, used whenever no
                        // logo bitmap is available.
                        itemDetails.LargeImageSource = new BitmapImage(new Uri("/ProPresenter.UI.Tools;component/Images/RVBlank_Template.png", UriKind.Relative));
                    }
                }
            }
        }
    }
}
