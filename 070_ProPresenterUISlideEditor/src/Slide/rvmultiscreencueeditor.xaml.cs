/*
 * Dialog for choosing which multi-screen configuration a multi-screen cue uses. The cue
 * constructor stores the cue and starts the selection at the cue's LayoutIndex. Configurations
 * lists configuration names from the multi-screen preferences in order, so the selected index
 * corresponds to a position in that list. OK sets a true DialogResult and closes.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;
using ProPresenter.BO.Common.Preferences;


namespace ProPresenter.UI.SlideEditor.Slide
{
    /// <summary>
    /// Interaction logic for RVMultiScreenCueEditor.xaml
    /// </summary>
    public partial class RVMultiScreenCueEditor : ProPresenter.UI.Common.RVWindow
    {

        #region Construction / Destruction

        /// <summary>
        /// This constructor leaves the cue null and the selected index at 0.
        /// </summary>
        public RVMultiScreenCueEditor()
        {
            InitializeComponent();
         }

        public RVMultiScreenCueEditor(RVMultiScreenCue cue)
        {
            _cue = cue;

            InitializeComponent();

            // The setter raises no change notification, so this value is only seen by readers that
            // read it after construction.
            this.SelectedConfigurationIndex = cue.LayoutIndex;
        }

        #endregion

        #region Properties

        private int _selectedConfigurationIndex;
        public int SelectedConfigurationIndex
        {
            get
            {
                return _selectedConfigurationIndex;
            }
            set
            {
                _selectedConfigurationIndex = value;
            }
        }

        /// <summary>
        /// Rebuilt on each read. It is empty if there is no preferences instance.
        /// </summary>
        public ObservableCollection<string> Configurations
        {
            get
            {
                ObservableCollection<string> configurations = new ObservableCollection<string>();
                RVPreferencesMultiScreen prefs = RVPreferencesMultiScreen.GetInstance();
                if (prefs != null)
                {
                    foreach (RVMultiScreenConfiguration layout in prefs.Configurations)
                    {
                        configurations.Add(layout.Name);
                    }
                }
                return configurations;
            }
        }


        private RVMultiScreenCue _cue;
        public RVMultiScreenCue Cue
        {
            get
            {
                return _cue;
            }
            set
            {
                _cue = value;
            }
        }
        #endregion

        #region Event Handlers


        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            this.Close();
        }

        #endregion

    }
}
