/*
 * Chromed window whose constructor only loads its markup. It declares no properties or handlers of
 * its own.
 */
using System.Windows;
using Pro.UI.Controls.Windowing;
using Pro.UI.Utility;
using ProPresenter.DO.Communication;

#pragma warning disable CSE0002

namespace ProPresenter.UI.Preferences.Communications
{
	
	public partial class MIDISettingsWindow :
		ChromedWindow
	{
	
		#region Constructor
	
		public MIDISettingsWindow()
		{
			InitializeComponent();
		}
	
		#endregion
	}

}
