/*
 * Persists the sizes of the main window's and show editor's grid splitters, their panel visibility
 * flags and the saved window placements, all on one shared instance. Each property reads its key
 * through GetValue with a default, and each setter stores through SetValue and then raises
 * PropertyChanged. Collapse and visibility flags override sizes: while a flag hides a panel, the
 * matching size getter returns zero without touching the stored size. The flag's setter also
 * raises a change for that size so bound grids re-query it. Sizes are stored as bare numbers and
 * reload as star sizes.
 */
using Pro.Common.DataStore;
using Pro.Common.Mathematics;
using Pro.Common.Win32;
using Wpf = System.Windows;

namespace ProPresenter.DO.Settings;

/// <summary>
///     Handles saving and restoring the visual layout between app sessions.
///     Units are in WPF Rect layout sizes, but represent Win32 pixel sizes.
/// </summary>
public class Layout : StoreBase, ILayout
{
    #region Const and ReadOnly Fields

    /// <summary>
    /// Minimum sizes in layout units, public for other code to apply; nothing in this class clamps
    /// stored sizes against them.
    /// </summary>
    public static readonly double LeftColumnMinWidth = 960d;
    public const double MainWindowMinHeight = 688d;
    public const double MainWindowMinWidth = 1280d;
    public const double RightColumnMinWidth = 300d;
    public const double TopRowMinHeight = 200d;
    public const double LibraryMinWidth = 160d;
    public const double MainViewMinWidth = 800d;
    public const double PresentationViewRowMinHeight = 160d;
    public const double EditorSlidePreviewColumnMinWidth = 150d;
    public const double EditorCanvasColumnMinWidth = 800d;
    public const double EditorBuildOrderInspectorTopRowMinHeight = 315d;
    public const double EditorBuildOrderInspectorBottomRowMinHeight = 200d;

    #endregion

    #region Properties

    // Main Window
    public Wpf.GridLength LeftColumnWidth
    {
        // The 8* default pairs with RightColumnWidth's 2*, so in one grid the left column gets
        // 8/10 of the width, e.g. 1024 of 1280 units.
        get => GetValue("LeftColumnWidth", new Wpf.GridLength(8, Wpf.GridUnitType.Star));
        set
        {
            // The value is stored before the change is raised, so a listener reading the property
            // back sees the new value; every setter here keeps this order.
            SetValue("LeftColumnWidth", value);
            OnPropertyChanged(nameof(LeftColumnWidth));
        }
    }

    public Wpf.GridLength RightColumnWidth
    {
        get => GetValue("RightColumnWidth", new Wpf.GridLength(2, Wpf.GridUnitType.Star));
        set
        {
            SetValue("RightColumnWidth", value);
            OnPropertyChanged(nameof(RightColumnWidth));
        }
    }

    public Wpf.GridLength TopRowHeight
    {
        // The 7.5* default against BottomRowHeight's 2.5* splits the height 75/25.
        get => GetValue("TopRowHeight", new Wpf.GridLength(7.5, Wpf.GridUnitType.Star));
        set
        {
            SetValue("TopRowHeight", value);
            OnPropertyChanged(nameof(TopRowHeight));
        }
    }

    public Wpf.GridLength BottomRowHeight
    {
        // While MediaLibraryCollapsed is set this returns a 0-pixel length and leaves the stored
        // size alone, so un-collapsing brings back the last saved height. GridLength(0) is a pixel
        // length, unlike the 0* used for the audio and message outlines.
        get => MediaLibraryCollapsed ? new Wpf.GridLength(0) : GetValue("BottomRowHeight", new Wpf.GridLength(2.5, Wpf.GridUnitType.Star));
        set
        {
            SetValue("BottomRowHeight", value);
            OnPropertyChanged(nameof(BottomRowHeight));
        }
    }

    public Wpf.GridLength LibraryWidth
    {
        // The 12.5* default against MainViewWidth's 87.5* adds up to 100, giving the library one
        // eighth of the row.
        get => GetValue("LibraryWidth", new Wpf.GridLength(12.5, Wpf.GridUnitType.Star));
        set
        {
            SetValue("LibraryWidth", value);
            OnPropertyChanged(nameof(LibraryWidth));
        }
    }

    public Wpf.GridLength LibraryHeight
    {
        // Collapsing returns zero but keeps the stored value, so on expand either the 3.5* default
        // (paired with ItemsHeight's 6.5*) or the last saved size comes back.
        get => LibraryCollapsed ? new Wpf.GridLength(0) : GetValue("LibraryHeight", new Wpf.GridLength(3.5, Wpf.GridUnitType.Star));
        set
        {
            SetValue("LibraryHeight", value);
            OnPropertyChanged(nameof(LibraryHeight));
        }
    }

    public bool LibraryCollapsed
    {
        get => GetValue("LibraryCollapsed", false);
        set
        {
            SetValue("LibraryCollapsed", value);
            OnPropertyChanged(nameof(LibraryCollapsed));
            // LibraryHeight depends on this flag, so its change is raised too; without it a bound
            // row would keep its old height until something else re-read it.
            OnPropertyChanged(nameof(LibraryHeight));
        }
    }

    public Wpf.GridLength MainViewWidth
    {
        get => GetValue("MainViewWidth", new Wpf.GridLength(87.5, Wpf.GridUnitType.Star));
        set
        {
            SetValue("MainViewWidth", value);
            OnPropertyChanged(nameof(MainViewWidth));
        }
    }

    public Wpf.GridLength ItemsHeight
    {
        get => GetValue("ItemsHeight", new Wpf.GridLength(6.5, Wpf.GridUnitType.Star));
        set
        {
            SetValue("ItemsHeight", value);
            OnPropertyChanged(nameof(ItemsHeight));
        }
    }

    public Wpf.GridLength MediaLeftWidth
    {
        // Returns zero while MediaPlaylistsCollapsed is set; otherwise 12.5* against
        // MediaRightWidth's 87.5* gives the playlists one eighth.
        get => MediaPlaylistsCollapsed ? new Wpf.GridLength(0) : GetValue("MediaLeftWidth", new Wpf.GridLength(12.5, Wpf.GridUnitType.Star));
        set
        {
            SetValue("MediaLeftWidth", value);
            OnPropertyChanged(nameof(MediaLeftWidth));
        }
    }

    public Wpf.GridLength MediaRightWidth
    {
        get => GetValue("MediaRightWidth", new Wpf.GridLength(87.5, Wpf.GridUnitType.Star));
        set
        {
            SetValue("MediaRightWidth", value);
            OnPropertyChanged(nameof(MediaRightWidth));
        }
    }

    public Wpf.GridLength PreviewHeight
    {
        // The 1* default against GoferHeight's 2* gives this row a third of the height.
        get => GetValue("PreviewHeight", new Wpf.GridLength(1, Wpf.GridUnitType.Star));
        set
        {
            SetValue("PreviewHeight", value);
            OnPropertyChanged(nameof(PreviewHeight));
        }
    }

    public Wpf.GridLength GoferHeight
    {
        get => GetValue("GoferHeight", new Wpf.GridLength(2, Wpf.GridUnitType.Star));
        set
        {
            SetValue("GoferHeight", value);
            OnPropertyChanged(nameof(GoferHeight));
        }
    }

    public bool AudioOutlineVisible
    {
        get => GetValue("AudioOutlineVisible", true);
        set
        {
            SetValue("AudioOutlineVisible", value);
            OnPropertyChanged(nameof(AudioOutlineVisible));
            // AudioTreeViewHeight is computed from this flag, so it is re-raised here.
            OnPropertyChanged(nameof(AudioTreeViewHeight));
        }
    }

    public Wpf.GridLength AudioTreeViewHeight
    {
        // A hidden outline yields 0*, which takes no space among star rows, while the stored 3.5*
        // or last saved size is kept for when it is shown again.
        get => AudioOutlineVisible
            ? GetValue("AudioTreeViewHeight", new Wpf.GridLength(3.5, Wpf.GridUnitType.Star))
            : new Wpf.GridLength(0, Wpf.GridUnitType.Star);
        set
        {
            SetValue("AudioTreeViewHeight", value);
            OnPropertyChanged(nameof(AudioTreeViewHeight));
        }
    }

    public Wpf.GridLength AudioItemViewHeight
    {
        get => GetValue("AudioItemViewHeight", new Wpf.GridLength(6.5, Wpf.GridUnitType.Star));
        set
        {
            SetValue("AudioItemViewHeight", value);
            OnPropertyChanged(nameof(AudioItemViewHeight));
        }
    }

    public bool MessagesOutlineVisible
    {
        get => GetValue("MessagesOutlineVisible", true);
        set
        {
            SetValue("MessagesOutlineVisible", value);
            OnPropertyChanged(nameof(MessagesOutlineVisible));
            // MessageOutlineHeight depends on this flag, so it is re-raised.
            OnPropertyChanged(nameof(MessageOutlineHeight));
        }
    }

    public Wpf.GridLength MessageOutlineHeight
    {
        // When visible, 1* against MessageDetailHeight's 4* gives the outline a fifth of the
        // height.
        get => MessagesOutlineVisible
            ? GetValue("MessageOutlineHeight", new Wpf.GridLength(1, Wpf.GridUnitType.Star))
            : new Wpf.GridLength(0, Wpf.GridUnitType.Star);
        set
        {
            SetValue("MessageOutlineHeight", value);
            OnPropertyChanged(nameof(MessageOutlineHeight));
        }
    }

    public Wpf.GridLength MessageDetailHeight
    {
        get => GetValue("MessageDetailHeight", new Wpf.GridLength(4, Wpf.GridUnitType.Star));
        set
        {
            SetValue("MessageDetailHeight", value);
            OnPropertyChanged(nameof(MessageDetailHeight));
        }
    }

    public bool MessageDetailVisible
    {
        // Unlike the outline flags, no size property here depends on this flag, so only its own
        // change is raised.
        get => GetValue("MessageDetailVisible", true);
        set
        {
            SetValue("MessageDetailVisible", value);
            OnPropertyChanged(nameof(MessageDetailVisible));
        }
    }


    public bool MediaLibraryCollapsed
    {
        get => GetValue("MediaLibraryCollapsed", false);
        set
        {
            SetValue("MediaLibraryCollapsed", value);
            OnPropertyChanged(nameof(MediaLibraryCollapsed));
            // Raised so the bottom row re-reads its height, which is zero while this flag is set.
            OnPropertyChanged(nameof(BottomRowHeight));
        }
    }

    public bool MediaPlaylistsCollapsed
    {
        get => GetValue("MediaPlaylistsCollapsed", false);
        set
        {
            SetValue("MediaPlaylistsCollapsed", value);
            OnPropertyChanged(nameof(MediaPlaylistsCollapsed));
            // Raised so the media left column re-reads its width, which is zero while this flag is
            // set.
            OnPropertyChanged(nameof(MediaLeftWidth));
        }
    }

    public bool IsMainPositionSaved
    {
        get => GetValue("IsMainPositionSaved", false);
        set
        {
            SetValue("IsMainPositionSaved", value);
            OnPropertyChanged(nameof(IsMainPositionSaved));
        }
    }

    public SW MainWindowState
    {
        get => GetValue("MainWindowState", SW.NORMAL);
        set
        {
            SetValue("MainWindowState", value);
            OnPropertyChanged(nameof(MainWindowState));
        }
    }

    /// <summary>
    /// Held in integer Win32 pixels; Rect&lt;int&gt;.Empty is returned when nothing is stored.
    /// </summary>
    public Rect<int> MainWindowRect
    {
        get => GetValue("MainWindowRect", Rect<int>.Empty);
        set
        {
            SetValue("MainWindowRect", value);
            OnPropertyChanged(nameof(MainWindowRect));
        }
    }

    public bool IsPdfViewerPositionSaved
    {
        get => GetValue("IsPdfViewerPositionSaved", false);
        set
        {
            SetValue("IsPdfViewerPositionSaved", value);
            OnPropertyChanged(nameof(IsPdfViewerPositionSaved));
        }
    }

    public SW PdfViewerWindowState
    {
        get => GetValue("PdfViewerWindowState", SW.NORMAL);
        set
        {
            SetValue("PdfViewerWindowState", value);
            OnPropertyChanged(nameof(PdfViewerWindowState));
        }
    }

    public Rect<int> PdfViewerWindowRect
    {
        get => GetValue("PdfViewerWindowRect", Rect<int>.Empty);
        set
        {
            SetValue("PdfViewerWindowRect", value);
            OnPropertyChanged(nameof(PdfViewerWindowRect));
        }
    }

    public int PreferencesWindowSelectedTab
    {
        // Index 0, the first tab, is returned when nothing is stored.
        get => GetValue("PreferencesWindowSelectedTab", 0);
        set
        {
            SetValue("PreferencesWindowSelectedTab", value);
            OnPropertyChanged(nameof(PreferencesWindowSelectedTab));
        }
    }

    // ProEditor (Show Editor window)
    public Wpf.GridLength PreviewColumnWidth
    {
        // The 1* default against CanvasColumnWidth's 9* leaves the preview column a tenth of the
        // editor width.
        get => GetValue("PreviewColumnWidth", new Wpf.GridLength(1, Wpf.GridUnitType.Star));
        set
        {
            SetValue("PreviewColumnWidth", value);
            OnPropertyChanged(nameof(PreviewColumnWidth));
        }
    }

    public Wpf.GridLength CanvasColumnWidth
    {
        get => GetValue("CanvasColumnWidth", new Wpf.GridLength(9, Wpf.GridUnitType.Star));
        set
        {
            SetValue("CanvasColumnWidth", value);
            OnPropertyChanged(nameof(CanvasColumnWidth));
        }
    }

    public Wpf.GridLength CanvasRowHeight
    {
        get => GetValue("CanvasRowHeight", new Wpf.GridLength(7.5, Wpf.GridUnitType.Star));
        set
        {
            SetValue("CanvasRowHeight", value);
            OnPropertyChanged(nameof(CanvasRowHeight));
        }
    }

    public Wpf.GridLength SlideNotesRowHeight
    {
        // Slide notes default to hidden, so this is 0 pixels until SlideNotesVisible is set; the
        // 2.5* default pairs with CanvasRowHeight's 7.5*.
        get => SlideNotesVisible ? GetValue("SlideNotesRowHeight", new Wpf.GridLength(2.5, Wpf.GridUnitType.Star)) : new Wpf.GridLength(0);
        set
        {
            SetValue("SlideNotesRowHeight", value);
            OnPropertyChanged(nameof(SlideNotesRowHeight));
        }
    }

    public bool SlideNotesVisible
    {
        get => GetValue("SlideNotesVisible", false);
        set
        {
            SetValue("SlideNotesVisible", value);
            OnPropertyChanged(nameof(SlideNotesVisible));
            // SlideNotesRowHeight is computed from this flag, so its change is raised too.
            OnPropertyChanged(nameof(SlideNotesRowHeight));
        }
    }

    public Wpf.GridLength PreviewRowHeight
    {
        get => GetValue("PreviewRowHeight", new Wpf.GridLength(7.5, Wpf.GridUnitType.Star));
        set
        {
            SetValue("PreviewRowHeight", value);
            OnPropertyChanged(nameof(PreviewRowHeight));
        }
    }

    public Wpf.GridLength ElementViewerRowHeight
    {
        // The 2.5* default against PreviewRowHeight's 7.5* splits the space 75/25.
        get => GetValue("ElementViewerRowHeight", new Wpf.GridLength(2.5, Wpf.GridUnitType.Star));
        set
        {
            SetValue("ElementViewerRowHeight", value);
            OnPropertyChanged(nameof(ElementViewerRowHeight));
        }
    }

    public bool ProContentOutlineVisible
    {
        get => GetValue("ProContentOutlineVisible", true);
        set
        {
            SetValue("ProContentOutlineVisible", value);
            // No size depends on this flag, so only its own change is raised.
            OnPropertyChanged(nameof(ProContentOutlineVisible));
        }
    }

    #endregion

    #region Construction

    /// <summary>
    /// The single shared instance is built by the static initializer; the constructor is private,
    /// so every read and write goes through it.
    /// </summary>
    public static Layout Settings { get; } = new();
    private const string SettingsFile = "LayoutPreferences.proPref";

    private Layout()
        : base(Path.Combine(CommonPaths.Preferences, SettingsFile), true, true)
    {
        // The converters are registered in the constructor, so they are in place before the first
        // GetValue or SetValue on the shared instance.
        RegisterEnumType<SW>();
        // Only the numeric value is written, and every value is read back as star. A 300-pixel
        // GridLength saves as "300" and reloads as 300*, and GridLength.Auto, whose Value is 1,
        // reloads as 1*.
        RegisterCustomType<Wpf.GridLength>(g => g.Value.ToString(), v => new Wpf.GridLength(double.Parse(v), Wpf.GridUnitType.Star));
    }

    #endregion
}
