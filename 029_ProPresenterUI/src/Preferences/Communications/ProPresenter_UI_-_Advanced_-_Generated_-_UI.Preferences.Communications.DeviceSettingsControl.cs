/*
 * User control implementing IDialogContent through two events, Accept and Cancel. Its close button
 * raises Accept, and nothing in this class raises Cancel.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO.Communication;
using Pro.UI.Components;

#pragma warning disable CSE0002

namespace ProPresenter.UI.Preferences.Communications
{
	public partial class DeviceSettingsControl :
		UserControl,
		IDialogContent
	{
	
		#region Fields
	
		public event Action Accept;
		public event Action Cancel;
	
		#endregion
	
		#region Constructor
	
		public DeviceSettingsControl()
		{
			InitializeComponent();
		}
	
		#endregion
	
		#region Event Handlers
	
		private void CloseBtn_Click(object sender, RoutedEventArgs e)
		{
			// The null-conditional invoke avoids a NullReferenceException when no dialog host has
			// subscribed to Accept.
			Accept?.Invoke();
		}

		#endregion
	}

}
