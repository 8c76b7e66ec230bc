/*
 * Shows a dialog that links each unmatched key to a slide group name chosen by the user. The
 * constructor gathers the non-empty label names of the given slide groups. It builds one row per
 * key, all sharing the same list of names, and preselects the first name. The OK command adds each
 * row's key to the PCOKeys of the preference group label whose text equals the chosen name,
 * skipping keys already present, and then sets DialogResult to true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.WPFToolKit;
using ProPresenter.BO.Common;
using System.Collections.ObjectModel;
using ProPresenter.BO.RenderingEngine.Entities;
using System.Windows.Controls;
using ProPresenter.BO.Common.Preferences;


namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// Interaction logic for RVPCOKeyLinking.xaml
    /// </summary>
    public partial class RVPCOKeyLinking : Window
    {
        #region Public Variables

        public static RoutedCommand CancelKeyCommand = new RoutedCommand();
        public static RoutedCommand OkKeyCommand = new RoutedCommand();

        #endregion


        #region Private Variables

        /// <summary>
        /// These rows are bound through the DataContext, one row per key in KeyList.
        /// </summary>
        RVObservableCollection<MasterSlideGroupNames> _masterSlideGroupNames = new RVObservableCollection<MasterSlideGroupNames>();
        /// <summary>
        /// Every row's GroupName refers to this same collection.
        /// </summary>
        RVObservableCollection<string> _slideGroups = new RVObservableCollection<string>();

        #endregion
        public RVPCOKeyLinking(List<string> KeyList, RVObservableCollection<RVSlideGroup> SlideGroups)
        {
            InitializeComponent();
            foreach (RVSlideGroup SlideGroup in SlideGroups)
            {
                string groupName = string.Empty;
                
                // A group without a label or label text gets an empty name and is skipped.
                // Repeated names are not filtered out.
                if ((SlideGroup.Label != null) && (SlideGroup.Label.Label != null))
                {
                    groupName = SlideGroup.Label.Label;
                }
                if (groupName != "")
                {
                    _slideGroups.Add(groupName);
                }
            }
            foreach (string key in KeyList)
            { 
                _masterSlideGroupNames.Add(new MasterSlideGroupNames{ UnmatchedKey = key, GroupName = _slideGroups});
            
            }
            foreach (MasterSlideGroupNames Item in _masterSlideGroupNames)
            {
                // When no group has a name, SelectedItem stays null and OK ignores that row.
                Item.SelectedItem = _slideGroups.Count > 0 ? _slideGroups[0].ToString() : null;
            }
            this.DataContext = _masterSlideGroupNames;
            RVWindow.SetupOwnerToMainWindow(this);
        }

        private void CancelKeyCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Setting DialogResult closes a dialog that was opened with ShowDialog.
            DialogResult = false;
        }

        private void OkKeyCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            ObservableCollection<RVColoredLabel> coloredGroupLabels = RVPreferencesLabels.GetInstance().GroupLabels;
            // The grid items are the MasterSlideGroupNames rows from the DataContext.
            foreach (MasterSlideGroupNames Item in PCOKeyGrid.Items)
            {
                if (Item.SelectedItem != null)
                {
                    string selectedSlideGroupName = Item.SelectedItem as string;
                    string unmatchedKey = Item.UnmatchedKey;
                    ObservableCollection<RVColoredLabel> Labels = RVPreferences.GetInstance().Labels.GroupLabels;
                    // The first group label with exactly the chosen text is used. When none
                    // matches, the key is not recorded.
                    RVColoredLabel GroupLabel = Labels.Where(groupLabel => groupLabel.Label == Item.SelectedItem.ToString()).FirstOrDefault();
                    // The Contains check keeps each key at most once per label, even if the dialog
                    // is confirmed again.
                    if (GroupLabel != null && !GroupLabel.PCOKeys.Contains(unmatchedKey))
                    {
                        GroupLabel.PCOKeys.Add(unmatchedKey);
                    }
                }
            }
            DialogResult = true;

        }
    }

    /// <summary>
    /// Each instance is one grid row: one key, the shared list of name choices, and the chosen
    /// name.
    /// </summary>
    public class MasterSlideGroupNames : INotifyPropertyChanged
    {
        #region Public Properties

        public string UnmatchedKey { get; set; }

        public RVObservableCollection<String> GroupName { get; set; }

        private object _selectedItem;
        public object SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                _selectedItem = value;
                // Raising the change notification lets the grid show a selection that is set in
                // code, such as the one the constructor makes.
                OnPropertyChanged(new PropertyChangedEventArgs("SelectedItem"));
            }
        }
        
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        public virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, e);
            }
        }
        #endregion

    }
}
