/*
 * A single-instance dialog that collects the name, library category, size and template for a new
 * presentation. On Loaded, Initialize fills the fields from stored visual settings, library
 * categories and display preferences. Pressing New runs ValidateValues, which also computes the
 * final width and height. It then persists them through SaveSetting and closes with DialogResult
 * true, after which the caller reads GetNewPresentationInfo. Closing clears the shared instance,
 * so the next GetInstance call builds a fresh window.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.Resources;
using ProPresenter.UI.Tools;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVDocumentInspector.xaml
    /// </summary>
    public partial class RVDocumentInspector : Window, INotifyPropertyChanged
    {
        #region Intialization

        /// <summary>
        /// Fallback category used, and added to the library categories, when preferences hold none.
        /// </summary>
        private const string DEFAULT_CATEGORY = "Presentation";
        /// <summary>
        /// Set true only by the custom size event and reset by any preset selection; ValidateValues
        /// reads it to choose between the text boxes and the combo's measures.
        /// </summary>
        private bool _isCustomSelected;
        /// <summary>
        /// Shared instance returned by GetInstance, cleared when the window closes.
        /// </summary>
        private static RVDocumentInspector _instance;
        /// <summary>
        /// Width and height are written only by a successful ValidateValues, so they stay zero
        /// until then.
        /// </summary>
        double _presentationWidth;
        double _presentationHeight;
        ObservableCollection<string> _libraryCategories;


        bool _canCreateNewDocument;

        /// <summary>
        /// A plain property, so it raises PropertyChanged itself so that bindings see changes.
        /// </summary>
        public bool CanCreateNewDocument
        {
            get { return _canCreateNewDocument; }
            set
            {
                _canCreateNewDocument = value;
                NotifyPropertyChanged("CanCreateNewDocument");
            }
        }

        public static DependencyProperty SelectedTemplateProperty = DependencyProperty.Register("SelectedTemplate", typeof(RVTemplate), typeof(RVDocumentInspector));
        /// <summary>
        /// The callback mirrors every non-null category change into the visual settings singleton
        /// at once, before SaveSetting runs.
        /// </summary>
        public static DependencyProperty SelectedCategoryProperty = DependencyProperty.Register("SelectedCategory", typeof(string), typeof(RVDocumentInspector), new PropertyMetadata(new PropertyChangedCallback(SelectedCategory_Callback)));

        /// <summary>
        /// Instantiates the form components
        /// </summary>
        private RVDocumentInspector()
        {
            // The constructor is private; callers obtain the window through GetInstance.
            InitializeComponent();

            cmbSize.SelectionChanged += cmbSize_SelectionChanged;
            Loaded += RVDocumentInspector_Loaded;
            Closing += RVDocumentInspector_Closing;

            CanCreateNewDocument = true;
            // Binding to itself lets XAML bindings reach SelectedTemplate, SelectedCategory and
            // CanCreateNewDocument.
            this.DataContext = this;
        }

        public RVTemplate SelectedTemplate
        {
            get { return (RVTemplate)GetValue(SelectedTemplateProperty); }
            set
            {
                SetValue(SelectedTemplateProperty, value);
            }
        }

        public string SelectedCategory
        {
            get { return (string)GetValue(SelectedCategoryProperty); }
            set
            {
                SetValue(SelectedCategoryProperty, value);
            }
        }
        #endregion

        #region Form Events

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            // Setting DialogResult closes a window shown with ShowDialog.
            DialogResult = false;
        }

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            string errorMessage;
            // On failure the message is shown and the dialog stays open with nothing saved.
            if (!ValidateValues(out errorMessage))
            {
                RVMessageBox.Show(errorMessage);
                return;
            }

            // Must follow ValidateValues, because SaveSetting stores the width and height that
            // validation has just computed.
            SaveSetting();
            DialogResult = true;
        }

        /// <summary>
        /// Hides the custom size fields when a preset size is chosen from the size comboBox
        /// </summary>
        private void cmbSize_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            e.Handled = true;
            // Any change in the size combo returns to preset mode and hides the custom fields.
            _isCustomSelected = false;
            SetCustomSizeVisibility(Visibility.Collapsed);
        }
        private void cmbSize_OnCustomSizeSelected(object sender, RoutedEventArgs e)
        {
            _isCustomSelected = true;
            // Showing the custom fields prefills them with the combo's current measures.
            SetCustomSizeVisibility(Visibility.Visible);
        }


        /// <summary>
        /// Initializes the window and sets the focus to the file name text box
        /// </summary>
        private void RVDocumentInspector_Loaded(object sender, RoutedEventArgs e)
        {
            // Initialize runs first so that the selection below covers the name restored from
            // settings.
            Initialize();
            e.Handled = true;
            txtFileName.SelectionStart = 0;
            txtFileName.SelectionLength = txtFileName.Text.Length;
            txtFileName.Focus();

            // Selecting the first item raises FilterCombo_SelectionChanged for it.
            FilterCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// Releases the event handlers held by the window before the form closes
        /// </summary>
        private void RVDocumentInspector_Closing(object sender, CancelEventArgs e)
        {
            cmbSize.SelectionChanged -= cmbSize_SelectionChanged;
            Closing -= RVDocumentInspector_Closing;
            this.Loaded -= RVDocumentInspector_Loaded;

            // A closed WPF window cannot be shown again, so clearing the instance makes the next
            // GetInstance create a new one.
            _instance = null;
        }


        private void FilterCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Items that are not RVLibraryCategory give null and are ignored.
            RVLibraryCategory selectedCategory = FilterCombo.SelectedItem as RVLibraryCategory;
            if (selectedCategory != null)
            {
                // Matching the literal item text opens the new-category dialog modally; its result
                // is not read here.
                if (selectedCategory.Category == "New Category")
                {
                    RVNewCategoryDialog dialog = new RVNewCategoryDialog();
                    dialog.ShowDialog();
                }
            }
        }
        #endregion

        #region Singleton method

        public static RVDocumentInspector GetInstance()
        {
            // Created lazily on first call and reused until the window closes.
            if (_instance == null)
            {
                _instance = new RVDocumentInspector();
            }
            return _instance;
        }
        #endregion

        #region Dependency property call back
        /// <summary>
        /// This method is called automatically when the selected category property changes
        /// </summary>
        public static void SelectedCategory_Callback(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            // A null value is ignored, so clearing the selection leaves the stored category
            // unchanged.
            if (args.NewValue != null)
            {
                RVProPresenterVisualSettings.GetInstance().SelectedNewDocumentCategory = args.NewValue.ToString();
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Saves the selected category, size and presentation name to the singleton object and stores them to the user application setting file 
        /// </summary>
        public void SaveSetting()
        {
            RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
            visualSettings.SelectedNewDocumentCategory = SelectedCategory;
            // These are whatever the last successful ValidateValues stored.
            visualSettings.PresentationWidth = _presentationWidth;
            visualSettings.PresentationHeight = _presentationHeight;
            visualSettings.PresentationName = txtFileName.Text;



            visualSettings.SaveSettings();
        }

        /// <summary>
        /// Intializes the window using stored value
        /// </summary>
        private void Initialize()
        {
            RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
            SelectedTemplate = RVTemplateDocument.SelectedPresentationTemplate;
            // Always starts on the first library category, not the previously saved one; with an
            // empty list it falls back to "Presentation".
            if (RVPreferencesLabels.GetInstance().LibraryCategories.Count > 0)
            {
                SelectedCategory = RVPreferencesLabels.GetInstance().LibraryCategories[0].Category;
            }
            else
            {
                SelectedCategory = DEFAULT_CATEGORY;

            }

            // Ensures the selected category exists in the list; for example, an empty list gets a
            // "Presentation" entry added.
            if (!RVPreferencesLabels.GetInstance().LibraryCategories.Any(item => item.Category.Equals(SelectedCategory)))
            {
                var tempSelectedCategory = new RVLibraryCategory(SelectedCategory);
                RVPreferencesLabels.GetInstance().LibraryCategories.Add(tempSelectedCategory);
            }

            RVPreferencesDisplay displayPreferences = RVPreferencesDisplay.GetInstance();
            // The preset size combo starts at the display preference's screen width and height.
            cmbSize.WidthMeasure = displayPreferences.ScreenWidth;
            cmbSize.HeightMeasure = displayPreferences.ScreenHeight;


            txtFileName.Text = visualSettings.PresentationName;
            // An empty stored name is replaced by the localized untitled caption.
            if (string.IsNullOrEmpty(txtFileName.Text))
            {
                txtFileName.Text = RVDocumentInspectorResource.CAPTION_UNTITLED;
            }
        }

        /// <summary>
        /// Returns the parameters entered for the new presentation
        /// </summary>
        public NewPresentationParameters GetNewPresentationInfo()
        {
            // Width and Height are zero unless ValidateValues has succeeded at least once.
            return new NewPresentationParameters
            {
                FileName = txtFileName.Text,
                SelectedCategory = SelectedCategory,
                Width = _presentationWidth,
                Height = _presentationHeight,
                SelectedTemplate = SelectedTemplate
            };
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Validates the user entered values before closing dialog
        /// </summary>
        /// <param name="errorMessage">Describes error message to shows if validation fails</param>
        /// <returns>Returns bool value based on success or failue</returns>
        private bool ValidateValues(out string errorMessage)
        {
            errorMessage = string.Empty;
            // An empty name and a name that already exists both report the file-exists message.
            if (string.IsNullOrEmpty(txtFileName.Text) || RVPresentationDocument.ContainsPresentation(txtFileName.Text))
            {
                errorMessage = string.Format(RVDocumentInspectorResource.MSG_FILEEXIST, txtFileName.Text);
                return false;
            }

            if (!CheckValidName(txtFileName.Text))
            {
                errorMessage = string.Format(RVDocumentInspectorResource.MSG_INVALIDCARECTOR, txtFileName.Text);
                return false;
            }

            // Reserved names are compared exactly and case-sensitively, so "props" passes this
            // check.
            if (txtFileName.Text == "Props" || txtFileName.Text == "Mask")
            {
                errorMessage = string.Format(RVDocumentInspectorResource.MSG_INVALIDNAME);
                return false;
            }

            if (_isCustomSelected)
            {
                double height;
                double width;

                // Both boxes must parse as numbers above zero; for example, height "1080" with
                // width "0" fails. If height does not parse, width is never parsed.
                if ((!double.TryParse(txtCustomHeight.Text, out height)) ||
                    (!double.TryParse(txtCustomWidth.Text, out width)) ||
                    height <= 0 ||
                    width <= 0)
                {
                    errorMessage = RVDocumentInspectorResource.MSG_VALIDPRESENTATIONHEIGHTWIDTH;
                    return false;
                }

                // Values are stored only after both checks pass, so a failed attempt keeps the
                // previous size.
                _presentationHeight = height;
                _presentationWidth = width;
            }
            else
            {
                // In preset mode the size comes straight from the combo's measures.
                _presentationWidth = cmbSize.WidthMeasure;
                _presentationHeight = cmbSize.HeightMeasure;
            }

            return true;
        }

        private bool CheckValidName(string presentationName)
        {
            // A name containing any character the platform forbids in file names is rejected.
            char[] invalidFileNameChars = Path.GetInvalidFileNameChars();
            foreach (char invalidChar in invalidFileNameChars)
            {
                if (presentationName.Contains(invalidChar))
                {
                    return false;
                }
            }
            return true;
        }
        private void SetCustomSizeVisibility(Visibility isVisible)
        {
            // Prefilling happens only when showing the fields; hidden fields keep their text,
            // which ValidateValues ignores outside custom mode.
            if (isVisible == Visibility.Visible)
            {
                txtCustomHeight.Text = cmbSize.HeightMeasure.ToString();
                txtCustomWidth.Text = cmbSize.WidthMeasure.ToString();
            }
            txtCustomWidth.Visibility = isVisible;
            lblX.Visibility = isVisible;
            txtCustomHeight.Visibility = isVisible;
        }
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        void NotifyPropertyChanged(String propertyName)
        {
            // The null check avoids raising the event when there are no subscribers.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }


    /// <summary>
    /// class defines the new document paramenters with values like Name, category and size etc.. 
    /// </summary>
    public class NewPresentationParameters
    {
        /// <summary>
        /// Filled by GetNewPresentationInfo from the dialog's fields at the moment of the call.
        /// </summary>
        public string FileName { get; set; }

        public string SelectedCategory { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }
        public RVTemplate SelectedTemplate { get; set; }
    }
}
