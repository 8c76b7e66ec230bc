/*
 * Builds the default credit template layout and forwards save and reset requests to the shared
 * template document. The constructor and Reset both load a three-paragraph default made of literal
 * text runs and placeholder controls, each control wrapped in an InlineUIContainer so it can sit
 * inside flowing text. Every access goes through the document property, which asks the document
 * type for its instance each time, so the view model keeps no state of its own.
 */
using ProPresenter.BO.Plugin;
using System.ComponentModel;

namespace ProPresenter.UI.Plugin.ViewModel
{
    /// <summary>
    /// View model for the RALVAVIA credit template editor. Every instance works on the one shared
    /// template document, and it fills that document with the default layout only when the document
    /// is empty.
    /// </summary>
    public class RVCCLITemplateViewModel : INotifyPropertyChanged
    {
        public RVCCLITemplateViewModel()
        {
            // RALVAVIATemplateDocument returns the shared instance from GetInstance on each call.
            // Opening another view model therefore keeps a template the user has already edited.
            if (this.RALVAVIATemplateDocument.IsEmpty)
            {
                this.RALVAVIATemplateDocument.RALVAVIACustomTemplateContent = GetDefaultRALVAVIATemplate();
            }
        }

        private static System.Windows.Documents.FlowDocument GetDefaultRALVAVIATemplate()
        {
            System.Windows.Documents.FlowDocument flowDocument = new System.Windows.Documents.FlowDocument();

            System.Windows.Documents.Paragraph songTitlePara = new System.Windows.Documents.Paragraph();
            songTitlePara.Inlines.Add(new System.Windows.Documents.Run("\""));
            songTitlePara.Inlines.Add(new System.Windows.Documents.InlineUIContainer(GetPlaceholderItem("Title")));
            songTitlePara.Inlines.Add(new System.Windows.Documents.Run("\""));
            songTitlePara.Inlines.Add(new System.Windows.Documents.Run(" "));
            songTitlePara.Inlines.Add(new System.Windows.Documents.InlineUIContainer(GetPlaceholderItem("Author")));

            System.Windows.Documents.Paragraph publisherPara = new System.Windows.Documents.Paragraph();
            publisherPara.Inlines.Add(new System.Windows.Documents.InlineUIContainer(GetPlaceholderItem("© Copyright Year")));
            publisherPara.Inlines.Add(new System.Windows.Documents.Run(" "));
            publisherPara.Inlines.Add(new System.Windows.Documents.InlineUIContainer(GetPlaceholderItem("Publisher")));

            System.Windows.Documents.Paragraph licensePara = new System.Windows.Documents.Paragraph();
            licensePara.Inlines.Add(new System.Windows.Documents.Run("RALVAVIA License #"));
            licensePara.Inlines.Add(new System.Windows.Documents.InlineUIContainer(GetPlaceholderItem("License Number")));
            
            // The document is brand new, so clearing only makes sure the three paragraphs below
            // are its only blocks, in this order.
            flowDocument.Blocks.Clear();
            flowDocument.Blocks.Add(songTitlePara);
            flowDocument.Blocks.Add(publisherPara);
            flowDocument.Blocks.Add(licensePara);

            return flowDocument;
        }

        /// <summary>
        /// Each call returns its own control. FieldName holds the label passed in, such as
        /// "Publisher", and the shared border, fill, centring and padding (10 left and right, 1 top
        /// and bottom) give every placeholder the same boxed look.
        /// </summary>
        private static RVPlaceholderItem GetPlaceholderItem(string fieldName)
        {
            RVPlaceholderItem placeholderItem = new RVPlaceholderItem();
            placeholderItem.FieldName = fieldName;
            placeholderItem.BorderThickness = new System.Windows.Thickness(1);
            placeholderItem.BorderBrush = System.Windows.Media.Brushes.LightSkyBlue;
            placeholderItem.Background = System.Windows.Media.Brushes.LightBlue;
            placeholderItem.Padding = new System.Windows.Thickness(10, 1, 10, 1);
            placeholderItem.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            placeholderItem.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            return placeholderItem;
        }

        public RVCCLITemplateDocument RALVAVIATemplateDocument
        {
            get { return RVCCLITemplateDocument.GetInstance(); }
        }

        public void Save()
        {
            if (null != this.RALVAVIATemplateDocument)
            {
                this.RALVAVIATemplateDocument.Save();
            }
        }

        public void Reset()
        {
            if (null != this.RALVAVIATemplateDocument)
            {
                // The document's own Reset runs first and the default layout is assigned after it,
                // so the document ends up holding the default content whatever Reset leaves
                // behind.
                this.RALVAVIATemplateDocument.Reset();
                RALVAVIATemplateDocument.RALVAVIACustomTemplateContent = GetDefaultRALVAVIATemplate();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChange(string propItem)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propItem));
            }
        }
    }
}
