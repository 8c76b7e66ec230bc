/*
 * Static print helper that keeps one shared PrintDialog, whose queue and ticket drive both
 * printing and layout size. SetPrintSetting shows the dialog and, on OK, prints the document from
 * RVPrintDialog and passes the chosen queue back to it. DisplayPreview writes a FlowDocument into
 * a temporary XPS package and shows it modally. Print lays the document out inside the printer's
 * imageable area before sending it. Both paths wrap the paginator with a one-inch margin, and
 * GetPrintArea subtracts the same margin to report the space left for content.
 */
using System;
using System.Collections.Generic;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.Windows.Xps.Serialization;
using System.IO;
using ProPresenter.Common;

namespace ProPresenter.UI.Plugin.Print
{
    public static class PrintingManager
    {
        #region FIELDS

        /// <summary>
        /// Shared dialog whose PrintQueue and PrintTicket are read by Print and GetPrintArea after
        /// the user makes a choice.
        /// </summary>
        private static PrintDialog _PrinterSetting;

        private static FlowDocument _pritingDocument;

        private static List<PrintPresentationInfo> _presentationCollectionToPrint;

        /// <summary>
        /// WPF units are 1/96 inch, so this is a one-inch margin. It is passed to every paginator
        /// wrapper and subtracted twice from each dimension in GetPrintArea.
        /// </summary>
        const double _pageMargin = 96;

        #endregion FIELDS

        #region Static Constructors
        static PrintingManager()
        {
            _PrinterSetting = new PrintDialog();
            _pritingDocument = null;
            _presentationCollectionToPrint = null;

            // Looking up the default queue is guarded so a failure is logged instead of throwing
            // from the type initializer, which would leave the class unusable.
            try
            {
                _PrinterSetting = new PrintDialog();
                _pritingDocument = null;
                CurrentPrintQueue = LocalPrintServer.GetDefaultPrintQueue();
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
            }
        }
        #endregion Static Constructors

        #region Properties
        public static PrintQueue CurrentPrintQueue
        {
            get { return _PrinterSetting.PrintQueue;}
            set
            {
                _PrinterSetting.PrintQueue = value;
            }
        }
        #endregion Properties


        #region public Methods
        /// <summary>
        /// Returns false when the dialog yields null or the user cancels. The queue is passed to
        /// RVPrintDialog whether the user pressed OK or Cancel, provided the result was not null.
        /// </summary>
        public static bool SetPrintSetting()
        {
            if (_PrinterSetting == null)
            {
                _PrinterSetting = new PrintDialog();
            }

            Nullable<bool> dialogOk = _PrinterSetting.ShowDialog();

            if (dialogOk != null)
            {

                if ((bool)dialogOk)
                {
                    FlowDocument printingDoc = RVPrintDialog.Instance.GetPrintableDocument();
                    if (printingDoc != null)
                    {
                        Print(printingDoc);
                    }
                }

                if (RVPrintDialog.Instance != null && _PrinterSetting.PrintQueue != null)
                {
                    RVPrintDialog.Instance.SetPrinterQueue(_PrinterSetting.PrintQueue);
                }
                return (bool)dialogOk;
            }
            return false;
        }

        /// <summary>
        /// Reuses the open print dialog by activating it, and shows it modally only when it is not
        /// loaded yet.
        /// </summary>
        public static void PrintPresentations(List<PrintPresentationInfo> presentationCollection)
       {
           _presentationCollectionToPrint = presentationCollection;

            var printDialog = RVPrintDialog.GetInstance(_presentationCollectionToPrint);
            if (printDialog.IsLoaded)
                printDialog.Activate();
            else
                printDialog.ShowDialog(); 
        }

        /// <summary>
        /// The preview always uses black text, whatever the document's foreground was.
        /// </summary>
        public static void DisplayPreview(FlowDocument printingDocument)   
        {
            if (_pritingDocument != null)
            {
                _pritingDocument = null;
            }

            _pritingDocument = printingDocument;

            _pritingDocument.Foreground = new SolidColorBrush(Colors.Black);

            // GetTempFileName creates an empty file; it is deleted so XpsDocument can create a new
            // package at that unique path.
            string tempCurrentFileName_1 = Path.GetTempFileName();


            File.Delete(tempCurrentFileName_1);
            
            XpsDocument xpsDoc_Current;
            // The preview is shown modally inside the using block, so the package stays open while
            // the window reads its pages and is disposed only after the preview closes.
            using (xpsDoc_Current = new XpsDocument(tempCurrentFileName_1, FileAccess.ReadWrite))
            {
                XpsDocumentWriter xpsDocwriter = XpsDocument.CreateXpsDocumentWriter(xpsDoc_Current);
                DocumentPaginator paginator = ((IDocumentPaginatorSource)_pritingDocument).DocumentPaginator;
                RVPrintDocumentPaginator paginatorWrapper = new RVPrintDocumentPaginator(paginator, paginator.PageSize, new Size(_pageMargin, _pageMargin));
                xpsDocwriter.Write(paginatorWrapper);


                PrintPreview printPreviewWindow = new PrintPreview();
                printPreviewWindow.WindowState = WindowState.Maximized;
                printPreviewWindow.ShowInTaskbar = false;
                printPreviewWindow.PrintableDocument = xpsDoc_Current.GetFixedDocumentSequence();
                printPreviewWindow.Owner = RVPrintDialog.Instance;
                printPreviewWindow.ShowDialog();
            }
            
        }

        /// <summary>
        /// Does nothing beyond logging a message when no queue is selected, and prints nothing if
        /// the writer or imageable area is unavailable.
        /// </summary>
        public static void Print(FlowDocument printingDocument)   
        {
            if (_pritingDocument != null)
            {
                _pritingDocument = null;
            }

            _pritingDocument = printingDocument;

            PrintQueue printQueue = _PrinterSetting.PrintQueue;

            if (printQueue != null)
            {
                XpsDocumentWriter xpsWriter = PrintQueue.CreateXpsDocumentWriter(printQueue);

                PageImageableArea caps = printQueue.GetPrintCapabilities().PageImageableArea;

                PrintTicket pts = _PrinterSetting.PrintTicket;

                if (xpsWriter != null && caps != null)
                {
                    DocumentPaginator paginator = ((IDocumentPaginatorSource)_pritingDocument).DocumentPaginator;
					RVPrintDocumentPaginator paginatorWrapper = new RVPrintDocumentPaginator(paginator, paginator.PageSize, new Size(_pageMargin, _pageMargin));

					// Account for unprintable margins.
					double rightMargin = pts.PageMediaSize.Width.Value - (caps.OriginWidth + caps.ExtentWidth);
					if (rightMargin < 0)
					{
						rightMargin = 0;
					}

					double bottomMargin = pts.PageMediaSize.Height.Value - (caps.OriginHeight + caps.ExtentHeight);
					if (bottomMargin < 0)
					{
						bottomMargin = 0;
					}

					_pritingDocument.PagePadding = new Thickness(caps.OriginWidth, caps.OriginHeight, rightMargin, bottomMargin);
					// Infinite column width keeps the FlowDocument to one column across the padded
					// page.
					_pritingDocument.ColumnWidth = Double.PositiveInfinity;
					_PrinterSetting.PrintDocument(paginatorWrapper, "Printing Presentation(s)");
                }
            }
            else
            {
                RVLogManager.ShowMessage("No Printer Selected.");
            }
        }

        /// <summary>
        /// Uses the media size when its width is known, falls back to the queue's imageable extent,
        /// and uses the dialog's printable area when there is no media size. It then removes the
        /// one-inch margin on each side. Letter (816×1056) gives 624×864, and landscape swaps this
        /// to 864×624.
        /// </summary>
        public static Size GetPrintArea()
        {
            Size printableArea = new Size();

            double printableAreaWidth, printableAreaHeight;

            PrintTicket pts = _PrinterSetting.PrintTicket;

            if (pts.PageMediaSize != null)
            {
                if (pts.PageMediaSize.Width != null)
                {
                    printableAreaWidth = pts.PageMediaSize.Width.Value;
                    printableAreaHeight = pts.PageMediaSize.Height.Value;
                }
                else
                {
                    PrintQueue printQueue = _PrinterSetting.PrintQueue;
                    PageImageableArea pia = printQueue.GetPrintCapabilities().PageImageableArea;
                    printableAreaWidth = pia.ExtentWidth;
                    printableAreaHeight = pia.ExtentHeight;
                }
            }
            else
            {
                printableAreaWidth = _PrinterSetting.PrintableAreaWidth;
                printableAreaHeight = _PrinterSetting.PrintableAreaHeight;
            }

            // Account for PagePadding
            printableAreaWidth -= (_pageMargin + _pageMargin);
            printableAreaHeight -= (_pageMargin + _pageMargin);

            if (pts != null && pts.PageOrientation != null && pts.PageOrientation == PageOrientation.Landscape)
            {
                printableArea.Width = printableAreaHeight;
                printableArea.Height = printableAreaWidth;
            }
            else
            {
                printableArea.Width = printableAreaWidth;
                printableArea.Height = printableAreaHeight;
            }

            return printableArea;
            
        }
        #endregion

        
    }
}
