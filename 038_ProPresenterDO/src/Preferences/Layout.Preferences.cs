/*
 * Persists the layout of the main window and its panes as one shared store backed by a preferences
 * file. Each property reads its value by key through GetValue, passing the default to use when
 * nothing is stored. Each setter writes through SetValue and then raises PropertyChanged under the
 * same name so bound views update. Several lengths depend on a visibility or collapsed flag: their
 * getters return zero while the flag hides the pane, and the flag's setter raises a second
 * notification for the dependent length so its binding re-reads it. Constants near the end give
 * fixed minimum sizes for panes.
 */
using System.Windows;
using Pro.Common.DataStore;
using Pro.Common.Win32;
using Pro.Common.Mathematics;
using System.IO;

namespace ProPresenter.DO.Preferences
{
    /// <summary>
    /// Derives from StoreBase, which supplies the keyed GetValue and SetValue storage, the type
    /// registrations and OnPropertyChanged used by every member below.
    /// </summary>
    public class Layout : Pro.Common.DataStore.StoreBase
    {
        /// <summary>
        /// File name only; the constructor joins it with CommonPaths.Preferences to form the full
        /// path of the store.
        /// </summary>
        const string SettingsFile = "LayoutPreferences.proPref";

        /// <summary>
        /// Single shared instance created when the type is first used; the constructor is private,
        /// so layout reads and writes from outside the class go through this object and its one
        /// file.
        /// </summary>
        public static Layout Settings { get; } = new Layout();

        Layout()
            : base(Path.Combine(CommonPaths.Preferences, SettingsFile))
        {
            // Lets the store save and read the SW values held by MainWindowState and
            // PdfViewerWindowState.
            RegisterEnumType<SW>();

            // GridLength is written as its bare Value and always read back as a star length, so
            // the unit is not kept: a stored new GridLength(0) in pixels comes back as 0*, and an
            // Auto length, whose Value is 1, would come back as 1*.
            RegisterCustomType<GridLength>(g => g.Value.ToString(), v => new GridLength(double.Parse(v), GridUnitType.Star));
        }

        // Main Window

        public GridLength LeftColumnWidth
        {
            // Star widths are proportional: with RightColumnWidth's default of 2*, a grid holding
            // both columns splits 8/(8+2), giving 80% left and 20% right.
            get => GetValue("LeftColumnWidth", new GridLength(8, GridUnitType.Star));
            set
            {
                SetValue("LeftColumnWidth", value);
                OnPropertyChanged("LeftColumnWidth");
            }
        }

        public GridLength RightColumnWidth
        {
            get => GetValue("RightColumnWidth", new GridLength(2, GridUnitType.Star));
            set
            {
                SetValue("RightColumnWidth", value);
                OnPropertyChanged("RightColumnWidth");
            }
        }

        public GridLength TopRowHeight
        {
            // With BottomRowHeight's default of 2.5*, this is 7.5 of 10 star units, so 75% top and
            // 25% bottom if both rows share a grid.
            get => GetValue("TopRowHeight", new GridLength(7.5, GridUnitType.Star));
            set
            {
                SetValue("TopRowHeight", value);
                OnPropertyChanged("TopRowHeight");
            }
        }

        public GridLength BottomRowHeight
        {
            // Returns a zero height while MediaLibraryCollapsed is set, without touching the
            // stored value, so clearing the flag brings back the last saved height; the setter
            // still stores a new height even while collapsed.
            get => MediaLibraryCollapsed ? new GridLength(0) : GetValue("BottomRowHeight", new GridLength(2.5, GridUnitType.Star));
            set
            {
                SetValue("BottomRowHeight", value);
                OnPropertyChanged("BottomRowHeight");
            }
        }

        public GridLength LibraryWidth
        {
            // This 12.5* and MainViewWidth's 87.5* add up to 100, so if both share a grid the
            // defaults read directly as percentages.
            get => GetValue("LibraryWidth", new GridLength(12.5, GridUnitType.Star));
            set
            {
                SetValue("LibraryWidth", value);
                OnPropertyChanged("LibraryWidth");
            }
        }

        public GridLength LibraryHeight
        {
            // Same collapse rule as BottomRowHeight, driven by LibraryCollapsed.
            get => LibraryCollapsed ? new GridLength(0) : GetValue("LibraryHeight", new GridLength(3.5, GridUnitType.Star));
            set
            {
                SetValue("LibraryHeight", value);
                OnPropertyChanged("LibraryHeight");
            }
        }

        public bool LibraryCollapsed
        {
            get => GetValue("LibraryCollapsed", false);
            set
            {
                SetValue("LibraryCollapsed", value);
                OnPropertyChanged("LibraryCollapsed");
                // LibraryHeight's getter reads this flag, so its binding must be told to re-read;
                // without this second notification the row would keep its old size until some
                // other change.
                OnPropertyChanged("LibraryHeight");
            }
        }

        public GridLength MainViewWidth
        {
            get => GetValue("MainViewWidth", new GridLength(87.5, GridUnitType.Star));
            set
            {
                SetValue("MainViewWidth", value);
                OnPropertyChanged("MainViewWidth");
            }
        }

        public GridLength ItemsHeight
        {
            get => GetValue("ItemsHeight", new GridLength(6.5, GridUnitType.Star));
            set
            {
                SetValue("ItemsHeight", value);
                OnPropertyChanged("ItemsHeight");
            }
        }

        public GridLength MediaLeftWidth
        {
            // Collapses to zero while MediaPlaylistsCollapsed is set; if the two share a grid,
            // MediaRightWidth's 87.5* then takes the whole width.
            get => MediaPlaylistsCollapsed ? new GridLength(0) : GetValue("MediaLeftWidth", new GridLength(12.5, GridUnitType.Star));
            set
            {
                SetValue("MediaLeftWidth", value);
                OnPropertyChanged("MediaLeftWidth");
            }
        }

        public GridLength MediaRightWidth
        {
            get => GetValue("MediaRightWidth", new GridLength(87.5, GridUnitType.Star));
            set
            {
                SetValue("MediaRightWidth", value);
                OnPropertyChanged("MediaRightWidth");
            }
        }

        public GridLength PreviewHeight
        {
            get => GetValue("PreviewHeight", new GridLength(1, GridUnitType.Star));
            set
            {
                SetValue("PreviewHeight", value);
                OnPropertyChanged("PreviewHeight");
            }
        }

        public GridLength GoferHeight
        {
            get => GetValue("GoferHeight", new GridLength(2, GridUnitType.Star));
            set
            {
                SetValue("GoferHeight", value);
                OnPropertyChanged("GoferHeight");
            }
        }

        public bool AudioOutlineVisible
        {
            get => GetValue("AudioOutlineVisible", true);
            set
            {
                SetValue("AudioOutlineVisible", value);
                OnPropertyChanged("AudioOutlineVisible");
                // Re-notifies AudioTreeViewHeight, whose getter depends on this flag.
                OnPropertyChanged("AudioTreeViewHeight");
            }
        }

        public GridLength AudioTreeViewHeight
        {
            // The hidden state yields 0* rather than the 0-pixel value that the collapsed getters
            // return; in both cases the stored height is kept for when the outline is shown again.
            get => AudioOutlineVisible ? GetValue("AudioTreeViewHeight", new GridLength(3.5, GridUnitType.Star)) : new GridLength(0, GridUnitType.Star);
            set
            {
                SetValue("AudioTreeViewHeight", value);
                OnPropertyChanged("AudioTreeViewHeight");
            }
        }

        public GridLength AudioItemViewHeight
        {
            get => GetValue("AudioItemViewHeight", new GridLength(6.5, GridUnitType.Star));
            set
            {
                SetValue("AudioItemViewHeight", value);
                OnPropertyChanged("AudioItemViewHeight");
            }
        }

        public bool MessagesOutlineVisible
        {
            get => GetValue("MessagesOutlineVisible", true);
            set
            {
                // MessageOutlineHeight is derived from this flag and needs its own notification.
                SetValue("MessagesOutlineVisible", value);
                OnPropertyChanged("MessagesOutlineVisible");
                OnPropertyChanged("MessageOutlineHeight");
            }
        }

        public GridLength MessageOutlineHeight
        {
            // A hidden outline gives 0*; the saved height, or the 1* default, returns once
            // MessagesOutlineVisible is set again.
            get => MessagesOutlineVisible ? GetValue("MessageOutlineHeight", new GridLength(1, GridUnitType.Star)) : new GridLength(0, GridUnitType.Star);
            set
            {
                SetValue("MessageOutlineHeight", value);
                OnPropertyChanged("MessageOutlineHeight");
            }
        }

        public GridLength MessageDetailHeight
        {
            get => GetValue("MessageDetailHeight", new GridLength(4, GridUnitType.Star));
            set
            {
                SetValue("MessageDetailHeight", value);
                OnPropertyChanged("MessageDetailHeight");
            }
        }

        public bool MessageDetailVisible
        {
            get => GetValue("MessageDetailVisible", true);
            set
            {
                SetValue("MessageDetailVisible", value);
                // No height getter reads this flag, so it raises only its own notification.
                OnPropertyChanged("MessageDetailVisible");
            }
        }

        public bool MediaLibraryCollapsed
        {
            get => GetValue("MediaLibraryCollapsed", false);
            set
            {
                SetValue("MediaLibraryCollapsed", value);
                OnPropertyChanged("MediaLibraryCollapsed");
                // Re-notifies BottomRowHeight, whose getter returns zero while this flag is set.
                OnPropertyChanged("BottomRowHeight");
            }
        }

        public bool MediaPlaylistsCollapsed
        {
            get => GetValue("MediaPlaylistsCollapsed", false);
            set
            {
                SetValue("MediaPlaylistsCollapsed", value);
                OnPropertyChanged("MediaPlaylistsCollapsed");
                // Re-notifies MediaLeftWidth, whose getter reads this flag.
                OnPropertyChanged("MediaLeftWidth");
            }
        }

        public bool IsMainPositionSaved
        {
            // Defaults to false, so with no stored value the main window position counts as not
            // saved.
            get => GetValue("IsMainPositionSaved", false);
            set
            {
                SetValue("IsMainPositionSaved", value);
                OnPropertyChanged("IsMainPositionSaved");
            }
        }

        public SW MainWindowState
        {
            // Stored through the enum registration made in the constructor, with SW_SHOWNORMAL as
            // the default.
            get => GetValue("MainWindowState", SW.SW_SHOWNORMAL);
            set
            {
                SetValue("MainWindowState", value);
                OnPropertyChanged("MainWindowState");
            }
        }

        public Rect<int> MainWindowRect
        {
            get => GetValue("MainWindowRect", Pro.Common.Mathematics.Rect<int>.Empty);
            set
            {
                SetValue("MainWindowRect", value);
                OnPropertyChanged("MainWindowRect");
            }
        }

        public bool IsPdfViewerPositionSaved
        {
            get => GetValue("IsPdfViewerPositionSaved", false);
            set
            {
                SetValue("IsPdfViewerPositionSaved", value);
                OnPropertyChanged("IsPdfViewerPositionSaved");
            }
        }

        public SW PdfViewerWindowState
        {
            get => GetValue("PdfViewerWindowState", SW.SW_SHOWNORMAL);
            set
            {
                SetValue("PdfViewerWindowState", value);
                OnPropertyChanged("PdfViewerWindowState");
            }
        }

        public Rect<int> PdfViewerWindowRect
        {
            get => GetValue("PdfViewerWindowRect", Pro.Common.Mathematics.Rect<int>.Empty);
            set
            {
                SetValue("PdfViewerWindowRect", value);
                OnPropertyChanged("PdfViewerWindowRect");
            }
        }

        public int PreferencesWindowSelectedTab
        {
            // Zero-based tab index with 0 as the default; no range check is made here, so callers
            // must keep the value within the tabs that exist.
            get => GetValue("PreferencesWindowSelectedTab", 0);
            set
            {
                SetValue("PreferencesWindowSelectedTab", value);
                OnPropertyChanged("PreferencesWindowSelectedTab");
            }
        }

		/// <summary>
		/// Fixed limits that are not saved to the store, unlike the lengths above.
		/// </summary>
		public const double MainWindowMinHeight = 688;
		public const double MainWindowMinWidth = 1280;
		public const double RightColumnMinWidth = 300;
		public const double TopRowMinHeight = 200;
		public const double LibraryMinWidth = 160;
		public const double MainViewMinWidth = 800;
		public const double PresentationViewRowMinHeight = 160;

        public GridLength PreviewColumnWidth
        {
            get => GetValue("PreviewColumnWidth", new GridLength(1, GridUnitType.Star));
            set
            {
                SetValue("PreviewColumnWidth", value);
                OnPropertyChanged("PreviewColumnWidth");
            }
        }

        public GridLength CanvasColumnWidth
        {
            get => GetValue("CanvasColumnWidth", new GridLength(9, GridUnitType.Star));
            set
            {
                SetValue("CanvasColumnWidth", value);
                OnPropertyChanged("CanvasColumnWidth");
            }
        }

        public GridLength CanvasRowHeight
        {
            get => GetValue("CanvasRowHeight", new GridLength(7.5, GridUnitType.Star));
            set
            {
                SetValue("CanvasRowHeight", value);
                OnPropertyChanged("CanvasRowHeight");
            }
        }

        public GridLength SlideNotesRowHeight
        {
            // The notes row starts hidden because SlideNotesVisible defaults to false; while
            // hidden, the getter returns a zero height and keeps the saved value or the 2.5*
            // default.
            get => SlideNotesVisible ? GetValue("SlideNotesRowHeight", new GridLength(2.5, GridUnitType.Star)) : new GridLength(0);
            set
            {
                SetValue("SlideNotesRowHeight", value);
                OnPropertyChanged("SlideNotesRowHeight");
            }
        }

        public bool SlideNotesVisible
        {
            get => GetValue("SlideNotesVisible", false);
            set
            {
                SetValue("SlideNotesVisible", value);
                OnPropertyChanged("SlideNotesVisible");
                // Re-notifies SlideNotesRowHeight, whose getter reads this flag.
                OnPropertyChanged("SlideNotesRowHeight");
            }
        }

        public GridLength PreviewRowHeight
        {
            get => GetValue("PreviewRowHeight", new GridLength(7.5, GridUnitType.Star));
            set
            {
                SetValue("PreviewRowHeight", value);
                OnPropertyChanged("PreviewRowHeight");
            }
        }

		public GridLength ElementViewerRowHeight
		{
			get => GetValue("ElementViewerRowHeight", new GridLength(2.5, GridUnitType.Star));
			set
			{
				SetValue("ElementViewerRowHeight", value);
				OnPropertyChanged("ElementViewerRowHeight");
			}
		}

        // Editor

		public bool ProContentOutlineVisible
		{
			get => GetValue("ProContentOutlineVisible", true);
			set
			{
				SetValue("ProContentOutlineVisible", value);
				OnPropertyChanged("ProContentOutlineVisible");
			}
		}

		// Pro Content
		public const double EditorSlidePreviewColumnMinWidth = 150;
        public const double EditorCanvasColumnMinWidth = 450;
		/// <summary>
		/// Declared static readonly rather than const, so it is read at run time and, unlike its
		/// neighbours, is not a compile-time constant that other code embeds.
		/// </summary>
		public static readonly double LeftColumnMinWidth = 960;

		// Build Order Inspector
		public const double EditorBuildOrderInspectorTopRowMinHeight = 315;
		public const double EditorBuildOrderInspectorBottomRowMinHeight = 200;
	}
}
