/*
 * Lets the user apply existing media tags or create a new one, passing each choice on as
 * TagMediaCommand, a routed command. A tag button applies its DataContext on left mouse-up and
 * then refreshes two multi-bindings so its caption and marker update. The new-tag area swaps the
 * lower dock for a text box. Pressing Enter adds the tag to RVMediaTagManager, tags the media with
 * it and adds a matching playlist to the media playlist document. Both Enter and losing focus swap
 * the dock back.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Shapes;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVMediaTagPickControl.xaml
    /// </summary>
    public partial class RVMediaTagPickControl : System.Windows.Controls.UserControl
    {
        /// <summary>Tags media with the tag given as the parameter; handled by the view that holds the media.</summary>
        public static readonly RoutedUICommand TagMediaCommand = new RoutedUICommand("Tag Media", "TagMedia", typeof(RVMediaTagPickControl));

        public RVMediaTagPickControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// RVNewTag_LostFocus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewTagText_LostFocus(object sender, RoutedEventArgs e)
        {
            // Leaving the box without pressing Enter discards the typed label; nothing is added.
            LowerDock.Visibility = System.Windows.Visibility.Visible;
            NewTagText.Visibility = System.Windows.Visibility.Hidden;
        }

        /// <summary>
        /// RVNewTag_KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewTagText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                string newTagLabel = NewTagText.Text;
                // Whitespace-only text, or a label that GetTag already finds, is skipped, so Enter
                // then just closes the editor.
                if (!String.IsNullOrWhiteSpace(newTagLabel) && RVMediaTagManager.GetInstance().GetTag(newTagLabel) == null)
                {
                    RVMediaTagManager.GetInstance().AddTag(newTagLabel);
                    // The new tag object is looked up by exact label because AddTag's result is
                    // not used; SingleOrDefault yields null if nothing matches and throws if more
                    // than one entry matches.
                    var newTag = RVMediaTagManager.GetInstance().Tags.Where(x => x.Label.Equals(newTagLabel)).SingleOrDefault();
                    TextBox sboxSender = sender as TextBox;
                    // With the text box as the target, the routed command starts from the box and
                    // bubbles to whichever ancestor binds TagMediaCommand.
                    TagMediaCommand.Execute(newTag, sboxSender);
                    // Add new tag into 'Tags' playlist
                    RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Media).AddTagPlaylist(newTag);
                }
                LowerDock.Visibility = System.Windows.Visibility.Visible;
                NewTagText.Visibility = System.Windows.Visibility.Hidden;
            }
        }

        /// <summary>
        /// RVNewTag_PreviewMouseLeftButtonDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewTag_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Marking the event handled stops the press from travelling any further.
            LowerDock.Visibility = System.Windows.Visibility.Hidden;
            NewTagText.Visibility = System.Windows.Visibility.Visible;
            NewTagText.Focus();
            e.Handled = true;
        }

        /// <summary>
        /// RVNewTag_MouseEnter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewTag_MouseEnter(object sender, MouseEventArgs e)
        {
            NewTagCaption.Text = "Add Custom Tag...";
        }

        /// <summary>
        /// RVNewTag_MouseLeave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewTag_MouseLeave(object sender, MouseEventArgs e)
        {
            NewTagCaption.Text = String.Empty;
        }

        /// <summary>
        /// RVMediaTag_PreviewMouseDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TagButton_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Handling the press here keeps it from reaching the button's own mouse handling, so
            // tagging happens only in the mouse-up handler below.
            e.Handled = true;
        }

        /// <summary>
        /// RVMediaTag_PreviewMouseUp
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TagButton_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
            {
                // Executing command
                Button actualSender = sender as Button;
                // The button's DataContext is passed as the command parameter.
                TagMediaCommand.Execute(actualSender.DataContext, actualSender);
                // Forcing update to bindings
                BindingOperations.GetMultiBindingExpression(TagCaption, TextBlock.TextProperty).UpdateTarget();
                // TaggedCircle is looked up in the button's template and may be absent, hence the
                // null check.
                Ellipse TaggedCircle = actualSender.Template.FindName("TaggedCircle", actualSender) as Ellipse;
                if (TaggedCircle != null)
                    BindingOperations.GetMultiBindingExpression(TaggedCircle, Ellipse.VisibilityProperty).UpdateTarget();
            }
            // Releases of other buttons are handled too, so no mouse-up on a tag button travels
            // further.
            e.Handled = true;
        }
    }
}
