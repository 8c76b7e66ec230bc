/*
 * RVHeaderedContentControl is a HeaderedContentControl that also implements IRVControl and
 * attaches handlers to its own Loaded and Unloaded events when constructed, so it holds both a
 * header and content.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    public class RVHeaderedContentControl: HeaderedContentControl, IRVControl
    {
        public RVHeaderedContentControl(): base()
        {
            this.Loaded += RVHeaderedContentControl_Loaded;
            this.Unloaded += RVHeaderedContentControl_Unloaded;
        }

        /// <summary>
        /// Pointing DefaultStyleKey at this type makes WPF look up a theme style keyed by
        /// RVHeaderedContentControl for the header and content layout.
        /// </summary>
        static RVHeaderedContentControl()
        {
            Type type = typeof(RVHeaderedContentControl);
            DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
        }

        private void RVHeaderedContentControl_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVHeaderedContentControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

    }
}
