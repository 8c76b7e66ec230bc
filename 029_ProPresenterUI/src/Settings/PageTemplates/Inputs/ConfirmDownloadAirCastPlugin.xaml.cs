/*
 * Modal confirmation whose help command opens a link generated for ResourceType.AirCastDownload,
 * while the Download and Cancel buttons return true or false through DialogResult.
 */
using System.Windows;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.UI.Controls.Windowing;
using ProPresenter.DO.Web;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs
{
	public partial class ConfirmDownloadAirCastPlugin : ChromedWindow
	{
		/// <summary>
		/// Set once in the constructor to a RelayCommand that captures the generated link.
		/// </summary>
		private static readonly DependencyProperty HelpCommandProperty = DependencyProperty.Register(nameof(HelpCommand), typeof(System.Windows.Input.ICommand), typeof(ConfirmDownloadAirCastPlugin));
		private System.Windows.Input.ICommand HelpCommand
		{
			get => (System.Windows.Input.ICommand)GetValue(HelpCommandProperty);
			set => SetValue(HelpCommandProperty, value);
		}

		public ConfirmDownloadAirCastPlugin(IWebSourceProvider webSourceProvider, IHyperlinkService hyperlinkService)
		{
            InitializeComponent();

            // The link is generated only once, so every help invocation opens this same URL, even
            // if the provider would give a different one later.
            var url = webSourceProvider.GenerateLink(ResourceType.AirCastDownload);
			SetCurrentValue(HelpCommandProperty, new RelayCommand(() => hyperlinkService.Open(url)));
        }

		private void Download_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
		}

		private void Cancel_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = false;
		}
	}
}
