/*
 * Preview control whose two dependency properties let XAML bind a live video input and a
 * render-request command taking a RequestRenderParameter; the class adds no logic beyond loading
 * its XAML and exposing those two properties.
 */
using ProPresenter.DO.LiveVideo;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs.Video
{
    public partial class DirectXPreview : UserControl
    {
        /// <summary>
        /// Registered without metadata, so the default is null and no change callback runs when a
        /// new input is bound.
        /// </summary>
        public static readonly DependencyProperty VideoInputProperty = DependencyProperty.Register(
            nameof(VideoInput), typeof(LiveVideoInput), typeof(DirectXPreview));

        public LiveVideoInput VideoInput
        {
            get { return (LiveVideoInput)GetValue(VideoInputProperty); }
            set { SetValue(VideoInputProperty, value); }
        }

        /// <summary>
        /// Also registered without metadata, so the command is null until something binds it.
        /// </summary>
        public static readonly DependencyProperty RequestRenderCommandProperty = DependencyProperty.Register(
            nameof(RequestRenderCommand), typeof(CommunityToolkit.Mvvm.Input.IRelayCommand<Pro.UI.Controls.RequestRenderParameter>), typeof(DirectXPreview));

        public CommunityToolkit.Mvvm.Input.IRelayCommand<Pro.UI.Controls.RequestRenderParameter> RequestRenderCommand
        {
            get { return (CommunityToolkit.Mvvm.Input.IRelayCommand<Pro.UI.Controls.RequestRenderParameter>)GetValue(RequestRenderCommandProperty); }
            set { SetValue(RequestRenderCommandProperty, value); }
        }

        public DirectXPreview()
        {
            InitializeComponent();
        }
    }
}
