using System;
using Pro.Common;

namespace Pro.Localization.Translations
{
    public partial class EnProPresenterTranslation : IProPresenterTranslation
    {
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_SMART_DIRECTORY_REMOVE()
        {
            return "Remove Smart Playlist";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_SYPHON_ERROR_INVALID_SIZE_ALERT_message()
        {
            return "Invalid size";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_SOURCES_label()
        {
            return "Sources";
        }

        // Presentation Settings → Group → Hotkey Dialog: alert message when assigning the same hotkey twice to a group
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HOTKEY_DIALOG_GROUP_CONFLICT_ALERT_message()
        {
            return "Conflicting Hotkey";
        }

        // Presentation → Media → Action Validation: tooltip when selected media type is unsupported by this version
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_UNSUPPORTED_TYPE_tooltip()
        {
            return "Media type not supported by this version";
        }

        // Presentation Quick Search → Multitracks: button in popover that opens the Multitracks import flow
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_IMPORT_title()
        {
            return "Import";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_INFO_VIEW_NAME_label()
        {
            return "Bible:";
        }

        // Communication Device – Eversan: product title string
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_EVERSAN_title()
        {
            return "Eversan";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_REMOVE_ALL()
        {
            return "Remove All Cues";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_GROUP_COLLECTION_ADD()
        {
            return "Add Prop Group";
        }

        // User Feedback – Form: label for free-text feedback description input
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_DESCRIPTION_label()
        {
            return "Description";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MACROS_CONTEXTUAL_MENU_TRIGGER_ON_STARTUP_label()
        {
            return "Trigger on Startup";
        }

        // Translation key: `label.preferences.default-group.chorus.title`
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_title()
        {
            return "Chorus";
        }

        // Settings → Network → ProRemote: alert message shown when enabling ProRemote without setting a password
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_PROREMOTE_NO_PASSWORD_ALERT_message()
        {
            return "Please enter a password";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SEAT_TIER_LOCAL_EDITOR_description()
        {
            return "Edit on this computer only. Outputs show a watermark, and workspaces don't sync to Cloud. Choose Cloud Editor to work in Cloud workspaces.";
        }

        // Print options dialog – slide notes section title
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_OPTIONS_SLIDE_NOTES_title()
        {
            return "Slide Notes";
        }

        // Undo name for canvas element resize operation
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_RESIZE()
        {
            return "Resize";
        }

        // Chord chart inspector – "Choose…" button for selecting the chart image file
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_CHOOSE_BUTTON_title()
        {
            return "Choose…";
        }

        // Software update download progress window title
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_DOWNLOAD_title()
        {
            return "Updating ProPresenter";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_START_FRESH_button()
        {
            return "Start Fresh";
        }

        // Undo name for setting the source of a data link text video countdown element
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_SOURCE()
        {
            return "Set Video Countdown Source";
        }

        // Translation key: `label.text-animation.motion-style.standard.title`
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_ANIMATION_MOTION_STYLE_STANDARD_title()
        {
            return "Standard";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_UPGRADING_DOWNLOAD_message(object p0)
        {
            return String.Format("Part of this workspace is stored on a third-party storage device, so about {0} has to download first. The upgrade will start by itself once the download finishes.", p0);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_PORT_label()
        {
            return "Port";
        }

        // Translation key: `label.calendar-view.capture-event.confirm-before-stopping.title`
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_CAPTURE_EVENT_CONFIRM_BEFORE_STOPPING_title()
        {
            return "Confirm Before Stopping";
        }

        // Translation key: `label.clear-groups.tint.title`
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_TINT_title()
        {
            return "Tint";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_GROUP_PROCONTENT_title()
        {
            return "ProContent";
        }

        // Cue Inspector – ProContent section: label for the disabled button shown while a ProContent background is downloading.
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROCONTENT_DOWNLOADING_label()
        {
            return "Download In Progress";
        }

        // Onboarding → Choose Path / Cloud: subtitle for the additional-resources Knowledge Base card.
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_ADDITIONAL_RESOURCES_KNOWLEDGE_BASE_subtitle()
        {
            return "Find answers quickly with in-depth articles and frequently asked questions.";
        }

        // Translation key: `label.text-link-stage-message.flash-color.title`
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_STAGE_MESSAGE_FLASH_COLOR_title()
        {
            return "Flash Color";
        }

        // Devices → Preferences → MIDI Map: row label for the announcements audio playlist setting
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_ANNOUNCEMENTS_label()
        {
            return "Announcements:";
        }

        // Undo name for rotating a screen setup
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_ROTATE_SCREEN()
        {
            return "Rotate Screen";
        }

        // Translation key: `label.editor.grid.spacing.title`
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_GRID_SPACING_label()
        {
            return "Spacing";
        }

        // Default transition label shown in transition picker and preference pages
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DEFAULT_DISSOLVE_title()
        {
            return "Default (Dissolve)";
        }

        // Menu label for inserting a stage message text-link on a slide
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_STAGE_MESSAGE_title()
        {
            return "Stage Message";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_2()
        {
            return "Slow and steady… the tortoise always wins…";
        }

        // Undo name for setting the linked element name in a data link text element's settings
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_NAMED_SLIDE_OBJECT_NAME()
        {
            return "Set Linked Element Name";
        }

        // Cue Inspector – Info tab: "Type" property row label
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_TYPE_label()
        {
            return "Type";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_INTENSITY_name()
        {
            return "Intensity";
        }

        // ProIntelligence panel: tooltip for the conversation-history toolbar button
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_HISTORY_tooltip()
        {
            return "Conversations";
        }

        // Translation key: `label.presentation.hotkey-dialog.valid-characters.title`
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HOTKEY_DIALOG_VALID_CHARACTERS_label()
        {
            return "(Valid characters: A-Z)";
        }

        // Settings → Network: section name for the mode where ProPresenter networking is disabled
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_NETWORK_LINK_DISABLED_title()
        {
            return "Disabled";
        }

        // Settings → Theme: confirmation alert message when deleting a theme; uses theme name in quotes
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_ALERT_DELETE_THEME_message(object p0)
        {
            return String.Format("Are you sure you want to delete \"{0}\"?", p0);
        }

        // Default group title for bridge 3
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_3_title()
        {
            return "Bridge 3";
        }

        // Undo name for a screen configuration resize operation
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_RESIZE()
        {
            return "Resize Screen";
        }

        // ProIntelligence panel: primary button shown in the Enable step when the workspace
        // has no ProIntelligence entitlement (opens the add-on purchase flow).
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_NO_ENTITLEMENT_button()
        {
            return "Add ProIntelligence…";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_IMPORT_title()
        {
            return "Media Import";
        }

        // Bible Gallery – Save sheet: alert shown when the target presentation library or playlist
        // is mutated or removed while the save begins. Saving is aborted so the user can retry.
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SAVE_PRESENTATION_LIBRARY_CHANGED_info()
        {
            return "The workspace, or the library or playlist it was going into, changed before the Bible presentation was saved. Try saving it again.";
        }

        // ProDisplay export sheet: label above the Library and Playlist pickers.
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_LOCATION_title()
        {
            return "Location";
        }

        // Undo name for aligning selected text to the bottom
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_BOTTOM()
        {
            return "Align Bottom";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_title()
        {
            return "One-time setup for ProPresenter 22";
        }

        // User Feedback – Attachment: thrown when deletion is attempted on a non-deletable attachment type
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_NOT_DELETABLE_message()
        {
            return "Attachment is not deletable";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_WARNING_RECENT_CHANGES_MAY_BE_MISSING_info(object p0)
        {
            return String.Format("Recent changes to {0} could not be confirmed. The exported images use the newest available cloud version and may not include those changes.", p0);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_UP_DOWN_title()
        {
            return "Text up or down";
        }

        // ProIntelligence chat window: typing-indicator label shown next to a streaming message.
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_STILL_WORKING_format(object p0)
        {
            return String.Format("Still working. No update for {0} s.", p0);
        }

        // Undo name for disabling the audience look video input
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_DISABLE_VIDEO_INPUT()
        {
            return "Disable Video Input";
        }

        // Main menu bar: top-level "Screens" menu title
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_SCREEN_MENU_title()
        {
            return "Screens";
        }

        // Translation key: `label.cue-inspector.properties-tab.scale-alignment.top-right.title`
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_RIGHT_title()
        {
            return "Top Right";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_QUIT_CONFIRMATION_title()
        {
            return "Are you sure you want to quit ProPresenter?";
        }

        // Translation key: `label.main-menu.edit.transformations.make-upper-case.title`
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_MAKE_UPPERCASE_title()
        {
            return "Make Upper Case";
        }

        // Translation key: `label.editor.zoom.custom-item.title`
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_ZOOM_CUSTOM_ITEM_title()
        {
            return "Custom…";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_subtext(object p0, object p1)
        {
            return String.Format("Last Modified: {0}\r\n{1}", p0, p1);
        }

        // Translation key: `undo.editor.text.set-baseline-offset.title`
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_BASELINE_OFFSET()
        {
            return "Set Baseline Offset";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_FREQUENCY_name()
        {
            return "Frequency";
        }

        // Tooltip for the timeline panel header button
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_tooltip()
        {
            return "Timeline";
        }

        // ProDisplay export sheet: title of the background modal shown while files are uploaded to ProDisplay.
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_title()
        {
            return "Uploading to ProDisplay";
        }

        // Translation key: `mainToolbar.moreButton.toolTip`
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_MORE_BUTTON_toolTip()
        {
            return "More";
        }

        // Import Text Presentation window: "Size" row label in the import options sheet
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_PRESENTATION_SIZE_label()
        {
            return "Size";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_label()
        {
            return "Feathering";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_VELREREL_LIVE_title()
        {
            return "VelreRel Live";
        }

        // Translation key: `label.cue_inspector.effects_tab.right_click_menu.rename_preset.title`
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_EFFECTS_TAB_RENAME_PRESET_title()
        {
            return "Rename Effect Preset";
        }

        // Translation key: `undo.document.cue.action.add.title`
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_ADD()
        {
            return "Add Action";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_PREFERENCES_SETTINGS_INFO_NOT_AVAILABLE()
        {
            return "Not Available";
        }

        // Save Local Workspace sheet: Save button (bare)
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_DIALOG_SAVE_button()
        {
            return "Save";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_SCALING_FOREGROUND_title()
        {
            return "Foreground";
        }

        // Translation key: `bible-settings.bibles.account-settings-button.title`.
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_BIBLES_ACCOUNT_SETTINGS_BUTTON_title()
        {
            return "Account Settings…";
        }

        // ProDisplay export done-state: tags value when a presentation has no tags.
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_NO_TAGS_label()
        {
            return "None";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_CLOUD_ONLY_SIZE(object p0)
        {
            return String.Format("Media is Cloud Only · about {0} on this computer", p0);
        }

        // ProDisplay export sheet: label on the primary action button that starts the export.
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_BUTTON_title()
        {
            return "Export";
        }

        // Media Inspector: undo name shown when enabling the soft-loop playback mode
        // for a video prop's media.
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_ENABLE()
        {
            return "Enable Soft Loop";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_SNOW_PILE_name()
        {
            return "Snow Pile";
        }

        // Translation key: `label.text-link-playback-marker-name.title`
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYBACK_MARKER_NAME_title()
        {
            return "Playback Marker Name";
        }

        // Settings → Devices: section title for Art-Net device category
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_ARTNET_title_alternate()
        {
            return "Art-Net";
        }

        // Undo for disabling the audience look foreground (the slide shown over the backdrop)
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_DISABLE_FOREGROUND()
        {
            return "Disable Slide";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_NO_SIZE_description()
        {
            return "Downloads all media to this computer.";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_BOTTOM_label()
        {
            return "BOTTOM";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_VELREREL_AUTO_DOWNLOAD_title()
        {
            return "Automatically Download Presentations and Media";
        }

        // Undo name for setting the black level compensation on an edge-blend screen-configuration node
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_BLACK_LEVEL_COMPENSATION()
        {
            return "Set Edge Blend Black Level Compensation";
        }

        // Translation key: `main_menu.file.export.presentation-bundle.title`
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_EXPORT_PRESENTATION_BUNDLE_title()
        {
            return "Presentation Bundle…";
        }

        // Import PowerPoint error – failed converting a PDF page to valid image data
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_FAILED_PDF_PAGE_message()
        {
            return "Failed converting PDF page to valid image data";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_CALENDAR_title()
        {
            return "Calendar";
        }

        // Add Bible translation: info shown when no bible remains to add
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_ADD_TRANSLATION_ALL_BIBLES_USED_ALERT_message()
        {
            return "All available bibles are in use.";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_COMMUNICATIONS_DEVICE_SET()
        {
            return "Set Devices";
        }

        // Translation key: `label.settings.updates.check-for-updates.label.title`
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_CHECK_FOR_UPDATES_label()
        {
            return "Check for Updates";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_STREAM_COVER_LOGIN_BUTTON_title()
        {
            return "Login";
        }

        // Downloads popover row: indeterminate label shown before byte counts arrive.
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PENDING_LABEL_format()
        {
            return "Pending…";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STAGE_WINDOW_SHOW_STAGE_MESSAGE_BUTTON_title()
        {
            return "Show";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_EFFECT_SATURATION()
        {
            return "Set Blur Amount";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_MOVE_TO_TRASH_FAILED_more(object p0)
        {
            return String.Format("and {0} more", p0);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_COLOR()
        {
            return "Set Color Trigger Color";
        }

        // ProDisplay export non-Editors screen: intro shown next to the ProDisplay Approved logo when the account has no ProDisplay access.
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_message()
        {
            return "To continue, you’ll need to subscribe to ProDisplay in your MelvoVio account.";
        }

        // Undo name for shadow blur amount change
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_MODIFY_SHADOW_BLUR()
        {
            return "Change Shadow Blur";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_CLEAR_title()
        {
            return "Clear";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_COLLECTION_UNAVAILABLE_title()
        {
            return "Collection Unavailable";
        }

        // Translation key: `label.editor-menu.insert.timer.title`
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_TIMER_title()
        {
            return "Timers";
        }

        // Onboarding → Join Remote: detail row caption showing when the workspace was last
        // modified and its cloud upload size. {0} is a relative timestamp, {1} a formatted size.
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_JOIN_WORKSPACE_LAST_MODIFICATION_label(object p0, object p1)
        {
            return String.Format("Last Modified: {0}  |  {1}", p0, p1);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_PREFERENCES_UPDATES_title()
        {
            return "Updates";
        }

        // Error dialog message when a filename is already used by a local library or library item
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INVALID_FILENAME_NAME_IN_USE_message(object p0)
        {
            return String.Format("The name \"{0}\" is already taken. Please use another name.", p0);
        }

        // Media bin view: string used as a media table header
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_INDEX_title()
        {
            return "#";
        }

        // Translation key: `label.main-toolbar.more-menu.mask-editor-item.title`
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_MORE_MENU_MASK_EDITOR_ITEM_title()
        {
            return "Mask Editor";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_title()
        {
            return "Some Things Have Changed";
        }

        // Onboarding → Create: placeholder for the workspace name field
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CREATE_WORKSPACE_FIELD_placeholder()
        {
            return "Enter a name";
        }

        // Translation key: `label.editor.presentation.text-inspector.line.transform.title`
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_label()
        {
            return "Line Transform";
        }

        // Quit confirmation alert – secondary button title that forces quit.
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_QUIT_ANYWAYS_BUTTON_title()
        {
            return "Quit Anyways";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_EXPIRY_title()
        {
            return "Expires";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GROUPS_PAGE_title()
        {
            return "Groups";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_UNKNOWN_message()
        {
            return "Unknown PowerPoint Import Error";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_MULTIPLE_label(object p0, object p1)
        {
            return String.Format("“{0}” are already taken here, so these exports will be created as “{1}”", p0, p1);
        }

        // Translation key: `label.cue-inspector.transition-tab.title`
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_TRANSITION_TAB_title()
        {
            return "Transition";
        }

        // Recording Window – Stop Streaming button label
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_STOP_STREAMING_BUTTON_label()
        {
            return "Stop Stream";
        }

        // Devices → Preferences → MIDI Map: settings card title for selecting/clearing the announcements audio playlist
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_AUDIO_PLAYLIST_label()
        {
            return "Select Audio Playlist:";
        }

        // Issue Resolver – FontsImport style page: secondary detail text warning that replacing a font affects all imported presentations and themes.
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ISSUE_RESOLVER_FONTS_IMPORT_message()
        {
            return "Replacing a font affects all imported presentations and themes.";
        }

        // Translation key: `label.main-menu.edit.speech-submenu.title`
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDIT_SPEECH_SUBMENU_title()
        {
            return "Speech";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_DELETE_title()
        {
            return "Delete";
        }
    }
}
