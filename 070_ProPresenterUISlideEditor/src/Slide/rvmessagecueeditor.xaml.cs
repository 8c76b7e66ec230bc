/*
 * Dialog for editing the placeholder values of a message cue. The constructor checks the cue's
 * MessageIndex against the shared announcement document's message list; if it is in range,
 * GenerateFieldsFromCue builds one editable MessagePlaceholder for each placeholder of that
 * message that is not a clock or a timer. It records each pair in _placeholderMap. Choosing
 * another message in the combo rebuilds the fields from that message. When Done is clicked, the
 * focused text box's pending edit is pushed first, and then each edited MessageContent is copied
 * back to its RVPlaceholder's FieldValue before the dialog closes with a true result.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;

using ProPresenter.BO.Plugin;
using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.Tools;

namespace ProPresenter.UI.SlideEditor.Slide
{
    /// <summary>
    /// Interaction logic for RVMessageCueEditor.xaml
    /// </summary>

    public partial class RVMessageCueEditor : ProPresenter.UI.Common.RVWindow, System.ComponentModel.INotifyPropertyChanged
    {
        #region Properties

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Messages
        /// <summary>
        /// Built fresh on every read, with one title per document message in document order, so a
        /// title's position matches the index the selection handler uses. It is empty when there is
        /// no document instance.
        /// </summary>
        public ObservableCollection<string> Messages
        {
            get
            {
                ObservableCollection<string> messages = new ObservableCollection<string>();
                RVAnnouncementDocument doc = RVAnnouncementDocument.GetInstance();
                if (doc != null)
                {
                    foreach (RVAnnouncement message in doc.Messages)
                    {
          	                messages.Add(message.MessageTitle);
                    }
                }
                return messages;
            }
        }
        #endregion

        #region MessagePlaceholders

        private List<MessagePlaceholder> _messagePlaceholders = new List<MessagePlaceholder>();

        /// <summary>
        /// The list is replaced as a whole rather than changed in place, so the setter's change
        /// notification is what refreshes the bound view.
        /// </summary>
        public List<MessagePlaceholder> MessagePlaceholders
        {
            get
            {
               return _messagePlaceholders;
            }
            set
            {
                _messagePlaceholders = value;
                NotifyPropertyChanged("MessagePlaceholders");
            }
        }

        /// <summary>
        /// Keys are the document's own placeholder objects and values are their editable copies;
        /// Done writes back through these keys only.
        /// </summary>
        private Dictionary<RVPlaceholder, MessagePlaceholder> _placeholderMap= new Dictionary<RVPlaceholder, MessagePlaceholder>();


        #endregion

        #region Cue

        private RVMessageCue _cue;
        public RVMessageCue Cue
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

        private RVAnnouncement _message;
        public RVAnnouncement Message
        {
            get
            {
                return _message;
            }
            set
            {
                _message = value;
            }
        }

        private int _messageIndex;
        public int MessageIndex
        {
            get
            {
                return _messageIndex;
            }
            set
            {
                _messageIndex = value;
            }
        }

        #endregion

        #endregion

        #region Construction / Destruction

        /// <summary>
        /// DataContext is the window itself, so XAML bindings resolve to Messages and
        /// MessagePlaceholders.
        /// </summary>
        public RVMessageCueEditor(RVMessageCue cue)
        {
            _cue = cue;

            InitializeComponent();

            this.DataContext = this;

            RVAnnouncementDocument doc = RVAnnouncementDocument.GetInstance();
            // A negative index, or one equal to the count (for example 3 with three messages),
            // skips field generation and leaves MessagePlaceholders empty.
            if (_cue.MessageIndex >= 0 && _cue.MessageIndex < doc.Messages.Count())
            {
                GenerateFieldsFromCue(doc.Messages[_cue.MessageIndex]);
            }
        }


        #endregion

        #region Event Handlers

        private void SelectMessageCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox combo = sender as ComboBox;

            // SelectedIndex is -1 when nothing is selected; the range check below then skips the
            // rebuild and keeps the current fields.
            _messageIndex = combo.SelectedIndex;

            RVAnnouncementDocument doc = RVAnnouncementDocument.GetInstance();

            if (doc.Messages != null && _messageIndex >= 0 && _messageIndex < doc.Messages.Count)
            {
                Message = doc.Messages.ElementAt(_messageIndex);
                GenerateFieldsFromCue(Message);
            }
        }

        private void MessageCueEditorDone_Click(object sender, RoutedEventArgs e)
        {
            // TextBox.Text bindings update their source on lost focus by default, so the edit in
            // the focused box is pushed explicitly before the values are copied back.
            FrameworkElement fe = Keyboard.FocusedElement as FrameworkElement;
            if (fe is TextBox)
            {
                BindingExpression bindingExpression = fe.GetBindingExpression(TextBox.TextProperty);
                if (bindingExpression != null)
                {
                     bindingExpression.UpdateSource();
                }
            }

            // Document placeholders are changed only here, so closing the dialog any other way
            // leaves them as they were.
            foreach(KeyValuePair<RVPlaceholder, MessagePlaceholder> kvp in _placeholderMap)
            {
                kvp.Key.FieldValue = kvp.Value.MessageContent;
            }

            this.DialogResult = true;
            this.Close();
        }

        #endregion

        #region Utilities
        /// <summary>
        /// The map is cleared first so that fields of a previously selected message are not written
        /// back. For example, a message with Name, Clock and Timer placeholders yields a single
        /// Name field. Dictionary.Add throws if the same placeholder object appears twice.
        /// </summary>
        private void GenerateFieldsFromCue(RVAnnouncement cue)
        {
            _placeholderMap.Clear();
            List<MessagePlaceholder> placeholders = new List<MessagePlaceholder>();

            foreach(RVPlaceholder placeholder in cue.Placeholders.Where(p => p.PlaceholderType != RVPlaceholderType.Clock && p.PlaceholderType != RVPlaceholderType.Timer))
            {
                MessagePlaceholder messagePlaceholder = new MessagePlaceholder { MessageName = placeholder.FieldName, MessageContent = placeholder.FieldValue };
                _placeholderMap.Add(placeholder, messagePlaceholder);
                placeholders.Add(messagePlaceholder);
            }

            // Assigning through the property raises the notification the view needs.
            MessagePlaceholders = placeholders;
        }

        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// The event is raised only when there are subscribers.
        /// </summary>
        public virtual void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion

    }
}
