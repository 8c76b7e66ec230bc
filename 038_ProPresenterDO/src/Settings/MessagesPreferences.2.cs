/*
 * Persists message-window preferences in one shared store: the default and custom text tokens, the
 * editing flag and the selected message ID. Token lists go through converters registered in the
 * constructor, and each setter stores the value and then raises PropertyChanged.
 */
using Pro.Common.DataStore;
using Pro.Localization;
using ProPresenter.DO.Messages;

namespace ProPresenter.DO.Settings;

public class MessagesPreferences : StoreBase
{
    #region Statics

    /// <summary>
    /// These are localized titles. Static initializers run in textual order, so these are set
    /// before _settings is created.
    /// </summary>
    private static readonly string Name = LocalizedStrings.Get("MESSAGES_WINDOW_TOKEN_NAME_title");
    private static readonly string Message = LocalizedStrings.Get("MESSAGES_WINDOW_TOKEN_MESSAGE_title");
    private static readonly string Room = LocalizedStrings.Get("MESSAGES_WINDOW_TOKEN_ROOM_title");

    #endregion

    #region Properties

    private static readonly MessagesPreferences _settings = new();
    private const string SettingsFile = "MessagesPreferences.proPref";
    public static MessagesPreferences Settings => _settings;

    public List<MessageTextData> DefaultTokens
    {
        // With no stored list, every read builds a fresh list of three tokens, name, message and
        // room, each with an empty second value.
        get => GetValue("DefaultTokens", new[] { Name, Message, Room }.Select(s => new MessageTextData(s, string.Empty)).ToList());
        set
        {
            SetValue("DefaultTokens", value);
            OnPropertyChanged(nameof(DefaultTokens));
        }
    }

    public List<MessageTextData> TextTokens
    {
        get => GetValue("TextTokens", new List<MessageTextData>());
        set
        {
            SetValue("TextTokens", value);
            OnPropertyChanged(nameof(TextTokens));
        }
    }

    public bool IsEditing
    {
        get => GetValue("IsEditing", false);
        set
        {
            SetValue("IsEditing", value);
            OnPropertyChanged(nameof(IsEditing));
        }
    }

    public Guid SelectedMessageID
    {
        // Guid.Empty is returned when nothing is stored.
        get => GetValue("SelectedMessageID", Guid.Empty);
        set
        {
            SetValue("SelectedMessageID", value);
            OnPropertyChanged(nameof(SelectedMessageID));
        }
    }

    #endregion

    #region Construction

    public MessagesPreferences() : base(Path.Combine(CommonPaths.Preferences, SettingsFile), true, true)
    {
        // Each MessageTextData converts through its own Encode and Decode, and the list
        // registration rebuilds a list by adding decoded items one at a time.
        RegisterCustomType(t => t.Encode(), MessageTextData.Decode);
        RegisterListType<MessageTextData, List<MessageTextData>>((t, l) => l.Add(t), false);
    }

    #endregion
}
