/*
 * Dialog content for making a presentation, driven by whichever INewPresentationVM becomes its
 * data context. Setting that context points the size selector at the view model's selector and
 * routes the view model's CloseDialog to this dialog's Accept event. The cancel button raises
 * Cancel and then runs the view model's select-playlist command. NewPresentationEventArgs carries
 * the created document and whether to activate it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.ViewModels;
using ProPresenter.DO.Themes;
using System.Reactive;
using Pro.UI.Components;
using ProPresenter.DO.Cues;
using Pro.Common.Mathematics;
using Pro.UI.Controls;

namespace ProPresenter.UI.PresentationLibrary
{
    /// <summary>
    /// Interaction logic for NewPresentationDialog.xaml
    /// </summary>
    public partial class NewPresentationDialog : UserControl, IDialogContent
    {
        public NewPresentationDialog()
        {
            InitializeComponent();
            DataContextChanged += NewPresentationDialog_DataContextChanged;
        }
        public static readonly DependencyProperty DefaultThemeProperty = DependencyProperty.Register("DefaultTheme", typeof(Theme), typeof(NewPresentationDialog));
		public Theme DefaultTheme
		{
			get { return (Theme)GetValue(DefaultThemeProperty); }
			set { SetValue(DefaultThemeProperty, value); }
		}
        private void NewPresentationDialog_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A null data context, or one of any other type, is ignored.
            var dialogVM = e.NewValue as INewPresentationVM;
            if (dialogVM != null)
            {
                // The size selector edits the view model's selector, from which the size is read
                // when the presentation is made.
                sizeSelector.DataContext = dialogVM.SizeSelector;
                // This captures the Accept handlers subscribed at this moment, so handlers added
                // to Accept afterwards are not called when the view model closes the dialog.
                dialogVM.CloseDialog += Accept;
            }
        }
        public event Action Accept;
        public event Action Cancel;
        private void CancelBtn_Click(object sender, RoutedEventArgs e)
        {
            Cancel?.Invoke();
            var dialogVM = (DataContext as INewPresentationVM);
            if (dialogVM != null)
            {
                // The flag is set before the command runs, so the command sees playlist selection
                // enabled.
                dialogVM.CanSelectPlaylist = true;
                dialogVM.SelectPlaylistCommand.Execute(null);
            }
        }
        private void PresentationName_GotFocus(object sender, RoutedEventArgs e)
		{
            // Selecting all the text on focus lets typing replace the whole name at once.
            PresentationName.SelectAll();
		}
	}

    public class NewPresentationEventArgs
    {
        /// <summary>
        /// The document that was just imported/created.
        /// </summary>
        public DocumentCue Document { get; }

        /// <summary>
        /// Should we attempt to activate the presentation?
        /// </summary>
        public bool ShouldActivate { get; set; } = true;

        public NewPresentationEventArgs(DocumentCue document)
        {
            this.Document = document;
        }
    }
}
