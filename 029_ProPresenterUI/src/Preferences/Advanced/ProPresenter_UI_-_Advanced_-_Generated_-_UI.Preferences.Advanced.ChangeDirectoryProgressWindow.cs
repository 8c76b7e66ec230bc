/*
 * Chromed window that exposes one dependency property, Process, which holds a
 * ChangeDirectoryProcess so the window's markup can bind to it. The constructor only loads that
 * markup.
 */
using System.Windows;
using ProPresenter.DO;
using ProPresenter.DO.ChangeDirectory;
using Pro.UI.Controls.Windowing;
using Pro.Common.ServiceManager;
using Pro.Localization;
using Pro.UI.Utility;

#pragma warning disable CSE0002

namespace ProPresenter.UI.Preferences.Advanced
{
	public partial class ChangeDirectoryProgressWindow :
		ChromedWindow
	{
	
		#region Fields
	
		/// <summary>
		/// Registered without metadata, so Process defaults to null and setting it runs no change
		/// callback.
		/// </summary>
		public static readonly DependencyProperty ProcessProperty = DependencyProperty.Register(
			"Process",
			typeof(ChangeDirectoryProcess), typeof(ChangeDirectoryProgressWindow));
	
		#endregion
	
		#region Public Properties
	
		public ChangeDirectoryProcess Process
		{
			get { return (ChangeDirectoryProcess)GetValue(ProcessProperty); }
			set { SetValue(ProcessProperty, value); }
		}
	
		#endregion
	
		#region Constructor
	
		public ChangeDirectoryProgressWindow()
		{
			InitializeComponent();
		}
	
		#endregion
	}

}
