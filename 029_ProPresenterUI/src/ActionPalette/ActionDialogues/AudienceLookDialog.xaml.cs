using ProPresenter.DO.Looks;
using System;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.ActionPalette.ActionDialogues
{
    public partial class AudienceLookDialog : UserControl, Pro.UI.Components.IDialogContent
    {
        #region Dependency Properites

        /// <summary>
        /// AudienceLooks Dependency Property
        /// </summary>
        public static readonly DependencyProperty AudienceLooksProperty =
            DependencyProperty.Register("AudienceLooks", typeof(AudienceLookCollection), typeof(AudienceLookDialog));

        /// <summary>
        /// Gets or sets the AudienceLooks property.
        /// </summary>
        public AudienceLookCollection AudienceLooks
        {
            // The XAML passes this collection to the context menu through the looks button's Tag,
            // because the menu sits outside the dialog's visual tree and cannot bind to it by
            // element name.
            get {return (AudienceLookCollection)GetValue(AudienceLooksProperty);}
            set { SetValue(AudienceLooksProperty, value); }
        }


        #endregion Dependency Properites

        #region Constructors

        /// <summary>
        /// Default ctor.
        /// </summary>
        public AudienceLookDialog()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region IDialogContent Implementation

        /// <summary>
        /// Raised when the dialog is accepted.
        /// </summary>
        public event Action Accept;

        /// <summary>
        /// Raised when the dialog is cancelled.
        /// </summary>
        public event Action Cancel;

        /// <summary>
        /// Event Invoked when when the the done button is clicked. 
        /// </summary> 
        /// <param name="sender">Refers to the event caller</param> 
        /// <param name="e">Provides extra information regarding the event.</param>
        private void Done_Click(object sender, RoutedEventArgs e)
        {
            // With no subscriber, clicking done does nothing.
            if (Accept != null)
                Accept();
        }

        #endregion IDialogContent Implementation

        /// <summary>
        /// Event Invoked when a look menu item is clicked.
        /// </summary>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            MenuItem menuItem = sender as MenuItem;
            if (menuItem != null)
            {
                // Menu items are generated from the looks collection, so each item's data context
                // is its AudienceLook.
                AudienceLook look = menuItem.DataContext as AudienceLook;
                if (look != null)
                {
                    // Any other data context ignores the selection. ID and name are stored
                    // together so that the looks button, which binds to LookName, shows the chosen
                    // look.
                    ProPresenter.DO.Actions.AudienceLookAction action = this.DataContext as ProPresenter.DO.Actions.AudienceLookAction;
                    if (action != null)
                    {
                        action.LookID = look.ID;
                        action.LookName = look.Name;
                    }
                }
            }
        }
    }
}
