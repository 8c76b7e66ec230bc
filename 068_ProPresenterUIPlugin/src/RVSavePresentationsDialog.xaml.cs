using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Linq;

using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.Resources;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVSavePresentationsDialog.xaml
    /// </summary>
    public partial class RVSavePresentationsDialog : RVWindow
    {
        #region Private Members
        /// <summary>
        /// Holds the users request if to cancel the save operation of unsaved presentations.
        /// </summary>
        private bool? _cancelClosing;
        private List<IRVPresentation> _presentationToSave = new List<IRVPresentation>();
        #endregion
        #region Constructors
        /// <summary>
        /// Save Presentations Dialog constructor - initializes the 
        /// component.
        /// </summary>
        private RVSavePresentationsDialog()
        {
            InitializeComponent();
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Shows the dialog if there are unsaved presentations; otherwise, doing nothing.
        /// </summary>
        /// <param name="parentHandle">The parent window handle.</param>
        /// <param name="canCancel">if set to <c>true</c> [can cancel].</param>
        /// <param name="cancelClosing">out parameter, indicating user's decision to 'Save', 'Don't Save' unsaved presentations.</param>
        public static bool? ShowSavePresentationsDialog(System.IntPtr parentHandle, bool canCancel, out bool cancelClosing)
        {
            bool? dialogResult = true;
            cancelClosing = false;

            // With nothing unsaved, no window is shown. The method returns true with cancelClosing
            // false.
            if (RVPresentationDocument.UnsavedPresentations.Count > 0)
            {
                RVSavePresentationsDialog window = new RVSavePresentationsDialog();
                WindowInteropHelper helper = new WindowInteropHelper(window);
                // Sets the owner by window handle, so the dialog stays modal over a parent that
                // may not be a WPF window.
                helper.Owner = parentHandle;
                window.SetUserCancelOptions(canCancel);
                window.PopulateUI();
                dialogResult = window.ShowDialog();
                // A null flag means the window closed without a button choice. That counts as
                // cancelling the close.
                cancelClosing = window._cancelClosing ?? true;
            }
            return dialogResult;
        }
        #endregion

        #region private
        private void SetUserCancelOptions(bool canCancel)
        {
            // When canCancel is false, the Cancel button is collapsed and the system menu flag is
            // turned off, leaving Save and Don't Save.
            this.SystemMenu = canCancel;
            CancelButton.Visibility = canCancel ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Starts with every unsaved presentation, matching the grid, which selects all rows when
        /// it loads.
        /// </summary>
        private void PopulateUI()
        {
            // Save all unsaved presentations by default.
            _presentationToSave = RVPresentationDocument.UnsavedPresentations.ToList<IRVPresentation>();
        }
        #endregion
        #region Events

        /// <summary>
        /// This is a Save Button event handler.
        /// It saves the selected presentations and closes the window.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            RVPresentationDocument.Save(_presentationToSave);
            _cancelClosing = false;
            this.Close();
        }
        /// <summary>
        /// This is a Cancel Button event handler.
        /// It sets the flag _cancelClosing to true and closes the window.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            _cancelClosing = true;
            this.Close();
        }
        /// <summary>
        /// Event handler for DontSaveButton.
        /// It doesn't save any unsaved presentations and closes the window.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DontSaveButton_Click(object sender, RoutedEventArgs e)
        {
            RVPresentationDocument.DontSave(_presentationToSave);
            _cancelClosing = false;
            this.Close();
        }

        /// <summary>
        /// Runs on every close. The buttons set the flag before calling Close, so their choice is
        /// kept, and only a close from the title bar or the keyboard turns null into true.
        /// </summary>
        private void SavePresentationsDialog_Closing(object sender, CancelEventArgs e)
        {
            _cancelClosing = _cancelClosing ?? true;
        }

        #region User Selected Handlers
        /// <summary>
        /// Keeps _presentationToSave in step with the grid selection. The Contains checks stop
        /// duplicates, because the initial select-all adds rows that are already in the list. The
        /// caption reads Save All only while every row is selected.
        /// </summary>
        private void UnsavedPresentations_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            foreach (RVPresentation presentation in e.AddedItems)
            {
                if (!_presentationToSave.Contains(presentation))
                    _presentationToSave.Add(presentation);
            }
            foreach (RVPresentation presentation in e.RemovedItems)
            {
                if (_presentationToSave.Contains(presentation))
                    _presentationToSave.Remove(presentation);
            }
            if (UnsavedPresentations.Items.Count == UnsavedPresentations.SelectedItems.Count)
                this.SaveButton.Content = PluginResources.CAPTION_SAVE_ALL;
            else
                this.SaveButton.Content = PluginResources.CAPTION_SAVE_SELECTED;
        }
        #endregion

        /// <summary>
        /// Moves the focus to the save button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SavePresentationsDialog_Loaded(object sender, RoutedEventArgs e)
        {
            this.SaveButton.Focus();
        }

        // By default, select all unsaved presentations.
        private void UnsavedPresentations_Loaded(object sender, RoutedEventArgs e)
        {
            // Each added item raises SelectionChanged, which keeps the list and the Save caption
            // up to date.
            foreach (object presentation in this.UnsavedPresentations.Items)
                this.UnsavedPresentations.SelectedItems.Add(presentation);
        }
        #endregion

    }
}
