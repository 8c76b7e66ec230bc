/*
 * Dialog content for a prop action: it offers arranged cues to pick from through AvailableProps
 * and raises Accept when the Done button is clicked.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.Common.Collections;
using ProPresenter.DO.Arrangements;
using Pro.UI.Components;

namespace ProPresenter.UI.ActionPalette.ActionDialogues
{
	public partial class PropActionDialog : UserControl, IDialogContent
	{
		public ImmutableObservableCollection<ArrangedCue> AvailableProps
		{
			get { return (ImmutableObservableCollection<ArrangedCue>)GetValue(AvailablePropsProperty); }
			set { SetValue(AvailablePropsProperty, value); }
		}
		/// <summary>
		/// Registered with no metadata, so the value stays null until a host binds or sets it.
		/// </summary>
		public static readonly DependencyProperty AvailablePropsProperty =
			DependencyProperty.Register(nameof(AvailableProps), typeof(ImmutableObservableCollection<ArrangedCue>), typeof(PropActionDialog));

		public PropActionDialog() => InitializeComponent();

		public event System.Action Accept;
		public event System.Action Cancel;

		private void DoneBtnClick(object sender, RoutedEventArgs e) => Accept?.Invoke();
	}
}
