/*
 * Each public method in this part of ProPresenterTranslation answers one text lookup. It calls the
 * method of the same name on _selectedLanguage and returns that string unchanged. Nothing is
 * stored between calls, so the object _selectedLanguage refers to at the moment of each call
 * decides the wording. The nine methods that take object p0 pass it straight through and leave any
 * placing of the value into the text to the target. The class is partial and declared to implement
 * IProPresenterTranslation, so these members compile together with the class's other parts, and
 * the methods can be called in any order.
 */
namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
    #region Timers Pane
    /// <summary>
    /// Returns exactly what _selectedLanguage gives for the same-named lookup. This wrapper adds no
    /// default, trimming or fallback, so an empty or null string from the target reaches the caller
    /// unchanged.
    /// </summary>
    public string Get_TIMERS_WINDOW_STOP_ALL_BUTTON_tooltip()
    {
        return _selectedLanguage.Get_TIMERS_WINDOW_STOP_ALL_BUTTON_tooltip();
    }
    #endregion Timers Pane

    #region Editor
    #region Undo
    /// <summary>
    /// The forwarded name matches this method's own name character for character. Renaming either
    /// side without the other breaks the link between the wrapper and its source text.
    /// </summary>
    public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_OFFSET()
    {
        return _selectedLanguage.Get_UNDO_EDITOR_TEXT_SHADOW_SET_OFFSET();
    }
    #endregion Undo
    #endregion Editor

    #region Themes
    #region Main Menu
    /// <summary>
    /// Nothing is cached here. Two calls can return different text if _selectedLanguage refers to a
    /// different object between them.
    /// </summary>
    public string Get_THEMES_MENU_MOVE_TO_title()
    {
        return _selectedLanguage.Get_THEMES_MENU_MOVE_TO_title();
    }
    #endregion Main Menu
    #endregion Themes

    #region Transport Pane
    /// <summary>
    /// The digits are part of the identifier and select a lookup separate from
    /// Get_TRANSPORT_GO_TO_END_90_tooltip further down. The two share no code beyond the same
    /// forwarding pattern.
    /// </summary>
    public string Get_TRANSPORT_GO_TO_START_15_tooltip()
    {
        return _selectedLanguage.Get_TRANSPORT_GO_TO_START_15_tooltip();
    }
    #endregion Transport Pane

    #region Media Browser
    #region Playlists
    #region Playlist Header
    /// <summary>
    /// An exception raised inside the target reaches the caller directly, because this method has
    /// no try/catch.
    /// </summary>
    public string Get_MEDIA_BIN_PLAYLISTS_HEADER_label()
    {
        return _selectedLanguage.Get_MEDIA_BIN_PLAYLISTS_HEADER_label();
    }
    #endregion Playlist Header
    #endregion Playlists
    #endregion Media Browser

    #region Workspaces
    #region Local Workspace
    #region Contextual Menu
    /// <summary>
    /// Nothing in this method inspects _selectedLanguage before using it. The call goes straight
    /// through in a single expression.
    /// </summary>
    public string Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_MENU_ITEM_title()
    {
        return _selectedLanguage.Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_MENU_ITEM_title();
    }
    #endregion Contextual Menu
    #endregion Local Workspace
    #endregion Workspaces

    #region Screen Configuration
    #region Edge Blend Tab
    #region Bottom Edge
    /// <summary>
    /// C# identifiers are case-sensitive, so the lowercase _label suffix is part of the match. A
    /// name ending in _LABEL would be a different member.
    /// </summary>
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_BOTTOM_EDGE_label()
    {
        return _selectedLanguage.Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_BOTTOM_EDGE_label();
    }
    #endregion Bottom Edge
    #endregion Edge Blend Tab
    #endregion Screen Configuration

    #region Global List
    #region Separator
    #region Last
    /// <summary>
    /// Takes no arguments, so the target alone decides the text, and the caller cannot influence
    /// the result through this call.
    /// </summary>
    public string Get_GLOBAL_LIST_SEPARATOR_LAST()
    {
        return _selectedLanguage.Get_GLOBAL_LIST_SEPARATOR_LAST();
    }
    #endregion Last
    #endregion Separator
    #endregion Global List

    #region Cloud Workspace
    #region Importing
    /// <summary>
    /// Has no local variables or fields of its own. Concurrent callers share nothing held by this
    /// method, only whatever the target itself holds.
    /// </summary>
    public string Get_CLOUDWORKSPACE_IMPORTING_title()
    {
        return _selectedLanguage.Get_CLOUDWORKSPACE_IMPORTING_title();
    }
    #endregion Importing
    #endregion Cloud Workspace

    #region Settings
    #region Devices Page
    #region DMX-512 Page
    #region Map Item
    /// <summary>
    /// Shares its name stem with Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_BACKGROUND_description further
    /// down. The two suffixes route to separate target methods, so changing one never affects the
    /// other.
    /// </summary>
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_BACKGROUND_title()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_BACKGROUND_title();
    }
    #endregion Map Item
    #endregion DMX-512 Page
    #endregion Devices Page
    #endregion Settings

    #region Transitions
    /// <summary>
    /// The result type is string on both sides, so no conversion or formatting happens between the
    /// target's return and this one.
    /// </summary>
    public string Get_TRANSITIONS_RECENTS_label()
    {
        return _selectedLanguage.Get_TRANSITIONS_RECENTS_label();
    }
    #endregion Transitions

    #region Settings
    #region Audio Page
    #region Page
    /// <summary>
    /// Public, parameterless and returning string. A same-named member on IProPresenterTranslation
    /// with this signature is implicitly satisfied by this declaration, so the name and signature
    /// cannot change on their own without also changing that contract.
    /// </summary>
    public string Get_SETTINGS_AUDIO_PAGE_title()
    {
        return _selectedLanguage.Get_SETTINGS_AUDIO_PAGE_title();
    }
    #endregion Page
    #endregion Audio Page
    #endregion Settings

    #region Global
    /// <summary>
    /// The text is fetched anew on every call rather than held in a field. A caller that keeps the
    /// returned string keeps a snapshot from the moment of the call.
    /// </summary>
    public string Get_GLOBAL_NAME()
    {
        return _selectedLanguage.Get_GLOBAL_NAME();
    }
    #endregion Global

    #region Cue Inspector
    #region Properties Tab
    #region Text Inspector
    #region Scrolling
    #region Start Position
    #region Off Screen Menu Item
    /// <summary>
    /// The nested #region blocks around this method only fold the editor view. They do not change
    /// the compiled name, so this long identifier is what callers and the target both use.
    /// </summary>
    public string Get_TEXT_INSPECTOR_SCROLLING_START_POSITION_OFF_SCREEN_MENU_ITEM_title()
    {
        return _selectedLanguage.Get_TEXT_INSPECTOR_SCROLLING_START_POSITION_OFF_SCREEN_MENU_ITEM_title();
    }
    #endregion Off Screen Menu Item
    #endregion Start Position
    #endregion Scrolling
    #endregion Text Inspector
    #endregion Properties Tab
    #endregion Cue Inspector

    #region Settings
    #region Inspector Pane
    #region Display Section
    #region Background Color Setting
    #region Search Placeholder
    /// <summary>
    /// The compiler does not check the free text after #region and #endregion. It requires only
    /// that every #region has a matching #endregion, so moving this method means moving its whole
    /// region block intact.
    /// </summary>
    public string Get_SETTINGS_SEARCH_PLACEHOLDER_title()
    {
        return _selectedLanguage.Get_SETTINGS_SEARCH_PLACEHOLDER_title();
    }
    #endregion Search Placeholder
    #endregion Background Color Setting
    #endregion Display Section
    #endregion Inspector Pane
    #endregion Settings

    #region Cue Inspector
    #region Effects Tab
    #region Preset Alert
    #region Info
    /// <summary>
    /// The _info suffix is part of the forwarded name. No key string is built or looked up in this
    /// class part; the routing is a direct method call.
    /// </summary>
    public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_ALERT_info()
    {
        return _selectedLanguage.Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_ALERT_info();
    }
    #endregion Info
    #endregion Preset Alert
    #endregion Effects Tab
    #endregion Cue Inspector

    #region Multitracks
    #region Errors
    #region Unable To Process Request
    /// <summary>
    /// Takes p0 as object, so a value-type argument is boxed before the call. For example, passing
    /// 3 hands the target a boxed int 3. p0 is forwarded unchanged and without a null check, and
    /// the target decides how it appears in the text.
    /// </summary>
    public string Get_MULTITRACKS_ERROR_UNABLE_TO_PROCESS_REQUEST(object p0)
    {
        return _selectedLanguage.Get_MULTITRACKS_ERROR_UNABLE_TO_PROCESS_REQUEST(p0);
    }
    #endregion Unable To Process Request
    #endregion Errors
    #endregion Multitracks

    #region Text Link Timecode Fill Window
    #region Status
    #region Title
    /// <summary>
    /// There is no branching: the single forwarded call is the only path through this method.
    /// </summary>
    public string Get_FILL_LINK_TIMECODE_STATUS_title()
    {
        return _selectedLanguage.Get_FILL_LINK_TIMECODE_STATUS_title();
    }
    #endregion Title
    #endregion Status
    #endregion Text Link Timecode Fill Window

    #region Undo
    #region Document
    #region Cue
    #region Actions
    #region Timer
    #region Configure
    /// <summary>
    /// Call order among these methods does not matter, because none reads or writes anything the
    /// others depend on within this class part.
    /// </summary>
    public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_CONFIGURE()
    {
        return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_CONFIGURE();
    }
    #endregion Configure
    #endregion Timer
    #endregion Actions
    #endregion Cue
    #endregion Document
    #endregion Undo

    #region Resi Stream
    #region Errors
    #region Destination Group Deleted
    #region Message
    /// <summary>
    /// Although the name describes an error message, this method only returns a string. It raises
    /// nothing and logs nothing itself.
    /// </summary>
    public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_message()
    {
        return _selectedLanguage.Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_message();
    }
    #endregion Message
    #endregion Destination Group Deleted
    #endregion Errors
    #endregion Resi Stream

    #region Themes
    #region Main Menu
    #region Loading Menu
    /// <summary>
    /// Uses the _label suffix, whereas Get_THEMES_MENU_MOVE_TO_title near the top uses _title. Each
    /// is a separate target method.
    /// </summary>
    public string Get_THEMES_MENU_LOADING_label()
    {
        return _selectedLanguage.Get_THEMES_MENU_LOADING_label();
    }
    #endregion Loading Menu
    #endregion Main Menu
    #endregion Themes

    #region Cloud Workspace
    #region Sync Status
    #region Offline
    #region Message
    /// <summary>
    /// If the target returns null, so does this method. No substitute text is supplied here.
    /// </summary>
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_OFFLINE_message()
    {
        return _selectedLanguage.Get_CLOUDWORKSPACE_SYNC_STATUS_OFFLINE_message();
    }
    #endregion Message
    #endregion Offline
    #endregion Sync Status
    #endregion Cloud Workspace

    #region Settings
    #region Devices Page
    #region MIDI Page
    #region Map Item
    #region Video Controls
    #region Go To Beginning
    /// <summary>
    /// The name repeats the target's name exactly, however long. Keeping the two identical is the
    /// only rule this forwarding depends on.
    /// </summary>
    public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_GO_TO_BEGINNING_label()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_GO_TO_BEGINNING_label();
    }
    #endregion Go To Beginning
    #endregion Video Controls
    #endregion Map Item
    #endregion MIDI Page
    #endregion Devices Page
    #endregion Settings

    #region Resi
    #region Settings
    #region Encoder
    #region Install Update
    /// <summary>
    /// Returns the target's string directly. It is not combined with any other lookup in this class
    /// part, such as Get_GLOBAL_NAME.
    /// </summary>
    public string Get_SETTINGS_RESI_ENCODER_INSTALL_UPDATE_title()
    {
        return _selectedLanguage.Get_SETTINGS_RESI_ENCODER_INSTALL_UPDATE_title();
    }
    #endregion Install Update
    #endregion Encoder
    #endregion Settings
    #endregion Resi

    #region Stage
    #region Header
    #region Title
    /// <summary>
    /// A single forwarded call with no argument. The result depends only on the object
    /// _selectedLanguage refers to.
    /// </summary>
    public string Get_STAGE_HEADER_title()
    {
        return _selectedLanguage.Get_STAGE_HEADER_title();
    }
    #endregion Title
    #endregion Header
    #endregion Stage

    #region Settings
    #region Inputs Page
    #region Audio Input
    #region Undo Description
    /// <summary>
    /// Undo wording comes from the same _selectedLanguage as the visible labels. If that member
    /// refers to another object, undo descriptions and labels change together on their next calls.
    /// </summary>
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_DESCRIPTION()
    {
        return _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_DESCRIPTION();
    }
    #endregion Undo Description
    #endregion Audio Input
    #endregion Inputs Page
    #endregion Settings

    #region Workspace Launch
    #region Errors
    #region Insufficient Disk Error
    #region Description
    /// <summary>
    /// p0 goes to the target as object with no formatting, culture handling or range check here.
    /// Whatever the caller passes, including null, reaches the target as given.
    /// </summary>
    public string Get_WORKSPACE_LAUNCH_INSUFFICIENT_DISK_ERROR_description(object p0)
    {
        return _selectedLanguage.Get_WORKSPACE_LAUNCH_INSUFFICIENT_DISK_ERROR_description(p0);
    }
    #endregion Description
    #endregion Insufficient Disk Error
    #endregion Errors
    #endregion Workspace Launch

    #region Settings
    #region Devices Page
    #region DMX-512 Page
    #region Map Item
    #region Description
    /// <summary>
    /// The _description counterpart of Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_BACKGROUND_title above.
    /// The two are fetched by separate calls, so a caller showing both makes two lookups.
    /// </summary>
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_BACKGROUND_description()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_BACKGROUND_description();
    }
    #endregion Description
    #endregion Map Item
    #endregion DMX-512 Page
    #endregion Devices Page
    #endregion Settings

    #region Settings
    #region Audio Page
    #region Mute Button
    /// <summary>
    /// Forwards with no argument. The _title suffix must stay as written for the target to match.
    /// </summary>
    public string Get_SETTINGS_AUDIO_MUTE_BUTTON_title()
    {
        return _selectedLanguage.Get_SETTINGS_AUDIO_MUTE_BUTTON_title();
    }
    #endregion Mute Button
    #endregion Audio Page
    #endregion Settings

    #region Export
    #region Errors
    #region Save Slide Image
    /// <summary>
    /// Returns a message string only. The caller decides whether and how to show it.
    /// </summary>
    public string Get_EXPORT_ERROR_SAVE_SLIDE_IMAGE_message()
    {
        return _selectedLanguage.Get_EXPORT_ERROR_SAVE_SLIDE_IMAGE_message();
    }
    #endregion Save Slide Image
    #endregion Errors
    #endregion Export

    #region Cue Inspector
    #region Properties Tab
    #region Crop Right
    /// <summary>
    /// Like the other parameterless lookups, this one holds no state, so repeated calls cost one
    /// forwarded call each.
    /// </summary>
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_RIGHT_label()
    {
        return _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_RIGHT_label();
    }
    #endregion Crop Right
    #endregion Properties Tab
    #endregion Cue Inspector

    #region Registration
    #region Subscription Expired
    /// <summary>
    /// The _info suffix selects this target among any same-stem lookups. The wrapper itself adds
    /// nothing to the text.
    /// </summary>
    public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_info()
    {
        return _selectedLanguage.Get_REGISTRATION_SUBSCRIPTION_EXPIRED_info();
    }
    #endregion Subscription Expired
    #endregion Registration

    #region Settings
    #region Devices Page
    #region Device Settings Page
    #region Network
    #region Action Listeners
    #region Multicast Listen
    /// <summary>
    /// Mirrors the target name exactly, including the NETWORK_ACTION part that differs from the
    /// region labels above it. The region text has no effect on routing.
    /// </summary>
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_MULTICAST_LISTEN_title()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_MULTICAST_LISTEN_title();
    }
    #endregion Multicast Listen
    #endregion Action Listeners
    #endregion Network
    #endregion Device Settings Page
    #endregion Devices Page
    #endregion Settings

    #region Undo
    #region Document
    #region Cues
    #region Set Completion Type
    /// <summary>
    /// The result is whatever the target holds for this undo name. No pluralisation or argument is
    /// applied here.
    /// </summary>
    public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TYPE()
    {
        return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TYPE();
    }
    #endregion Set Completion Type
    #endregion Cues
    #endregion Document
    #endregion Undo

    #region Registration
    #region License Version
    #region Message
    /// <summary>
    /// One of the nine p0 methods in this part. The argument is passed by reference as object, and
    /// a value type is boxed at the call site before it arrives here.
    /// </summary>
    public string Get_REGISTRATION_LICENSE_VERSION_message(object p0)
    {
        return _selectedLanguage.Get_REGISTRATION_LICENSE_VERSION_message(p0);
    }
    #endregion Message
    #endregion License Version
    #endregion Registration

    #region Local Workspace
    #region Delete Dialog
    #region Buttons
    #region Delete
    /// <summary>
    /// Forwards a button lookup unchanged. The _button suffix is part of the identifier the target
    /// must also use.
    /// </summary>
    public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_button()
    {
        return _selectedLanguage.Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_button();
    }
    #endregion Delete
    #endregion Buttons
    #endregion Delete Dialog
    #endregion Local Workspace

    #region Label Preferences
    #region Default Group
    #region Chorus 1
    #region Title
    /// <summary>
    /// The digit in CHORUS_1 is part of the identifier, so a same-stem name with another digit
    /// would be a different lookup that needs its own method.
    /// </summary>
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_1_title()
    {
        return _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_1_title();
    }
    #endregion Title
    #endregion Chorus 1
    #endregion Default Group
    #endregion Label Preferences

    #region Transport Pane
    /// <summary>
    /// A parameterless tooltip lookup that returns the target's string as is.
    /// </summary>
    public string Get_TRANSPORT_PAUSE_tooltip()
    {
        return _selectedLanguage.Get_TRANSPORT_PAUSE_tooltip();
    }
    #endregion Transport Pane

    #region Settings
    #region Devices Page
    #region Serial Page
    #region Parity Menu
    #region Odd
    /// <summary>
    /// Each parity option has its own lookup method. This one routes only the ODD name, with no
    /// shared switch or table.
    /// </summary>
    public string Get_SETTINGS_DEVICES_SERIAL_PARITY_ODD_title()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_SERIAL_PARITY_ODD_title();
    }
    #endregion Odd
    #endregion Parity Menu
    #endregion Serial Page
    #endregion Devices Page
    #endregion Settings

    #region Unified Onboarding
    #region Signed Out Upgrade
    #region Message
    /// <summary>
    /// Returns the target's message. This wrapper applies no sign-in or upgrade logic despite the
    /// name.
    /// </summary>
    public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_message()
    {
        return _selectedLanguage.Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_message();
    }
    #endregion Message
    #endregion Signed Out Upgrade
    #endregion Unified Onboarding

    #region Resi Upload Health
    #region Format
    #region Label
    /// <summary>
    /// p0 is forwarded untouched. Any format placeholder in the resulting text is filled by the
    /// target, not here.
    /// </summary>
    public string Get_RESI_UPLOAD_HEALTH_FORMAT_label(object p0)
    {
        return _selectedLanguage.Get_RESI_UPLOAD_HEALTH_FORMAT_label(p0);
    }
    #endregion Label
    #endregion Format
    #endregion Resi Upload Health

    #region Undo
    #region Document
    #region Cue
    #region Label
    #region Set Color
    /// <summary>
    /// Parameterless undo-name lookup, returned exactly as the target gives it.
    /// </summary>
    public string Get_UNDO_DOCUMENT_CUE_LABEL_SET_COLOR()
    {
        return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_LABEL_SET_COLOR();
    }
    #endregion Set Color
    #endregion Label
    #endregion Cue
    #endregion Document
    #endregion Undo

    #region Recording Window
    #region Framerate
    #region 59.94FPS
    /// <summary>
    /// The region label reads 59.94FPS, but identifiers cannot contain a period, so the method name
    /// carries 5994 and must match the target in that form.
    /// </summary>
    public string Get_RECORDING_WINDOW_FRAMERATE_5994FPS_title()
    {
        return _selectedLanguage.Get_RECORDING_WINDOW_FRAMERATE_5994FPS_title();
    }
    #endregion 59.94FPS
    #endregion Framerate
    #endregion Recording Window

    #region Cloud Workspace
    #region Transfer
    #region Transferring
    #region Message
    /// <summary>
    /// p0 reaches the target as the same object reference the caller passed. This method neither
    /// copies nor inspects it.
    /// </summary>
    public string Get_CLOUDWORKSPACE_TRANSFER_TRANSFERRING_message(object p0)
    {
        return _selectedLanguage.Get_CLOUDWORKSPACE_TRANSFER_TRANSFERRING_message(p0);
    }
    #endregion Message
    #endregion Transferring
    #endregion Transfer
    #endregion Cloud Workspace

    #region Resi
    #region Preferences Pane
    #region Account Status
    #region Active
    #region Title
    /// <summary>
    /// A single forwarded call. The returned title depends only on _selectedLanguage.
    /// </summary>
    public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_ACTIVE_title()
    {
        return _selectedLanguage.Get_RESI_PREFERENCES_ACCOUNT_STATUS_ACTIVE_title();
    }
    #endregion Title
    #endregion Active
    #endregion Account Status
    #endregion Preferences Pane
    #endregion Resi

    #region Settings
    #region Audio Page
    #region Audio Inspector Section
    #region Title
    /// <summary>
    /// Parameterless title lookup, with no caching or fallback in this wrapper.
    /// </summary>
    public string Get_SETTINGS_AUDIO_INSPECTOR_SECTION_title()
    {
        return _selectedLanguage.Get_SETTINGS_AUDIO_INSPECTOR_SECTION_title();
    }
    #endregion Title
    #endregion Audio Inspector Section
    #endregion Audio Page
    #endregion Settings

    #region Global
    /// <summary>
    /// Sits under the Global region, which only affects editor folding. Callers reach it by name,
    /// not by group.
    /// </summary>
    public string Get_GLOBAL_CUT_ACTION()
    {
        return _selectedLanguage.Get_GLOBAL_CUT_ACTION();
    }
    #endregion Global

    #region Undo
    #region Stage
    #region Canvas Element
    #region Set Background Effect Blur Saturation
    /// <summary>
    /// The long undo name is forwarded verbatim. It and the target must change together.
    /// </summary>
    public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_BLUR_SATURATION()
    {
        return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_BLUR_SATURATION();
    }
    #endregion Set Background Effect Blur Saturation
    #endregion Canvas Element
    #endregion Stage
    #endregion Undo

    #region Transport Pane
    /// <summary>
    /// The 90 in the name is part of the identifier, so it is a separate lookup from the _15
    /// variant of GO_TO_START above.
    /// </summary>
    public string Get_TRANSPORT_GO_TO_END_90_tooltip()
    {
        return _selectedLanguage.Get_TRANSPORT_GO_TO_END_90_tooltip();
    }
    #endregion Transport Pane

    #region Duplicate Menu Item
    /// <summary>
    /// The region here is a single level deep, but the routing is the same direct forward as the
    /// deeper-nested methods.
    /// </summary>
    public string Get_GLOBAL_DUPLICATE_MENU_ITEM_title()
    {
        return _selectedLanguage.Get_GLOBAL_DUPLICATE_MENU_ITEM_title();
    }
    #endregion Duplicate Menu Item

    #region Cloud Workspace
    #region Transfer
    #region Transferring
    #region Downloading Media
    /// <summary>
    /// Unlike Get_CLOUDWORKSPACE_TRANSFER_TRANSFERRING_message, this takes no p0. The two are
    /// separate targets with different signatures.
    /// </summary>
    public string Get_CLOUDWORKSPACE_TRANSFER_DOWNLOADING_MEDIA_message()
    {
        return _selectedLanguage.Get_CLOUDWORKSPACE_TRANSFER_DOWNLOADING_MEDIA_message();
    }
    #endregion Downloading Media
    #endregion Transferring
    #endregion Transfer
    #endregion Cloud Workspace

    #region Editor
    #region Contextual Menu
    /// <summary>
    /// Returns the target's string for a menu title. There is no conditional text here.
    /// </summary>
    public string Get_EDITOR_MENU_CLOSE_PATH_title()
    {
        return _selectedLanguage.Get_EDITOR_MENU_CLOSE_PATH_title();
    }
    #endregion Contextual Menu
    #endregion Editor

    #region Undo
    #region Slide Element
    #region Move
    /// <summary>
    /// The _plural suffix is part of the identifier. Choosing between singular and plural wording
    /// is left to callers, because this method takes no count.
    /// </summary>
    public string Get_UNDO_SLIDE_ELEMENT_MOVE_plural()
    {
        return _selectedLanguage.Get_UNDO_SLIDE_ELEMENT_MOVE_plural();
    }
    #endregion Move
    #endregion Slide Element
    #endregion Undo

    #region Resi
    #region Settings
    #region Network
    #region Service Message
    #region Joining Group
    /// <summary>
    /// A parameterless forward whose name differs from the surrounding region labels. Only the
    /// method name matters to the target.
    /// </summary>
    public string Get_SETTINGS_PAGE_NETWORK_LINK_JOINING_GROUP_message()
    {
        return _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_JOINING_GROUP_message();
    }
    #endregion Joining Group
    #endregion Service Message
    #endregion Network
    #endregion Settings
    #endregion Resi

    #region Undo
    /// <summary>
    /// Nested in a single Undo region. It is forwarded like every other method here.
    /// </summary>
    public string Get_UNDO_CLEAR_GROUP_TARGETS()
    {
        return _selectedLanguage.Get_UNDO_CLEAR_GROUP_TARGETS();
    }
    #endregion Undo

    #region Recording Window
    #region Encoding
    #region 1080p60 8
    #region Title
    /// <summary>
    /// The region label is 1080p60 8, but identifiers cannot contain a space, so the name becomes
    /// 1080P608 and must match the target exactly.
    /// </summary>
    public string Get_RECORDING_WINDOW_ENCODING_1080P608_title()
    {
        return _selectedLanguage.Get_RECORDING_WINDOW_ENCODING_1080P608_title();
    }
    #endregion Title
    #endregion 1080p60 8
    #endregion Encoding
    #endregion Recording Window

    #region User Feedback
    #region Form
    #region Request Type
    #region Question About License
    /// <summary>
    /// Forwards one request-type title. Each request type has its own method rather than a shared
    /// parameter.
    /// </summary>
    public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_LICENSE_title()
    {
        return _selectedLanguage.Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_LICENSE_title();
    }
    #endregion Question About License
    #endregion Request Type
    #endregion Form
    #endregion User Feedback

    #region Undo
    #region Slide
    #region Background
    #region Color
    /// <summary>
    /// Returns the target's undo name unchanged, with no argument.
    /// </summary>
    public string Get_UNDO_SLIDE_BACKGROUND_COLOR_ENABLE()
    {
        return _selectedLanguage.Get_UNDO_SLIDE_BACKGROUND_COLOR_ENABLE();
    }
    #endregion Color
    #endregion Background
    #endregion Slide
    #endregion Undo

    #region Settings
    #region General
    #region Copyright Reporting
    #region Report Button
    /// <summary>
    /// The _title suffix distinguishes this from
    /// Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PAGE_title below, which is a separate lookup.
    /// </summary>
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_BUTTON_title()
    {
        return _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_BUTTON_title();
    }
    #endregion Report Button
    #endregion Copyright Reporting
    #endregion General
    #endregion Settings

    #region Bible
    #region Settings
    #region Slide Options
    #region Display Translation
    /// <summary>
    /// A single forwarded call; nothing about Bible content is computed here.
    /// </summary>
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_DISPLAY_TRANSLATION_title()
    {
        return _selectedLanguage.Get_BIBLE_SETTINGS_SLIDE_OPTIONS_DISPLAY_TRANSLATION_title();
    }
    #endregion Display Translation
    #endregion Slide Options
    #endregion Settings
    #endregion Bible

    #region Settings
    #region Pages
    #region General
    #region Copyright Reporting
    #region Page
    /// <summary>
    /// Page-title counterpart to the report-button title above, routed separately.
    /// </summary>
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PAGE_title()
    {
        return _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PAGE_title();
    }
    #endregion Page
    #endregion Copyright Reporting
    #endregion General
    #endregion Pages
    #endregion Settings

    #region Editor
    #region Presentation
    #region Text Inspector
    #region Chord Pro
    #region Label
    /// <summary>
    /// Parameterless label lookup passed through as is.
    /// </summary>
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_label()
    {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_label();
    }
    #endregion Label
    #endregion Chord Pro
    #endregion Text Inspector
    #endregion Presentation
    #endregion Editor

    #region Screen Capture
    #region RTMP Source
    #region Invalid Error
    #region Windows Title
    /// <summary>
    /// Mixed case in windows_title is part of the identifier, and case-sensitivity means the target
    /// must use the same lowercase form.
    /// </summary>
    public string Get_SCREEN_CAPTURE_RTMP_INVALID_windows_title()
    {
        return _selectedLanguage.Get_SCREEN_CAPTURE_RTMP_INVALID_windows_title();
    }
    #endregion Windows Title
    #endregion Invalid Error
    #endregion RTMP Source
    #endregion Screen Capture

    #region Recording Window
    #region Resi Account
    /// <summary>
    /// p0 is passed through as object. Whatever the caller supplies appears only through the
    /// target's handling.
    /// </summary>
    public string Get_RECORDING_WINDOW_RESI_ACCOUNT_label(object p0)
    {
        return _selectedLanguage.Get_RECORDING_WINDOW_RESI_ACCOUNT_label(p0);
    }
    #endregion Resi Account

    #region Input Preferences
    #region Audio Mode Options Popup
    /// <summary>
    /// Forwards without an argument. The result reflects _selectedLanguage at call time.
    /// </summary>
    public string Get_INPUT_PREFERENCES_AUDIO_MODE_OPTIONS_POPUP_label()
    {
        return _selectedLanguage.Get_INPUT_PREFERENCES_AUDIO_MODE_OPTIONS_POPUP_label();
    }
    #endregion Audio Mode Options Popup
    #endregion Input Preferences
    #endregion Recording Window

    #region Main Menu
    #region Presentation
    #region Clear
    #region Messages
    #region Title
    /// <summary>
    /// One menu title forwarded unchanged.
    /// </summary>
    public string Get_MAIN_MENU_PRESENTATION_CLEAR_MESSAGES_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_PRESENTATION_CLEAR_MESSAGES_title();
    }
    #endregion Title
    #endregion Messages
    #endregion Clear
    #endregion Presentation
    #endregion Main Menu

    #region Import
    #region Errors
    #region Unresolved Media Info
    #region Info
    /// <summary>
    /// One of the p0 error lookups. The argument is not validated here, so the target receives
    /// exactly what the caller passed.
    /// </summary>
    public string Get_IMPORT_ERROR_UNRESOLVED_MEDIA_info(object p0)
    {
        return _selectedLanguage.Get_IMPORT_ERROR_UNRESOLVED_MEDIA_info(p0);
    }
    #endregion Info
    #endregion Unresolved Media Info
    #endregion Errors

    #region Text Destination Library Window
    #region Description
    /// <summary>
    /// Parameterless description lookup with no fallback.
    /// </summary>
    public string Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_description()
    {
        return _selectedLanguage.Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_description();
    }
    #endregion Description
    #endregion Text Destination Library Window
    #endregion Import

    #region Undo
    #region Document
    #region Group
    #region Clear
    #region Icon Type
    /// <summary>
    /// Returns the undo name as the target gives it.
    /// </summary>
    public string Get_UNDO_CLEAR_GROUP_ICON_TYPE()
    {
        return _selectedLanguage.Get_UNDO_CLEAR_GROUP_ICON_TYPE();
    }
    #endregion Icon Type
    #endregion Clear
    #endregion Group
    #endregion Document
    #endregion Undo

    #region Screen Configuration
    #region New Placeholder
    #region Name Label
    /// <summary>
    /// Single forwarded call for a label.
    /// </summary>
    public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_NAME_label()
    {
        return _selectedLanguage.Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_NAME_label();
    }
    #endregion Name Label
    #endregion New Placeholder
    #endregion Screen Configuration

    #region Settings
    #region Devices Page
    #region DMX-512 Page
    #region Map Item
    #region Set Transition Duration
    /// <summary>
    /// Forwards the title only. No duration value is taken or formatted here.
    /// </summary>
    public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_DURATION_title()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_DURATION_title();
    }
    #endregion Set Transition Duration
    #endregion Map Item
    #endregion DMX-512 Page
    #endregion Devices Page
    #endregion Settings

    #region Undo
    #region Document
    #region Text Styles
    #region Set Stroke
    #region Enabled
    /// <summary>
    /// Parameterless undo-name lookup.
    /// </summary>
    public string Get_UNDO_TEXT_STYLES_SET_STROKE_ENABLED()
    {
        return _selectedLanguage.Get_UNDO_TEXT_STYLES_SET_STROKE_ENABLED();
    }
    #endregion Enabled
    #endregion Set Stroke
    #endregion Text Styles
    #endregion Document
    #endregion Undo

    #region Settings
    #region Account Register
    #region Entering Unlock Code Label
    /// <summary>
    /// Returns the target's label unchanged.
    /// </summary>
    public string Get_SETTINGS_ACCOUNT_REGISTER_ENTERING_UNLOCK_CODE_label()
    {
        return _selectedLanguage.Get_SETTINGS_ACCOUNT_REGISTER_ENTERING_UNLOCK_CODE_label();
    }
    #endregion Entering Unlock Code Label
    #endregion Account Register
    #endregion Settings

    #region Undo
    #region Stage
    #region Canvas Element
    #region Shadow Style
    /// <summary>
    /// Single forwarded call with no argument.
    /// </summary>
    public string Get_UNDO_CANVAS_ELEMENT_SHADOW_STYLE()
    {
        return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_SHADOW_STYLE();
    }
    #endregion Shadow Style
    #endregion Canvas Element
    #endregion Stage
    #endregion Undo

    #region Recording Window
    #region Disk Space Status
    #region Critical
    #region Title
    /// <summary>
    /// Returns the target's title. No disk-space check happens here.
    /// </summary>
    public string Get_RECORDING_DISK_SPACE_STATUS_CRITICAL_title()
    {
        return _selectedLanguage.Get_RECORDING_DISK_SPACE_STATUS_CRITICAL_title();
    }
    #endregion Title
    #endregion Critical
    #endregion Disk Space Status
    #endregion Recording Window

    #region Editor
    #region Presentation
    #region Shape Inspector
    #region Choose File Button
    /// <summary>
    /// Forwarded button title with no logic.
    /// </summary>
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_CHOOSE_FILE_BUTTON_title()
    {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_CHOOSE_FILE_BUTTON_title();
    }
    #endregion Choose File Button
    #endregion Shape Inspector
    #endregion Presentation
    #endregion Editor

    #region Registration
    #region Remote Signed Out Continue With Watermarks
    #region Title
    /// <summary>
    /// Returns the target's title as given.
    /// </summary>
    public string Get_REGISTRATION_REMOTE_SIGNED_OUT_CONTINUE_WITH_WATERMARKS_title()
    {
        return _selectedLanguage.Get_REGISTRATION_REMOTE_SIGNED_OUT_CONTINUE_WITH_WATERMARKS_title();
    }
    #endregion Title
    #endregion Remote Signed Out Continue With Watermarks
    #endregion Registration

    #region Export
    #region To ProDisplay
    #region Name Label
    /// <summary>
    /// Single label lookup forwarded unchanged.
    /// </summary>
    public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_NAME_label()
    {
        return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_SUMMARY_NAME_label();
    }
    #endregion Name Label
    #endregion To ProDisplay
    #endregion Export

    #region Undo
    #region Document
    #region Cue
    #region Add
    #region Duplicate
    /// <summary>
    /// The forwarded name does not repeat the region path, but routing uses only this identifier.
    /// </summary>
    public string Get_UNDO_DUPLICATE_PROP_COLLECTION_title()
    {
        return _selectedLanguage.Get_UNDO_DUPLICATE_PROP_COLLECTION_title();
    }
    #endregion Duplicate
    #endregion Add
    #endregion Cue
    #endregion Document
    #endregion Undo

    #region Cue Inspector
    #region Properties Tab
    #region Text Inspector
    #region Margin
    #region Set Bottom
    /// <summary>
    /// Forwarded by its UNDO_ name even though it sits under the Cue Inspector regions.
    /// </summary>
    public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_BOTTOM()
    {
        return _selectedLanguage.Get_UNDO_EDITOR_TEXT_MARGIN_SET_BOTTOM();
    }
    #endregion Set Bottom
    #endregion Margin
    #endregion Text Inspector
    #endregion Properties Tab
    #endregion Cue Inspector

    #region Global
    #region Shape
    #region Rectangle
    /// <summary>
    /// Parameterless lookup returning the target's string.
    /// </summary>
    public string Get_GLOBAL_SHAPE_RECTANGLE()
    {
        return _selectedLanguage.Get_GLOBAL_SHAPE_RECTANGLE();
    }
    #endregion Rectangle
    #endregion Shape
    #endregion Global

    #region Undo
    #region Stage
    #region Canvas
    #region Path
    #region Close
    /// <summary>
    /// Single forwarded undo name.
    /// </summary>
    public string Get_UNDO_CANVAS_PATH_CLOSE()
    {
        return _selectedLanguage.Get_UNDO_CANVAS_PATH_CLOSE();
    }
    #endregion Close
    #endregion Path
    #endregion Canvas
    #endregion Stage
    #endregion Undo

    #region Prop Control Deck
    #region Contextual Menu
    /// <summary>
    /// Returns one menu title unchanged.
    /// </summary>
    public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_TRANSITIONS_title()
    {
        return _selectedLanguage.Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_TRANSITIONS_title();
    }
    #endregion Contextual Menu
    #endregion Prop Control Deck

    #region Undo
    #region Stage
    #region Text Inspector
    #region Editor Text
    #region Set Font
    /// <summary>
    /// Parameterless undo-name forward.
    /// </summary>
    public string Get_UNDO_EDITOR_TEXT_SET_FONT()
    {
        return _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_FONT();
    }
    #endregion Set Font
    #endregion Editor Text
    #endregion Text Inspector
    #endregion Stage
    #endregion Undo

    #region Transitions
    #region Star Of Bethlehem
    #region Name
    /// <summary>
    /// The _name suffix is part of the identifier and matches the target's.
    /// </summary>
    public string Get_TRANSITIONS_STAR_OF_BETHLEHEM_name()
    {
        return _selectedLanguage.Get_TRANSITIONS_STAR_OF_BETHLEHEM_name();
    }
    #endregion Name
    #endregion Star Of Bethlehem
    #endregion Transitions

    #region Text Link
    #region Slide Count
    #region Total Progress
    #region Title
    /// <summary>
    /// Returns a title only. No slide count is computed or passed here.
    /// </summary>
    public string Get_TEXT_LINK_SLIDE_COUNT_TOTAL_title()
    {
        return _selectedLanguage.Get_TEXT_LINK_SLIDE_COUNT_TOTAL_title();
    }
    #endregion Title
    #endregion Total Progress
    #endregion Slide Count
    #endregion Text Link

    #region Playback Marker
    #region Data Link Type
    #region Last
    /// <summary>
    /// Single forwarded call with no argument.
    /// </summary>
    public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_LAST()
    {
        return _selectedLanguage.Get_PLAYBACK_MARKER_DATA_LINK_TYPE_LAST();
    }
    #endregion Last
    #endregion Data Link Type
    #endregion Playback Marker

    #region Undo
    #region Stage
    #region Text Inspector
    #region Stroke
    #region Set Color
    /// <summary>
    /// Undo-name lookup passed through unchanged.
    /// </summary>
    public string Get_UNDO_EDITOR_TEXT_STROKE_SET_COLOR()
    {
        return _selectedLanguage.Get_UNDO_EDITOR_TEXT_STROKE_SET_COLOR();
    }
    #endregion Set Color
    #endregion Stroke
    #endregion Text Inspector
    #endregion Stage
    #endregion Undo

    #region Export
    #region Images
    #region Format Options
    #region JPEG Label
    /// <summary>
    /// Returns the target's label without formatting.
    /// </summary>
    public string Get_EXPORT_IMAGES_FORMAT_JPEG_label()
    {
        return _selectedLanguage.Get_EXPORT_IMAGES_FORMAT_JPEG_label();
    }
    #endregion JPEG Label
    #endregion Format Options
    #endregion Images
    #endregion Export

    #region Settings
    #region Devices Page
    #region DMX-512 Page
    #region Map Item
    #region Trigger Prop
    /// <summary>
    /// Single forwarded title lookup.
    /// </summary>
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PROP_title()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PROP_title();
    }
    #endregion Trigger Prop
    #endregion Map Item
    #endregion DMX-512 Page
    #endregion Devices Page
    #endregion Settings

    #region Main Menu
    #region File
    #region Import Menu
    #region Media
    /// <summary>
    /// Returns a menu title as given by the target.
    /// </summary>
    public string Get_MAIN_MENU_FILE_IMPORT_MEDIA_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_FILE_IMPORT_MEDIA_title();
    }
    #endregion Media
    #endregion Import Menu
    #endregion File
    #endregion Main Menu

    #region Import
    #region Errors
    #region Unsupported Files Info
    #region Info
    /// <summary>
    /// p0 is forwarded untouched. Any list or count it carries is rendered by the target.
    /// </summary>
    public string Get_IMPORT_ERROR_UNSUPPORTED_FILES_info(object p0)
    {
        return _selectedLanguage.Get_IMPORT_ERROR_UNSUPPORTED_FILES_info(p0);
    }
    #endregion Info
    #endregion Unsupported Files Info
    #endregion Errors
    #endregion Import

    #region Action Palette
    #region Stage
    #region Delete Layout Assignment
    /// <summary>
    /// Single forwarded title, with no action logic here.
    /// </summary>
    public string Get_ACTION_PALETTE_STAGE_DELETE_LAYOUT_ASSIGNMENT_title()
    {
        return _selectedLanguage.Get_ACTION_PALETTE_STAGE_DELETE_LAYOUT_ASSIGNMENT_title();
    }
    #endregion Delete Layout Assignment
    #endregion Stage
    #endregion Action Palette

    #region Settings
    #region Devices Page
    #region ProAudio Tab
    #region Check For Updates Setting
    #region Information
    /// <summary>
    /// The forwarded name does not match the surrounding region text, but only this identifier
    /// decides which target runs.
    /// </summary>
    public string Get_SETTINGS_APLAY_AUTO_CHECK_UPDATES_description()
    {
        return _selectedLanguage.Get_SETTINGS_APLAY_AUTO_CHECK_UPDATES_description();
    }
    #endregion Information
    #endregion Check For Updates Setting
    #endregion ProAudio Tab
    #endregion Devices Page
    #endregion Settings

    #region Local Workspace
    #region Import
    #region Workspace Error
    #region Title
    /// <summary>
    /// Parameterless error-title lookup with no fallback.
    /// </summary>
    public string Get_LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_title()
    {
        return _selectedLanguage.Get_LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_title();
    }
    #endregion Title
    #endregion Workspace Error
    #endregion Import
    #endregion Local Workspace

    #region Legacy Migration
    #region New Workspace Failed Alert
    #region Info
    /// <summary>
    /// The last p0 method in this part. It passes the argument through unchanged and returns the
    /// target's string directly.
    /// </summary>
    public string Get_LEGACY_MIGRATION_NEW_WORKSPACE_FAILED_ALERT_info(object p0)
    {
        return _selectedLanguage.Get_LEGACY_MIGRATION_NEW_WORKSPACE_FAILED_ALERT_info(p0);
    }
    #endregion Info
    #endregion New Workspace Failed Alert
    #endregion Legacy Migration
}
