/*
 * Keeps one shared template document, made of a fixed list of seven placeholder fields and a
 * rich-text body, and stores it between runs in the file at RalvaviaTemplatePath. GetInstance
 * creates it on first use through Load, which reads the file and falls back to an empty default
 * when that fails. Reload and Reset replace or drop the shared reference. Only the body string is
 * a data member, so LoadDefaultFields rebuilds the field list on every load. The body is kept as
 * XAML text: the content property parses it into a FlowDocument on each read and turns a
 * FlowDocument back into text on each write.
 */
namespace ProPresenter.BO.Plugin
{
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Windows.Documents;
    using ProPresenter.BO.Tools;
    using ProPresenter.Common;
    using ProPresenter.BO.Common;
    using System.Windows.Markup;
    using ProPresenter.Common.Serializer;

    /// <summary>
    /// The serializer writes only members marked DataMember, and here that is the private template
    /// body alone.
    /// </summary>
    [DataContract]
    [KnownType(typeof(RVPlaceholder))]
    public class RVCCLITemplateDocument : INotifyPropertyChanged
    {
        #region Private static variables
        /// <summary>
        /// The shared instance that GetInstance hands out; it is null until first use and again
        /// after Reset.
        /// </summary>
        private static RVCCLITemplateDocument _RALVAVIADocument = null;
        /// <summary>
        /// Guards first creation in GetInstance and the swap in Reload, so only one thread loads at
        /// a time.
        /// </summary>
        private static object _syncLock = new object();
        #endregion

        #region Private Static variables
        private static RVSerializer<RVCCLITemplateDocument> _RVSerializer = new RVSerializer<RVCCLITemplateDocument>();
        #endregion

        #region private constructor
        // private constructor
        private RVCCLITemplateDocument()
        {
            // A newly built document counts as empty until content is assigned or a saved file is
            // loaded.
            IsEmpty = true;
        }
        #endregion

        #region Private variables
        private ObservableCollection<RVPlaceholder> _fields = null;
        /// <summary>
        /// XAML text of the template; an empty string makes the content getter build a blank
        /// document.
        /// </summary>
        private string _RALVAVIACustomTemplateBody = "";
        #endregion
        #region Public properties
        /// <summary>
        /// Public property to hold and set ref to ObservableClass of type RVPlaceHolder.
        /// </summary>
        public ObservableCollection<RVPlaceholder> Fields
        {
            get
            {
                return _fields;
            }
            private set
            {
                _fields = value;

                OnPropertyChange("Fields");
            }
        }

        /// <summary>
        /// Turns false once content is set or a saved document is read back; the default fallback
        /// in Load leaves it true.
        /// </summary>
        public bool IsEmpty
        {
            get;
            private set;
        }

        /// <summary>
        /// Private property holding the serialized template body.
        /// </summary>
        [DataMember]
        private string RALVAVIACustomTemplateBody
        {
            get
            {
                return _RALVAVIACustomTemplateBody;
            }
            set
            {
                _RALVAVIACustomTemplateBody = value;
                // Both names are raised because the FlowDocument view is derived from this string.
                OnPropertyChange("RALVAVIACustomTemplateBody");
                OnPropertyChange("RALVAVIACustomTemplateContent");
            }
        }

        public FlowDocument RALVAVIACustomTemplateContent
        {
            get
            {
                // Each read parses again, so every call returns a new FlowDocument, and edits to
                // it are kept only if it is assigned back.
                if (RALVAVIACustomTemplateBody.Length > 0)
                {
                    // The as-cast yields null if the stored XAML has a root element other than
                    // FlowDocument.
                    return XamlReader.Parse(RALVAVIACustomTemplateBody) as FlowDocument;
                }
                else
                {
                    // With no stored body, the caller still gets a usable FlowDocument holding one
                    // empty paragraph instead of null.
                    Paragraph para = new Paragraph();

                    return new FlowDocument(para);
                }
            }
            set
            {
                // Goes through the body setter, so its change notifications fire as well.
                RALVAVIACustomTemplateBody = XamlWriter.Save(value);
                IsEmpty = false;
                OnPropertyChange("RALVAVIACustomTemplateContent");
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Public method to get the instance of RVCCLITemplateDocument.
        /// </summary>
        /// <returns> RVCCLITemplateDocument instance.</returns>
        public static RVCCLITemplateDocument GetInstance()
        {
            // Double-checked locking: the outer test skips the lock once the instance exists, and
            // the inner test stops two threads that both saw null from loading twice.
            if (_RALVAVIADocument == null)
            {
                lock (_syncLock)
                {
                    if (_RALVAVIADocument == null)
                    {
                        _RALVAVIADocument = RVCCLITemplateDocument.Load();
                    }
                }
            }
            return _RALVAVIADocument;
        }

        /// <summary>
        /// public static method to load default template document.
        /// </summary>
        /// <returns>cLIDocumentInstance</returns>
        public static RVCCLITemplateDocument Load()
        {
            RVCCLITemplateDocument cLIDocumentInstance = null;
            try
            {
                // A missing or unreadable file either throws, which is logged, or yields null;
                // both cases end in the default fallback below.
                cLIDocumentInstance = RVCCLITemplateDocument._RVSerializer.Load(GarroNexDataFolders.Instance.RalvaviaTemplatePath);
                if (cLIDocumentInstance != null)
                {
                    cLIDocumentInstance.PostLoadProcessing();
                }
            }
            catch (System.Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
            }
            finally
            {
                // This runs even after an exception, so Load never returns null; the fallback is a
                // new document with the default fields and IsEmpty still true.
                if (cLIDocumentInstance == null)
                {
                    cLIDocumentInstance = new RVCCLITemplateDocument();
                    cLIDocumentInstance.LoadDefaultFields();
                }
            }
            return cLIDocumentInstance;
        }

        /// <summary>
        /// Fields is not a data member, so a loaded document has no field list until it is
        /// recreated here, and it is marked as having content.
        /// </summary>
        private void PostLoadProcessing()
        {
            LoadDefaultFields();
            this.IsEmpty = false;
        }

        /// <summary>
        /// public method to save this RVCCLITemplateDocument
        /// </summary>
        public void Save()
        {
            // Writes every time it is called; unlike the announcement document there is no dirty
            // check.
            RVCCLITemplateDocument._RVSerializer.Save(this, GarroNexDataFolders.Instance.RalvaviaTemplatePath);
        }

        /// <summary>
        /// Public method to reset document
        /// </summary>
        public void Reset()
        {
            try
            {
                // File.Delete does nothing when the file is absent; other failures, such as access
                // errors, are logged and the reset still goes on.
                System.IO.File.Delete(GarroNexDataFolders.Instance.RalvaviaTemplatePath);
            }
            catch (System.Exception ex)
            {
                RVLogManager.Logger.Error("Failed to delete RALVAVIA template: " + GarroNexDataFolders.Instance.RalvaviaTemplatePath + System.Environment.NewLine + ex.ToString());
            }

            // Dropping the shared reference makes the next GetInstance call load again; if the
            // file is gone, that produces the default document.
            _RALVAVIADocument = null;
        }
        #endregion Public methods

        #region Private methods

        /// <summary>
        /// A fixed set of seven placeholders, each created with an empty value and false as the
        /// third argument.
        /// </summary>
        private void LoadDefaultFields()
        {
            _fields = new System.Collections.ObjectModel.ObservableCollection<RVPlaceholder>();
            _fields.Add(new RVPlaceholder("Artist", "", false));
            _fields.Add(new RVPlaceholder("Author", "", false));
            _fields.Add(new RVPlaceholder("Publisher", "", false));
            _fields.Add(new RVPlaceholder("Title", "", false));
            _fields.Add(new RVPlaceholder("© Copyright Year", "", false));
            _fields.Add(new RVPlaceholder("License Number", "", false));
            _fields.Add(new RVPlaceholder("Song Number", "", false));
        }
        #endregion

        #region Public static methods
        private static void Invalidate()
        {
            _RALVAVIADocument = null;
        }

        /// <summary>
        /// Replaces the shared instance under the lock; code that still holds the previous instance
        /// keeps it and sees no change.
        /// </summary>
        public static void Reload()
        {
            lock (_syncLock)
            {
                Invalidate();
                _RALVAVIADocument = Load();
            }
        }
        #endregion Public static methods

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Implementing INotifyPropertyChanged interface.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Method to raise PropertyChanged event.
        /// </summary>
        /// <param name="propItem">Name of the property item that is modified.</param>
        protected void OnPropertyChange(string propItem)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propItem));
            }
        }
        #endregion
    }
}
