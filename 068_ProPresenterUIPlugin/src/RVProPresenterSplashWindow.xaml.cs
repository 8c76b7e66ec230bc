/*
 * Holds one splash window that shows startup messages and progress. GetInstance creates it lazily
 * under a lock, and CloseSplash clears it under the same lock. The message and progress setters
 * pass their work to the window's dispatcher with Invoke, so code on other threads can update it.
 * CloseSplash shuts that dispatcher down and resets IsShowing.
 */
using System;
using System.Windows;
using DispatcherPriority = System.Windows.Threading.DispatcherPriority;

namespace ProPresenter.UI.Plugin
{
	/// <summary>
	/// Interaction logic for RVProPresenterSplashWindow.xaml
	/// </summary>
	public partial class RVProPresenterSplashWindow : Window
	{
		private static RVProPresenterSplashWindow _instance = null;
		private static object _instanceLock = new object();

		public static bool IsShowing { get; private set; }

		#region Constructors
		public RVProPresenterSplashWindow()
		{
			this.InitializeComponent();
		}
		#endregion

		#region Internal Methods

		internal static RVProPresenterSplashWindow GetInstance()
		{
			lock (_instanceLock)
			{
				if (_instance == null)
				{
					_instance = new RVProPresenterSplashWindow();
				}
				return _instance;
			}
		}

		internal void CloseSplash()
		{
			lock (_instanceLock)
			{
				if (_instance != null)
				{
					// This stops the dispatcher that owns the window, which ends its message loop
					// instead of only hiding the window.
					_instance.Dispatcher.InvokeShutdown();
					_instance = null;
				}
				IsShowing = false;
			}
		}

		public new void Show()
		{
			base.Show();
			IsShowing = true;
		}

		public void ShowMessage(string message)
		{
			// Invoke waits until the text is set, and Render priority runs the update ahead of
			// lower-priority queued work.
			_instance.Dispatcher.Invoke((Action) (() => { _instance.txtMessage.Text = message; }), DispatcherPriority.Render);
		}

		public void SetProgressIndeterminate(bool isIndeterminate)
		{
			_instance.Dispatcher.Invoke((Action) (() => { _instance.progressBar.SetProgressIndeterminate(isIndeterminate); }), DispatcherPriority.Render);
		}

		public void SetProgress(int value)
		{
			_instance.Dispatcher.Invoke((Action) (() => { _instance.progressBar.SetProgress(value); }), DispatcherPriority.Render);
		}
		#endregion

	}
}
