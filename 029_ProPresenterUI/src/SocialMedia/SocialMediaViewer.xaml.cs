/*
 * Code-behind for the social media view. The close button is forwarded as a Close event, and
 * clearing the search box triggers the view model's clear-results command. The settings panel's
 * close notification shuts the settings button's context menu.
 */
using Microsoft.Win32;
using Pro.Common.Utility;
using Pro.UI;
using Pro.UI.DialogService;
using Pro.UI.Utility;
using ProPresenter.DO;
using ProPresenter.DO.Localization;
using ProPresenter.DO.SocialMedia;
using ProPresenter.UI.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace ProPresenter.UI.SocialMedia
{
	/// <summary>
	/// Interaction logic for SocialMediaViewer.xaml
	/// </summary>
	public partial class SocialMediaViewer : UserControl
	{
		#region Properties
		/// <summary>
		/// Recomputed from DataContext on each access; it is null when the context is missing or is
		/// not an ISocialMediaVM, so callers use null-conditional access.
		/// </summary>
		private ISocialMediaVM SocialMediaVM => DataContext as ISocialMediaVM;
		#endregion Properties

		#region Events
		public event Action Close;
		#endregion Events

		#region Constructor
		public SocialMediaViewer()
		{
			InitializeComponent();
		}
		#endregion Constructor

		#region Button Click
		private void BtnClose_Click(object sender, RoutedEventArgs e)
		{
			Close?.Invoke();
		}
		#endregion Button Click

		#region SocialMediaFilterTextBox

		private void SearchTextBox_SearchTextCleared()
		{
			// Does nothing if there is no view model or its command is null.
			SocialMediaVM?.ClearCurrentSearchResultsCommand?.Invoke();
		}
		#endregion SocialMediaFilterTextBox

		#region Event Handlers

		private void SocialMediaSettingsViewer_SocialMediaSettingsClosed()
		{
			// ContextMenu is dereferenced without a null check, so the settings button must have a
			// context menu assigned.
			SocialMediaSettingsButton.ContextMenu.IsOpen = false;
		}
		#endregion Event Handlers

	}
}
