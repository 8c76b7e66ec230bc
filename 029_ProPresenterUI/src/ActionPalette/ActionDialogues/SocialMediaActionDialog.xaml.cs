/*
 * Dialog content for a social media action that raises Accept on Done.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO.Actions;
using Pro.UI.Components;

namespace ProPresenter.UI.ActionPalette.ActionDialogues
{
	public partial class SocialMediaActionDialog : UserControl, IDialogContent
	{
		public SocialMediaActionDialog() => InitializeComponent();

		public event Action Accept;
		public event Action Cancel;

		private void DoneBtnClick(object sender, RoutedEventArgs e) => Accept?.Invoke();

		/// <summary>
		/// Each option's RadioButton carries its SocialMediaActionType as DataContext, and the
		/// click copies it onto the SocialMediaAction that is this control's DataContext.
		/// </summary>
		private void SocialMediaOption_Click(object sender, RoutedEventArgs e)
		{
			((SocialMediaAction)DataContext).SocialMediaActionType = (SocialMediaActionType)(sender as RadioButton).DataContext;
		}
	}
}
