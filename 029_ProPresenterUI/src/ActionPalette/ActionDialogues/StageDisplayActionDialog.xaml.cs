/*
 * Dialog content for a stage display action: it exposes stage layouts as slide cues for its XAML
 * to bind, reads its DataContext as a StageAction, and raises Accept when Done is clicked.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Actions;
using Pro.UI.Components;

namespace ProPresenter.UI.ActionPalette.ActionDialogues
{
	public partial class StageDisplayActionDialog : UserControl, IDialogContent
	{
		public IEnumerable<SlideCue> StageLayouts
		{
			get { return (IEnumerable<SlideCue>)GetValue(StageLayoutsProperty); }
			set { SetValue(StageLayoutsProperty, value); }
		}
		public static readonly DependencyProperty StageLayoutsProperty =
			DependencyProperty.Register(nameof(StageLayouts), typeof(IEnumerable<SlideCue>), typeof(StageDisplayActionDialog));

		public StageDisplayActionDialog() => InitializeComponent();

		public event System.Action Accept;
		public event System.Action Cancel;

		/// <summary>
		/// The as-cast yields null instead of throwing when the DataContext is some other type.
		/// </summary>
		StageAction StageAction => DataContext as StageAction;

		private void DoneBtnClick(object sender, RoutedEventArgs e) => Accept?.Invoke();
	}
}
