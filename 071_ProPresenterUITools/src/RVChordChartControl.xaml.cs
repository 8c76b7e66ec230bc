/*
 * Shows a chord chart file either as a PDF in an embedded viewer or as a picture in an image
 * element, chosen by the file's type. Setting Path runs UpdateChordChart through its change
 * callback. That method sets the visibility of ChordChartHost and ImageChordChart and passes the
 * file on. SelectedPageNumber and ShowThumbs are forwarded to the viewer when one exists. The
 * viewer is created only if an Acrobat Reader registry key is found and no COMException occurs, so
 * every use of it checks for null first.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Media.Imaging;
using Microsoft.Win32;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;

namespace ProPresenter.UI.Tools
{
	/// <summary>
	/// Interaction logic for RVChordChartControl.xaml
	/// </summary>
	public partial class RVChordChartControl : UserControl
	{
		private bool _showThumbs;
		private RVPDFViewer _pdfViewer;

		/// <summary>
		/// The value is cached in _showThumbs and copied to the viewer only if one was created.
		/// </summary>
		public bool ShowThumbs
		{
			get
			{
				return _showThumbs;
			}
			set
			{
				_showThumbs = value;

				if (_pdfViewer != null)
				{
					_pdfViewer.ShowThumbs = _showThumbs;
				}
			}
		}

		public static readonly DependencyProperty PathProperty =
						DependencyProperty.Register("Path", typeof(string), typeof(RVChordChartControl), new PropertyMetadata(string.Empty, OnPathChanged));

		public string Path
		{
			get { return (string)GetValue(PathProperty); }
			set { SetValue(PathProperty, value); }
		}

		/// <summary>
		/// Starts at 1; the number is passed to the viewer unchanged, with no check against the
		/// page count.
		/// </summary>
		public static readonly DependencyProperty SelectedPageNumberProperty =
			DependencyProperty.Register("SelectedPageNumber", typeof(int), typeof(RVChordChartControl), new PropertyMetadata(1, OnPageNumberChanged));

		public int SelectedPageNumber
		{
			get { return (int)GetValue(SelectedPageNumberProperty); }
			set { SetValue(SelectedPageNumberProperty, value); }
		}

		public RVChordChartControl()
		{
			InitializeComponent();

			// Any failure while creating the viewer or doing the first update is swallowed. With
			// Path still empty here, that first update collapses both views.
			try
			{
				InitPdfViewer();

				UpdateChordChart();
			}
			catch
			{
			}
		}

		private void InitPdfViewer()
		{
			if (CheckAdobeReaderInstalled())
			{
				try
				{
					_pdfViewer = new RVPDFViewer();
					ChordChartHost.Child = _pdfViewer;
				}
				catch (COMException)
				{
				}
			}
		}

		/// <summary>
		/// Only the presence of HKLM\Software\Adobe\Acrobat Reader is tested, not any version under
		/// it.
		/// </summary>
		private bool CheckAdobeReaderInstalled()
		{
			RegistryKey software = Registry.LocalMachine.OpenSubKey("Software");
			RegistryKey Adobe = software.OpenSubKey("Adobe");
			if (Adobe != null)
			{
				RegistryKey Acrobat = Adobe.OpenSubKey("Acrobat Reader");
				return Acrobat != null;
			}
			return false;
		}

		private static void OnPathChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
		{
			RVChordChartControl x = obj as RVChordChartControl;
			x.UpdateChordChart();
		}

		/// <summary>
		/// Only the viewer reacts to page changes; a picture file ignores SelectedPageNumber.
		/// </summary>
		private static void OnPageNumberChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
		{
			RVChordChartControl x = obj as RVChordChartControl;

			if (x._pdfViewer != null)
			{
				x._pdfViewer.PageNumber = x.SelectedPageNumber;
			}
		}

		private void UpdateChordChart()
		{
			// A null or empty Path is treated as "show nothing"; a path that
			// is neither PDF nor picture leaves both visibilities unchanged.
			if (!string.IsNullOrEmpty(Path))
			{
				if (RVFilterString.IsPDFFile(Path))
				{
					// A PDF that is missing on disk hides the viewer. The image is hidden in both
					// cases, so the two views are not shown together.
					if (File.Exists(Path))
					{
						ChordChartHost.Visibility = Visibility.Visible;
						if (_pdfViewer != null)
						{
							_pdfViewer.Path = Path;
						}
					}
					else
					{
						ChordChartHost.Visibility = Visibility.Collapsed;
					}
					ImageChordChart.Visibility = Visibility.Collapsed;
				}
				else if (RVFilterString.IsPictureFile(Path))
				{
					if (File.Exists(Path))
					{
						ImageChordChart.Visibility = Visibility.Visible;
						ImageChordChart.Source = new BitmapImage(new Uri(Path, UriKind.RelativeOrAbsolute));
					}
					else
					{
						ImageChordChart.Visibility = Visibility.Collapsed;
					}
					ChordChartHost.Visibility = Visibility.Collapsed;
				}
			}
			else
			{
				ChordChartHost.Visibility = Visibility.Collapsed;
				ImageChordChart.Visibility = Visibility.Collapsed;
			}
		}
	}
}
