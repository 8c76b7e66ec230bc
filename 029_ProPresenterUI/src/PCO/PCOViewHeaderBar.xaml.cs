/*
 * A header-bar user control that exposes a presentation view model and a command taking a cue as
 * dependency properties, so its markup and its host can bind to them. The code-behind only loads
 * the markup and keeps no other state.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ProPresenter.DO.Cues;
using Pro.UI.Components;
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.PCO
{
	/// <summary>
	/// Interaction logic for PCOViewHeaderBar.xaml
	/// </summary>
	public partial class PCOViewHeaderBar : UserControl
	{
		/// <summary>
		/// Registered with no metadata, so the value defaults to null and a change runs no callback
		/// in this class.
		/// </summary>
		public static readonly DependencyProperty PresentationVMProperty = DependencyProperty.Register( "PresentationVM", typeof( IPresentationVM ), typeof( PCOViewHeaderBar ) );

		public IPresentationVM PresentationVM
		{
			get { return (IPresentationVM)GetValue( PresentationVMProperty ); }
			set { SetValue( PresentationVMProperty, value ); }
		}

		public static readonly DependencyProperty TriggerLinkCommandProperty = DependencyProperty.Register("TriggerLinkCommand", typeof(ICommand<ProPresenterCue>), typeof(PCOViewHeaderBar));
		public ICommand<ProPresenterCue> TriggerLinkCommand
		{
			get { return (ICommand<ProPresenterCue>)GetValue(TriggerLinkCommandProperty); }
			set { SetValue(TriggerLinkCommandProperty, value); }
		}

		public PCOViewHeaderBar()
		{
			this.InitializeComponent();
		}
	}
}
