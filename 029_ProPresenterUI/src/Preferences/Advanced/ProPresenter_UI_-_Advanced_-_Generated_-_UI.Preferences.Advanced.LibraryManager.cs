using System.Windows;
using System.Windows.Controls;
using Pro.Common;
using Pro.Common.Library;
using Pro.Common.Library.Collage;
using Pro.Common.PathInfo;
using Pro.Common.ServiceManager;
using Pro.DO.Speech;
using ProPresenter.DO.Configuration;
using ProPresenter.DO.Preferences;
using Pro.Localization;
using Pro.Localization.Strings;
using Pro.Reporting;
using Pro.UI.Preferences;
using Pro.UI.Updater;

#pragma warning disable CSE0002

namespace ProPresenter.UI.Preferences.Advanced
{
	public partial class LibraryManager :
		UserControl
	{
	
		/// <summary>
		/// Folder list contents and commands are bound in the XAML.
		/// </summary>
		public LibraryManager()
		{
			InitializeComponent();
		}
	}

}
