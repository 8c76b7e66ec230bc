/*
 * Gives a WPF user control two bindable dependency properties, a live video input and a command
 * that takes a RequestRenderParameter, so surrounding XAML can supply both through bindings. The
 * constructor only loads the control's markup.
 */
using Pro.UI.Controls;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.LiveVideo;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs.Video
{
    /// <summary>
    /// Interaction logic for DirectXPreview.xaml
    /// </summary>
    public partial class DirectXPreview : UserControl
    {
        /// <summary>
        /// Registered without metadata, so its default is null and no change callback runs when a
        /// binding updates it.
        /// </summary>
        public static readonly DependencyProperty VideoInputProperty = DependencyProperty.Register(
			"VideoInput", typeof(LiveVideoInput), typeof(DirectXPreview));

		public LiveVideoInput VideoInput
		{
			get { return (LiveVideoInput)GetValue(VideoInputProperty); }
			set { SetValue(VideoInputProperty, value); }
		}

        /// <summary>
        /// Also registered without metadata, so it stays null until something binds it; code that
        /// executes it should check for null first.
        /// </summary>
        public static readonly DependencyProperty RequestRenderCommandProperty = DependencyProperty.Register(
			"RequestRenderCommand", typeof(IRelayCommand<RequestRenderParameter>), typeof(DirectXPreview));

		public IRelayCommand<RequestRenderParameter> RequestRenderCommand
		{
			get { return (IRelayCommand<RequestRenderParameter>)GetValue(RequestRenderCommandProperty); }
			set { SetValue(RequestRenderCommandProperty, value); }
		}

        public DirectXPreview()
        {
            InitializeComponent();
        }
    }
}
