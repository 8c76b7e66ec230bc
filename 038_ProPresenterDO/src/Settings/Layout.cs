/*
 * Persists window and panel layout choices to a preferences file and exposes them as bindable
 * properties on one shared instance. Each getter reads its key from the inherited store, passing a
 * built-in default. Each setter writes the key and raises PropertyChanged so bound views refresh.
 * Some size getters are gated by collapse or visibility flags and return zero while gated. Those
 * flags' setters also announce the gated size, because its getter result changes even though its
 * stored value does not. The constructor registers how SW and GridLength values are converted to
 * stored text, ahead of any property use.
 */
using System.IO;
using System.ComponentModel;
using System.Windows;
using Pro.Common;
using Pro.Common.DataStore;
using Pro.Common.Mathematics;
using Pro.Common.Win32;

namespace ProPresenter.DO.Settings
{
	public class Layout : StoreBase, ILayout, INotifyPropertyChanged
	{
		private const string SettingsFile = "LayoutPreferences.proPref";
		
		/// <summary>
		/// Minimum sizes exposed for layout code; nothing in this class applies them, so a stored
		/// size below its minimum is returned unchanged.
		/// </summary>
		public static readonly double LeftColumnMinWidth = 960;
		public const double MainWindowMinHeight = 688;
		public const double MainWindowMinWidth = 1280;
		public const double RightColumnMinWidth = 300;
		public const double TopRowMinHeight = 200;
		public const double LibraryMinWidth = 160;
		public const double MainViewMinWidth = 800;
		public const double PresentationViewRowMinHeight = 160;
		public const double EditorSlidePreviewColumnMinWidth = 150;
		public const double EditorCanvasColumnMinWidth = 800;
		public const double EditorBuildOrderInspectorTopRowMinHeight = 315;
		public const double EditorBuildOrderInspectorBottomRowMinHeight = 200;

		#region LeftColumn
		
		/// <summary>
		/// Defaults are star weights, so only ratios matter: 8* placed beside RightColumnWidth's 2*
		/// gives the left column 8/(8+2) = 80% of the shared width.
		/// </summary>
		public GridLength LeftColumnWidth
		{
			get { return GetValue("LeftColumnWidth", new GridLength(8, GridUnitType.Star)); }
			set { SetValue("LeftColumnWidth", value); OnPropertyChanged("LeftColumnWidth"); }
		}
		
		public GridLength RightColumnWidth
		{
			get { return GetValue("RightColumnWidth",new GridLength(2, GridUnitType.Star)); }
			set { SetValue("RightColumnWidth", value); OnPropertyChanged("RightColumnWidth"); }
		}

		public GridLength TopRowHeight
		{
			get { return GetValue("TopRowHeight",new GridLength(7.5, GridUnitType.Star)); }
			set { SetValue("TopRowHeight", value); OnPropertyChanged("TopRowHeight"); }
		}
		
		/// <summary>
		/// While MediaLibraryCollapsed is true this returns zero pixels without touching the stored
		/// value. Clearing the flag therefore brings back the last saved height, or 2.5* if none
		/// was saved. Setting the height while collapsed still stores it, but reads keep returning
		/// zero until the flag clears.
		/// </summary>
		public GridLength BottomRowHeight
		{
			get { return MediaLibraryCollapsed? new GridLength(0, GridUnitType.Pixel) : GetValue("BottomRowHeight",new GridLength(2.5, GridUnitType.Star)); }
			set { SetValue("BottomRowHeight", value); OnPropertyChanged("BottomRowHeight"); }
		}
				
		/// <summary>
		/// Its default of 12.5* beside MainViewWidth's 87.5* gives a 12.5% / 87.5% split of the
		/// shared width.
		/// </summary>
		public GridLength LibraryWidth
		{
			get { return GetValue("LibraryWidth",new GridLength(12.5, GridUnitType.Star)); }
			set { SetValue("LibraryWidth", value); OnPropertyChanged("LibraryWidth"); }
		}

		/// <summary>
		/// Gated by LibraryCollapsed in the same way BottomRowHeight is gated by
		/// MediaLibraryCollapsed.
		/// </summary>
		public GridLength LibraryHeight
		{
			get { return LibraryCollapsed?new GridLength(0, GridUnitType.Pixel):GetValue("LibraryHeight",new GridLength(3.5, GridUnitType.Star)); }
			set { SetValue("LibraryHeight", value); OnPropertyChanged("LibraryHeight"); }
		}

		public bool LibraryCollapsed
		{
			get { return GetValue("LibraryCollapsed",false); }
			// Also raises the change for LibraryHeight, whose getter flips between zero and the
			// stored height with this flag; without that second call a bound row would keep its
			// old size.
			set { SetValue("LibraryCollapsed", value); OnPropertyChanged("LibraryCollapsed"); OnPropertyChanged("LibraryHeight"); }
		}

		
		public GridLength MainViewWidth
		{
			get { return GetValue("MainViewWidth",new GridLength(87.5, GridUnitType.Star)); }
			set { SetValue("MainViewWidth", value); OnPropertyChanged("MainViewWidth"); }
		}
		
		public GridLength ItemsHeight
		{
			get { return GetValue("ItemsHeight",new GridLength(6.5, GridUnitType.Star)); }
			set { SetValue("ItemsHeight", value); OnPropertyChanged("ItemsHeight"); }
		}
		
		/// <summary>
		/// Reads zero pixels while MediaPlaylistsCollapsed is set; MediaRightWidth is not gated and
		/// keeps its own value either way.
		/// </summary>
		public GridLength MediaLeftWidth
		{
			get { return MediaPlaylistsCollapsed?new GridLength(0, GridUnitType.Pixel):GetValue("MediaLeftWidth",new GridLength(12.5, GridUnitType.Star)); }
			set { SetValue("MediaLeftWidth", value); OnPropertyChanged("MediaLeftWidth"); }
		}
		
		public GridLength MediaRightWidth
		{
			get { return GetValue("MediaRightWidth",new GridLength(87.5, GridUnitType.Star)); }
			set { SetValue("MediaRightWidth", value); OnPropertyChanged("MediaRightWidth"); }
		}

		public GridLength PreviewHeight
		{
			get { return GetValue("PreviewHeight",new GridLength(1, GridUnitType.Star)); }
			set { SetValue("PreviewHeight", value); OnPropertyChanged("PreviewHeight"); }
		}

		public GridLength GoferHeight
		{
			get { return GetValue("GoferHeight",new GridLength(2, GridUnitType.Star)); }
			set { SetValue("GoferHeight", value); OnPropertyChanged("GoferHeight"); }
		}

		
		#endregion
		


		#region Metadata Editor
		
		public bool AudioOutlineVisible
		{
			get { return GetValue("AudioOutlineVisible",true); }
			set { SetValue("AudioOutlineVisible", value); OnPropertyChanged("AudioOutlineVisible"); OnPropertyChanged("AudioTreeViewHeight"); }
		}
		
		/// <summary>
		/// A hidden outline yields 0* rather than zero pixels; a zero star weight still gets no
		/// share of space. The stored height is kept for when AudioOutlineVisible is set again.
		/// </summary>
		public GridLength AudioTreeViewHeight
		{
			get { return AudioOutlineVisible?GetValue("AudioTreeViewHeight",new GridLength(3.5, GridUnitType.Star)):new GridLength(0, GridUnitType.Star); }
			set { SetValue("AudioTreeViewHeight", value); OnPropertyChanged("AudioTreeViewHeight"); }
		}
		
		public GridLength AudioItemViewHeight
		{
			get { return GetValue("AudioItemViewHeight",new GridLength(6.5, GridUnitType.Star)); }
			set { SetValue("AudioItemViewHeight", value); OnPropertyChanged("AudioItemViewHeight"); }
		}


		#endregion

		
		#region Message Editor

		public bool MessagesOutlineVisible
		{
			get { return GetValue("MessagesOutlineVisible", true); }
			set { SetValue("MessagesOutlineVisible", value); OnPropertyChanged("MessagesOutlineVisible"); OnPropertyChanged("MessageOutlineHeight"); }
		}

		/// <summary>
		/// Same gating as AudioTreeViewHeight, driven by MessagesOutlineVisible, whose setter
		/// raises the change for this property.
		/// </summary>
		public GridLength MessageOutlineHeight
		{
			get { return MessagesOutlineVisible? GetValue("MessageOutlineHeight", new GridLength(1, GridUnitType.Star)) : new GridLength(0, GridUnitType.Star); }
			set { SetValue("MessageOutlineHeight", value); OnPropertyChanged("MessageOutlineHeight"); }
		}

		public GridLength MessageDetailHeight
		{
			get { return GetValue("MessageDetailHeight", new GridLength(4, GridUnitType.Star)); }
			set { SetValue("MessageDetailHeight", value); OnPropertyChanged("MessageDetailHeight"); }
		}

		/// <summary>
		/// Unlike the other visibility flags, this one gates no size getter, so its setter raises
		/// only its own change.
		/// </summary>
		public bool MessageDetailVisible
		{
			get { return GetValue("MessageDetailVisible", true); }
			set { SetValue("MessageDetailVisible", value); OnPropertyChanged("MessageDetailVisible"); }
		}


		#endregion

		#region All Windows

		public bool MediaLibraryCollapsed
		{
			get { return GetValue("MediaLibraryCollapsed", false); }
			// Also announces BottomRowHeight, since that getter's result depends on this flag.
			set { SetValue("MediaLibraryCollapsed", value); OnPropertyChanged("MediaLibraryCollapsed"); OnPropertyChanged("BottomRowHeight"); }
		}

		public bool MediaPlaylistsCollapsed
		{
			get { return GetValue("MediaPlaylistsCollapsed", false); }
			set { SetValue("MediaPlaylistsCollapsed", value); OnPropertyChanged("MediaPlaylistsCollapsed"); OnPropertyChanged("MediaLeftWidth"); }
		}

		public bool ShowProIntelligenceInToolbar
		{
			get 
			{
				return GetValue("ShowProIntelligenceInToolbar", true); 
			}
			set 
			{
				SetValue("ShowProIntelligenceInToolbar", value); 
				OnPropertyChanged("ShowProIntelligenceInToolbar"); 
			}
		}

		public bool ProIntelligenceWasOpen 
		{
			get
			{
				return GetValue("ProIntelligenceWasOpen", false);
			}
			set
			{
				SetValue("ProIntelligenceWasOpen", value);
				OnPropertyChanged("ProIntelligenceWasOpen");
			}	
		}
		/// <summary>
		/// Each remembered window uses three keys: a saved flag, an SW state and a Rect&lt;int&gt;.
		/// Until set, these read false, SW.SHOWNORMAL and Rect&lt;int&gt;.Empty. Each key is
		/// written by its own setter and raises its own change, and nothing here keeps the three
		/// consistent with one another.
		/// </summary>
		public bool IsProIntelligencePositionSaved
		{
			get
			{
				return GetValue("IsProIntelligencePositionSaved", false);
			}
			set
			{
				SetValue("IsProIntelligencePositionSaved", value);
				OnPropertyChanged("IsProIntelligencePositionSaved");
			}
		}
		public SW ProIntelligenceWindowState
		{
			get
			{
				return GetValue("ProIntelligenceWindowState", SW.SHOWNORMAL);
			}
			set
			{
				SetValue("ProIntelligenceWindowState", value);
				OnPropertyChanged("ProIntelligenceWindowState");
			}
		}
		public Rect<int> ProIntelligenceWindowRect
		{
			get
			{
				return GetValue("ProIntelligenceWindowRect", Rect<int>.Empty);
			}
			set
			{
				SetValue("ProIntelligenceWindowRect", value);
				OnPropertyChanged("ProIntelligenceWindowRect");
			}
		}

		/// <summary>
		/// Main window keys, with the same defaults as the ProIntelligence ones.
		/// </summary>
		public bool IsMainPositionSaved
		{
			get
			{
				return GetValue("IsMainPositionSaved", false);
			}
			set
			{
				SetValue("IsMainPositionSaved", value);
				OnPropertyChanged("IsMainPositionSaved");
			}
		}
		public SW MainWindowState
		{
			get
			{
				return GetValue("MainWindowState", SW.SHOWNORMAL);
			}
			set
			{
				SetValue("MainWindowState", value);
				OnPropertyChanged("MainWindowState");
			}
		}
		public Rect<int> MainWindowRect
		{
			get
			{
				return GetValue("MainWindowRect", Rect<int>.Empty);
			}
			set
			{
				SetValue("MainWindowRect", value);
				OnPropertyChanged("MainWindowRect");
			}
		}

		public bool IsPdfViewerPositionSaved
		{
			get
			{
				return GetValue("IsPdfViewerPositionSaved", false);
			}
			set
			{
				SetValue("IsPdfViewerPositionSaved", value);
				OnPropertyChanged("IsPdfViewerPositionSaved");
			}
		}
		public SW PdfViewerWindowState
		{
			get
			{
				return GetValue("PdfViewerWindowState", SW.SHOWNORMAL);
			}
			set
			{
				SetValue("PdfViewerWindowState", value);
				OnPropertyChanged("PdfViewerWindowState");
			}
		}
		public Rect<int> PdfViewerWindowRect
		{
			get
			{
				return GetValue("PdfViewerWindowRect", Rect<int>.Empty);
			}
			set
			{
				SetValue("PdfViewerWindowRect", value);
				OnPropertyChanged("PdfViewerWindowRect");
			}
		}
		/// <summary>
		/// Stored as a plain int with default 0; there is no range check, so an index past the last
		/// tab is returned as stored.
		/// </summary>
		public int PreferencesWindowSelectedTab
		{
			get
			{
				return GetValue("PreferencesWindowSelectedTab", 0);
			}
			set
			{
				SetValue("PreferencesWindowSelectedTab", value);
				OnPropertyChanged("PreferencesWindowSelectedTab");
			}
		}
		#endregion

		#region Custom Editor window

		public GridLength PreviewColumnWidth
		{
			get { return GetValue("PreviewColumnWidth", new GridLength(1, GridUnitType.Star)); }
			set { SetValue("PreviewColumnWidth", value); OnPropertyChanged("PreviewColumnWidth"); }
		}
		
		public GridLength CanvasColumnWidth
		{
			get { return GetValue("CanvasColumnWidth", new GridLength(9, GridUnitType.Star)); }
			set { SetValue("CanvasColumnWidth", value); OnPropertyChanged("CanvasColumnWidth"); }
		}

		public GridLength CanvasRowHeight
		{
			get { return GetValue("CanvasRowHeight", new GridLength(7.5, GridUnitType.Star)); }
			set { SetValue("CanvasRowHeight", value); OnPropertyChanged("CanvasRowHeight"); }
		}

		/// <summary>
		/// The flag defaults to false, unlike the outline flags, so this row reads zero pixels
		/// until SlideNotesVisible is set. The 2.5* default only shows after that.
		/// </summary>
		public GridLength SlideNotesRowHeight
		{
			get { return SlideNotesVisible? GetValue("SlideNotesRowHeight", new GridLength(2.5, GridUnitType.Star)) : new GridLength(0, GridUnitType.Pixel); }
			set { SetValue("SlideNotesRowHeight", value); OnPropertyChanged("SlideNotesRowHeight"); }
		}

		public bool SlideNotesVisible 
		{
			get { return GetValue("SlideNotesVisible", false); }
			set { SetValue("SlideNotesVisible", value); OnPropertyChanged("SlideNotesVisible"); OnPropertyChanged("SlideNotesRowHeight"); }
		}
		
		public GridLength PreviewRowHeight
		{
			get { return GetValue("PreviewRowHeight", new GridLength(7.5, GridUnitType.Star)); }
			set { SetValue("PreviewRowHeight", value); OnPropertyChanged("PreviewRowHeight"); }
		}

		public GridLength ElementViewerRowHeight
		{
			get { return GetValue("ElementViewerRowHeight", new GridLength(2.5, GridUnitType.Star)); }
			set { SetValue("ElementViewerRowHeight", value); OnPropertyChanged("ElementViewerRowHeight"); }
		}

		/// <summary>
		/// Gates no size getter, so only its own change is raised.
		/// </summary>
		public bool ProContentOutlineVisible
		{
			get { return GetValue("ProContentOutlineVisible", true); }
			set { SetValue("ProContentOutlineVisible", value); OnPropertyChanged("ProContentOutlineVisible"); }
		}
		#endregion

		/// <summary>
		/// Private, so the static Settings instance is the only Layout; the file lives in the
		/// CommonPaths preferences folder.
		/// </summary>
		private Layout() : base(Path.Combine(CommonPaths.Preferences, SettingsFile),true, true)
		{
			// The registrations run here, before any property reaches the store, so SW and
			// GridLength values can be written and read back.
			RegisterEnumType<SW>();
			// GridLength is stored as its number alone, because Value.ToString() drops the unit,
			// and reading parses that number back as a star length. A stored 2.5* reloads as 2.5*,
			// but a 300-pixel length set on any property comes back as 300*.
			RegisterCustomType<GridLength>(g => g.Value.ToString(), v => new GridLength(double.Parse(v), GridUnitType.Star));
		}

		/// <summary>
		/// Created once on first use of the type and shared by every caller, so all bindings see
		/// the same values and change events.
		/// </summary>
		public static Layout Settings { get; } = new Layout();
	}
}
