/*
 * Shows a small popup near the main window's top-right corner when a message request arrives. When
 * clicked, it fills the matching announcement's placeholders with the received field values and
 * displays that announcement. ShowMessage builds the window and shows it only while the session's
 * main window is visible. Two opacity storyboards fade the window in on load and out on close. The
 * first Close is cancelled so the fade-out can run; its completion calls Close again, and that
 * second pass lets the window close. Deactivation and clicks both end in Close, guarded by
 * _isClosing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProPresenter.BO.Common;
using ProPresenter.BO.Plugin;

namespace ProPresenter.UI.Plugin.ProNetwork
{
    /// <summary>
    /// Interaction logic for RVMessagePopup.xaml
    /// </summary>
    public partial class RVMessagePopup : System.Windows.Window
    {
        /// <summary>
        /// Matched case-insensitively against the serialized MessageId of each announcement.
        /// </summary>
        private string _uuid;
        /// <summary>
        /// Maps field names to values; each value is written into the placeholder with the same
        /// FieldName and the whole map is also passed to DisplayAnnouncement.
        /// </summary>
        private Dictionary<string, string> _fields;
        /// <summary>
        /// Set only on the second, non-cancelled pass through Window_Closing, so later Close calls
        /// are skipped.
        /// </summary>
        private bool _isClosing;
        /// <summary>
        /// Set on the first Closing event to mark that the fade-out has started.
        /// </summary>
        private bool _fadingOut;
        private bool _fadingOutCompleted;
        private System.Windows.Media.Animation.Storyboard _fadeIn;
        private System.Windows.Media.Animation.Storyboard _fadeOut;

        /// <summary>
        /// If there is no session, or its main window is hidden, the popup is built but never
        /// shown.
        /// </summary>
        public static void ShowMessage(string uuid, Dictionary<string, string> fields, string previewText)
        {
            RVMessagePopup popup = new RVMessagePopup(uuid, fields, previewText);
            // The session comes from the thread's CurrentPrincipal; the "as" cast gives null when
            // the principal is not an IRVSession.
            IRVSession _session = System.Threading.Thread.CurrentPrincipal as IRVSession;
            if (_session != null && _session.MainWindow != null && _session.MainWindow.IsVisible)
            {
                popup.Owner = _session.MainWindow;
                popup.Left = _session.MainWindow.Left;
                popup.Top = _session.MainWindow.Top + 32;
                popup.Show();
                // ActualWidth is known only after Show lays the window out, so Left is set again
                // to right-align with a 32 px margin, e.g. owner Left 100, width 1200, popup width
                // 300 gives 100 + 1200 - 300 - 32 = 968.
                popup.Left = _session.MainWindow.Left + _session.MainWindow.ActualWidth - popup.ActualWidth - 32;
            }
        }

        /// <summary>
        /// Private, so popups are created only through ShowMessage.
        /// </summary>
        private RVMessagePopup(string uuid, Dictionary<string, string> fields, string previewText)
        {
            InitializeComponent();
            _uuid = uuid;
            _fields = fields;
            HeaderText.Text = "Message Request";
            MessageText.Text = previewText;

            // Setup the animations
            _fadeIn = new System.Windows.Media.Animation.Storyboard();
            _fadeIn.Completed += FadeIn_Completed;
            var animIn = new System.Windows.Media.Animation.DoubleAnimation(0, 1, new System.Windows.Duration(TimeSpan.FromSeconds(0.3)));
            System.Windows.Media.Animation.Storyboard.SetTarget(animIn, this);
            System.Windows.Media.Animation.Storyboard.SetTargetProperty(animIn, new System.Windows.PropertyPath(System.Windows.UIElement.OpacityProperty));
            _fadeIn.Children.Add(animIn);

            _fadeOut = new System.Windows.Media.Animation.Storyboard();
            _fadeOut.Completed += FadeOut_Completed;
            var animOut = new System.Windows.Media.Animation.DoubleAnimation(1, 0, new System.Windows.Duration(TimeSpan.FromSeconds(0.3)));
            System.Windows.Media.Animation.Storyboard.SetTarget(animOut, this);
            System.Windows.Media.Animation.Storyboard.SetTargetProperty(animOut, new System.Windows.PropertyPath(System.Windows.UIElement.OpacityProperty));
            _fadeOut.Children.Add(animOut);
        }

        #region Animation Stuff

        private void FadeIn_Completed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs after Window_Closing cancelled the first close; this Close re-enters Window_Closing
        /// with _fadingOut already true, so the window actually closes.
        /// </summary>
        private void FadeOut_Completed(object sender, EventArgs e)
        {
            _fadingOutCompleted = true;
            if (!_isClosing)
            {
                Close();
            }
        }

        #endregion // Animation Stuff

        #region UI Specific Stuff

        /// <summary>
        /// Losing focus dismisses the popup through the same fade-out path.
        /// </summary>
        private void Window_Deactivated(object sender, EventArgs e)
        {
            if (!_isClosing)
            {
                Close();
            }
        }

        /// <summary>
        /// The popup closes after a click whether or not a matching message was found.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Locate the message corresponding to our UUID
            RVAnnouncement msg = RVAnnouncementDocument.GetInstance().Messages.Where(x => RVSerializerHelper.Serialize(x.MessageId).ToUpper() == _uuid.ToUpper()).FirstOrDefault();
            // With no match, or no placeholders, nothing is sent to the announcement display.
            if (msg != null && msg.Placeholders != null)
            {
                // Parse out the fields and populate them in the message
                foreach (string key in _fields.Keys)
                {
                    string value = _fields[key];
                    // Only the first placeholder with this FieldName receives the value, and keys
                    // with no placeholder are ignored.
                    var ph = msg.Placeholders.Where(x => x.FieldName == key).FirstOrDefault();
                    if (ph != null)
                    {
                        ph.FieldValue = value;
                    }
                }

                // Send the message to the announcement display
                RVAnnouncementEditor.GetInstance().AnnounceVM.SelectedMessage = msg;
                // An already displayed message is hidden first so it is shown again with the new
                // values.
                if (msg.IsDisplayed)
                {
                    RVAnnouncementEditor.GetInstance().HideMessage();
                }
                RVAnnouncementEditor.GetInstance().AnnounceVM.DisplayAnnouncement(msg, _fields);
            }

            if (!_isClosing)
            {
                Close();
            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // First pass: cancel the close and start the fade-out, whose completion triggers the
            // second pass.
            if (!_fadingOut)
            {
                _fadingOut = true;
                _fadeIn.Stop();
                _fadeOut.Begin();
                e.Cancel = true;
            }
            else
            {
                // Second pass: stop both animations and let the close proceed.
                _fadeIn.Stop();
                _fadeOut.Stop();
                _isClosing = true;
            }
        }

        private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            _fadeIn.Begin();
        }

        #endregion // UI Specific Stuff
    }
}
