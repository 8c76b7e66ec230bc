/*
 * Hosts a view model for adding a cloud library. When the view model raises CloseDialog, the
 * window runs the caller's Refresh callback and then closes, while the plain button closes it
 * without refreshing.
 */
using ProPresenter.BO.Common;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.ViewModel;
using CommunicationService;
using System;
using System.Windows;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVLibraryAddNewCloud.xaml
    /// </summary>
    public partial class RVLibraryAddNewCloud : Window
    {
        public RVLibraryAddNewCloudViewModel rvlibraryaddnewcloudviewmodel { get; set; }

        public RVLibraryAddNewCloud(Action Refresh)
        {
            InitializeComponent();
            rvlibraryaddnewcloudviewmodel = new RVLibraryAddNewCloudViewModel();
            this.DataContext = rvlibraryaddnewcloudviewmodel;
            rvlibraryaddnewcloudviewmodel.CloseDialog += () =>
            {
                Refresh();
                this.Close();
            };
        }

        private void RVButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
