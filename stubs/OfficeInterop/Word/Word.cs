// Stand-in for the Word interop types (Microsoft.Office.Interop.Word): the members the older
// version's importers call. There is no Word here, so creating the application or a document
// fails as COM does when the class is not registered.
using System.Collections;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    [ComImport, Guid("00020970-0000-0000-C000-000000000046")]
    public interface _Application
    {
        Documents Documents { get; }

        void Quit([In, Optional] ref object SaveChanges, [In, Optional] ref object OriginalFormat, [In, Optional] ref object RouteDocument);
    }

    [ComImport, Guid("00020970-0000-0000-C000-000000000046"), CoClass(typeof(ApplicationClass))]
    public interface Application : _Application
    {
    }

    public class ApplicationClass : Application
    {
        private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        public ApplicationClass()
        {
            throw new COMException("Class not registered", REGDB_E_CLASSNOTREG);
        }

        public Documents Documents
        {
            get { throw new COMException("Class not registered", REGDB_E_CLASSNOTREG); }
        }

        /// <summary>
        /// Quit does nothing in this stub, whereas Word's Quit closes the application.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    [ComImport, Guid("0002096C-0000-0000-C000-000000000046")]
    public interface Documents : IEnumerable
    {
        int Count { get; }

        Document Open(ref object FileName, [In, Optional] ref object ConfirmConversions, [In, Optional] ref object ReadOnly, [In, Optional] ref object AddToRecentFiles,
            [In, Optional] ref object PasswordDocument, [In, Optional] ref object PasswordTemplate, [In, Optional] ref object Revert, [In, Optional] ref object WritePasswordDocument,
            [In, Optional] ref object WritePasswordTemplate, [In, Optional] ref object Format, [In, Optional] ref object Encoding, [In, Optional] ref object Visible,
            [In, Optional] ref object OpenAndRepair, [In, Optional] ref object DocumentDirection, [In, Optional] ref object NoEncodingDialog, [In, Optional] ref object XMLTransform);

        Document Add([In, Optional] ref object Template, [In, Optional] ref object NewTemplate, [In, Optional] ref object DocumentType, [In, Optional] ref object Visible);
    }

    [ComImport, Guid("0002096B-0000-0000-C000-000000000046")]
    public interface _Document
    {
        string FullName { get; }

        Paragraphs Paragraphs { get; }

        void Close([In, Optional] ref object SaveChanges, [In, Optional] ref object OriginalFormat, [In, Optional] ref object RouteDocument);
    }

    [ComImport, Guid("0002096B-0000-0000-C000-000000000046"), CoClass(typeof(DocumentClass))]
    public interface Document : _Document
    {
    }

    public class DocumentClass : Document
    {
        private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        public DocumentClass()
        {
            throw new COMException("Class not registered", REGDB_E_CLASSNOTREG);
        }

        public string FullName
        {
            // FullName gives null in this stub, unlike Word, where it gives the document's path
            // and file name.
            get { return null; }
        }

        public Paragraphs Paragraphs
        {
            // Paragraphs gives null here, whereas Word gives the document's collection of
            // paragraphs.
            get { return null; }
        }

        /// <summary>
        /// Close does nothing in this stub, whereas Word closes the document.
        /// </summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    [ComImport, Guid("00020958-0000-0000-C000-000000000046")]
    public interface Paragraphs : IEnumerable
    {
    }

    [ComImport, Guid("00020957-0000-0000-C000-000000000046")]
    public interface Paragraph
    {
        Range Range { get; }
    }

    [ComImport, Guid("0002095E-0000-0000-C000-000000000046")]
    public interface Range
    {
        string Text { get; set; }
    }
}
