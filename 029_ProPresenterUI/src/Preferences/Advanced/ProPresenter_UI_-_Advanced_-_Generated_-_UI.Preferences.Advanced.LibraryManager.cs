/*
 * User control whose constructor only loads its markup through InitializeComponent. It declares no
 * fields, properties or handlers of its own.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.Common;
using Pro.Common.ServiceManager;
using ProPresenter.DO.Preferences;
using Pro.Localization;
using Pro.Reporting;

#pragma warning disable CSE0002

namespace ProPresenter.UI.Preferences.Advanced
{
	public partial class LibraryManager :
		UserControl
	{
	
		public LibraryManager()
		{
			InitializeComponent();
		}
	}

}
