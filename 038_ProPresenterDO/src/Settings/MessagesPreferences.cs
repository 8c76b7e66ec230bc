/*
 * Persists message-window preferences (token lists, an editing flag and the selected message id)
 * to a preferences file through a shared static instance. Getters pass a default, setters raise
 * PropertyChanged, and the constructor registers how MessageTextData and its list are encoded.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows;
using Pro.Common;
using Pro.Common.DataStore;
using ProPresenter.DO.Messages;

namespace ProPresenter.DO.Settings
{
    public class MessagesPreferences: StoreBase
    {
        private const string SettingsFile = "MessagesPreferences.proPref";

        /// <summary>
        /// Localized token titles. As static fields declared before _settings they are initialized
        /// first, and DefaultTokens reads them when no list is stored.
        /// </summary>
        private static readonly string Name = Pro.Localization.LocalizedStrings.Get("MESSAGES_WINDOW_TOKEN_NAME_title"); 
	    private static readonly string Message = Pro.Localization.LocalizedStrings.Get("MESSAGES_WINDOW_TOKEN_MESSAGE_title");
	    private static readonly string Room = Pro.Localization.LocalizedStrings.Get("MESSAGES_WINDOW_TOKEN_ROOM_title");

        private static readonly MessagesPreferences _settings = new MessagesPreferences();
        public static MessagesPreferences Settings
        {
            get 
            {
                return _settings;
            }
        }

		public List<MessageTextData> DefaultTokens
		{
			// With no stored list, each read builds a fresh list of three entries, pairing each
			// localized title with an empty string.
			get { return GetValue("DefaultTokens", new List<string> { Name, Message, Room }.Select(s => new MessageTextData(s, string.Empty)).ToList()); }
			set { SetValue("DefaultTokens", value); OnPropertyChanged("DefaultTokens"); }
		}

		public List<MessageTextData> TextTokens
		{
			get { return GetValue("TextTokens", new List<MessageTextData>()); }
			set { SetValue("TextTokens", value); OnPropertyChanged("TextTokens"); }
		}

        public bool IsEditing
        {
            get { return GetValue("IsEditing", false); }
            set { SetValue("IsEditing", value); OnPropertyChanged("IsEditing"); }
        }

        public Guid SelectedMessageID
        {
            get { return GetValue("SelectedMessageID", Guid.Empty); }
            set { SetValue("SelectedMessageID", value); OnPropertyChanged("SelectedMessageID"); }
        }
        
		/// <summary>
		/// Public, so instances other than Settings can be created over the same preferences file.
		/// </summary>
		public MessagesPreferences() : base(Path.Combine(CommonPaths.Preferences, SettingsFile), true, true)
		{
			RegisterCustomType(t => t.Encode(), MessageTextData.Decode);
			RegisterListType<MessageTextData, List<MessageTextData>>((t, l) => l.Add(t), false);
		}
    }
}
