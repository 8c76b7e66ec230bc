/*
 * Keeps one shared set of stage display layouts and shows the selected one through a control view
 * model. Each layout is an ordered collection of positioned panels: slides, notes, clocks,
 * countdowns, chord chart, web page and message. Start fills the collection with one generated
 * default layout and selects it, then starts a one-second timer that writes the time into the
 * selected layout's panel titled "Clock", so a selection must exist before the first tick. Static
 * events from StageDisplayConfigPanel add, copy, select, delete and rename layouts. When the
 * shared slide controller reports a current or next slide change, the matching panels of the
 * selected layout are removed and rebuilt, with the m-prefixed fields carrying geometry,
 * visibility and slide type from each removed panel to its replacement.
 */
namespace ProPresenter.UI.Plugin
{
	using ProPresenter.BO.RenderingEngine;
	using ProPresenter.BO.Tools;
	using ProPresenter.BO.Tools.TimerControl;
	using ProPresenter.BO.WebRendering;
	using ProPresenter.ViewModel;
	using ProPresenter.View;
	using ProPresenter.Utilities;
	using System;
	using System.Collections.ObjectModel;
	using System.Linq;
	using System.Windows;
	using System.Windows.Input;
    using System.Xml.Serialization;
    using System.Windows.Threading;
    using ProPresenter.UI.Plugin.ViewModel;
    using System.ComponentModel;

    /// <summary>
    /// Instance creates the object lazily, but the constructor is public too, and every constructed
    /// object subscribes to the config panel events and to the slide controller.
    /// </summary>
    public class StageDisplayViewModel : BaseViewModel
    {
        /// <summary>
        /// Lazy&lt;T&gt; runs the factory once, on the first read of Value, and by default makes
        /// concurrent first reads wait for that single construction.
        /// </summary>
        private static readonly Lazy<StageDisplayViewModel> lazyinstantiation = new Lazy<StageDisplayViewModel>(() => new StageDisplayViewModel());
        /// <summary>
        /// Reference design size in which the default panel coordinates are written; CalculateRatio
        /// divides by these and multiplies by ConfigScreenWidth and ConfigScreenHeight.
        /// </summary>
        private const double DEFAULT_CONFIG_SCREEN_WIDTH = 1033;
        private const double DEFAULT_CONFIG_SCREEN_HEIGHT = 700;
        /// <summary>
        /// Both stay 0 until ConfigScreenWidth and ConfigScreenHeight are set, so in any default
        /// layout built before then every value passed through CalculateRatio comes out 0.
        /// </summary>
        private double configscreenwidth;
        private double configscreenheight;
        /// <summary>
        /// Created on the first read of Layouts.
        /// </summary>
        private ObservableCollection<StageDisplayLayoutItem> layouts;
        private StageDisplayLayoutItem selectedlayout;
        /// <summary>
        /// Each command is built on the first read of its property, and that same instance is
        /// returned afterwards.
        /// </summary>
        private RelayCommand velrerellogincommand;
        private RelayCommand createnewlayoutcommand;
        private RelayCommand duplicatelayoutcommand;
        private RelayCommand sendmessagecommand;
        /// <summary>
        /// The SelectedLayout setter points its ChildItems at the selected layout's items.
        /// </summary>
        private MultipleItemInterfaceControlViewModel layoutcontrolviewmodel;
        /// <summary>
        /// Shared slide controller, set as DataReferenceObject of every slide panel and read for
        /// notes and chord chart paths whenever those panels are built.
        /// </summary>
        private RVStageDisplaySlidesController slidecontroller;
        /// <summary>
        /// Passed as DataReferenceObject to the video countdown panel of each default layout.
        /// </summary>
        private RVLayoutViewModel layoutviewmodel;
        private RVWebRenderer webrenderer;

        // Variables to store dynamic text item values
        private int mCurrentSlideLeft;
        private int mCurrentSlideTop;
        private int mCurrentSlideHeight;
        private int mCurrentSlideWidth;
        private bool mIsCurrentSlideVisible;
        /// <summary>
        /// Slide type copied from the current slide panel before it is removed; it is used for the
        /// rebuilt panel and for any later default layout.
        /// </summary>
        private StageDisplaySlideType mCurrentSlideType;
        private int mCurrentSlideNotesLeft;
        private int mCurrentSlideNotesTop;
        private int mCurrentSlideNotesHeight;
        private int mCurrentSlideNotesWidth;
        private bool mIsCurrentSlideNotesVisible;

        /// <summary>
        /// Same saved state for the next slide and next slide notes panels, filled in the NextSlide
        /// branch of slidecontroller_PropertyChanged.
        /// </summary>
        private int mNextSlideLeft;
        private int mNextSlideTop;
        private int mNextSlideHeight;
        private int mNextSlideWidth;
        private bool mIsNextSlideVisible;
        private StageDisplaySlideType mNextSlideType;
        private int mNextSlideNotesLeft;
        private int mNextSlideNotesTop;
        private int mNextSlideNotesHeight;
        private int mNextSlideNotesWidth;
        private bool mIsNextSlideNotesVisible;

        /// <summary>
        /// Saved geometry and visibility of the chord chart panel, filled in the CurrentSlide
        /// branch and read by CreateNewCurrentSlideItem.
        /// </summary>
        private int mChordChartLeft;
        private int mChordChartTop;
        private int mChordChartHeight;
        private int mChordChartWidth;
        private bool mIsChordChartVisible;
        private int mPreviousSelectedLayoutIndex;


        /// <summary>
        /// Singleton control
        /// </summary>
        /// <remarks>
        /// This must only occur a single time for each data model; and causes the data model to late-instantiate.
        /// </remarks>
        public static StageDisplayViewModel Instance { get { return StageDisplayViewModel.lazyinstantiation.Value; } }

        /// <summary>
        /// CalculateRatio reads this only while a default layout is being built, so a later change
        /// raises the notification but does not move panels already created.
        /// </summary>
        public double ConfigScreenWidth
        {
            get { return this.configscreenwidth; }
            set
            {
                this.configscreenwidth = value;
                NotifyPropertyChanged("ConfigScreenWidth");
            }
        }
        public double ConfigScreenHeight
        {
            get { return this.configscreenheight; }
            set
            {
                this.configscreenheight = value;
                NotifyPropertyChanged("ConfigScreenHeight");
            }
        }
        /// <summary>
        /// Created on the first read. Replacing it through the setter leaves the new object's
        /// ChildItems as given until SelectedLayout is set again.
        /// </summary>
        public MultipleItemInterfaceControlViewModel LayoutControlViewModel 
        {
            get 
            {
                if (this.layoutcontrolviewmodel == null) 
                {
                    this.layoutcontrolviewmodel =
                        new MultipleItemInterfaceControlViewModel();
                }
                return this.layoutcontrolviewmodel; 
            }
            set 
            {
                this.layoutcontrolviewmodel = value;
                NotifyPropertyChanged("LayoutControlViewModel"); 
            }
        }
        public StageDisplayLayoutItem SelectedLayout 
        { 	
            get 
            { 
                return selectedlayout;
            }
            set 
            { 
                // A non-null layout is taken as it is, whether or not it is in Layouts.
                if (value != null) 
                {
                    selectedlayout = value;
                    LayoutControlViewModel.ChildItems = selectedlayout.StageDisplayItems;
                }
                else 
                {
                    // A null value falls back to the first layout and leaves the selection
                    // unchanged when there are none. LayoutControlViewModel.ChildItems is
                    // pointed at the first layout's items as well.
                    if (Layouts.Count > 0)
                    {
                        selectedlayout = Layouts[0];
                        LayoutControlViewModel.ChildItems = selectedlayout.StageDisplayItems;
                    }                
                }
                // The notification is raised on every set, including a null set that changed
                // nothing because Layouts was empty.
                NotifyPropertyChanged("SelectedLayout");
            }
        }
        /// <summary>
        /// Only a null backing collection is replaced; an empty one is kept, so a reference taken
        /// while Layouts is empty sees later Add calls.
        /// </summary>
        public ObservableCollection<StageDisplayLayoutItem> Layouts 
        { 
            get 
            {
                if (this.layouts == null)
                {
                    this.layouts =
                        new ObservableCollection<StageDisplayLayoutItem>();
                }
                return this.layouts;
            }
            // Setting this raises no change notification and leaves SelectedLayout holding what it
            // held. A null set makes the next read create a fresh empty collection.
            set { this.layouts = value; }
        }
        /// <summary>
        /// These visibility properties share their backing fields with the values saved in
        /// slidecontroller_PropertyChanged, and they raise no change notification.
        /// </summary>
        public bool IsCurrentSlideVisible
        {
            get { return this.mIsCurrentSlideVisible; }
            set { this.mIsCurrentSlideVisible = value; }
        }
        public bool IsCurrentSlideNotesVisible
        {
            get { return this.mIsCurrentSlideNotesVisible; }
            set { this.mIsCurrentSlideNotesVisible = value; }
        }
        public bool IsNextSlideVisible
        {
            get { return this.mIsNextSlideVisible; }
            set { this.mIsNextSlideVisible = value; }
        }
        public bool IsNextSlideNotesVisible
        {
            get { return this.mIsNextSlideNotesVisible; }
            set { this.mIsNextSlideNotesVisible = value; }
        }
        public bool IsChordChartVisible
        {
            get { return this.mIsChordChartVisible; }
            set { this.mIsChordChartVisible = value; }
        }

        /// <summary>
        /// Both slide panels start as Static. After a slide change each type is taken from the panel
        /// being replaced, so an operator's choice is kept.
        /// </summary>
        public StageDisplayViewModel()
        {
            #region Initialize main data model objects

            this.mCurrentSlideType = StageDisplaySlideType.Static;
            this.mNextSlideType = StageDisplaySlideType.Static;
            // Starts hidden; the CurrentSlide branch of slidecontroller_PropertyChanged overwrites
            // it with the chord chart panel's IsShown.
            this.IsChordChartVisible = false;

            // Fetched once here and handed to the video countdown panel of each default layout.
            this.layoutviewmodel = RVLayoutViewModel.GetLayoutViewModel();
			// Subscribing to the shared slide controller lets slide changes rebuild the slide
			// panels of the selected layout.
			this.slidecontroller = RVStageDisplaySlidesController.GetInstance();
			this.slidecontroller.PropertyChanged += new PropertyChangedEventHandler(slidecontroller_PropertyChanged);

            // These are static events, so the subscriptions keep this object reachable for as long
            // as StageDisplayConfigPanel holds them, and nothing here removes them.
            StageDisplayConfigPanel.mAddNewLayoutHandler += AddNewLayout;
            StageDisplayConfigPanel.mCopyLayoutHandler += CopyLayout;
            StageDisplayConfigPanel.mSelectedItemChangedHandler += NewSelectedLayout;
            StageDisplayConfigPanel.mDeleteSelectedItemHandler += DeleteSelectedLayout;
            StageDisplayConfigPanel.mRenameSelectedItemHandler += RenameSelectedLayout;
            #endregion
        }

        /// <summary>
        /// Populates the layouts and starts a clock for timer items.
        /// </summary>
        public static void Start()
        {
            // PopulateLayouts must run first because every clock tick reads SelectedLayout. A
            // second call to Start adds another default layout and starts a second timer.
            Instance.PopulateLayouts();
            Instance.StartClock();
        }

        private void StartWeb()
        {

        }

        /// <summary>
        /// Updates the value of the clock
        /// </summary>
        private void StartClock()
        {
            // Start a real-time clock
            DispatcherTimer timer = new DispatcherTimer();
            // Tick fires about once a second on the dispatcher thread that created the timer. Only
            // a local holds the timer, and nothing here stops it.
            timer.Interval = TimeSpan.FromSeconds(1);
            timer.Start();
            // Subscribing after Start still catches the first tick, because that tick only comes
            // once the interval has passed on the dispatcher.
            timer.Tick += (s, a) =>
            {
                // Call LINQ to find the child item with the high precision timer settings
                var childitems = from m in SelectedLayout.StageDisplayItems
                                 where m is MultipleItemInterfaceControlChildItem && ((MultipleItemInterfaceControlChildItem)m).Content is StageDisplayClockItem
                                 select m;
                // The title comparison is exact and case-sensitive, so a panel whose title is
                // changed from "Clock" is no longer updated. Only top-level items of the layout
                // are searched.
                var clockitems = from m in childitems
                                 where ((MultipleItemInterfaceControlChildItem)m).TitleName == "Clock"
                                 select (MultipleItemInterfaceControlChildItem)m;

                // SingleOrDefault throws when the selected layout holds more than one panel of
                // this type titled "Clock". It yields null when there is none, and then nothing
                // is written.
                var clockitem = clockitems.SingleOrDefault<MultipleItemInterfaceControlChildItem>();

                // The custom format gives a two-digit month, day and year, the hour without a
                // leading zero, two-digit minutes and seconds, and the AM/PM designator. ToString
                // uses the current culture, so the date separator and designator follow it.
                if (clockitem != null)
                    (clockitem.Content as StageDisplayItem).DataReferenceObject = DateTime.Now.ToString("MM/dd/yy, h:mm:ss tt");
            };
        }

        /// <summary>
        /// The parameter is cast to EventModel, so executing with any other non-null type throws
        /// InvalidCastException, and a null parameter leads to a NullReferenceException inside
        /// VelreRelLogin.
        /// </summary>
        public ICommand VelreRelLoginCommand
        { get { return this.velrerellogincommand ?? (this.velrerellogincommand = new RelayCommand(x => VelreRelLogin((EventModel)x))); } }
        public ICommand CreateNewLayoutCommand
        { get { return this.createnewlayoutcommand ?? (this.createnewlayoutcommand = new RelayCommand(x => CreateNewLayout())); } }
        public ICommand DuplicateLayoutCommand
        { get { return this.duplicatelayoutcommand ?? (this.duplicatelayoutcommand = new RelayCommand(x => DuplicateLayout())); } }
        /// <summary>
        /// The parameter is converted with "as string", so a non-string parameter reaches
        /// SendMessage as null.
        /// </summary>
        public ICommand SendMessageCommand
        { get { return this.sendmessagecommand ?? (this.sendmessagecommand = new RelayCommand(x => SendMessage(x as string))); } }

        /// <summary>
        /// Logs in to velrerel utilizing the webrenderers, with the email and password the user
        /// typed into the page
        /// </summary>
        /// <param name="eventModel"></param>
        public void VelreRelLogin(EventModel eventModel)
        {
            // EventParameter is used through dynamic, so the ExecuteJavascript call is bound at
            // run time and throws a RuntimeBinderException if the object has no such method.
            dynamic browser = eventModel.EventParameter;
            // The script clicks the element with id Submit, so whatever the page's own fields hold
            // at that moment is what gets submitted.
            browser.ExecuteJavascript("document.getElementById('Submit').click()");
        }

        /// <summary>
        /// Sends a message to the Stage Display.
        /// </summary>
        /// <param name="message"></param>
        public void SendMessage(string message)
        {
            // Call LINQ to find the child item with the message display settings
            var childitems = from m in SelectedLayout.StageDisplayItems
                                 where m is MultipleItemInterfaceControlChildItem && ((MultipleItemInterfaceControlChildItem)m).Content is StageDisplayMessageItem
                                 select m;
            // Matching is by the exact title "Message" among top-level items of the selected
            // layout, so a renamed message panel receives nothing.
            var messageitems = from m in childitems
                                 where ((MultipleItemInterfaceControlChildItem)m).TitleName == "Message"
                                 select (MultipleItemInterfaceControlChildItem)m;

            // SingleOrDefault throws when there is more than one match and yields null when there
            // is none, and the message is then not shown.
            var messageitem = messageitems.SingleOrDefault<MultipleItemInterfaceControlChildItem>();

            // A null message is stored as null, not as an empty string.
            if (messageitem != null)
                (messageitem.Content as StageDisplayItem).DataReferenceObject = message;
        }

        /// <summary>
        /// Sets up an event to catch the add new layout event from the config panel
        /// </summary>
        public void AddNewLayout()
        {
            // Routing through the command keeps the config panel event and any bound button on the
            // same path into CreateNewLayout.
            CreateNewLayoutCommand.Execute(null);
        }

        /// <summary>
        /// Sets up an event to catch the copy layout event from config panel
        /// </summary>
        public void CopyLayout()
        {
            // Same routing as AddNewLayout; it ends in DuplicateLayout on the current
            // SelectedLayout.
            DuplicateLayoutCommand.Execute(null);
        }

        /// <summary>
        /// Sets up an event to catch the added or removed layout event from config panel
        /// </summary>
        public void NewSelectedLayout(StageDisplayLayoutItem selectedItem)
        {
            // A null item from the panel makes the setter fall back to the first layout.
            SelectedLayout = selectedItem;
        }

        /// <summary>
        /// gets layout to be deleted when delete key is pressed
        /// </summary>
        /// <param name="keyArgs"></param>
        public void DeleteSelectedLayout(System.Windows.Input.KeyEventArgs keyArgs)
        {
            // Any other key is ignored, so this can be wired straight to a key-down event.
            if (keyArgs.Key == Key.Delete)
            {
                // After removal SelectedLayout still refers to the removed layout, and the clock
                // timer and SendMessage keep writing into its panels until another layout is
                // selected.
                int indexselectedlayout = this.Layouts.IndexOf(SelectedLayout);
                if (indexselectedlayout >= 0)
                    this.Layouts.RemoveAt(indexselectedlayout);
               
            }
           
        }

        /// <summary>
        /// Renames selected layout
        /// </summary>
        /// <param name="newLayoutName"></param>
        public void RenameSelectedLayout(String newLayoutName)
        {
            // Nothing is renamed when SelectedLayout is not in Layouts, for example after it was
            // deleted.
            int indexselectedlayout = this.Layouts.IndexOf(SelectedLayout);
            if (indexselectedlayout >= 0)
                this.Layouts[indexselectedlayout].LayoutName = newLayoutName;
            // The whole collection is handed to the config panel's static Layouts even when no
            // name changed.
            StageDisplayConfigPanel.Layouts = this.Layouts;
        }

        public void CreateNewLayout()
        {
            // The new layout is appended to Layouts but is not selected.
            this.Layouts.Add(this.PopulateDefaultLayout());
        }

        public void DuplicateLayout()
        {
            // What gets copied depends on the StageDisplayLayoutItem copy constructor. The copy is
            // appended and is not selected.
            StageDisplayLayoutItem duplayout = new StageDisplayLayoutItem(this.SelectedLayout);
            // The suffix is added with no space, so "Default" becomes "Defaultcopy". That name
            // still contains "Default", so it is counted when the next default layout is named.
            duplayout.LayoutName += "copy";
            this.Layouts.Add(duplayout);
        }

        public void PopulateLayouts()
        {
            // The layout is built before it is added, so the naming count in PopulateDefaultLayout
            // does not include it.
            var defaultlayout = PopulateDefaultLayout();
            this.Layouts.Add(defaultlayout);

            // First returns the earliest layout, so if Layouts already held items, the default
            // layout just added is not the one selected.
            this.SelectedLayout = this.Layouts.First();


        }

       
        /// <summary>
        /// Converts sizes to the scaling ratios of the dummy screens
        /// in which the stage display configuration interface was drawn
        /// </summary>
        /// <param name="size"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        private double CalculateRatio(double size, String type)
        {
            // The type is lowercased, so "Top" and "top" reach the same case. For example, with
            // ConfigScreenHeight 500 a Top of 106 gives 106 / 700 * 500 = 75.71, which callers
            // truncate to 75 with an int cast.
            switch (type.ToLower())
            {
                case ("top"):
                case ("height"):
                    return (size / DEFAULT_CONFIG_SCREEN_HEIGHT) * this.ConfigScreenHeight;
                case ("left"):
                case ("width"):
                    return (size / DEFAULT_CONFIG_SCREEN_WIDTH) * this.ConfigScreenWidth;
            }
            // Any other type string yields NaN.
            return double.NaN;
        }

        /// <summary>
        /// Creates a stage display layout with default values
        /// </summary>
        /// <returns></returns>
        public StageDisplayLayoutItem PopulateDefaultLayout()
        {
            // Ratio these values to the default height and width because 
            // They were created in accordance to it
            StageDisplayLayoutItem layout = new StageDisplayLayoutItem();

            // xtra counts existing layouts whose name contains "Default", case-sensitively. With
            // layouts "Default" and "Default 1" it is 2, and the new name is "Default 2".
            int xtra = 0;
             if (this.Layouts.Count > 0)
             {
                 foreach (StageDisplayLayoutItem layout_ in this.Layouts)
                 {
                     if (layout_.LayoutName.Contains("Default"))
                         xtra++;
                 }
                 // When layouts exist but none contains "Default", xtra stays 0 and the name is
                 // left as the StageDisplayLayoutItem constructor sets it.
                 if (xtra > 0)
                     layout.LayoutName = "Default " + xtra.ToString();
             }
             else 
                 layout.LayoutName = "Default";

            #region Current Slide
            // Each panel below uses reference coordinates on the 1033 by 700 design screen, scaled
            // through CalculateRatio and truncated to int. This one sits at 100 across and 106
            // down, 230 by 230.
            MultipleItemInterfaceControlChildItem currentslide =
                new MultipleItemInterfaceControlChildItem();
            currentslide.TitleName = "Current Slide";
            currentslide.TitleColor = "Black";
            currentslide.TitleFontSize = 12;
            currentslide.Left = (int)CalculateRatio(100, "Left");
            currentslide.Top = (int)CalculateRatio(106, "Top");
            currentslide.Height = (int)CalculateRatio(230, "Height");
            currentslide.Width = (int)CalculateRatio(230, "Width");
            currentslide.ContainerStyle =
                MultipleItemInterfaceControlChildItemContainerStyle.SingleBorder;
            currentslide.IsShown = true;
            currentslide.BorderColor = "Orange";
            currentslide.BackGroundColor = "Black";

                    #region The Content
                    StageDisplaySlideItem currentslidecontroller =
                        new StageDisplaySlideItem();
                    // Takes the slide type last saved from a current slide panel, so a new layout
                    // inherits a type chosen earlier on another layout.
                    currentslidecontroller.SlideType = this.mCurrentSlideType;
                    // Index 0 is used for the current slide and index 1 for the next slide; both
                    // panels share the same controller as their data reference.
                    currentslidecontroller.SlideIndex = 0;
                    currentslidecontroller.FontSize = 15;
                    currentslidecontroller.FontColor = "White";
                    currentslidecontroller.Alignment =
                        StageDisplayTextAlignment.Left;
                    currentslidecontroller.DataReferenceObject =
                        slidecontroller;
                    #endregion
                    currentslide.Content = currentslidecontroller;
            #endregion

            #region Current Slide Notes
            MultipleItemInterfaceControlChildItem currentslidenotes =
                new MultipleItemInterfaceControlChildItem();
            currentslidenotes.TitleName = "Current Slide Notes";
            currentslidenotes.TitleColor = "Black";
            currentslidenotes.TitleFontSize = 12;
            currentslidenotes.Left = (int)CalculateRatio(100, "Left");
            currentslidenotes.Top = (int)CalculateRatio(352, "Top");
            currentslidenotes.Height = (int)CalculateRatio(100, "Height");
            currentslidenotes.Width = (int)CalculateRatio(230, "Width");
            currentslidenotes.ContainerStyle =
                MultipleItemInterfaceControlChildItemContainerStyle.SingleBorder;
            currentslidenotes.IsShown = true;
            currentslidenotes.BorderColor = "Orange";
            currentslidenotes.BackGroundColor = "Black";

                    #region The Content
                    StageDisplayTextItem currentslidenotescontroller =
                            new StageDisplayTextItem();
                    currentslidenotescontroller.FontColor = "White";
                    currentslidenotescontroller.FontSize = 15;
                    currentslidenotescontroller.Alignment = 
                        StageDisplayTextAlignment.Left;
                    // The notes are copied once here, so they change only when a CurrentSlide
                    // notification rebuilds this panel. With no current slide they start empty.
                    currentslidenotescontroller.DataReferenceObject =
                        slidecontroller.CurrentSlide != null ? slidecontroller.CurrentSlide.Notes : string.Empty;
                    #endregion
                currentslidenotes.Content = currentslidenotescontroller;
            #endregion

            #region Next Slide
            MultipleItemInterfaceControlChildItem nextslide =
                new MultipleItemInterfaceControlChildItem();
            nextslide.TitleName = "Next Slide";
            nextslide.TitleColor = "Black";
            nextslide.TitleFontSize = 12;
            // Same size and top as the current slide panel, 300 reference units to its right.
            nextslide.Left = (int)CalculateRatio(400, "Left");
            nextslide.Top = (int)CalculateRatio(106, "Top");
            nextslide.Height = (int)CalculateRatio(230, "Height");
            nextslide.Width = (int)CalculateRatio(230, "Width");
            nextslide.ContainerStyle =
                MultipleItemInterfaceControlChildItemContainerStyle.SingleBorder;
            nextslide.IsShown = true;
            nextslide.BorderColor = "Orange";
            nextslide.BackGroundColor = "Black";

                    #region The Content
                    StageDisplaySlideItem nextslidecontroller =
                        new StageDisplaySlideItem();
                    nextslidecontroller.SlideType = this.mNextSlideType;
                    nextslidecontroller.SlideIndex = 1;
                    nextslidecontroller.FontSize = 15;
                    nextslidecontroller.FontColor = "White";
                    nextslidecontroller.Alignment =
                        StageDisplayTextAlignment.Left;
                    nextslidecontroller.DataReferenceObject =
                        slidecontroller;
                    #endregion
                    nextslide.Content = nextslidecontroller;
            #endregion

            #region Next Slide Notes
            MultipleItemInterfaceControlChildItem nextslidenotes =
                new MultipleItemInterfaceControlChildItem();
            nextslidenotes.TitleName = "Next Slide Notes";
            nextslidenotes.TitleColor = "Black";
            nextslidenotes.TitleFontSize = 12;
            nextslidenotes.Left = (int)CalculateRatio(400, "Left");
            nextslidenotes.Top = (int)CalculateRatio(352, "Top");
            nextslidenotes.Height = (int)CalculateRatio(100, "Height");
            nextslidenotes.Width = (int)CalculateRatio(230, "Width");
            nextslidenotes.ContainerStyle =
                MultipleItemInterfaceControlChildItemContainerStyle.SingleBorder;
            nextslidenotes.IsShown = true;
            nextslidenotes.BorderColor = "Orange";
            nextslidenotes.BackGroundColor = "Black";

                    #region The Content
                    StageDisplayTextItem nextslidenotescontroller =
                            new StageDisplayTextItem();
                    nextslidenotescontroller.FontColor = "White";
                    nextslidenotescontroller.FontSize = 15;
                    nextslidenotescontroller.Alignment = 
                        StageDisplayTextAlignment.Left;
                    // Same snapshot rule as the current slide notes, taken from the controller's
                    // next slide.
                    nextslidenotescontroller.DataReferenceObject =
                        slidecontroller.NextSlide != null ? slidecontroller.NextSlide.Notes : string.Empty;
                    #endregion
                nextslidenotes.Content = nextslidenotescontroller;
            #endregion

            #region Clock (High Precision Timer)

                // Container
                MultipleItemInterfaceControlChildItem clock =
                    new MultipleItemInterfaceControlChildItem();
                clock.TitleName = "Clock";
                clock.TitleColor = "Black";
                clock.TitleFontSize = 12;
                // The clock sits at the top left, 10 across and 1 down, 160 by 80.
                clock.Left = (int)CalculateRatio(10, "Left");
                clock.Top = (int)CalculateRatio(1, "Top");
                clock.Height = (int)CalculateRatio(80, "Height");
                clock.Width = (int)CalculateRatio(160, "Width");
                clock.ContainerStyle =
                    MultipleItemInterfaceControlChildItemContainerStyle.SingleBorder;
                clock.IsShown = true;
                clock.BorderColor = "Orange";
                clock.BackGroundColor = "Black";
                    // The Content
                        StageDisplayClockItem clockstageitem =
                            new StageDisplayClockItem();
                        clockstageitem.ClockDisplayOption =
                            StageDisplayClockDisplayOption.Mdyyyyhmmss;
                        clockstageitem.ClockType = StageDisplayClockType.DateAndTime;
                        clockstageitem.FontColor = "White";
                        clockstageitem.FontSize = 30;
                        // Stays empty until the first timer tick writes the time into it, which
                        // happens only while this layout is selected.
                        clockstageitem.DataReferenceObject = String.Empty;
                    // End content
                clock.Content = clockstageitem;
            #endregion

            #region Countdown To Video (High Precision Timer)

                // Container
                MultipleItemInterfaceControlChildItem counttovideo =
                    new MultipleItemInterfaceControlChildItem();
                counttovideo.TitleName = "Video Countdown";
                counttovideo.TitleColor = "Black";
                counttovideo.TitleFontSize = 12;
                // Top row at 530 across, the same size as the clock.
                counttovideo.Left = (int)CalculateRatio(530, "Left");
                counttovideo.Top = (int)CalculateRatio(1, "Top");
                counttovideo.Height = (int)CalculateRatio(80, "Height");
                counttovideo.Width = (int)CalculateRatio(160, "Width");
                counttovideo.ContainerStyle =
                    MultipleItemInterfaceControlChildItemContainerStyle.SingleBorder;
                counttovideo.IsShown = true;
                counttovideo.BorderColor = "Orange";
                counttovideo.BackGroundColor = "Black";

                    // The Content
                        StageDisplayClockItem counttovideostageitem =
                            new StageDisplayClockItem();
                        counttovideostageitem.ClockDisplayOption =
                            StageDisplayClockDisplayOption.hhmmss;
                        counttovideostageitem.ClockType = StageDisplayClockType.VideoCountDown;
                        counttovideostageitem.FontColor = "White";
                        counttovideostageitem.FontSize = 30;
                        // The video countdown reads from the shared layout view model, not from a
                        // timer placeholder.
                        counttovideostageitem.DataReferenceObject = layoutviewmodel;
                    // End content
                counttovideo.Content = counttovideostageitem;

            #endregion

            #region RV Countdowns
                // clks gathers the clock, the video countdown and every countdown panel made
                // below. It is added to the layout as one extra item near the end, so those panels
                // are held both directly and through clks.
                MultipleItemInterfaceControlChildItemCollection clks =
                    new MultipleItemInterfaceControlChildItemCollection();
                clks.Add(clock);
                clks.Add(counttovideo);

                // One panel is made for each entry in the shared timer document's CountdownTimers,
                // in their order. With no entries, clks holds only the clock and the video
                // countdown.
                RVTimerControlDocument instance =
                    RVTimerControlDocument.GetInstance();

                // Offsetting
                double offset = 80;
                foreach (RVTimerPlaceholder count in instance.CountdownTimers)
                {
                    MultipleItemInterfaceControlChildItem clock_count =
                        new MultipleItemInterfaceControlChildItem();
                    clock_count.TitleName = count.FieldName;
                    clock_count.TitleColor = "Black";
                    clock_count.TitleFontSize = 12;
                    // The compound assignment updates offset before the cast, so each panel's left
                    // builds on the previous one's.
                    clock_count.Left = (int)(offset += CalculateRatio(20, "Left"));
                    clock_count.Top = (int)CalculateRatio(460, "Top");
                    clock_count.Height = (int)CalculateRatio(80, "Height");
                    clock_count.Width = (int)CalculateRatio(160, "Width");
                    clock_count.ContainerStyle =
                        MultipleItemInterfaceControlChildItemContainerStyle.SingleBorder;
                    // Countdown panels start hidden, unlike the clock and the video countdown.
                    clock_count.IsShown = false;
                    clock_count.BorderColor = "Orange";
                    clock_count.BackGroundColor = "Black";
                        StageDisplayClockItem clock_count_cotroller =
                            new StageDisplayClockItem();
                        clock_count_cotroller.ClockDisplayOption =
                            StageDisplayClockDisplayOption.hhmmss;
                        clock_count_cotroller.ClockType = StageDisplayClockType.CountDown;
                        clock_count_cotroller.FontColor = "White";
                        clock_count_cotroller.FontSize = 30;
                        // Run-over coloring starts off; Red is only the color used if the flag is
                        // turned on.
                        clock_count_cotroller.RunOverColorFlag = false;
                        clock_count_cotroller.RunOverColor = "Red";
                        // Each panel keeps its own timer placeholder as data source, and its title
                        // is that placeholder's FieldName.
                        clock_count_cotroller.DataReferenceObject = count;
                    clock_count.Content = clock_count_cotroller;
                    // Countdown panels are added here, during the loop, so they come before every
                    // other panel in the layout's items.
                    layout.StageDisplayItems.Add(clock_count);

                    // Cache
                    clks.Add(clock_count);
                }
            #endregion
            #region the chord chart
            MultipleItemInterfaceControlChildItem chordchart =
               new MultipleItemInterfaceControlChildItem();
            chordchart.TitleName = "Chord Chart";
            chordchart.TitleColor = "Black";
            chordchart.TitleFontSize = 12;
            // Same top and size as the slide panels at 200 across, so it covers part of them when
            // shown; it starts hidden.
            chordchart.Left = (int)CalculateRatio(200, "Left");
            chordchart.Top = (int)CalculateRatio(106, "Top");
            chordchart.Height = (int)CalculateRatio(230, "Height");
            chordchart.Width = (int)CalculateRatio(230, "Width");
            chordchart.ContainerStyle =
                MultipleItemInterfaceControlChildItemContainerStyle.SingleBorder;
            chordchart.IsShown = false;
            chordchart.BorderColor = "Orange";
            chordchart.BackGroundColor = "Black";

                    #region The Content
                    StageDisplayChordChart chordchartcontroller =
                        new StageDisplayChordChart();
                    // The chart file path is copied once from the current slide, empty when there
                    // is none, and is refreshed only by a CurrentSlide rebuild.
                    chordchartcontroller.FilePath = 
                        slidecontroller.CurrentSlide != null ? slidecontroller.CurrentSlide.ChordChartPath : string.Empty;
                    // Every chart built here opens on page 1.
                    chordchartcontroller.SelectedPage = 1;
                    chordchartcontroller.DataReferenceObject =
                        string.Empty;
                    #endregion
             chordchart.Content = chordchartcontroller;
           #endregion

            #region Web Interface
            MultipleItemInterfaceControlChildItem webitem =
                new MultipleItemInterfaceControlChildItem();
            // The web panel shares the current slide panel's geometry and starts hidden; its site
            // address is fixed in this method.
            webitem.TitleName = "VelreRel Live";
            webitem.TitleColor = "Black";
            webitem.TitleFontSize = 12;
            webitem.Left = (int)CalculateRatio(100, "Left");
            webitem.Top = (int)CalculateRatio(106, "Top");
            webitem.Height = (int)CalculateRatio(230, "Height");
            webitem.Width = (int)CalculateRatio(230, "Width");
            webitem.ContainerStyle =
                MultipleItemInterfaceControlChildItemContainerStyle.SingleBorder;
            webitem.IsShown = false;
            webitem.BorderColor = "Orange";
            webitem.BackGroundColor = "Black";

            // Content
            StageDisplayWebItem webitemcontent =
                new StageDisplayWebItem();
            webitemcontent.SiteUrl = new Uri("https://www.velrerelonline.com/live/16228993?version=3&layout=countdown");
            webitemcontent.DataReferenceObject = string.Empty;
            webitem.Content = webitemcontent;
            #endregion

            #region Message
            MultipleItemInterfaceControlChildItem messageitem =
                new MultipleItemInterfaceControlChildItem();
            messageitem.TitleName = "Message";
            messageitem.TitleColor = "Black";
            messageitem.TitleFontSize = 12;
            // Bottom row, 21 across and 552 down, 100 tall.
            messageitem.Left = (int)CalculateRatio(21, "Left");
            messageitem.Top = (int)CalculateRatio(552, "Top");
            messageitem.Height = (int)CalculateRatio(100, "Height");
            // The width is 700 reference units scaled by the width ratio; at ConfigScreenWidth
            // 2066 it is 700 / 1033 * 2066 = 1400.
            messageitem.Width = (int)CalculateRatio(DEFAULT_CONFIG_SCREEN_HEIGHT, "Width");
            messageitem.ContainerStyle =
                MultipleItemInterfaceControlChildItemContainerStyle.SingleBorder;
            // The message panel starts visible but empty, and SendMessage fills it by finding its
            // "Message" title.
            messageitem.IsShown = true;
            messageitem.BorderColor = "Orange";
            messageitem.BackGroundColor = "Black";

                // Content
                   StageDisplayMessageItem messageitemcontent =
                       new StageDisplayMessageItem();
                   messageitemcontent.FontColor = "White";
                   messageitemcontent.DefaultFlashColor = "Red";
                   // Flash coloring starts off, with Red as the color used if it is turned on.
                   messageitemcontent.FlashColorFlag = false;
               // End Content
            messageitemcontent.FontSize = 15;
            messageitemcontent.Alignment = StageDisplayTextAlignment.Left;
            messageitemcontent.DataReferenceObject = string.Empty;
            messageitem.Content = messageitemcontent;
            #endregion

            // This sets the item order: countdown panels from the loop, then the video countdown,
            // slide and notes panels, chord chart, clks, clock, web panel and message. The video
            // countdown and clock are therefore held both directly and inside clks.
            layout.StageDisplayItems.Add(counttovideo);
            layout.StageDisplayItems.Add(currentslide);
            layout.StageDisplayItems.Add(currentslidenotes);
            layout.StageDisplayItems.Add(nextslide);
            layout.StageDisplayItems.Add(nextslidenotes);
            layout.StageDisplayItems.Add(chordchart);
            layout.StageDisplayItems.Add(clks);
            layout.StageDisplayItems.Add(clock);
            layout.StageDisplayItems.Add(webitem);
            layout.StageDisplayItems.Add(messageitem);

            return layout;
        }
        
        /// <summary>
        /// Event Handler for the slidecontroller propertychanged event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void slidecontroller_PropertyChanged(object sender, 
            PropertyChangedEventArgs e)
        {
            // Only the selected layout is rebuilt, and only when it holds every affected panel.
            // Each affected panel is found by title, its geometry and visibility are saved, and it
            // is removed. Matching new panels with fresh notes and chord chart data are then
            // appended at the end of the items.
            int titleindex = 0;

            switch (e.PropertyName)
            {
                case "CurrentSlide":
                    // The guard lets the index searches below assume each title is found. Without
                    // it, a missing panel would leave titleindex equal to Count and the indexer
                    // would be read past the last item.
                    if (!HasPanels("Current Slide", "Current Slide Notes", "Chord Chart"))
                        break;

                    #region Current Slide
                    titleindex = 0;
                    // Finds the first top-level child item with this exact title; if several share
                    // the title, only that one is replaced.
                    while (titleindex < SelectedLayout.StageDisplayItems.Count)
                    {
                        MultipleItemInterfaceControlChildItem existingitem =
                           SelectedLayout.StageDisplayItems[titleindex] as MultipleItemInterfaceControlChildItem;

                        if (existingitem != null && existingitem.TitleName
                            == "Current Slide")
                            break;
                        titleindex++;
                    }
                    // The content is cast to StageDisplaySlideItem, so a panel with this title but
                    // different content throws InvalidCastException here.
                    MultipleItemInterfaceControlChildItem existingcurrentitem =
                        (MultipleItemInterfaceControlChildItem)SelectedLayout.StageDisplayItems[titleindex];
                    StageDisplaySlideItem existingcurrentcontroller =
                        (StageDisplaySlideItem)existingcurrentitem.Content;
                    // Saving the type from the removed panel keeps it in effect for the panel
                    // built in its place.
                    mCurrentSlideType = existingcurrentcontroller.SlideType;
                    mCurrentSlideLeft = existingcurrentitem.Left;
                    mCurrentSlideTop = existingcurrentitem.Top;
                    mCurrentSlideHeight = existingcurrentitem.Height;
                    mCurrentSlideWidth = existingcurrentitem.Width;
                    mIsCurrentSlideVisible = existingcurrentitem.IsShown;
                    // Removing shifts the later items down, which is why each following search
                    // starts again at index 0.
                    SelectedLayout.StageDisplayItems.RemoveAt(titleindex);
                    #endregion

                    #region Current Slide Notes
                    titleindex = 0;
                    while (titleindex < SelectedLayout.StageDisplayItems.Count)
                    {
                        MultipleItemInterfaceControlChildItem existingitem =
                           SelectedLayout.StageDisplayItems[titleindex] as MultipleItemInterfaceControlChildItem;

                        if (existingitem != null && existingitem.TitleName
                            == "Current Slide Notes")
                            break;
                        titleindex++;
                    }

                    existingcurrentitem =
                        (MultipleItemInterfaceControlChildItem)
                            SelectedLayout.StageDisplayItems[titleindex];
                    mCurrentSlideNotesLeft = existingcurrentitem.Left;
                    mCurrentSlideNotesTop = existingcurrentitem.Top;
                    mCurrentSlideNotesHeight = existingcurrentitem.Height;
                    mCurrentSlideNotesWidth = existingcurrentitem.Width;
                    mIsCurrentSlideNotesVisible = existingcurrentitem.IsShown;
                    SelectedLayout.StageDisplayItems.RemoveAt(titleindex);

                    #endregion

                    #region Chord Chart
                    titleindex = 0;
                    while (titleindex < SelectedLayout.StageDisplayItems.Count)
                    {
                        MultipleItemInterfaceControlChildItem existingitem =
                           SelectedLayout.StageDisplayItems[titleindex] as MultipleItemInterfaceControlChildItem;

                        if (existingitem != null && existingitem.TitleName
                            == "Chord Chart")
                            break;
                        titleindex++;
                    }

                    existingcurrentitem =
                        (MultipleItemInterfaceControlChildItem)
                            SelectedLayout.StageDisplayItems[titleindex];
                    mChordChartLeft = existingcurrentitem.Left;
                    mChordChartTop = existingcurrentitem.Top;
                    mChordChartHeight = existingcurrentitem.Height;
                    mChordChartWidth = existingcurrentitem.Width;
                    mIsChordChartVisible = existingcurrentitem.IsShown;
                    // All three panels have now been removed, and CreateNewCurrentSlideItem
                    // appends replacements built from the saved fields.
                    SelectedLayout.StageDisplayItems.RemoveAt(titleindex);
                   
                    #endregion

                    // Panels are rebuilt, not updated in place, so their notes and chart path are
                    // read fresh from the slide controller.
                    this.CreateNewCurrentSlideItem();
                    break;
                case "NextSlide":
                    // The NextSlide branch mirrors the CurrentSlide one for two panels, without a
                    // chord chart.
                    if (!HasPanels("Next Slide", "Next Slide Notes"))
                        break;

                    #region Next Slide
                    titleindex = 0;
                    while (titleindex < SelectedLayout.StageDisplayItems.Count)
                    {
                        MultipleItemInterfaceControlChildItem existingitem =
                           SelectedLayout.StageDisplayItems[titleindex] as MultipleItemInterfaceControlChildItem;

                        if (existingitem != null && existingitem.TitleName
                            == "Next Slide")
                            break;
                        titleindex++;
                    }
                    MultipleItemInterfaceControlChildItem existingitemnext =
                        (MultipleItemInterfaceControlChildItem)SelectedLayout.StageDisplayItems[titleindex];
                    StageDisplaySlideItem existingnextcontroller =
                        (StageDisplaySlideItem)existingitemnext.Content;
                    // Keeps the next slide panel's type for the rebuilt panel and for later
                    // default layouts.
                    mNextSlideType = existingnextcontroller.SlideType;
                    mNextSlideLeft = existingitemnext.Left;
                    mNextSlideTop = existingitemnext.Top;
                    mNextSlideHeight = existingitemnext.Height;
                    mNextSlideWidth = existingitemnext.Width;
                    mIsNextSlideVisible = existingitemnext.IsShown;
                    SelectedLayout.StageDisplayItems.RemoveAt(titleindex);
                    #endregion

                    #region Next Slide Notes
                    titleindex = 0;
                    while (titleindex < SelectedLayout.StageDisplayItems.Count)
                    {
                        MultipleItemInterfaceControlChildItem existingitem =
                           SelectedLayout.StageDisplayItems[titleindex] as MultipleItemInterfaceControlChildItem;

                        if (existingitem != null && existingitem.TitleName
                            == "Next Slide Notes")
                            break;
                        titleindex++;
                    }

                    existingitemnext =
                        (MultipleItemInterfaceControlChildItem)
                            SelectedLayout.StageDisplayItems[titleindex];
                    mNextSlideNotesLeft = existingitemnext.Left;
                    mNextSlideNotesTop = existingitemnext.Top;
                    mNextSlideNotesHeight = existingitemnext.Height;
                    mNextSlideNotesWidth = existingitemnext.Width;
                    mIsNextSlideNotesVisible = existingitemnext.IsShown;
                    SelectedLayout.StageDisplayItems.RemoveAt(titleindex);
                    #endregion
                    // Appends the rebuilt next slide and next slide notes panels after every other
                    // item.
                    this.CreateNewNextSlideItem();
                    break;
            }
        }

        /// <summary>
        /// Whether the selected layout holds a panel with each of the titles.
        /// </summary>
        private bool HasPanels(params string[] titles)
        {
            // Titles match exactly and case-sensitively against top-level child items. When no
            // titles are passed, All returns true.
            return titles.All(t => SelectedLayout.StageDisplayItems.Any(m =>
                m is MultipleItemInterfaceControlChildItem && ((MultipleItemInterfaceControlChildItem)m).TitleName == t));
        }

        /// <summary>
        /// Must run only after the CurrentSlide branch has filled the saved fields; otherwise the
        /// panels get whatever the fields held before, which is zero before the first run.
        /// </summary>
        private void CreateNewCurrentSlideItem()
        {
            MultipleItemInterfaceControlChildItem currentslide =
                new MultipleItemInterfaceControlChildItem();
            currentslide.TitleName = "Current Slide";
            currentslide.TitleColor = "Black";
            currentslide.TitleFontSize = 12;
            // Geometry comes from the removed panel, not from CalculateRatio, so a moved or
            // resized panel keeps its place.
            currentslide.Left = mCurrentSlideLeft;
            currentslide.Top = mCurrentSlideTop;
            currentslide.Height = mCurrentSlideHeight;
            currentslide.Width = mCurrentSlideWidth;
            currentslide.ContainerStyle =
                MultipleItemInterfaceControlChildItemContainerStyle.SingleBorder;
            // IsCurrentSlideVisible reads the same field as mIsCurrentSlideVisible, which was
            // saved from the removed panel.
            currentslide.IsShown = this.IsCurrentSlideVisible;
            currentslide.BorderColor = "Orange";
            currentslide.BackGroundColor = "Black";
            // Content
                #region The Content
                StageDisplaySlideItem currentslidecontroller =
                    new StageDisplaySlideItem();
                currentslidecontroller.SlideType = this.mCurrentSlideType;
                currentslidecontroller.SlideIndex = 0;
                currentslidecontroller.FontSize = 15;
                currentslidecontroller.FontColor = "White";
                currentslidecontroller.Alignment =
                    StageDisplayTextAlignment.Left;
                currentslidecontroller.DataReferenceObject =
                    slidecontroller;
                #endregion
                currentslide.Content = currentslidecontroller;
            // Items are appended, so after a slide change these panels move to the end of the
            // selected layout.
            SelectedLayout.StageDisplayItems.Add(currentslide);

            #region Current Slide Notes
            MultipleItemInterfaceControlChildItem currentslidenotes =
                new MultipleItemInterfaceControlChildItem();
            currentslidenotes.TitleName = "Current Slide Notes";
            currentslidenotes.TitleColor = "Black";
            currentslidenotes.TitleFontSize = 12;
            currentslidenotes.Left = mCurrentSlideNotesLeft;
            currentslidenotes.Top = mCurrentSlideNotesTop;
            currentslidenotes.Height = mCurrentSlideNotesHeight;
            currentslidenotes.Width = mCurrentSlideNotesWidth;
            currentslidenotes.ContainerStyle =
                MultipleItemInterfaceControlChildItemContainerStyle.SingleBorder;
            currentslidenotes.IsShown = mIsCurrentSlideNotesVisible;
            currentslidenotes.BorderColor = "Orange";
            currentslidenotes.BackGroundColor = "Black";
            // Content
                #region The Content
                StageDisplayTextItem currentslidenotescontroller =
                        new StageDisplayTextItem();
                currentslidenotescontroller.FontColor = "White";
                currentslidenotescontroller.FontSize = 15;
                currentslidenotescontroller.Alignment=
                    StageDisplayTextAlignment.Left;
                // Read now, so the new panel shows the notes of the slide that triggered the
                // change, or an empty string when there is none.
                currentslidenotescontroller.DataReferenceObject = 
                    slidecontroller.CurrentSlide != null ? slidecontroller.CurrentSlide.Notes : string.Empty;
                #endregion
            currentslidenotes.Content = currentslidenotescontroller;
            SelectedLayout.StageDisplayItems.Add(currentslidenotes);            
            #endregion

            #region the chord chart
            MultipleItemInterfaceControlChildItem chordchart =
               new MultipleItemInterfaceControlChildItem();
            chordchart.TitleName = "Chord Chart";
            chordchart.TitleColor = "Black";
            chordchart.TitleFontSize = 12;
            chordchart.Left = this.mChordChartLeft;
            chordchart.Top = this.mChordChartTop;
            chordchart.Height = this.mChordChartHeight;
            chordchart.Width = this.mChordChartWidth;
            chordchart.ContainerStyle =
                MultipleItemInterfaceControlChildItemContainerStyle.SingleBorder;
            // Read through the property, which holds the IsShown saved from the removed chart
            // panel.
            chordchart.IsShown = this.IsChordChartVisible;
            chordchart.BorderColor = "Orange";
            chordchart.BackGroundColor = "Black";

                    #region The Content
                    StageDisplayChordChart chordchartcontroller =
                        new StageDisplayChordChart();
                    // Refreshed from the new current slide; empty when the controller has none.
                    chordchartcontroller.FilePath =
                        slidecontroller.CurrentSlide != null ? slidecontroller.CurrentSlide.ChordChartPath : string.Empty;
                    chordchartcontroller.SelectedPage = 1;
                    chordchartcontroller.DataReferenceObject =
                        string.Empty;
                    #endregion
            chordchart.Content = chordchartcontroller;
            SelectedLayout.StageDisplayItems.Add(chordchart);


           #endregion
        }

        /// <summary>
        /// Counterpart of CreateNewCurrentSlideItem for the next slide panels; it relies on the
        /// NextSlide branch having filled the mNext fields first.
        /// </summary>
        private void CreateNewNextSlideItem()
        {
            #region Next Slide
            MultipleItemInterfaceControlChildItem nextslide =
                new MultipleItemInterfaceControlChildItem();
            nextslide.TitleName = "Next Slide";
            nextslide.TitleColor = "Black";
            nextslide.TitleFontSize = 12;
            nextslide.Left = mNextSlideLeft;
            nextslide.Top = mNextSlideTop;
            nextslide.Height = mNextSlideHeight;
            nextslide.Width = mNextSlideWidth;
            nextslide.ContainerStyle =
                MultipleItemInterfaceControlChildItemContainerStyle.SingleBorder;
            nextslide.IsShown = mIsNextSlideVisible;
            nextslide.BorderColor = "Orange";
            nextslide.BackGroundColor = "Black";
            // Content
            #region The Content
            StageDisplaySlideItem nextslidecontroller =
                new StageDisplaySlideItem();
            nextslidecontroller.SlideType = this.mNextSlideType;
            // Index 1 with the shared controller as data reference, matching the default next
            // slide panel.
            nextslidecontroller.SlideIndex = 1;
            nextslidecontroller.FontSize = 15;
            nextslidecontroller.FontColor = "White";
            nextslidecontroller.Alignment = StageDisplayTextAlignment.Left;
            nextslidecontroller.DataReferenceObject = slidecontroller;
            #endregion
            nextslide.Content = nextslidecontroller;
            SelectedLayout.StageDisplayItems.Add(nextslide);
            #endregion

            #region Next Slide Notes
            MultipleItemInterfaceControlChildItem nextslidenotes =
                new MultipleItemInterfaceControlChildItem();
            nextslidenotes.TitleName = "Next Slide Notes";
            nextslidenotes.TitleColor = "Black";
            nextslidenotes.TitleFontSize = 12;
            nextslidenotes.Left = mNextSlideNotesLeft;
            nextslidenotes.Top = mNextSlideNotesTop;
            nextslidenotes.Height = mNextSlideNotesHeight;
            nextslidenotes.Width = mNextSlideNotesWidth;
            nextslidenotes.ContainerStyle =
                MultipleItemInterfaceControlChildItemContainerStyle.SingleBorder;
            nextslidenotes.IsShown = mIsNextSlideNotesVisible;
            nextslidenotes.BorderColor = "Orange";
            nextslidenotes.BackGroundColor = "Black";
            // Content
                #region The Content
                StageDisplayTextItem nextslidenotescontroller =
                        new StageDisplayTextItem();
                nextslidenotescontroller.FontColor = "White";
                nextslidenotescontroller.FontSize = 15;
                nextslidenotescontroller.Alignment =
                    StageDisplayTextAlignment.Left;
                // Notes are read now from the new next slide, and are empty when there is none.
                nextslidenotescontroller.DataReferenceObject =
                    slidecontroller.NextSlide != null ? slidecontroller.NextSlide.Notes : string.Empty;
                #endregion
            nextslidenotes.Content = nextslidenotescontroller;
            SelectedLayout.StageDisplayItems.Add(nextslidenotes);
            #endregion
        }
    }
}
