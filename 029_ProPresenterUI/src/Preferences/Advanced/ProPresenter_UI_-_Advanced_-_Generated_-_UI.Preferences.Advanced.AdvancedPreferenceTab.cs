/*
 * User control for the advanced preferences tab. Its constructor only loads the control's markup
 * through InitializeComponent and adds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.Common.ServiceManager;
using Pro.Localization;
using ProPresenter.DO.Preferences;
using Pro.UI.Components;

#pragma warning disable CSE0002

namespace ProPresenter.UI.Preferences.Advanced
{
	public partial class AdvancedPreferenceTab :
		UserControl
	{
	
		#region Constructor
	
		public AdvancedPreferenceTab()
		{
			InitializeComponent();
		}

		#endregion
	}

}
