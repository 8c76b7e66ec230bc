/*
 * Keeps every stage display layout in one shared document, gives a new document a built-in
 * arrangement, and converts layouts to and from an XML form. GetInstance builds the shared
 * instance through LoadSettings and falls back to a new document holding one default layout;
 * Reload refills that same instance, and PostLoadProcessing then points Current and Default at
 * collection entries by their stored IDs. For writing, BuildStageDisplaySettingsForSaving turns
 * each layout into an RVStageDisplayLayout whose boxes are stored as two corners, and
 * WriteXElement emits those objects. ReadXElement goes the other way, subtracting corners to
 * rebuild width and height.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;
using System.Xml.Linq;
using System.Windows;
using System.Web.UI.WebControls;
using ProPresenter.BO.UndoRedo;
using System.Runtime.Serialization;
using System.Drawing;
using System.Windows.Controls;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;

namespace ProPresenter.BO.Plugin
{
	/// <summary>
	/// The data members are CurrentID, DefaultID and LayoutTemplates; the Current and Default
	/// objects are not members themselves, so after loading they have to be matched back to
	/// collection entries by ID.
	/// </summary>
	[DataContract]
	public class RVStageDisplayDocument : IXElementSerializable
	{
		/// <summary>
		/// Taken only on the creation path of GetInstance, so that two threads racing on first use
		/// build the instance once.
		/// </summary>
		private static object _syncLock = new object();
		/// <summary>
		/// A single serializer serves every load in LoadSettings and every save in
		/// SaveStageDisplaySettings.
		/// </summary>
		private static RVPro6Serializer<RVStageDisplayDocument> _RVSerializer = new RVPro6Serializer<RVStageDisplayDocument>();
		/// <summary>
		/// Snapshot that ResetCollection compares the live collection against, matching layouts by
		/// ID.
		/// </summary>
		private static RVStageDisplayDocument _lastSaved = null;
		/// <summary>
		/// The shared instance. Reload refills this object in place instead of replacing it, so
		/// references obtained earlier from GetInstance stay valid.
		/// </summary>
		private static RVStageDisplayDocument _instance;
		/// <summary>
		/// Backing field for Current. Assign it through the Current setter so that CurrentID stays
		/// in step.
		/// </summary>
		private RVStageDisplaySettings _current;
		/// <summary>
		/// Backing field for Default. Its private setter keeps DefaultID equal to this object's ID.
		/// </summary>
		private RVStageDisplaySettings _default;

		/// <summary>
		/// ReadXElement tries the keys countdown1 through countdown16 inclusive. A timer numbered
		/// above this limit is never read back.
		/// </summary>
		public const int MAX_STAGE_DISPLAY_TIMERS = 16;
		/// <summary>
		/// View keys written into each configuration's Key. Some views also get their key as
		/// rvXMLIvarName, while others get a matching literal. ReadXElement looks nodes up by those
		/// same literals, so a key renamed here must be renamed in all three places.
		/// </summary>
		private const string CURRENT_SLIDE_KEY = "currentSlide";
		private const string CURRENT_SLIDE_NOTES_KEY = "currentSlideNotes";
		private const string NEXT_SLIDE_KEY = "nextSlide";
		private const string NEXT_SLIDE_NOTES_KEY = "nextSlideNotes";
		private const string CHORD_CHART_KEY = "chordChart";
		private const string CLOCK_KEY = "clock";
		private const string VIDEO_COUNTDOWN_KEY = "videoCountdown";
		private const string TIME_ELAPSED_KEY = "timeElapsed";
		/// <summary>
		/// Used as a prefix only: the 1-based timer number is appended, so timer 3 gets
		/// "countdown3" as both its key and its ivar name.
		/// </summary>
		private const string COUNTDOWN_KEYS = "countdown";
		private const string MESSAGE_KEY = "message";
		private const string PCO_LIVE_KEY = "pcoLive";
		/// <summary>
		/// Human-readable names written next to the keys as DisplayName.
		/// </summary>
		private const string CURRENT_SLIDE_DISPLAY = "Current Slide";
		private const string CURRENT_SLIDE_NOTES_DISPLAY = "Current Slide Notes";
		private const string NEXT_SLIDE_DISPLAY = "Next Slide";
		private const string NEXT_SLIDE_NOTES_DISPLAY = "Next Slide Notes";
		private const string CHORD_CHART_DISPLAY = "Chord Chart";
		private const string CLOCK_DISPLAY = "Clock";
		private const string VIDEO_COUNTDOWN_DISPLAY = "Video Countdown";
		private const string TIME_ELAPSED_DISPLAY = "Time Elapsed";
		/// <summary>
		/// Ends with a space so that appending a number gives "Countdown 3" rather than
		/// "Countdown3".
		/// </summary>
		private const string COUNTDOWN_DISPLAYS = "Countdown ";
		private const string MESSAGE_DISPLAY = "Message";
		private const string PCO_LIVE_DISPLAY = "PCO Live";

		/// <summary>
		/// ViewType is written as the integer of these members, so their numeric values form part
		/// of the saved data and must not be renumbered.
		/// </summary>
		private enum RVStageDisplayViewType
		{
		    RVStageDisplayViewTypeUnknown = 0,
		    RVStageDisplayViewTypeText = 1,
		    RVStageDisplayViewTypeSlide = 2,
		    RVStageDisplayViewTypeImage = 3,
		    RVStageDisplayViewTypeMessage = 4,
		    RVStageDisplayViewTypeClock = 5,
		    RVStageDisplayViewTypeTimer = 6,
		    RVStageDisplayViewTypeWeb = 7,
		};

		/// <summary>
		/// Destination used by SaveStageDisplaySettings. The constructor sets it from the data
		/// folders' stage display layouts path, which is also the path LoadSettings reads.
		/// </summary>
		public string Path { get; private set; }

        /// <summary>
        /// Identifier of the selected layout. Reload copies it from the loaded document, and
        /// PostLoadProcessing uses it to find the matching entry in LayoutTemplates.
        /// </summary>
        [DataMember]
        public Guid CurrentID { get; set; }
        
        /// <summary>
        /// Identifier of the layout that acts as Default; it is matched against entries in the same
        /// way as CurrentID.
        /// </summary>
        [DataMember]
        public Guid DefaultID { get; set; }

        /// <summary>
        /// Exposes the default layout. The private setter reads the ID of the assigned layout, so a
        /// null value would throw.
        /// </summary>
        public RVStageDisplaySettings Default
        {
            get { return _default; }
            private set { _default = value; DefaultID = _default.ID; }
        }

        /// <summary>
        /// Exposes the selected layout. The setter stores the value and then copies its ID into
        /// CurrentID, so a null value is stored first and then throws.
        /// </summary>
        public RVStageDisplaySettings Current
        {
            get { return this._current; }
            set 
            { 
                this._current = value; 
                this.CurrentID = this._current.ID;
            }
        }

        /// <summary>
        /// Every selectable layout. Current and Default are meant to be entries of this collection:
        /// the same objects after construction, and matched by ID after loading.
        /// </summary>
        [DataMember]
        public RVObservableCollection<RVStageDisplaySettings> LayoutTemplates { get; set; }

        /// <summary>
        /// A new document holds exactly one layout named "Default", filled by LoadDefaults, which
        /// serves as Default, as Current and as the only template. Default has to be assigned
        /// before Current, because Current = Default copies whatever Default holds at that moment.
        /// </summary>
        public RVStageDisplayDocument()
        {
            Default = new RVStageDisplaySettings() { LayoutName = "Default" };
            LoadDefaults(Default);
            Current = Default;
            LayoutTemplates = new RVObservableCollection<RVStageDisplaySettings>();
            //We need to load in a defualt of all the settings
            LayoutTemplates.Add(this.Current);
            // The handler is attached after the first Add, so the initial layout raises no
            // notification to it. The handler body is empty in any case.
            LayoutTemplates.CollectionChanged += LayoutTemplates_CollectionChanged;
            Path = GarroNexDataFolders.Instance.StageDisplayLayoutsPath;
        }

	    /// <summary>
	    /// Overwrites the given layout in place with the built-in arrangement: first the
	    /// layout-wide flags, then the visibility, box (Left, Top, Width, Height), font size and
	    /// colour of each item. It writes into item objects that the settings already own, so those
	    /// properties must not be null. It also sets LayoutName to "Default", which is why
	    /// ResetLayout and AddNewLayoutSettings put a name back afterwards.
	    /// </summary>
	    private void LoadDefaults(RVStageDisplaySettings stageDisplaySettings)
	    {
		    stageDisplaySettings.IsFrameVisible = true;
		    stageDisplaySettings.StripLeadingZero = "ShowAllZeros";
			stageDisplaySettings.LayoutName = "Default";
			stageDisplaySettings.UseNegative = false;
			// The negative colour and the flash colour are layout-wide.
			// BuildStageDisplaySettingsForSaving writes them onto the layout element and onto the
			// message view respectively.
			stageDisplaySettings.NegativeForeground = Color.Red;
			stageDisplaySettings.FlashColor = Color.Chartreuse;
			stageDisplaySettings.IsFlashing = true;


			// Boxes use the same unit-frame space as the saved corners. For example, the clock
			// starts at x 0.0813 and, with a width of 0.1251, ends near x 0.2064. Its Top is a
			// tiny negative value, so the box sits just above the upper edge.
			RVStageDisplayItemDetails clockItem = stageDisplaySettings.ClockItem;
		    clockItem.IsVisible = true;
		    clockItem.Left = 0.0813056097055475;
		    clockItem.Top =  -0.000416666890184085;
		    clockItem.Height =  0.0705555573933654;
		    clockItem.Width =  0.125121528903644;
		    clockItem.Foreground =  System.Drawing.Color.White;

		    // Each slide item and notes item gets font size 60 and centred text, and each slide
		    // item also gets the TextOnly display type.
		    RVStageDisplayItemDetails currentSlideItem = stageDisplaySettings.CurrentSlideItem;
			currentSlideItem.FontSize = 60;
		    currentSlideItem.IsVisible = true;
		    currentSlideItem.Left = 0.0251562601576249;
		    currentSlideItem.Top =  0.0847222200698323;
		    currentSlideItem.Height =  0.5;
		    currentSlideItem.Width =  0.425173610448837;
		    currentSlideItem.SlideDisplayType = RVSlideDisplayType.TextOnly;
		    currentSlideItem.Alignment =  System.Windows.TextAlignment.Center;
		    currentSlideItem.Foreground = System.Drawing.Color.White;

		    RVStageDisplayItemDetails currentSlideNotesItem = stageDisplaySettings.CurrentSlideNotesItem;
			currentSlideNotesItem.FontSize = 60;
		    currentSlideNotesItem.IsVisible = true;
		    currentSlideNotesItem.Left = 0.0256857598821322;
		    currentSlideNotesItem.Top =  0.584536991737507;
		    currentSlideNotesItem.Height =  0.0988425940827086;
		    currentSlideNotesItem.Width =  0.424566000699997;
		    currentSlideNotesItem.Alignment =  System.Windows.TextAlignment.Center;
		    currentSlideNotesItem.Foreground = System.Drawing.Color.White;

		    RVStageDisplayItemDetails nextSlideItem = stageDisplaySettings.NextSlideItem;
			nextSlideItem.FontSize = 60;
		    nextSlideItem.IsVisible = true;
		    nextSlideItem.Left = 0.460477511088054;
		    nextSlideItem.Top =  0.083796292819359;
		    nextSlideItem.Height =  0.37111109495163;
		    nextSlideItem.Width =  0.289930552244186;
		    nextSlideItem.SlideDisplayType = RVSlideDisplayType.TextOnly;
		    nextSlideItem.Alignment =  System.Windows.TextAlignment.Center;
		    nextSlideItem.Foreground = System.Drawing.Color.White;

		    RVStageDisplayItemDetails nextSlideNotesItem = stageDisplaySettings.NextSlideNotesItem;
			nextSlideNotesItem.FontSize = 60;
		    nextSlideNotesItem.IsVisible =  true;
		    nextSlideNotesItem.Left =  0.460433979829152;
		    nextSlideNotesItem.Top =  0.454676021028449;
		    nextSlideNotesItem.Height =  0.0911574109836861;
		    nextSlideNotesItem.Width =  0.290190974871318;
		    nextSlideNotesItem.Alignment =  System.Windows.TextAlignment.Center;
		    nextSlideNotesItem.Foreground = System.Drawing.Color.White;

		    RVStageDisplayItemDetails messageItem = stageDisplaySettings.MessageItem;
			messageItem.IsVisible = true;
			messageItem.Left = 0.0441527472188075;
			messageItem.Top = 0.847592574578744;
			messageItem.Height = 0.0868518595342282;
			messageItem.Width = 0.904574652512868;
			messageItem.Foreground = System.Drawing.Color.White;
			messageItem.FontSize = 60;

		    // The chord chart gets only visibility and a box. Its font and colour keep whatever
		    // the settings object already holds, matching the fact that no font or colour is
		    // written for it on save.
		    RVStageDisplayItemDetails chordChartItem = stageDisplaySettings.ChordChartItem;
		    chordChartItem.IsVisible = true;
		    chordChartItem.Left = 0.759548624356587;
		    chordChartItem.Top =  0.149768515041581;
		    chordChartItem.Height =  0.397222227520413;
		    chordChartItem.Width =  0.205512156089147;

		    // Top is exactly 0, so the video countdown sits flush with the upper edge next to the
		    // clock.
		    RVStageDisplayItemDetails videoCountdownItem = stageDisplaySettings.VideoCountdownItem;
		    videoCountdownItem.IsVisible = true;
		    videoCountdownItem.Left = 	0.380972266197205;
		    videoCountdownItem.Top = 0;
		    videoCountdownItem.Height =  0.0699074076557601;
		    videoCountdownItem.Width = 	0.138671865065892;
		    videoCountdownItem.Foreground =  System.Drawing.Color.White;
		    
			// The PCO item's visibility first follows the network preferences' login flag.
			RVStageDisplayPCOItemDetails pcoItem = stageDisplaySettings.PCOItem;
			bool isUserLoggedIn = (RVPreferencesNetwork.GetInstance().IsUserLogin);
			if (isUserLoggedIn)
			{
				pcoItem.IsVisible = true;
			} else
			{
				pcoItem.IsVisible = false;
			}
		    
		    pcoItem.Left = 0.460138932863872;
		    pcoItem.Top =  0.549876522282023;
		    pcoItem.Height =  0.280555558039083;
		    pcoItem.Width = 	0.358810753954781;

		    // Every timer starts hidden and on the same box near the lower left. Enabling several
		    // timers without moving them stacks them on top of each other.
		    foreach (RVStageDisplayItemDetails timerItem in stageDisplaySettings.TimerItems)
		    {
			    timerItem.IsVisible =	false;
				timerItem.Left = 		0.011861165261103;
				timerItem.Top = 		0.752222239971161;
				timerItem.Height = 		0.0566666685044765;
				timerItem.Width = 		0.138888895511627;
				timerItem.Foreground = 	System.Drawing.Color.White;
		    }
		    
		    // fix up hiding of controls that we don't really want.
		    // it was just easier to copy and paste the Oak PCO section.
		    if (stageDisplaySettings.PCOItem != null) {
		        // This block runs after the login check. Whenever PCOItem is non-null it sets
		        // visibility to false and applies a slightly different box, so these values
		        // replace the ones set above.
		        pcoItem = stageDisplaySettings.PCOItem;
		        pcoItem.IsVisible = false;
		        pcoItem.Left = 0.460833377308316;
		        pcoItem.Top = 0.549876522282023;
		        pcoItem.Height = 0.295370372853897;
		        pcoItem.Width = 0.350477420621448;
		    }
		}


        /// <summary>
        /// Returns one layout to the built-in arrangement while keeping its name. The name has to
        /// be read before LoadDefaults, because LoadDefaults overwrites it with "Default". The
        /// layout's ID is not touched, so anything that selects the layout by ID still finds it.
        /// </summary>
        public void ResetLayout(RVStageDisplaySettings stageDisplaySettings)
        {
            string currentLayoutName = stageDisplaySettings.LayoutName;
            LoadDefaults(stageDisplaySettings);
            stageDisplaySettings.LayoutName = currentLayoutName;
        }

        /// <summary>
        /// Makes the collection's membership match _lastSaved by ID, in two passes: first it drops
        /// layouts whose ID is absent from the snapshot, then it adds back snapshot layouts missing
        /// here. Layouts present in both are left as they are, so their contents are not reverted.
        /// </summary>
        private void ResetCollection()
        {
            // Removals are collected first and applied after the loop, because removing from
            // LayoutTemplates while enumerating it would invalidate the enumerator.
            List<RVStageDisplaySettings> removedList = new List<RVStageDisplaySettings>();
            
            //Remove any custom added/removed layout
            foreach (RVStageDisplaySettings layoutTemplate in LayoutTemplates)
            {
                if (!_lastSaved.LayoutTemplates.Any(layout => layout.ID == layoutTemplate.ID))
                    removedList.Add(layoutTemplate);                
            }

            LayoutTemplates.RemoveRange(removedList);
            
            //Restore removed Layouts
            foreach (RVStageDisplaySettings layoutTemplate in _lastSaved.LayoutTemplates)
            {
                if (!LayoutTemplates.Any(layout => layout.ID == layoutTemplate.ID))
                {
                    // The entry added is the CloneProObject result, not the snapshot object
                    // itself. If the snapshot marked this layout as current, the restored copy
                    // becomes Current, which also updates CurrentID.
                    RVStageDisplaySettings restoredLayout = RVSerializer<RVStageDisplaySettings>.CloneProObject(layoutTemplate);
                    LayoutTemplates.Add(restoredLayout);
                    if (layoutTemplate.ID == _lastSaved.CurrentID)
                        Current = restoredLayout;
                }
            }

        }

        /// <summary>
        /// Resets the contents of every layout to the built-in values while keeping each name and
        /// ID. ResetLayout neither adds nor removes entries, so enumerating the collection here is
        /// allowed.
        /// </summary>
        public void ResetAll()
        {
            foreach (RVStageDisplaySettings layoutTemplate in LayoutTemplates)
            {
                ResetLayout(layoutTemplate);
            }
        }

        /// <summary>
        /// Double-checked creation: the outer test skips the lock once the instance exists, and the
        /// inner test stops a thread that waited on the lock from loading a second time.
        /// LoadSettings returns null when no file exists or loading fails, and a new document with
        /// the single default layout is then used instead. That new document is not written to disk
        /// here.
        /// </summary>
        public static RVStageDisplayDocument GetInstance()
        {
            if (_instance == null)
            {
                lock (_syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = LoadSettings();
                        if (_instance == null)
                        {
                            _instance = new RVStageDisplayDocument();
                        }
                    }
                }
            }

            return _instance;
        }

        /// <summary>
        /// Refreshes the existing instance from disk; it does nothing if GetInstance has never run.
        /// The collection is cleared first. If loading returns null, the collection stays empty
        /// until PostLoadProcessing puts the old Default back as the only layout. On success, only
        /// the templates and the two IDs are copied, and PostLoadProcessing then rebinds Current
        /// and Default to objects in the refilled collection.
        /// </summary>
        public static void Reload()
        {
            if (_instance != null)
            {
                _instance.LayoutTemplates.Clear();
                
                RVStageDisplayDocument loadedSettings = LoadSettings();                
                
                if (loadedSettings != null)
                {
                    foreach (RVStageDisplaySettings layoutTemplate in loadedSettings.LayoutTemplates)
                    {
                        _instance.LayoutTemplates.Add(layoutTemplate);
                    }
                    
                    _instance.CurrentID = loadedSettings.CurrentID;
                    _instance.DefaultID = loadedSettings.DefaultID;
                }

                _instance.PostLoadProcessing();
            }
        }
        
        /// <summary>
        /// Writes the whole document to Path through the shared serializer. Unlike LoadSettings,
        /// this method catches no exceptions, so a failed write reaches the caller.
        /// </summary>
        public void SaveStageDisplaySettings()
        {
            _RVSerializer.Save(this, Path);
        }
        
        /// <summary>
        /// Flattens each template, in collection order, into one RVStageDisplayLayout holding a
        /// fixed set of view configurations. Each item box becomes two corners: UnitFrame[0] is
        /// (Left, Top) and UnitFrame[1] is (Left + Width, Top + Height). For the default current
        /// slide that gives (0.0252, 0.0847) and (0.4503, 0.5847). ReadXElement reverses this by
        /// subtracting the corners.
        /// </summary>
        public List<RVStageDisplayLayout> BuildStageDisplaySettingsForSaving()
        {
            var stageDisplaySettingsList = new List<RVStageDisplayLayout>();
            
            foreach (RVStageDisplaySettings displayLayout in this.LayoutTemplates)
            {
                RVStageDisplayLayout stageDisplaySettings = new RVStageDisplayLayout();
                
                stageDisplaySettings.NegativeColor = displayLayout.NegativeForeground;
                stageDisplaySettings.ShowBorders = displayLayout.IsFrameVisible;
                stageDisplaySettings.StripLeadingZeros = displayLayout.StripLeadingZero;
                stageDisplaySettings.UseNegativeColor = displayLayout.UseNegative;
                stageDisplaySettings.DisplayName = displayLayout.LayoutName;
                stageDisplaySettings.UuId = displayLayout.ID.ToString();
                // IsCurrent is taken from the layout object itself, not derived here by comparing
                // the layout with Current.
                stageDisplaySettings.IsCurrent = displayLayout.IsCurrent;
                
                // Slide views also carry DisplayMode, the integer of the item's SlideDisplayType.
                // The notes views below do not set it.
                stageDisplaySettings.CurrentSlide.Enabled = displayLayout.CurrentSlideItem.IsVisible;
                stageDisplaySettings.CurrentSlide.ViewType = (int)RVStageDisplayViewType.RVStageDisplayViewTypeSlide;
                stageDisplaySettings.CurrentSlide.Key = CURRENT_SLIDE_KEY;
                stageDisplaySettings.CurrentSlide.DisplayName = CURRENT_SLIDE_DISPLAY;
                stageDisplaySettings.CurrentSlide.DisplayMode = (int)displayLayout.CurrentSlideItem.SlideDisplayType;
                var startCurrentSlide = new Coordinate();
                var endCurrentSlide = new Coordinate();
                startCurrentSlide.X = displayLayout.CurrentSlideItem.Left;
                startCurrentSlide.Y = displayLayout.CurrentSlideItem.Top;
                endCurrentSlide.X = displayLayout.CurrentSlideItem.Left + displayLayout.CurrentSlideItem.Width;
                endCurrentSlide.Y = displayLayout.CurrentSlideItem.Top + displayLayout.CurrentSlideItem.Height;
                stageDisplaySettings.CurrentSlide.UnitFrame[0] = startCurrentSlide;
                stageDisplaySettings.CurrentSlide.UnitFrame[1] = endCurrentSlide;
                stageDisplaySettings.CurrentSlide.UseCustomDrawing = false;
                stageDisplaySettings.CurrentSlide.FontSize = displayLayout.CurrentSlideItem.FontSize;
                stageDisplaySettings.CurrentSlide.TextColor = displayLayout.CurrentSlideItem.Foreground;
                // Alignment is stored as the integer returned by SetStageDisplayTextAlignment, not
                // as the WPF enum value.
                stageDisplaySettings.CurrentSlide.TextAlignment = SetStageDisplayTextAlignment(displayLayout.CurrentSlideItem.Alignment);
                stageDisplaySettings.CurrentSlide.RvXMLIvarName = "currentSlide";

                stageDisplaySettings.CurrentSlideNotes.Enabled = displayLayout.CurrentSlideNotesItem.IsVisible;
                stageDisplaySettings.CurrentSlideNotes.ViewType = (int)RVStageDisplayViewType.RVStageDisplayViewTypeText;
                stageDisplaySettings.CurrentSlideNotes.Key = CURRENT_SLIDE_NOTES_KEY;
                stageDisplaySettings.CurrentSlideNotes.DisplayName = CURRENT_SLIDE_NOTES_DISPLAY;
                var startCurrentSlideNotes = new Coordinate();
                var endCurrentSlideNotes = new Coordinate();
                startCurrentSlideNotes.X = displayLayout.CurrentSlideNotesItem.Left;
                startCurrentSlideNotes.Y = displayLayout.CurrentSlideNotesItem.Top;
                endCurrentSlideNotes.X = displayLayout.CurrentSlideNotesItem.Left + displayLayout.CurrentSlideNotesItem.Width;
                endCurrentSlideNotes.Y = displayLayout.CurrentSlideNotesItem.Top + displayLayout.CurrentSlideNotesItem.Height;
                stageDisplaySettings.CurrentSlideNotes.UnitFrame[0] = startCurrentSlideNotes;
                stageDisplaySettings.CurrentSlideNotes.UnitFrame[1] = endCurrentSlideNotes;
                stageDisplaySettings.CurrentSlideNotes.UseCustomDrawing = false;
                stageDisplaySettings.CurrentSlideNotes.FontSize = displayLayout.CurrentSlideNotesItem.FontSize;
                stageDisplaySettings.CurrentSlideNotes.TextColor = displayLayout.CurrentSlideNotesItem.Foreground;
                stageDisplaySettings.CurrentSlideNotes.TextAlignment = SetStageDisplayTextAlignment(displayLayout.CurrentSlideNotesItem.Alignment); ;
                stageDisplaySettings.CurrentSlideNotes.RvXMLIvarName = "currentSlideNotes";

                stageDisplaySettings.NextSlide.Enabled = displayLayout.NextSlideItem.IsVisible;
                stageDisplaySettings.NextSlide.ViewType = (int)RVStageDisplayViewType.RVStageDisplayViewTypeSlide;
                stageDisplaySettings.NextSlide.Key = NEXT_SLIDE_KEY;
                stageDisplaySettings.NextSlide.DisplayName = NEXT_SLIDE_DISPLAY;
                stageDisplaySettings.NextSlide.DisplayMode = (int)displayLayout.NextSlideItem.SlideDisplayType;
                var startNextSlide = new Coordinate();
                var endNextSlide = new Coordinate();
                startNextSlide.X = displayLayout.NextSlideItem.Left;
                startNextSlide.Y = displayLayout.NextSlideItem.Top;
                endNextSlide.X = displayLayout.NextSlideItem.Left + displayLayout.NextSlideItem.Width;
                endNextSlide.Y = displayLayout.NextSlideItem.Top + displayLayout.NextSlideItem.Height;
                stageDisplaySettings.NextSlide.UnitFrame[0] = startNextSlide;
                stageDisplaySettings.NextSlide.UnitFrame[1] = endNextSlide;
                stageDisplaySettings.NextSlide.UseCustomDrawing = false;
                stageDisplaySettings.NextSlide.FontSize = displayLayout.NextSlideItem.FontSize;
                stageDisplaySettings.NextSlide.TextColor = displayLayout.NextSlideItem.Foreground;
                stageDisplaySettings.NextSlide.TextAlignment = SetStageDisplayTextAlignment(displayLayout.NextSlideItem.Alignment);
                stageDisplaySettings.NextSlide.RvXMLIvarName =  "nextSlide";

                stageDisplaySettings.NextSlideNotes.Enabled = displayLayout.NextSlideNotesItem.IsVisible;
                stageDisplaySettings.NextSlideNotes.ViewType = (int)RVStageDisplayViewType.RVStageDisplayViewTypeText;
                stageDisplaySettings.NextSlideNotes.Key = NEXT_SLIDE_NOTES_KEY;
                stageDisplaySettings.NextSlideNotes.DisplayName = NEXT_SLIDE_NOTES_DISPLAY;
                var startNextSlideNotes = new Coordinate();
                var endNextSlideNotes = new Coordinate();
                startNextSlideNotes.X = displayLayout.NextSlideNotesItem.Left;
                startNextSlideNotes.Y = displayLayout.NextSlideNotesItem.Top;
                endNextSlideNotes.X = displayLayout.NextSlideNotesItem.Left + displayLayout.NextSlideNotesItem.Width;
                endNextSlideNotes.Y = displayLayout.NextSlideNotesItem.Top + displayLayout.NextSlideNotesItem.Height;
                stageDisplaySettings.NextSlideNotes.UnitFrame[0] = startNextSlideNotes;
                stageDisplaySettings.NextSlideNotes.UnitFrame[1] = endNextSlideNotes;
                stageDisplaySettings.NextSlideNotes.UseCustomDrawing = false;
                stageDisplaySettings.NextSlideNotes.FontSize = displayLayout.NextSlideNotesItem.FontSize;
                stageDisplaySettings.NextSlideNotes.TextColor = displayLayout.NextSlideNotesItem.Foreground;
                stageDisplaySettings.NextSlideNotes.TextAlignment = SetStageDisplayTextAlignment(displayLayout.NextSlideNotesItem.Alignment);
                stageDisplaySettings.NextSlideNotes.RvXMLIvarName = "nextSlideNotes";

                // The chord chart writes only its enabled flag, view type, names and box, and
                // leaves font, colour, alignment and UseCustomDrawing unset.
                stageDisplaySettings.ChordChart.Enabled = displayLayout.ChordChartItem.IsVisible;
                stageDisplaySettings.ChordChart.ViewType = (int)RVStageDisplayViewType.RVStageDisplayViewTypeImage;
                stageDisplaySettings.ChordChart.Key = CHORD_CHART_KEY;
                stageDisplaySettings.ChordChart.DisplayName = CHORD_CHART_DISPLAY;
                var startChordChart = new Coordinate();
                var endChordChart = new Coordinate();
                startChordChart.X = displayLayout.ChordChartItem.Left;
                startChordChart.Y = displayLayout.ChordChartItem.Top;
                endChordChart.X = displayLayout.ChordChartItem.Left + displayLayout.ChordChartItem.Width;
                endChordChart.Y = displayLayout.ChordChartItem.Top + displayLayout.ChordChartItem.Height;
                stageDisplaySettings.ChordChart.UnitFrame[0] = startChordChart;
                stageDisplaySettings.ChordChart.UnitFrame[1] = endChordChart;
                stageDisplaySettings.ChordChart.RvXMLIvarName = "chordChart";

                stageDisplaySettings.Clock.Enabled = displayLayout.ClockItem.IsVisible;
                stageDisplaySettings.Clock.ViewType = (int)RVStageDisplayViewType.RVStageDisplayViewTypeClock;
                stageDisplaySettings.Clock.Key = CLOCK_KEY;
                stageDisplaySettings.Clock.DisplayName = CLOCK_DISPLAY;
                var startClock = new Coordinate();
                var endClock = new Coordinate();
                startClock.X = displayLayout.ClockItem.Left;
                startClock.Y = displayLayout.ClockItem.Top;
                endClock.X = displayLayout.ClockItem.Left + displayLayout.ClockItem.Width;
                endClock.Y = displayLayout.ClockItem.Top + displayLayout.ClockItem.Height;
                stageDisplaySettings.Clock.UnitFrame[0] = startClock;
                stageDisplaySettings.Clock.UnitFrame[1] = endClock;
                stageDisplaySettings.Clock.UseCustomDrawing = false;
                stageDisplaySettings.Clock.FontSize = displayLayout.ClockItem.FontSize;
                stageDisplaySettings.Clock.TextColor = displayLayout.ClockItem.Foreground;
                stageDisplaySettings.Clock.TextAlignment = SetStageDisplayTextAlignment(displayLayout.ClockItem.Alignment);
                stageDisplaySettings.Clock.RvXMLIvarName = CLOCK_KEY;

                stageDisplaySettings.VideoCountdown.Enabled = displayLayout.VideoCountdownItem.IsVisible;
                stageDisplaySettings.VideoCountdown.ViewType = (int)RVStageDisplayViewType.RVStageDisplayViewTypeTimer;
                stageDisplaySettings.VideoCountdown.Key = VIDEO_COUNTDOWN_KEY;
                stageDisplaySettings.VideoCountdown.DisplayName = VIDEO_COUNTDOWN_DISPLAY;
                var startVideoCountdown = new Coordinate();
                var endVideoCountdown = new Coordinate();
                startVideoCountdown.X = displayLayout.VideoCountdownItem.Left;
                startVideoCountdown.Y = displayLayout.VideoCountdownItem.Top;
                endVideoCountdown.X = displayLayout.VideoCountdownItem.Left + displayLayout.VideoCountdownItem.Width;
                endVideoCountdown.Y = displayLayout.VideoCountdownItem.Top + displayLayout.VideoCountdownItem.Height;
                stageDisplaySettings.VideoCountdown.UnitFrame[0] = startVideoCountdown;
                stageDisplaySettings.VideoCountdown.UnitFrame[1] = endVideoCountdown;
                stageDisplaySettings.VideoCountdown.UseCustomDrawing = false;
                stageDisplaySettings.VideoCountdown.FontSize = displayLayout.VideoCountdownItem.FontSize;
                stageDisplaySettings.VideoCountdown.TextColor =  displayLayout.VideoCountdownItem.Foreground;
                stageDisplaySettings.VideoCountdown.TextAlignment = SetStageDisplayTextAlignment(displayLayout.VideoCountdownItem.Alignment);
                stageDisplaySettings.VideoCountdown.RvXMLIvarName = "videoCountdown";

                stageDisplaySettings.TimeElapsed.Enabled = displayLayout.TimeElapsedItem.IsVisible;
                stageDisplaySettings.TimeElapsed.ViewType = (int)RVStageDisplayViewType.RVStageDisplayViewTypeWeb;
                stageDisplaySettings.TimeElapsed.Key = TIME_ELAPSED_KEY;
                stageDisplaySettings.TimeElapsed.DisplayName = TIME_ELAPSED_DISPLAY;
                var startTimeElapsed = new Coordinate();
                var endTimeElapsed = new Coordinate();
                startTimeElapsed.X = displayLayout.TimeElapsedItem.Left;
                startTimeElapsed.Y = displayLayout.TimeElapsedItem.Top;
                endTimeElapsed.X = displayLayout.TimeElapsedItem.Left + displayLayout.TimeElapsedItem.Width;
                endTimeElapsed.Y = displayLayout.TimeElapsedItem.Top + displayLayout.TimeElapsedItem.Height;
                stageDisplaySettings.TimeElapsed.UnitFrame[0] = startTimeElapsed;
                stageDisplaySettings.TimeElapsed.UnitFrame[1] = endTimeElapsed;
                stageDisplaySettings.TimeElapsed.UseCustomDrawing = false;
                stageDisplaySettings.TimeElapsed.FontSize = displayLayout.TimeElapsedItem.FontSize;
                stageDisplaySettings.TimeElapsed.TextColor =  displayLayout.TimeElapsedItem.Foreground;
                stageDisplaySettings.TimeElapsed.TextAlignment = SetStageDisplayTextAlignment(displayLayout.TimeElapsedItem.Alignment);
                stageDisplaySettings.TimeElapsed.RvXMLIvarName = TIME_ELAPSED_KEY;

                // Timer indices are 0-based but their names are 1-based: index 0 becomes
                // "countdown1" and "Countdown 1". The loop runs over TimerItems.Length, so
                // Countdowns needs at least that many slots.
                for (int i=0; i < displayLayout.TimerItems.Length; i++)
                {
                    stageDisplaySettings.Countdowns[i] = BuildStageDisplayCountdown(displayLayout.TimerItems[i], Convert.ToString(i+1));
                }

                stageDisplaySettings.Message.Enabled = displayLayout.MessageItem.IsVisible;
                stageDisplaySettings.Message.ViewType = (int)RVStageDisplayViewType.RVStageDisplayViewTypeMessage;
                stageDisplaySettings.Message.Key = MESSAGE_KEY;
                stageDisplaySettings.Message.DisplayName = MESSAGE_DISPLAY;
                var startMessage = new Coordinate();
                var endMessage = new Coordinate();
                startMessage.X = displayLayout.MessageItem.Left;
                startMessage.Y = displayLayout.MessageItem.Top;
                endMessage.X = displayLayout.MessageItem.Left + displayLayout.MessageItem.Width;
                endMessage.Y = displayLayout.MessageItem.Top + displayLayout.MessageItem.Height;
                stageDisplaySettings.Message.UnitFrame[0] = startMessage;
                stageDisplaySettings.Message.UnitFrame[1] = endMessage;
                stageDisplaySettings.Message.UseCustomDrawing = false;
                stageDisplaySettings.Message.FontSize = displayLayout.MessageItem.FontSize;
                stageDisplaySettings.Message.TextColor =  displayLayout.MessageItem.Foreground;
                stageDisplaySettings.Message.TextAlignment = SetStageDisplayTextAlignment(displayLayout.MessageItem.Alignment);
                // Flash settings come from layout-wide fields rather than from MessageItem.
                // ReadXElement reads them back from this same message node.
                stageDisplaySettings.Message.FlashColor = displayLayout.FlashColor;
                stageDisplaySettings.Message.FlashOnChange = displayLayout.IsFlashing;
                stageDisplaySettings.Message.RvXMLIvarName = "message";

                // The PCO live view uses the Slide view type and writes only its enabled flag,
                // names and box.
                stageDisplaySettings.PCOLive.Enabled = displayLayout.PCOItem.IsVisible;
                stageDisplaySettings.PCOLive.ViewType = (int)RVStageDisplayViewType.RVStageDisplayViewTypeSlide;
                stageDisplaySettings.PCOLive.Key = PCO_LIVE_KEY;
                stageDisplaySettings.PCOLive.DisplayName = PCO_LIVE_DISPLAY;
                var startPcoLive = new Coordinate();
                var endPcoLive = new Coordinate();
                startPcoLive.X = displayLayout.PCOItem.Left;
                startPcoLive.Y = displayLayout.PCOItem.Top;
                endPcoLive.X = displayLayout.PCOItem.Left + displayLayout.PCOItem.Width;
                endPcoLive.Y = displayLayout.PCOItem.Top + displayLayout.PCOItem.Height;
                stageDisplaySettings.PCOLive.UnitFrame[0] = startPcoLive;
                stageDisplaySettings.PCOLive.UnitFrame[1] = endPcoLive;
                stageDisplaySettings.PCOLive.RvXMLIvarName = PCO_LIVE_KEY;
                
                stageDisplaySettingsList.Add(stageDisplaySettings);
            }
            
            return stageDisplaySettingsList;
        }

        /// <summary>
        /// Maps a WPF TextAlignment onto the integer value of RVOutputViewTextAlignment. A value
        /// outside the four named members, for example one cast from an arbitrary integer, falls
        /// through to 0.
        /// </summary>
        public int SetStageDisplayTextAlignment(TextAlignment textAlignment)
        {
            switch(textAlignment) {
                case TextAlignment.Left: 
                return (int) RVOutputViewTextAlignment.RVOutputViewTextAlignmentLeft;
                
                case TextAlignment.Right: 
                return (int) RVOutputViewTextAlignment.RVOutputViewTextAlignmentRight;
                
                case TextAlignment.Center: 
                return (int) RVOutputViewTextAlignment.RVOutputViewTextAlignmentCenter;
                
                case TextAlignment.Justify: 
                return (int) RVOutputViewTextAlignment.RVOutputViewTextAlignmentJustify;
            }

            return 0;
        }

        /// <summary>
        /// Builds one timer's configuration. timerNumber is the text of a 1-based number and is
        /// appended to both prefixes, so "2" gives the key and ivar name "countdown2" and the
        /// display name "Countdown 2". ViewType is Timer, the same as the video countdown's.
        /// </summary>
        public RVStageDisplayTextViewConfiguration BuildStageDisplayCountdown(RVStageDisplayItemDetails timer, string timerNumber)
        {
            var timerConfig = new RVStageDisplayTextViewConfiguration();
            timerConfig.Enabled = timer.IsVisible;
            timerConfig.ViewType = (int)RVStageDisplayViewType.RVStageDisplayViewTypeTimer;
            timerConfig.Key = COUNTDOWN_KEYS + timerNumber;
            timerConfig.DisplayName = COUNTDOWN_DISPLAYS + timerNumber;
            var startTimer = new Coordinate();
            var endTimer = new Coordinate();
            startTimer.X = timer.Left;
            startTimer.Y = timer.Top;
            endTimer.X = timer.Left + timer.Width;
            endTimer.Y = timer.Top + timer.Height;
            timerConfig.UnitFrame[0] = startTimer;
            timerConfig.UnitFrame[1] = endTimer;
            timerConfig.UseCustomDrawing = false;
            timerConfig.FontSize = timer.FontSize;
            timerConfig.TextColor =  timer.Foreground;
            timerConfig.TextAlignment = SetStageDisplayTextAlignment(timer.Alignment);
            timerConfig.RvXMLIvarName = COUNTDOWN_KEYS + timerNumber;

            return timerConfig;
        }

        /// <summary>
        /// Returns null rather than a new document when the file is missing or loading throws; the
        /// exception is only logged as a warning. The path is read from the data folders on each
        /// call, not from an instance's Path. Rebinding Current and Default is a separate step done
        /// by PostLoadProcessing.
        /// </summary>
        public static RVStageDisplayDocument LoadSettings()
        {
            RVStageDisplayDocument newStageDisplaySettings = null;
            try
            {
                if (System.IO.File.Exists(GarroNexDataFolders.Instance.StageDisplayLayoutsPath))
                {                    
                    RVStageDisplayDocument unsafeStageDisplaySettings = _RVSerializer.Load(GarroNexDataFolders.Instance.StageDisplayLayoutsPath, false);
            
                    newStageDisplaySettings = unsafeStageDisplaySettings;
                }
            }
            catch (Exception ex)
            {
	            RVLogManager.Logger.Warning(ex.ToString());
            }
            return newStageDisplaySettings;
        }

        /// <summary>
        /// Points Current and Default at the collection entries whose IDs equal CurrentID and
        /// DefaultID. Only the layout matched as current gets its own PostLoadProcessing call. One
        /// entry may match both IDs. If no entry matches, the old objects are kept. An empty
        /// collection gets Default back as its only and current layout.
        /// </summary>
        public void PostLoadProcessing()
        {
            if (this.LayoutTemplates.Count > 0) {
                foreach(RVStageDisplaySettings layout in this.LayoutTemplates) {
                    if (this.CurrentID == layout.ID)
                    {
                        this.Current = layout;
                        this.Current.PostLoadProcessing();
                    }
                    
                    if (this.DefaultID == layout.ID)
                    {
                        this.Default = layout;
                    }
                }
            }
            else
            {
                this.Current = this.Default;
                this.LayoutTemplates.Add(Current);
            }

        }
        
        /// <summary>
        /// Attached in the constructor. The body is empty, so changes to the collection trigger
        /// nothing in this class.
        /// </summary>
        private void LayoutTemplates_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// The new layout gets the built-in defaults first and its name second, because
        /// LoadDefaults sets the name to "Default". It is appended and returned but does not become
        /// Current, and duplicate names are not checked.
        /// </summary>
        public RVStageDisplaySettings AddNewLayoutSettings(string layoutName)
        {
            RVStageDisplaySettings layoutSettings = new RVStageDisplaySettings();
            LoadDefaults(layoutSettings);
            layoutSettings.LayoutName = layoutName;
            LayoutTemplates.Add(layoutSettings);
            return layoutSettings;
        }

        /// <summary>
        /// Appends the given object unchanged. No ID or duplicate check is made, so the same
        /// instance can be added twice.
        /// </summary>
        public void AddLayoutSettings(RVStageDisplaySettings settings)
        {
            LayoutTemplates.Add(settings);
        }

        /// <summary>
        /// Removes through the collection's own Remove. Current and Default are not reassigned,
        /// even when the removed layout is one of them.
        /// </summary>
        public void RemoveLayoutSettings(RVStageDisplaySettings settings)
        {
            LayoutTemplates.Remove(settings);
        }

        /// <summary>
        /// Element name for each layout. WriteXElement creates children with it, and ReadXElement
        /// selects children by it, so both sides depend on this one value.
        /// </summary>
        public string GetXElementName()
    	{
    		return "RVStageDisplayLayout";
    	}
    	
    	/// <summary>
    	/// Produces an "array" element with one child per layout. Each child carries the
    	/// layout-wide attributes, then view nodes in a fixed order: current slide, current notes,
    	/// next slide, next notes, chord chart, clock, video countdown, message, a nested array of
    	/// every countdown, and finally PCO live. The values come from
    	/// BuildStageDisplaySettingsForSaving, so boxes are already in corner form. mode is passed
    	/// unchanged to every child writer.
    	/// </summary>
    	public XElement WriteXElement(RVSerializerMode mode)
    	{
    	    var stageDisplaySettings = BuildStageDisplaySettingsForSaving();
		
    		XElement array = new XElement("array");
    		foreach (RVStageDisplayLayout layout in stageDisplaySettings)
    		{
    			XElement xe = new XElement(GetXElementName());
				xe.SetAttributeValue("negativeColor",  RVSerializerHelper.Serialize(layout.NegativeColor, true));
				xe.SetAttributeValue("showBorders", RVSerializerHelper.Serialize(layout.ShowBorders));
				xe.SetAttributeValue("stripLeadingZeros", layout.StripLeadingZeros);
				xe.SetAttributeValue("useNegativeColor", RVSerializerHelper.Serialize(layout.UseNegativeColor));
				xe.SetAttributeValue("displayName", layout.DisplayName);
				xe.SetAttributeValue("uuid", layout.UuId);
				xe.SetAttributeValue("isCurrent", RVSerializerHelper.Serialize(layout.IsCurrent));
				// xe has no parent when it is added here, so XElement.Add attaches the object
				// itself. The child nodes added to xe afterwards therefore still appear in the
				// output.
				array.Add(xe);

				var currentSlideConfig = layout.CurrentSlide;
				XElement currentSlideNode = currentSlideConfig.WriteXElement(mode);
				xe.Add(currentSlideNode);

				var currentSlideNotesConfig = layout.CurrentSlideNotes;
				XElement currentSlideNotesNode = currentSlideNotesConfig.WriteXElement(mode);
				xe.Add(currentSlideNotesNode);

				var nextSlideConfig = layout.NextSlide;
				XElement nextSlideNode = nextSlideConfig.WriteXElement(mode);
				xe.Add(nextSlideNode);

				var nextSlideNotesConfig = layout.NextSlideNotes;
				XElement nextSlideNotesNode = nextSlideNotesConfig.WriteXElement(mode);
				xe.Add(nextSlideNotesNode);

				var chordChartConfig = layout.ChordChart;
				XElement chordChartNode = chordChartConfig.WriteXElement(mode);
				xe.Add(chordChartNode);

				var clockConfig = layout.Clock;
				XElement clockNode = clockConfig.WriteXElement(mode);
				xe.Add(clockNode);

				var videoCountdownConfig = layout.VideoCountdown;
				XElement videoCountdownNode = videoCountdownConfig.WriteXElement(mode);
				xe.Add(videoCountdownNode);

				var messageConfig = layout.Message;
				XElement messageNode = messageConfig.WriteXElement(mode);
				xe.Add(messageNode);
				
				// The countdown array is tagged with the ivar name "timerConfigurations".
				// ReadXElement does not check that name; it searches every child "array" element
				// for countdown keys.
				XElement countdownArray = new XElement("array");
				countdownArray.SetAttributeValue("rvXMLIvarName", "timerConfigurations");
				xe.Add(countdownArray);
				foreach (RVStageDisplayTextViewConfiguration timer in layout.Countdowns)
				{
					XElement countdownNode = timer.WriteXElement(mode);
					countdownArray.Add(countdownNode);
				}

				var pcoLiveConfig = layout.PCOLive;
				XElement pcoLiveNode = pcoLiveConfig.WriteXElement(mode);
				xe.Add(pcoLiveNode);
			}
			return array;
		}

        /// <summary>
        /// Replaces the collection's contents with one layout per matching child. Each layout first
        /// reads its own fields through RVStageDisplaySettings.ReadXElement, and then the view
        /// nodes, found by ivar name, overwrite item values. Boxes are rebuilt as Width = x1 - x0
        /// and Height = y1 - y0, so corners (0.0252, 0.0847) and (0.4503, 0.5847) give a width of
        /// 0.4252 and a height of 0.5. CurrentID and DefaultID are not touched here.
        /// </summary>
        public void ReadXElement(RVSerializerInfo si, XElement node)
        {
            this.LayoutTemplates.Clear();
            foreach (XElement name in node.Elements(this.GetXElementName()))
			{
				var stageDisplaySettings = new RVStageDisplaySettings();
				stageDisplaySettings.ReadXElement(si, name);
				// The layout joins the collection before its views are read, and is then filled in
				// place through the same object reference.
				this.LayoutTemplates.Add(stageDisplaySettings);

			    XElement currentSlideNode = name.ElementByIvarName("currentSlide");
				this.DeserializeSlideAndSlideNoteItemHelper(currentSlideNode, stageDisplaySettings.CurrentSlideItem);
				XElement currentSlideNotesNode = name.ElementByIvarName("currentSlideNotes");
				this.DeserializeSlideAndSlideNoteItemHelper(currentSlideNotesNode, stageDisplaySettings.CurrentSlideNotesItem);
				XElement nextSlideNode = name.ElementByIvarName("nextSlide");
				this.DeserializeSlideAndSlideNoteItemHelper(nextSlideNode, stageDisplaySettings.NextSlideItem);
				XElement nextSlideNotesNode = name.ElementByIvarName("nextSlideNotes");
				this.DeserializeSlideAndSlideNoteItemHelper(nextSlideNotesNode, stageDisplaySettings.NextSlideNotesItem);
				XElement chordChartNode = name.ElementByIvarName("chordChart");
				this.DeserializeChordChardItemHelper(chordChartNode, stageDisplaySettings.ChordChartItem);

				// The PCO view is read inline and takes only its enabled flag and box; any other
				// attributes on the node are ignored.
				XElement pcoItemNode = name.ElementByIvarName("pcoLive");
				if (pcoItemNode != null)
				{
					// A missing "enabled" attribute is read as the string "0".
					stageDisplaySettings.PCOItem.IsVisible = RVSerializerHelper.DeserializeBool(pcoItemNode.Attribute("enabled", "0", false));
					System.Windows.Point[] pcoItemNodePoints = RVSerializerHelper.DeserializeRectPoints(pcoItemNode.Attribute("unitFrame", "", false));
					stageDisplaySettings.PCOItem.Left = pcoItemNodePoints[0].X;
					stageDisplaySettings.PCOItem.Top = pcoItemNodePoints[0].Y;
					stageDisplaySettings.PCOItem.Width = pcoItemNodePoints[1].X - pcoItemNodePoints[0].X;
					stageDisplaySettings.PCOItem.Height = pcoItemNodePoints[1].Y - pcoItemNodePoints[0].Y;

				}
				XElement clockNode = name.ElementByIvarName("clock");
				this.DeserializeVideoAndClockItemHelper(clockNode, stageDisplaySettings.ClockItem);
				XElement videoCountdownNode = name.ElementByIvarName("videoCountdown");
				this.DeserializeVideoAndClockItemHelper(videoCountdownNode, stageDisplaySettings.VideoCountdownItem);

				// Besides the message item itself, this node also sets the layout-wide IsFlashing
				// and FlashColor. A missing fontSize falls back to "16.0".
				XElement messageNode = name.ElementByIvarName("message");
				if (messageNode != null)
				{
					stageDisplaySettings.MessageItem.IsVisible = RVSerializerHelper.DeserializeBool(messageNode.Attribute("enabled", "0", false));
					System.Windows.Point[] messageNodePoints = RVSerializerHelper.DeserializeRectPoints(messageNode.Attribute("unitFrame", "", false));
					stageDisplaySettings.MessageItem.Left = messageNodePoints[0].X;
					stageDisplaySettings.MessageItem.Top = messageNodePoints[0].Y;
					stageDisplaySettings.MessageItem.Width = messageNodePoints[1].X - messageNodePoints[0].X;
					stageDisplaySettings.MessageItem.Height = messageNodePoints[1].Y - messageNodePoints[0].Y;
				    stageDisplaySettings.MessageItem.Foreground = RVSerializerHelper.DeserializeDrawingColor(messageNode.Attribute("textColor", "", false));
					
					stageDisplaySettings.IsFlashing = RVSerializerHelper.DeserializeBool(messageNode.Attribute("flashOnChange", "0", false));
					stageDisplaySettings.FlashColor = RVSerializerHelper.DeserializeDrawingColor(messageNode.Attribute("flashColor", "", false));
					stageDisplaySettings.MessageItem.FontSize = RVSerializerHelper.DeserializeDouble(messageNode.Attribute("fontSize", "16.0", false));
				}

				// Every child "array" is searched for the keys countdown1 to countdown16. A node
				// found updates its timer item; an absent key leaves that timer with the values it
				// already had.
				foreach (XElement node2 in name.Elements("array"))
				{
					int timerNumber = 1;
					// The condition is < MAX_STAGE_DISPLAY_TIMERS + 1, so timerNumber runs from 1
					// to 16 inclusive.
					while (timerNumber < MAX_STAGE_DISPLAY_TIMERS+1)
					{
						var timerKey = COUNTDOWN_KEYS + timerNumber.ToString();
						XElement timerItemNode = node2.ElementByIvarName(timerKey);
						if (timerItemNode != null)
						{
							DeserializeTimerItemHelper(timerNumber, timerItemNode, stageDisplaySettings);
						}
						timerNumber++;
					}
				}
			}
        }

        /// <summary>
        /// Reads a slide or notes view and returns without changes when the node is null. It sets
        /// enabled, display mode (with TextOnly passed as the fallback), box, font size (defaulting
        /// to "16.0"), alignment (with Left passed as the fallback) and text colour.
        /// </summary>
        private void DeserializeSlideAndSlideNoteItemHelper(XElement node, RVStageDisplayItemDetails item)
        {
            if (node == null)
                return;
            item.IsVisible = RVSerializerHelper.DeserializeBool(node.Attribute("enabled", "0", false));
            item.SlideDisplayType = RVSerializerHelper.DeserializeEnum(node.Attribute("displayMode", "", false), RVSlideDisplayType.TextOnly);
            System.Windows.Point[] pointSlideItem = RVSerializerHelper.DeserializeRectPoints(node.Attribute("unitFrame", "", false));
            item.Left = pointSlideItem[0].X;
            item.Top = pointSlideItem[0].Y;
            item.Width = pointSlideItem[1].X - pointSlideItem[0].X;
            item.Height = pointSlideItem[1].Y - pointSlideItem[0].Y;
            item.FontSize = RVSerializerHelper.DeserializeDouble(node.Attribute("fontSize", "16.0", false));
            item.Alignment = RVSerializerHelper.DeserializeEnum(node.Attribute("textAlignment", "0", false), TextAlignment.Left);
            item.Foreground = RVSerializerHelper.DeserializeDrawingColor(node.Attribute("textColor", "", false));
        }

        /// <summary>
        /// Reads only the enabled flag and box, which matches what is written for the chord chart.
        /// A null node leaves the item unchanged.
        /// </summary>
        private void DeserializeChordChardItemHelper(XElement node, RVStageDisplayItemDetails item)
        {
            if (node == null)
                return;
            item.IsVisible = RVSerializerHelper.DeserializeBool(node.Attribute("enabled", "0", false));
            System.Windows.Point[] pointChordChartItem = RVSerializerHelper.DeserializeRectPoints(node.Attribute("unitFrame", "", false));
            item.Left = pointChordChartItem[0].X;
            item.Top = pointChordChartItem[0].Y;
            item.Width = pointChordChartItem[1].X - pointChordChartItem[0].X;
            item.Height = pointChordChartItem[1].Y - pointChordChartItem[0].Y;
        }

        /// <summary>
        /// Reads the enabled flag, box and text colour for the clock or video countdown. Font size
        /// and alignment keep their existing values, and a null node leaves the item unchanged.
        /// </summary>
        private void DeserializeVideoAndClockItemHelper(XElement node, RVStageDisplayItemDetails item)
        {
            if (node == null)
                return;
            item.IsVisible = RVSerializerHelper.DeserializeBool(node.Attribute("enabled", "0", false));
            System.Windows.Point[] pointVideoAndClockItem = RVSerializerHelper.DeserializeRectPoints(node.Attribute("unitFrame", "", false));
            item.Left = pointVideoAndClockItem[0].X;
            item.Top = pointVideoAndClockItem[0].Y;
            item.Width = pointVideoAndClockItem[1].X - pointVideoAndClockItem[0].X;
            item.Height = pointVideoAndClockItem[1].Y - pointVideoAndClockItem[0].Y;
            item.Foreground = RVSerializerHelper.DeserializeDrawingColor(node.Attribute("textColor", "", false));
        }

        /// <summary>
        /// timerNumber arrives 1-based, taken from the countdown key, and is decremented to an
        /// index: "countdown3" updates TimerItems[2]. A key up to countdown16 therefore needs
        /// TimerItems to have at least 16 slots.
        /// </summary>
        private void DeserializeTimerItemHelper(int timerNumber, XElement node, RVStageDisplaySettings layout)
        {
            timerNumber--;
            layout.TimerItems[timerNumber].IsVisible = RVSerializerHelper.DeserializeBool(node.Attribute("enabled", "0", false));

			layout.TimerItems[timerNumber].Foreground = RVSerializerHelper.DeserializeDrawingColor(node.Attribute("textColor", "", false));
			System.Windows.Point[] points = RVSerializerHelper.DeserializeRectPoints(node.Attribute("unitFrame", "", false));
			layout.TimerItems[timerNumber].Left = points[0].X;
			layout.TimerItems[timerNumber].Top = points[0].Y;
			layout.TimerItems[timerNumber].Width = points[1].X - points[0].X;
			layout.TimerItems[timerNumber].Height = points[1].Y - points[0].Y;
        }
    } // end class
} // end namespace
