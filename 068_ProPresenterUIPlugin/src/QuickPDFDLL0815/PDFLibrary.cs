// Stand-in for the PDF rendering library's .NET wrapper (a licensed native library that is not
// available). Its licence check stays in force: no key unlocks it, so every call reports failure
// (0, the library's failure value) and the remote stage server sends no chord chart images.
using System;
using System.Collections.Generic;

namespace QuickPDFDLL0815
{
    partial class DLL
    {
        private readonly List<int> shutDownList = new List<int>();
    }

    public class PDFLibrary
    {
        private readonly string _dllFileName;

        public PDFLibrary(string dllFileName)
        {
            _dllFileName = dllFileName;
        }

        /// <summary>Every key is refused.</summary>
        public int UnlockKey(string licenseKey)
        {
            return 0;
        }

        public int Unlocked()
        {
            return 0;
        }

        public int LoadFromFile(string fileName, string password)
        {
            return 0;
        }

        public int SelectPage(int pageNumber)
        {
            return 0;
        }

        public double PageWidth()
        {
            return 0;
        }

        public double PageHeight()
        {
            return 0;
        }

        public int SetRenderScale(double scale)
        {
            return 0;
        }

        public int RenderPageToDC(double dpi, int page, IntPtr dc)
        {
            return 0;
        }

        public int RemoveDocument(int documentId)
        {
            return 0;
        }
    }
}
