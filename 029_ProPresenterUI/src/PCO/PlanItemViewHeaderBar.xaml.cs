/*
 * A header-bar control for a single cue, exposing that cue and a command taking a cue as
 * dependency properties for its markup and host to bind. It holds no logic beyond loading its
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ProPresenter.DO.Cues;
using Pro.UI.Components;

namespace ProPresenter.UI.PCO
{
	/// <summary>
	/// Interaction logic for PlanItemViewHeaderBar.xaml
	/// </summary>
	public partial class PlanItemViewHeaderBar : UserControl
	{
		public static readonly DependencyProperty CueProperty			= DependencyProperty.Register( "Cue", typeof( ProPresenterCue ), typeof( PlanItemViewHeaderBar ) );
		/// <summary>
		/// Both properties are registered without metadata, so each stays null until a binding or
		/// caller sets it.
		/// </summary>
		public static readonly DependencyProperty TriggerLinkCommandProperty = DependencyProperty.Register("TriggerLinkCommand", typeof(ICommand<ProPresenterCue>), typeof(PlanItemViewHeaderBar));

		public ProPresenterCue Cue
		{
			get { return (ProPresenterCue)GetValue( CueProperty ); }
			set { SetValue( CueProperty, value ); }
		}

		public ICommand<ProPresenterCue> TriggerLinkCommand
		{
			get { return (ICommand<ProPresenterCue>)GetValue(TriggerLinkCommandProperty); }
			set { SetValue(TriggerLinkCommandProperty, value); }
		}

		public PlanItemViewHeaderBar()
		{
			this.InitializeComponent();
		}
	}
}
