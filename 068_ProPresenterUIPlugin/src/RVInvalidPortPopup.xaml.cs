/*
 * Shows a popup about an invalid port value and lets the user either discard or keep the change.
 * Three string dependency properties start empty and carry the two messages shown and the name of
 * the setting concerned. Each button raises its matching event with that name wrapped in
 * PropertyChangedEventArgs, then closes the popup by setting IsOpen to false.
 */
using System;
using System.ComponentModel;
using System.Windows;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVInvalidPortPopup.xaml
    /// </summary>
    public partial class RVInvalidPortPopup : RVPopup
    {
        /// <summary>
        /// Raised by the discard button; handlers read PropertyName from the event arguments to
        /// know which setting the choice applies to.
        /// </summary>
        public event PropertyChangedEventHandler DiscardChanges;
        public event PropertyChangedEventHandler KeepChanges;

        /// <summary>
        /// Registered as dependency properties so XAML bindings and styles can set them; each
        /// starts as an empty string rather than null.
        /// </summary>
        public static readonly DependencyProperty ErrorMessageProperty =
                               DependencyProperty.Register("ErrorMessage",
                               typeof(string), typeof(RVInvalidPortPopup),
                               new UIPropertyMetadata(String.Empty));

        public static readonly DependencyProperty SecondaryErrorMessageProperty =
                               DependencyProperty.Register("SecondaryErrorMessage",
                               typeof(string), typeof(RVInvalidPortPopup),
                               new UIPropertyMetadata(String.Empty));

        public static readonly DependencyProperty PropertyNameProperty =
                               DependencyProperty.Register("PropertyName",
                               typeof(string), typeof(RVInvalidPortPopup),
                               new UIPropertyMetadata(String.Empty));


        public String ErrorMessage
        {
            get { return (string)GetValue(ErrorMessageProperty); }
            set { SetValue(ErrorMessageProperty, value); }
        }

        public String SecondaryErrorMessage
        {
            get { return (string)GetValue(SecondaryErrorMessageProperty); }
            set { SetValue(SecondaryErrorMessageProperty, value); }
        }

        public String PropertyName
        {
            get { return (string)GetValue(PropertyNameProperty); }
            set { SetValue(PropertyNameProperty, value); }
        }

        public RVInvalidPortPopup()
        {
            InitializeComponent();
        }

        private void DiscradButton_Click(object sender, RoutedEventArgs e)
        {
            // The event is raised only when a handler is attached.
            if (DiscardChanges != null)
                DiscardChanges.Invoke(this, new PropertyChangedEventArgs(PropertyName));
            // The event fires before the popup closes, so handlers still find it open and can read
            // its properties.
            this.IsOpen = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            if (KeepChanges != null)
                KeepChanges.Invoke(this, new PropertyChangedEventArgs(PropertyName));
            this.IsOpen = false;
        }
    }
}
