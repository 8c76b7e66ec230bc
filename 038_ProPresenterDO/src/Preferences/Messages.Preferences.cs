/*
 * Persists message-window preferences in a preferences file through the StoreBase key-value API:
 * the default and text token lists, the editing flag and the selected message. The constructor
 * registers how MessageTextData and lists of it are encoded, which the two token-list properties
 * need in order to save and load.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pro.Common.DataStore;
using Pro.Localization;
using ProPresenter.DO.Messages;

namespace ProPresenter.DO.Preferences
{
    public class MessagesPreferences : StoreBase
    {
        /// <summary>
        /// Localized once at type initialization; these are declared before _settings, so they are
        /// already set when the shared instance is created.
        /// </summary>
        static readonly string Name = LocalizedStrings.Get("MESSAGES_WINDOW_TOKEN_NAME_title");
        static readonly string Message = LocalizedStrings.Get("MESSAGES_WINDOW_TOKEN_MESSAGE_title");
        static readonly string Room = LocalizedStrings.Get("MESSAGES_WINDOW_TOKEN_ROOM_title");
        const string SettingsFile = "MessagesPreferences.proPref";
        static MessagesPreferences _settings = new MessagesPreferences();
        public static MessagesPreferences Settings { get { return _settings; } }

        public List<MessageTextData> DefaultTokens
        {
            // When nothing is stored, builds a fresh list of three tokens, Name, Message and Room,
            // each paired with an empty string.
            get => GetValue("DefaultTokens", new[] { Name, Message, Room }.Select(s => new MessageTextData(s, string.Empty)).ToList());
            set
            {
                SetValue("DefaultTokens", value);
                OnPropertyChanged("DefaultTokens");
            }
        }

        public List<MessageTextData> TextTokens
        {
            get => GetValue("TextTokens", new List<MessageTextData>());
            set
            {
                SetValue("TextTokens", value);
                OnPropertyChanged("TextTokens");
            }
        }

        public bool IsEditing
        {
            get => GetValue("IsEditing", false);
            set
            {
                SetValue("IsEditing", value);
                OnPropertyChanged("IsEditing");
            }
        }

        public Guid SelectedMessageID
        {
            get => GetValue("SelectedMessageID", Guid.Empty);
            set
            {
                SetValue("SelectedMessageID", value);
                OnPropertyChanged("SelectedMessageID");
            }
        }

        public MessagesPreferences()
            : base(Path.Combine(CommonPaths.Preferences, SettingsFile))
        {
            RegisterCustomType<MessageTextData>(t => t.Encode(), MessageTextData.Decode);
            // A stored list is rebuilt by adding each decoded MessageTextData in turn through this
            // callback.
            RegisterListType<MessageTextData, List<MessageTextData>>((t, l) => l.Add(t));
        }
    }
}
