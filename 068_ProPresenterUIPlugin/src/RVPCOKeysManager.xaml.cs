/*
 * A dialog for editing the PCO key strings of the group label colored label held in the general
 * preferences. The window is its own data context. Three routed commands either add the text box
 * contents, remove the selected grid row, or close the dialog with DialogResult true. The add and
 * remove commands act directly on the PCOKeys collection taken from the preferences label, and
 * saving only sets the dialog result. A resize handler makes the window follow its inner resizer's
 * size and recentres the window horizontally over its owner.
 */
using ProPresenter.BO.Common;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Effects;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;
using System.ComponentModel;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVPCOKeysManager.xaml
    /// </summary>
    public partial class RVPCOKeysManager : Window, INotifyPropertyChanged
    {
        public RVPCOKeysManager()
        {
            InitializeComponent();
            RVPreferencesGeneral preferences = RVPreferencesGeneral.GetInstance();
            SelectedGroupLabelColoredLabel = preferences.SelectedGroupLabelColoredLabel;
            // Binding to itself lets the XAML resolve SelectedGroupLabelColoredLabel and its keys.
            this.DataContext = this; 
        }

        public RVColoredLabel SelectedGroupLabelColoredLabel { get; private set; }

        public static RoutedCommand AddKeyCommand = new RoutedCommand();
        public static RoutedCommand RemoveKeyCommand = new RoutedCommand();
        public static RoutedCommand SaveCommand = new RoutedCommand();

        private void AddKeysCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            string keysText = testingTextBox.Text;
            // Empty text is skipped. Duplicate keys are not checked here.
            if (keysText.Length > 0)
            {
                SelectedGroupLabelColoredLabel.PCOKeys.Add(keysText);

            }
        }

        private void RemoveKeysCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (RVPCOKeysDataGrid.SelectedIndex != -1)
            {
                // An index of -1 means no row is selected. If the selected item is not a string,
                // the cast yields null.
                string removeKey = RVPCOKeysDataGrid.SelectedItem as string;
                SelectedGroupLabelColoredLabel.PCOKeys.Remove(removeKey);
            }
        }
        
        private void SaveKeysCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
        #region Methods

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion


        /// <summary>
        /// Sizes the window from the resizer's new size plus the resizer and border margins on each
        /// side.
        /// </summary>
        private void RVResizer_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {

            Size newSize = e.NewSize;
            double deltaWidth = newSize.Width - e.PreviousSize.Width;
            

            if (deltaWidth != 0)
            {

                // For example, a resizer width of 400 with margins of 10 on both sides of each
                // element gives a window width of 440.
                this.Width = e.NewSize.Width + resizer.Margin.Left + mainBorder.Margin.Left + resizer.Margin.Right + mainBorder.Margin.Right;

                // With an owner at Left 100 and width 1000, the new Left is 100 + (1000 − 440) / 2
                // = 380. This step needs Owner to be set.
                this.Left = this.Owner.Left + ((this.Owner.Width - this.Width) / 2.0);

            }
            

            // Height is recomputed on every size change, even when only the width moved.
            this.Height = e.NewSize.Height + resizer.Margin.Top + mainBorder.Margin.Top + resizer.Margin.Bottom + mainBorder.Margin.Bottom;
 

        }
    }

}
