using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.RenderingEngine;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;

namespace ProPresenter.UI.Plugin.ViewModel
{
    /// <summary>
    /// The messages (announcements) view model: the messages of the announcement document, the one
    /// selected, and showing a message on the output's announcement layer until it is hidden or its
    /// time is up.
    /// </summary>
    public class RVAnnouncementViewModel : INotifyPropertyChanged
    {
        private RVAnnouncement _selectedMessage;

        public IList<RVAnnouncement> Messages
        {
            get { return RVAnnouncementDocument.GetInstance().Messages; }
        }

        public RVAnnouncement SelectedMessage
        {
            get { return _selectedMessage; }
            set { _selectedMessage = value; OnPropertyChanged("SelectedMessage"); }
        }

        /// <summary>The pieces a message's text is made of: its placeholders, in order.</summary>
        public static ICollection CreateMessageFromAnnouncement(RVAnnouncement message)
        {
            return message.Placeholders == null ? new List<object>() : message.Placeholders.Cast<object>().ToList();
        }

        /// <summary>
        /// Builds the message's slide with the given field values and shows it on the output; its
        /// clocks and duration start running.
        /// </summary>
        public void DisplayAnnouncement(RVAnnouncement message, Dictionary<string, string> fieldValues)
        {
            if (message == null)
                return;
            message.CreateAnnouncementElements(CreateMessageFromAnnouncement(message), fieldValues);
            if (message.MessageSlide == null)
                return;
            message.HideAnnouncement = HideAnnouncement;
            RenderEngine.GetInstance().PlaySlide(message.MessageSlide, false, true, RenderingMode.Append, false);
            message.StartTimer();
            message.IsDisplayed = true;
        }

        /// <summary>Takes the message off the output and stops its clocks.</summary>
        public void HideAnnouncement(RVAnnouncement message)
        {
            if (message == null || !message.IsDisplayed)
                return;
            message.StopTimer();
            if (message.MessageSlide != null)
                RenderEngine.GetInstance().PlaySlide(message.MessageSlide, false, true, RenderingMode.Remove, false);
            message.IsDisplayed = false;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
