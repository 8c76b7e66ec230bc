/*
 * Hosts a WebBrowser in an invisible, borderless window and copies what it renders into a
 * WriteableBitmap, which is exposed as WebBrowserImage. StartWebBrowserHost starts a worker thread
 * and a 30 Hz dispatcher timer. Each timer tick, and each OnViewChange callback from the browser
 * document's IViewObject, signals takeSnapshot. The worker then has IViewObject.Draw paint into a
 * GDI+ bitmap sized to the window and copies those pixels into the WriteableBitmap on the
 * control's dispatcher. No snapshot is drawn until the first Navigated event supplies the
 * IViewObject, and StopWebBrowserHost undoes the timer, the advise link and the worker loop.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Runtime.InteropServices.ComTypes;
using System.Drawing;
using System.Threading;
using System.Windows.Navigation;

namespace ProPresenter.UI.Common
{
#pragma warning disable IDE1006

	public class RVWebBrowserHost : System.Windows.Controls.Control, IAdviseSink
	{
		WebBrowser _browser;
		Window _browserWindow;
		WriteableBitmap _writeableBitmap;
		IViewObject _browserViewObj;
		Thread _workerThread;
		System.Windows.Threading.DispatcherTimer _updateMonitor;

		Uri _source;
		public Uri Source
		{
			get { return _source; }
			// The setter navigates at once; this works before StartWebBrowserHost because the
			// constructor always creates _browser.
			set { _source = value; NavigateToURI(value); }
		}

		protected void NavigateToURI(Uri source)
		{
			try
			{
				// Navigating is skipped when the URI is unchanged; any exception from setting
				// Source is swallowed.
				if (_browser.Source != source)
				{
					_browser.Source = source;
				}
			}
			catch 
			{
				// Source has already been set;
			}
		}

		public WebBrowser Browser
		{
			get { return _browser; }
			private set { _browser = value; }
		}

		internal Window BrowserWindow
		{
			get { return _browserWindow; }
			private set { _browserWindow = value; }
		}

		public ImageSource WebBrowserImage
		{
			get { return (ImageSource)GetValue(WebBrowserImageProperty); }
			set { SetValue(WebBrowserImageProperty, value); }
		}
		public static readonly DependencyProperty WebBrowserImageProperty =
			DependencyProperty.Register("WebBrowserImage", typeof(ImageSource), typeof(RVWebBrowserHost), new UIPropertyMetadata(null));


		/// <summary>
		/// These are auto-reset events, so several snapshot requests made before the worker waits
		/// again collapse into one snapshot.
		/// </summary>
		AutoResetEvent takeSnapshot = new AutoResetEvent(false);
		AutoResetEvent stop = new AutoResetEvent(false);
		AutoResetEvent stopped = new AutoResetEvent(false);

		public RVWebBrowserHost()
		: base()
		{
			_browser = new WebBrowser();
			BrowserWindow = new Window();
			ResizeWebBrowser();
			BrowserWindow.SizeChanged -= BrowserWindow_SizeChanged;
			BrowserWindow.SizeChanged += BrowserWindow_SizeChanged;
			BrowserWindow.AllowsTransparency = true;
			BrowserWindow.ShowInTaskbar = false;
			BrowserWindow.WindowStyle = WindowStyle.None;
			BrowserWindow.WindowStartupLocation = WindowStartupLocation.Manual;
			BrowserWindow.WindowState = WindowState.Normal;
			BrowserWindow.Content = _browser;
			BrowserWindow.Background = System.Windows.Media.Brushes.Black;
			BrowserWindow.Opacity = 0; // keep it hidden, we just want the capture, 0 means invisible, but not hidden.
			BrowserWindow.Closing -= BrowserWindow_Closing;
			BrowserWindow.Closing += BrowserWindow_Closing;
			RVWindow.SetupKeyboard(BrowserWindow);
			// Showing the window gives it a presentation source, which BrowserWindow_SizeChanged
			// needs before it will build a bitmap.
			BrowserWindow.Show();

			var prefs = ProPresenter.BO.Common.Preferences.RVPreferences.GetInstance();
			prefs.Display.PropertyChanged -= Display_PropertyChanged;
			prefs.Display.PropertyChanged += Display_PropertyChanged;
		}

		private void Display_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			var prefs = ProPresenter.BO.Common.Preferences.RVPreferences.GetInstance();
			var displayPrefs = prefs.Display;
			switch (e.PropertyName)
			{
				case nameof(displayPrefs.ScreenWidth):
				case nameof(displayPrefs.ScreenHeight):
				case nameof(displayPrefs.ScalePresentationToOutput):
					ResizeWebBrowser();
					break;
			}
		}

		void ResizeWebBrowser()
		{
			var prefs = ProPresenter.BO.Common.Preferences.RVPreferences.GetInstance();
			var displayPrefs = prefs.Display;
			var size = new System.Drawing.Size(displayPrefs.ScreenWidth, displayPrefs.ScreenHeight);
			// When scaling is on, the window size comes from the helper given both the screen and
			// the output sizes, instead of the raw screen size.
			if (displayPrefs.ScalePresentationToOutput)
			{
				size = ProPresenter.BO.Common.RVBOHelper.GetAspectRatioSize(new SizeF(displayPrefs.ScreenWidth, displayPrefs.ScreenHeight), new SizeF(displayPrefs.OutputScreenWidth, displayPrefs.OutputScreenHeight));
			}
			BrowserWindow.Height = size.Height;
			BrowserWindow.Width = size.Width; 
		}

		void BrowserWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Closing is always cancelled, so the hidden capture window stays alive for the life
			// of this control.
			e.Cancel = true;
		}

		void BrowserWindow_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			// Without a presentation source the bitmap is not rebuilt, and WebBrowserImage gets
			// the previous bitmap, or null.
			if (PresentationSource.FromVisual(BrowserWindow) != null) 
			{
				_writeableBitmap = new WriteableBitmap((int)BrowserWindow.ActualWidth, (int)BrowserWindow.ActualHeight, 96, 96, PixelFormats.Pbgra32, null);
			}
			WebBrowserImage = _writeableBitmap;
		}

		public void StartWebBrowserHost()
		{
			_browser.Navigated -= Browser_Navigated;
			_browser.Navigated += Browser_Navigated;
			_workerThread = new Thread(WorkerThreadStart);
			_workerThread.Start();
			_updateMonitor = new System.Windows.Threading.DispatcherTimer();
			// 10,000,000 ticks per second divided by 30 gives 333,333 ticks, about 33.3 ms between
			// ticks.
			_updateMonitor.Interval = TimeSpan.FromTicks(10000000 / 30); // 30 updates per second
			_updateMonitor.Tick -= _updateMonitor_Tick;
			_updateMonitor.Tick += _updateMonitor_Tick;
			_updateMonitor.Start();
		}

		public void StopWebBrowserHost()
		{
			if (_updateMonitor != null)
			{
				_updateMonitor.Stop();
				_updateMonitor.Tick -= _updateMonitor_Tick;
				_updateMonitor = null;
			}

			if (_browserViewObj != null)
			{
				// Passing a null sink removes the advise registration, so OnViewChange stops
				// firing before the reference is dropped.
				_browserViewObj.SetAdvise((int)DVASPECT.DVASPECT_CONTENT, 0, null);
				_browserViewObj = null;
			}
			_browser.Navigated -= Browser_Navigated;
			// This only signals the worker. The thread leaves its loop after any snapshot in
			// progress, and the thread is not joined here.
			stop.Set();
			_workerThread = null;
		}

		void Browser_Navigated(object sender, NavigationEventArgs e)
		{
			// Only the first navigation registers the sink; later navigations keep the same view
			// object.
			if (_browserViewObj == null)
			{
				_browserViewObj = _browser.Document as IViewObject;
				_browserViewObj.SetAdvise((int)DVASPECT.DVASPECT_CONTENT, (int)ADVF.ADVF_PRIMEFIRST, this);
			}
		}

		void _updateMonitor_Tick(object sender, EventArgs e)
		{
			takeSnapshot.Set();
		}

		void WorkerThreadStart()
		{
			WaitHandle[] handles = new WaitHandle[] { stop, takeSnapshot };
			System.Drawing.Bitmap bitmap = null;

			// WaitAny returns the lowest signalled index, so stop (index 0) wins when both events
			// are set and ends the loop.
			while (WaitHandle.WaitAny(handles) != 0)
			{
				// The bitmap follows the window size; ActualWidth and ActualHeight are read on
				// the window's dispatcher.
				int width = 0, height = 0;
				// Invoke blocks the worker until the UI thread has read the current size.
				BrowserWindow.Dispatcher.Invoke(() => { width = (int)BrowserWindow.ActualWidth; height = (int)BrowserWindow.ActualHeight; });
				// For example, if the window goes from 1920x1080 to 1280x720, the old bitmap is
				// disposed and a new 1280x720 one is made.
				if (bitmap == null || bitmap.Width != width || bitmap.Height != height)
				{
					if (bitmap != null) bitmap.Dispose();
					bitmap = new System.Drawing.Bitmap(width, height);
				}
				TakeSnapshot(bitmap);
			}

			if (bitmap != null)
			{
				bitmap.Dispose();
			}

			stopped.Set();
		}

		void TakeSnapshot(System.Drawing.Bitmap bitmap)
		{
			if (_browserViewObj != null)
			{
				// Draw Web Browser to the bitmap programtically
				COMRECT rect = new COMRECT(0, 0, bitmap.Width, bitmap.Height);
				using (Graphics g = Graphics.FromImage(bitmap))
				{
					IntPtr hdc = g.GetHdc();
					// The same rect is used for both the bounds and the window bounds. The HDC is
					// released before the bitmap is locked below.
					_browserViewObj.Draw(DVASPECT.DVASPECT_CONTENT, 1, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, hdc, ref rect, ref rect, IntPtr.Zero, 0);
					g.ReleaseHdc(hdc);
				}

				System.Drawing.Imaging.BitmapData data = bitmap.LockBits(new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, bitmap.PixelFormat);
				// Invoke is synchronous, so Scan0 stays valid until UnlockBits. WritePixels needs
				// the rect to fit _writeableBitmap, and both sizes follow the window's actual
				// size.
				Dispatcher.Invoke(() => _writeableBitmap.WritePixels(new Int32Rect(0, 0, bitmap.Width, bitmap.Height), data.Scan0, data.Height * data.Stride, data.Stride));
				bitmap.UnlockBits(data);
			}
		}

		protected override System.Windows.Size ArrangeOverride(System.Windows.Size arrangeSize)
		{
			// The window is resized only when the arrange size differs from the bitmap. The resize
			// raises SizeChanged, which rebuilds the bitmap to match.
			if (_writeableBitmap == null || _writeableBitmap.Width != arrangeSize.Width || _writeableBitmap.Height != arrangeSize.Height)
			{
				BrowserWindow.Width = arrangeSize.Width;
				BrowserWindow.Height = arrangeSize.Height;
			}
			return arrangeSize;
		}

		public RVWebBrowserVisual GetNewVisual()
		{
			return new RVWebBrowserVisual(this);
		}

		#region IAdviseSink Members

		/// <summary>
		/// Of the advise callbacks, only OnViewChange does anything.
		/// </summary>
		public void OnClose()
		{
		}

		public void OnDataChange(ref FORMATETC format, ref STGMEDIUM stgmedium)
		{
		}

		public void OnRename(IMoniker moniker)
		{
		}

		public void OnSave()
		{
		}

		/// <summary>
		/// A view change asks for an immediate snapshot, in addition to the timer's regular ones.
		/// </summary>
		public void OnViewChange(int aspect, int index)
		{
			takeSnapshot.Set();
		}
		#endregion
	}
#pragma warning restore IDE1006
}
