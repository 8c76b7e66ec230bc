/*
 * Dialog that lets the user pick one page of a PDF and saves that page alone as a new PDF. The
 * constructor fills PageSelection with page numbers 1 to pageCount. Once the window is loaded, an
 * RVChordChartControl with thumbnails previews the file. Save copies the page with PdfSharp into a
 * GUID-named file, raises SelectedPageChanged with its path if the copy worked, and closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.UI.Common;
using PdfSharp.Pdf.IO;
using PdfSharp.Pdf;

namespace ProPresenter.UI.Tools
{
	/// <summary>
	/// Interaction logic for RVPDFPageSelector.xaml
	/// </summary>
	public partial class RVPDFPageSelector : RVWindow
	{
		public event EventHandler SelectedPageChanged;
		private RVChordChartControl _chordChartControl;

		private string _path = string.Empty;
		private int _pageCount = 1;
		/// <summary>
		/// This holds a 1-based page number, converted to a 0-based index only at save time.
		/// </summary>
		private int _selectedPageIndex = 1;

		public RVPDFPageSelector()
		{
			InitializeComponent();
			Initilize();
		}

		public RVPDFPageSelector(string path, int pageCount)
		{
			InitializeComponent();
			_path = path;
			_pageCount = pageCount;
			Initilize();
		}

		private void Initilize()
		{
			SetupOwnerToMainWindow(this);
			SetPageCollection();

			this.Loaded += RVPDFPageSelector_Loaded;
		}

		/// <summary>
		/// A page picked before this runs is held in _selectedPageIndex and applied here. Path is
		/// set last; its change callback is what hands the file to the viewer.
		/// </summary>
		void RVPDFPageSelector_Loaded(object sender, RoutedEventArgs e)
		{
			_chordChartControl = new RVChordChartControl();
			_chordChartControl.ShowThumbs = true;
			_chordChartControl.SelectedPageNumber = _selectedPageIndex;
			_chordChartControl.Path = _path;
			ChordChartHost.Content = _chordChartControl;
		}

		/// <summary>
		/// With one page or fewer the source stays null, so nothing can be picked and page 1 is
		/// used. Three pages give the items 1, 2, 3.
		/// </summary>
		private void SetPageCollection()
		{
			List<int> pageCol = null;
			if (_pageCount > 1)
			{
				pageCol = new List<int>();
				for (int i = 1; i <= _pageCount; i++)
				{
					pageCol.Add(i);
				}
			}

			this.PageSelection.ItemsSource = pageCol;
		}

		private void PageSelection_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
		{
			_selectedPageIndex = (int)e.AddedItems[0];

			if (_chordChartControl != null)
			{
				_chordChartControl.SelectedPageNumber = _selectedPageIndex;
			}
		}

		private void Cancel_Click(object sender, RoutedEventArgs e)
		{
			Close();
		}

		private void Save_Click(object sender, RoutedEventArgs e)
		{
			string outputPath = GetOutputFilePath();

			// Page 3 becomes Pages[2]. The window closes whether or not the copy succeeded.
			if (CreateSelectedPagePDF(_path, outputPath, _selectedPageIndex - 1))
			{
				if (SelectedPageChanged != null)
				{
					SelectedPageChangedEventArgs selPageChanged = new SelectedPageChangedEventArgs(outputPath);
					SelectedPageChanged(this, selPageChanged);
				}
			}

			Close();
		}

		private string GetOutputFilePath()
		{
			RVPreferencesGeneral prefGenerals = RVPreferencesGeneral.GetInstance();
			string pdfpath = System.IO.Path.Combine(prefGenerals.MediaRepositoryPath, "PDF");

			if (!System.IO.Directory.Exists(pdfpath))
			{
				System.IO.Directory.CreateDirectory(pdfpath);
			}

			// Each save gets a new GUID name, so earlier extracts are not overwritten.
			string outputPath = System.IO.Path.Combine(pdfpath, Guid.NewGuid() + ".pdf");

			return outputPath;
		}

		/// <summary>
		/// Returns false for a blank output path or when opening raises PdfReaderException; other
		/// exceptions reach the caller.
		/// </summary>
		private static bool CreateSelectedPagePDF(string inputPdfPath, string outputPdfPath, int pageIndex)
		{
			bool created = false;
			if (!String.IsNullOrWhiteSpace(outputPdfPath))
			{
				try
				{
					using (PdfDocument outputDocument = new PdfDocument())
					{
						// PdfSharp needs Import mode to copy a page into another document, and the
						// page is added before the source is disposed.
						using (PdfDocument inputDocument = PdfReader.Open(inputPdfPath, PdfDocumentOpenMode.Import))
						{
							PdfPage page = inputDocument.Pages[pageIndex];
							outputDocument.AddPage(page);
						}
						outputDocument.Save(outputPdfPath);
					}
					created = true;
				}
				catch (PdfReaderException)
				{
				}
			}
			return created;
		}
	}
}
