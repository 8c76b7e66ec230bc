/*
 * Defines the keyboard-bindable input action groups for the main File and Help menus and for group
 * labels. The menu groups build all their actions in their constructors. Each action pairs an
 * identifier with a label looked up in LocalizedStrings, optional default gestures and, for
 * submenu entries, an access path naming the submenu. After Initialize, GroupLabelGroup mirrors a
 * GroupLabelCollection: it keeps one GroupLabelInputAction per label, follows the collection's add
 * and remove events and each label's Text and Hotkey changes, and calls CheckConflict after every
 * collection change. A GroupLabelInputAction takes either no gesture or one unmodified letter key,
 * and it writes the user's gesture edits back into the label's Hotkey.
 */
namespace ProPresenter.DO.InputActionMap
{
	using Pro.Common.Collections;
	using Pro.Common.Nullability;
	using Pro.DO;
	using Pro.DO.Label;
	using Pro.Entity;
	using Pro.Localization;
	using Pro.UI.InputActions;
	using ProPresenter.DO.Actions;
	using ProPresenter.DO.Label;
	using System;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Linq;

	public class FileMenuGroup : InputActionGroupBase
	{
		public InputAction NewPresentation { get; }
		public InputAction NewPlaylist { get; }
		public InputAction NewLibrary { get; }
		public InputAction ImportFile { get; }
		public InputAction ImportTextFromClipboard { get; }
		public InputAction ImportPowerPoint { get; }
		public InputAction ImportPowerPointLegacy { get; }
		public InputAction ImportMultiTracks { get; }
		public InputAction ImportSongSelect { get; }
		public InputAction ImportMedia { get; }
		public InputAction ImportProLibrary { get; }
		public InputAction ExportPresentation { get; }
		public InputAction ExportPresentationBundle { get; }
		public InputAction ExportText { get; }
		public InputAction ExportSlideImages { get; }
		public InputAction ExportPlaylist { get; }
		public InputAction ExportThemes { get; }
		public InputAction ExportLegacyWorkspace { get; }
		public InputAction ExportToProDisplay { get; }
		public InputAction Print { get; }

		/// <summary>
		/// Creates the File menu actions, then appends the Print action it borrows from the parent
		/// collection.
		/// </summary>
		public FileMenuGroup(string label, InputActionGroupCollectionBase parent)
			: base( label, parent )
		{
			NewPresentation = Add("MAIN_MENU_FILE_NEW_PRESENTATION_title", LocalizedStrings.Get( "MAIN_MENU_FILE_NEW_PRESENTATION_title" ), VirtualKeyGesture.CreateKeyGesture( VirtualKey.N, System.Windows.Input.ModifierKeys.Control ).ToEnumerable(), requireModifiers: true);
			NewPlaylist = Add("MAIN_MENU_FILE_NEW_PLAYLIST_title", LocalizedStrings.Get("MAIN_MENU_FILE_NEW_PLAYLIST_title"));
			NewLibrary = Add("MAIN_MENU_FILE_NEW_LIBRARY_title", LocalizedStrings.Get("MAIN_MENU_FILE_NEW_LIBRARY_title"));

			// One single-element access path is shared by every import action below, placing them
			// all under the Import submenu label.
			IEnumerable<string> labelFileSubmenu = LocalizedStrings.Get("MAIN_MENU_FILE_IMPORT_SUBMENU_title").ToEnumerable();
			ImportFile = Add("MAIN_MENU_FILE_IMPORT_FILE_title", LocalizedStrings.Get("MAIN_MENU_FILE_IMPORT_FILE_title"), VirtualKeyGesture.CreateKeyGesture( VirtualKey.I, System.Windows.Input.ModifierKeys.Control | System.Windows.Input.ModifierKeys.Shift ).ToEnumerable(), labelFileSubmenu, requireModifiers: true);
			// Passing default leaves the default gestures null, so the access path can still be
			// given as the next positional argument.
			ImportTextFromClipboard = Add("MAIN_MENU_FILE_IMPORT_TEXT_FROM_CLIPBOARD_title", LocalizedStrings.Get("MAIN_MENU_FILE_IMPORT_TEXT_FROM_CLIPBOARD_title"), default, labelFileSubmenu);
			ImportPowerPoint = Add("MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_PRESENTATION_title", LocalizedStrings.Get("MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_PRESENTATION_title"), default, labelFileSubmenu);
			ImportPowerPointLegacy = Add("MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_IMAGES_title", LocalizedStrings.Get("MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_IMAGES_title"), default, labelFileSubmenu);
			ImportMultiTracks = Add("MAIN_MENU_FILE_IMPORT_MULTITRACKS_title", LocalizedStrings.Get("MAIN_MENU_FILE_IMPORT_MULTITRACKS_title"), default, labelFileSubmenu);
			ImportSongSelect = Add("MAIN_MENU_FILE_IMPORT_SONGSELECT_title", LocalizedStrings.Get("MAIN_MENU_FILE_IMPORT_SONGSELECT_title"), default, labelFileSubmenu);
			ImportMedia = Add("MAIN_MENU_FILE_IMPORT_MEDIA_title", LocalizedStrings.Get("MAIN_MENU_FILE_IMPORT_MEDIA_title"), default, labelFileSubmenu);
			ImportProLibrary = Add("MAIN_MENU_FILE_IMPORT_PROPRESENTER_LIBRARY_title", LocalizedStrings.Get("MAIN_MENU_FILE_IMPORT_PROPRESENTER_LIBRARY_title"), default, labelFileSubmenu);

			// The export actions use their own single-element access path under the Export submenu
			// label.
			IEnumerable<string> labelExportSubmenu = LocalizedStrings.Get("MAIN_MENU_FILE_EXPORT_SUBMENU_title").ToEnumerable();
			ExportPresentation = Add("MAIN_MENU_FILE_EXPORT_PRESENTATION_title", LocalizedStrings.Get("MAIN_MENU_FILE_EXPORT_PRESENTATION_title"), default, labelExportSubmenu);
			ExportPresentationBundle = Add("MAIN_MENU_FILE_EXPORT_PRESENTATION_BUNDLE_title", LocalizedStrings.Get("MAIN_MENU_FILE_EXPORT_PRESENTATION_BUNDLE_title"), default, labelExportSubmenu );
			ExportText = Add("MAIN_MENU_FILE_EXPORT_TEXT_title", LocalizedStrings.Get("MAIN_MENU_FILE_EXPORT_TEXT_title"), default, labelExportSubmenu);
			ExportSlideImages = Add("MAIN_MENU_FILE_EXPORT_SLIDE_IMAGES_title", LocalizedStrings.Get("MAIN_MENU_FILE_EXPORT_SLIDE_IMAGES_title"), default, labelExportSubmenu);
			ExportPlaylist = Add("MAIN_MENU_FILE_EXPORT_PLAYLIST_title", LocalizedStrings.Get("MAIN_MENU_FILE_EXPORT_PLAYLIST_title"), default, labelExportSubmenu);
			ExportThemes = Add("MAIN_MENU_FILE_EXPORT_THEMES_title", LocalizedStrings.Get("MAIN_MENU_FILE_EXPORT_THEMES_title"), default, labelExportSubmenu );
			ExportLegacyWorkspace = Add("MAIN_MENU_FILE_EXPORT_LEGACY_WORKSPACE_title", LocalizedStrings.Get("MAIN_MENU_FILE_EXPORT_LEGACY_WORKSPACE_title"), default, labelExportSubmenu );
			ExportToProDisplay = Add("MAIN_MENU_FILE_EXPORT_TO_PRODISPLAY_title", LocalizedStrings.Get("MAIN_MENU_FILE_EXPORT_TO_PRODISPLAY_title"), default, labelExportSubmenu);

			// Print is not created here. The shared instance comes from the parent's
			// CommonInputActions, so the parent must be an InputActions, and ThrowWhenNull guards
			// the result of the cast.
			InputActions? parentInputActions = parent as InputActions;
			parentInputActions.ThrowWhenNull(nameof(parentInputActions));
			Print = parentInputActions.CommonInputActions.Print;

			// Inserting at Collection.Count appends Print after the export actions, so it is the
			// last entry of this group.
			Insert(Collection.Count, Print);
		}
	}

	public class GroupLabelGroup : InputActionGroupBase
	{
		/// <summary>
		/// Stays null until Initialize is called, and Initialize refuses to replace it afterwards.
		/// </summary>
		private GroupLabelCollection _groupLabels;

		internal GroupLabelCollection Source { get { return _groupLabels; } }

		public GroupLabelGroup(string label, InputActionGroupCollectionBase parent)
			: base( label, parent )
		{
		}

		/// <summary>
		/// Binds the group to its label collection. Call it once, after construction, because the
		/// constructor adds no actions.
		/// </summary>
		public void Initialize(GroupLabelCollection groupLabels)
		{
			// A second call throws instead of subscribing to a second collection.
			if (_groupLabels is not null)
			{
				throw new NotSupportedException();
			}

			_groupLabels = groupLabels;
			_groupLabels.CollectionChanged += GroupLabels_CollectionChanged;

			// Existing labels are appended one at a time at the current Count, so the actions keep
			// the collection's order.
			_groupLabels.ForEach(g => AddGroup(Count, g));
		}

		private void GroupLabels_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
		{
			// Old items are removed before new ones are inserted, so for a replace event the new
			// index is applied to a list that no longer holds the old action.
			e.OldItems?.OfType<GroupLabel>().ForEach(RemoveGroup);
			// Inserting each item at the same index would reverse the batch, so the batch is
			// reversed first. For new items [a, b] at index 3, b goes in at 3, then a goes in at 3
			// and pushes b to 4, which leaves a, b.
			e.NewItems?.OfType<GroupLabel>().Reverse().ForEach(g => AddGroup(e.NewStartingIndex, g));
			
			// Added or renamed labels may now share a name with another action, so conflicts are
			// rechecked after every change.
			CheckConflict();
		}

		private void AddGroup(int index, GroupLabel label)
		{
			// The CreateInputAction override always returns a GroupLabelInputAction, so this match
			// succeeds. The label's Text serves as both identifier and display label.
			if(CreateInputAction(label.Text, label.Text) is GroupLabelInputAction inputAction)
			{
				label.PropertyChanged += GroupLabel_PropertyChanged;
				// resolveDefault is true only here, so the default chord from DefaultLabels is
				// worked out once, when the action is added.
				inputAction.SetGroupLabelId(new Identifier(label.ID, label.Text), label.Hotkey);

				Insert(index, inputAction);
			}
		}

		private void GroupLabel_PropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			// Only Text and Hotkey changes matter. The action is found by the label's ID and,
			// through the second selector, by its name.
			if (e.PropertyName is "Text" or "Hotkey"
				&& sender is GroupLabel groupLabel
				&& Collection.OfType<GroupLabelInputAction>().FirstOrDefaultBy(i => i.GroupLabelId?.ID == groupLabel.ID, i => i.GroupLabelId?.Name == groupLabel.Text) is GroupLabelInputAction inputAction)
			{
				// resolveDefault is false here, so the default gesture worked out in AddGroup is
				// kept.
				inputAction.UpdateGroupLabel(new Identifier(groupLabel.ID, groupLabel.Text), groupLabel.Hotkey);
			}
		}

		private void RemoveGroup(GroupLabel groupLabel)
		{
			// The handler is detached before the action is removed, so a removed label no longer
			// updates any action.
			groupLabel.PropertyChanged -= GroupLabel_PropertyChanged;
			Remove(Collection.OfType<GroupLabelInputAction>().FirstOrDefaultBy(i => i.GroupLabelId?.ID == groupLabel.ID, i => i.GroupLabelId?.Name == groupLabel.Text));
		}

		/// <summary>
		/// accessPath and requireModifiers are ignored: group actions have no submenu path, and
		/// their RequireModifiers is always false.
		/// </summary>
		protected override InputAction CreateInputAction(string identifier, string label, IEnumerable<VirtualKeyGesture>? defaultGestures = null, IEnumerable<string>? accessPath = null, bool requireModifiers = true)
			=> new GroupLabelInputAction(identifier, label, defaultGestures, this);

		/// <summary>
		/// Group hotkeys are not checked for conflicts against EditorMenuGroup actions.
		/// </summary>
		protected override bool CanConflict(InputActionGroupBase other)
			=> other is not EditorMenuGroup;
	}

	public class GroupLabelInputAction : InputAction
	{
		/// <summary>
		/// Holds the label's own Hotkey object, so gesture edits made through this action are
		/// written back into it.
		/// </summary>
		private Hotkey? _hotkey;
		public override InputActionType Type => InputActionType.Group;
		public Identifier? GroupLabelId { get; private set; }

		protected override bool RequireModifiers => false;

		public GroupLabelInputAction(string identifier, string label, IEnumerable<VirtualKeyGesture>? defaultGestures, GroupLabelGroup parentGroup)
			: base( identifier, label, defaultGestures, parentGroup )
		{
		}

		public void SetGroupLabelId(Identifier groupLabelId, Hotkey? hotkey)
		{
			Attach(groupLabelId, hotkey, resolveDefault: true);
		}

		public void UpdateGroupLabel(Identifier groupLabelId, Hotkey? hotkey)
		{
			Attach(groupLabelId, hotkey, resolveDefault: false);
		}

		// Binds the action to a GroupLabel; when resolveDefault is set, the default chord is resolved
		// through DefaultLabels too.
		private void Attach(Identifier? groupLabelId, Hotkey? hotkey, bool resolveDefault)
		{
			// With no identifier, the label falls back to an empty string.
			GroupLabelId = groupLabelId;
			Label = groupLabelId?.Name ?? string.Empty;
			// _hotkey is null while KeyboardGesture is assigned below. OnKeyboardGestureChanged
			// writes back only when _hotkey is set, so this step cannot write into the previous
			// Hotkey or the new one.
			_hotkey = null;
			if (resolveDefault)
			{
				// The default is resolved from the label's ID and name. A key that is unsupported
				// or not a letter gives a null default.
				ChangeDefaultGesture(groupLabelId is null ? null : GroupGesture(DefaultLabels.GroupHotkey(groupLabelId.ID, groupLabelId.Name)));
			}
			KeyboardGesture = hotkey is null ? null : GroupGesture(hotkey.Key);
			// Write-back is turned on again only after the new gesture is in place.
			_hotkey = hotkey;
			OnPropertyChanged(nameof(GroupLabelId));
		}

		/// <summary>
		/// Turns a Key into an unmodified gesture, but only for a supported key that maps to A–Z.
		/// Any other key gives null, so the action ends up with no gesture.
		/// </summary>
		private static VirtualKeyGesture? GroupGesture(System.Windows.Input.Key key)
			=> key.IsSupported(out VirtualKey vk) && IsGroupKey(vk) ? VirtualKeyGesture.CreateKeyGesture(vk, System.Windows.Input.ModifierKeys.None) : null;

		/// <summary>
		/// ID and name may both be null if the action was never attached to a label.
		/// </summary>
		public override IKeyMapping.Types.TargetIdentifier GetTargetIdentifier()
			=> new IKeyMapping.Types.TargetIdentifier.GroupIdentifier(
				new IKeyMapping.Types.CollectionElementTypeKey( GroupLabelId?.ID, GroupLabelId?.Name ) );

		protected override void OnKeyboardGestureChanged(VirtualKeyGesture? oldValue, VirtualKeyGesture? newValue)
		{
			if( _hotkey is not null )
			{
				// A cleared gesture is stored as Key.None. Otherwise the gesture's key is stored,
				// and its modifiers are dropped.
				_hotkey.Key = newValue is null ? System.Windows.Input.Key.None : newValue.Key.GetData().Key;
			}
		}

		/// <summary>
		/// Because &amp;&amp; binds tighter than ||, null is always accepted, which clears the
		/// binding. Any other gesture needs no modifiers, a letter key and an attached label.
		/// </summary>
		protected override bool ValidateKeyGesture(VirtualKeyGesture? virtualKeyGesture)
			=> virtualKeyGesture is null || virtualKeyGesture.Modifiers == System.Windows.Input.ModifierKeys.None && IsGroupKey(virtualKeyGesture.Key) && GroupLabelId is not null;

		/// <summary>
		/// The range is inclusive at both ends, so A and Z are both group keys.
		/// </summary>
		private static bool IsGroupKey(VirtualKey key)
			=> key is >= VirtualKey.A and <= VirtualKey.Z;

		protected override bool OnIsConflict(InputAction other)
		{
			// Against any action of a non-group kind, a matching gesture is always a conflict.
			if (other is not GroupLabelInputAction other2)
			{
				return true;
			}
			// An action whose label name is missing never conflicts with another group action.
			if (GroupLabelId?.Name is null || other2.GroupLabelId?.Name is null)
			{
				return false;
			}

			// Mutual containment holds only for identical strings. For example, "Verse" and "Verse
			// 1" do not conflict, because "Verse".Contains("Verse 1") is false.
			return GroupLabelId.Name.Contains(other2.GroupLabelId.Name) && other2.GroupLabelId.Name.Contains(GroupLabelId.Name);
		}
	}

	public class HelpMenuGroup : InputActionGroupBase
	{
		public InputAction ContactSupport { get; }
		public InputAction KnowledgeBase { get; }
		public InputAction VideoTutorials { get; }
		public InputAction SubmitFeedback { get; }
		public InputAction ReleaseNotes { get; }
		public InputAction ReportIssue { get; }
		public InputAction CrashReport { get; }
		public InputAction WhatsNew { get; }
		public InputAction FindMyMouse { get; }
		public InputAction AdvancedOnScreenStats { get; }
		public InputAction DownloadSampleContent { get; }
		public InputAction MelvoVioStatus { get; }
		public InputAction DumpWorkspaceInfo { get; }

		/// <summary>
		/// Creates the Help menu actions. Only FindMyMouse gets a default chord, Alt+M.
		/// </summary>
		public HelpMenuGroup(string label, InputActionGroupCollectionBase parent)
			: base( label, parent )
		{
			ContactSupport = Add("MAIN_MENU_HELP_CONTACT_SUPPORT_title", LocalizedStrings.Get("MAIN_MENU_HELP_CONTACT_SUPPORT_title"));
			KnowledgeBase = Add( "MAIN_MENU_HELP_KNOWLEDGE_BASE_title", LocalizedStrings.Get( "MAIN_MENU_HELP_KNOWLEDGE_BASE_title" ) );
			VideoTutorials = Add("MAIN_MENU_HELP_VIDEO_TUTORIALS_title", LocalizedStrings.Get("MAIN_MENU_HELP_VIDEO_TUTORIALS_title"));
			DownloadSampleContent = Add( "WELCOME_WINDOW_APPENDIX_SAMPLE_CONTENT_title", LocalizedStrings.Get("WELCOME_WINDOW_APPENDIX_SAMPLE_CONTENT_title") );
			MelvoVioStatus = Add("MAIN_MENU_HELP_MELVOVIO_STATUS_title", LocalizedStrings.Get("MAIN_MENU_HELP_MELVOVIO_STATUS_title"));
			ReportIssue = Add("MAIN_MENU_HELP_REPORT_AN_ISSUE_title", LocalizedStrings.Get( "MAIN_MENU_HELP_REPORT_AN_ISSUE_title" ) );
			SubmitFeedback = Add("MAIN_MENU_HELP_SUBMIT_FEEDBACK_title", LocalizedStrings.Get("MAIN_MENU_HELP_SUBMIT_FEEDBACK_title") );
			CrashReport = Add("MAIN_MENU_HELP_SUBMIT_CRASH_REPORT_title", LocalizedStrings.Get("MAIN_MENU_HELP_SUBMIT_CRASH_REPORT_title"));
			WhatsNew = Add("MAIN_MENU_HELP_WHATS_NEW_title", LocalizedStrings.Get("MAIN_MENU_HELP_WHATS_NEW_title"));
			ReleaseNotes = Add("MAIN_MENU_HELP_RELEASE_NOTES_title", LocalizedStrings.Get("MAIN_MENU_HELP_RELEASE_NOTES_title"));
			FindMyMouse = Add( "MAIN_MENU_HELP_FIND_MY_MOUSE_title", LocalizedStrings.Get( "MAIN_MENU_HELP_FIND_MY_MOUSE_title" ), VirtualKeyGesture.CreateKeyGesture( VirtualKey.M, System.Windows.Input.ModifierKeys.Alt ).ToEnumerable() );
			// These two actions are made with CreateInputAction rather than Add, so they are
			// created without going through this group's Add.
			AdvancedOnScreenStats = CreateInputAction("MAIN_MENU_HELP_ADVANCED_ON_SCREEN_STATS_title", LocalizedStrings.Get("MAIN_MENU_HELP_ADVANCED_ON_SCREEN_STATS_title"));
			DumpWorkspaceInfo = CreateInputAction("MAIN_MENU_HELP_DUMP_WORKSPACE_INFO_title", LocalizedStrings.Get("MAIN_MENU_HELP_LOG_CLOUD_STATE_title"));
		}
	}
}
