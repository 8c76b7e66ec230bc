/*
 * Gives the background panel its own default style: the static constructor makes WPF look up the
 * style keyed by the RVBackground type, not the one for RVBasePanel.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common;


namespace ProPresenter.UI.Plugin
{
    public class RVBackground : RVBasePanel
    {
        static RVBackground()
        {
            Type type = typeof(RVBackground);
            DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
        }

        #region Constructor
        public RVBackground()
        {
        }
        #endregion

    }
}
