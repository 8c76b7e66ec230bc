/*
 * Makes a ListView that implements IRVControl, subscribes its own Loaded and Unloaded handlers per
 * instance, and takes its default style from the RVListView theme key.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Custom ListView
    /// </summary>
    public class RVListView : ListView, IRVControl
    {
        public RVListView()
        {
            Loaded += RVListView_Loaded;
            Unloaded += RVListView_Unloaded;
        }

        static RVListView()
        {
            // This applies once to the type. Every RVListView is then styled by a theme entry for
            // RVListView, not for ListView.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RVListView), new FrameworkPropertyMetadata(typeof(RVListView)));
        }


        private void RVListView_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVListView_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
