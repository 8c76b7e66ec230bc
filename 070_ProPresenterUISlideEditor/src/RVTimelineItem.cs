namespace ProPresenter.UI.SlideEditor
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls.Primitives;
    using System.Windows.Shapes;
    using Microsoft.Win32;
    using ProPresenter.BO.Common;
    using ProPresenter.BO.RenderingEngine.Entities.Interface;
    using ProPresenter.UI.Common;
    using ProPresenter.UI.Tools;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// RV Timeline Item
    /// Concrete <see cref="RVListBoxItem"/> which is used
    /// in an <see cref="RVSlideGrouping"/> container to represent
    /// a visual view of a cue item. This item is 
    /// normally placed inside an <see cref="RVSlideTile"/> control.
    /// </summary>
    [TemplatePart(Name = ContainerName, Type = typeof(Canvas))]
    [TemplatePart(Name = ImageBoxName, Type = typeof(Image))]
    public class RVTimelineItem : RVListBoxItem
    {
        /// <summary>
        /// Tile container name.
        /// </summary>
        private const string ContainerName = "PART_Container";

        /// <summary>
        /// Image template name.
        /// </summary>
        private const string ImageBoxName = "PART_Image";

        /// <summary>
        /// Header template name
        /// </summary>
        private const string HeaderControlName = "PART_HeaderText";

        /// <summary>
        /// Indexer template name.
        /// </summary>
        private const string OffsetName = "PART_Offset";

        /// <summary>
        /// Slide count template name
        /// </summary>
        private const string SlideControlName = "PART_SlideText";

        /// <summary>
        /// InfoControlName
        /// </summary>
        private const string InfoControlName = "PART_Info";

        /// <summary>
        /// CueContainerName
        /// </summary>
        private const string CueContainerName = "PART_CueContainer";

        /// <summary>
        /// SubCuesVisibility Dependency Property registration
        /// </summary>
        public static readonly DependencyProperty SubCuesVisibilityProperty;
        
        /// <summary>
        /// Is called in this class' static constructor and specifies style metadata.
        /// </summary>
        static RVTimelineItem()
        {
            Type type = typeof(RVTimelineItem);
            // Points the default style lookup at this type, so the theme template for
            // RVTimelineItem is used instead of the RVListBoxItem one.
            DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));

            // Shares HeaderedContentControl.HeaderProperty with a default of "1". The property
            // type stays object, so the Header getter cast assumes only strings are set.
            HeaderProperty = HeaderedContentControl.HeaderProperty.AddOwner(type,
                new PropertyMetadata("1"));

            IsMediaCueProperty = DependencyProperty.Register("IsMediaCue",
                typeof(bool), typeof(RVTimelineItem), new PropertyMetadata(false));

            DisplayOffsetProperty = DependencyProperty.Register("DisplayOffset", typeof(String),
                typeof(RVTimelineItem), new PropertyMetadata(""));

            DisplayNameProperty = DependencyProperty.Register("DisplayName", typeof(string),
                typeof(RVTimelineItem), new PropertyMetadata(""));

            // Source has no metadata, so it defaults to null.
            SourceProperty = DependencyProperty.Register("Source", typeof(ImageSource), typeof(RVTimelineItem));

            SubCuesVisibilityProperty = DependencyProperty.Register(
                "SubCuesVisibility",
                typeof(Visibility),
                typeof(RVTimelineItem),
                new PropertyMetadata(Visibility.Visible));
        }

        /// <summary>
        /// Gets or sets Timeline Item ID
        /// </summary>
        public Guid ItemID { get; set; }

        /// <summary>
        /// Gets or sets HeaderControl
        /// </summary>
        public TextBlock HeaderControl { get; set; }

        /// <summary>
		/// Gets or sets OffsetControl
 		/// </summary>
		public TextBlock OffsetControl { get; set; }

		/// <summary>
		/// Gets or sets slide position control
		/// </summary>
		public TextBlock SlideControl { get; set; }

        /// <summary>
        /// Gets or sets ImageBox
        /// </summary>
        public Image ImageBox { get; set; }

        /// <summary>
        /// Gets or sets InfoControl
        /// </summary>
        public RVButton InfoControl { get; set; }

        /// <summary>
        /// Gets or sets CueContainer
        /// </summary>
        public Grid CueContainer { get; set; }

        /// <summary>
        /// Gets or sets Container
        /// </summary>
        public Canvas Container { get; set; }

        /// <summary>
        /// Gets or sets CueItem
        /// </summary>
        private RVCue CueItem { get; set; }

        /// <summary>
        /// Gets or sets Visibility of the RVSubCueSlideTile
        /// </summary>
        public Visibility SubCuesVisibility
        {
            get { return (Visibility)GetValue(SubCuesVisibilityProperty); }
            set { SetValue(SubCuesVisibilityProperty, value); }
        }

		/// <summary>
		/// Dependency Property: Header
		/// </summary>
		public static readonly DependencyProperty HeaderProperty;
		/// <summary>
		/// Gets or sets the slide header to be displayed on the tile.
		/// </summary>
		public string Header
        {
			get
			{
				return (string)GetValue(HeaderProperty);
			}
			set
			{
				this.SetValue(HeaderProperty, value);
			}
		}

        /// <summary>
		/// Dependency Property: Property defaults to false. Used to set the slide tile
        /// for different behaviors in the timeline window for cues with media content
		/// </summary>
		public static readonly DependencyProperty IsMediaCueProperty;

		/// <summary>
		/// Gets or sets IsMediaCue property
		/// </summary>
        public bool IsMediaCue
        {
			get
			{
				return (bool)GetValue(IsMediaCueProperty);
			}
			set
			{
				SetValue(IsMediaCueProperty, value);
			}
		}

		/// <summary>
		/// Dependency Property: DisplayOffset
		/// </summary>
		public static readonly DependencyProperty DisplayOffsetProperty;

		/// <summary>
		/// Gets or sets the displayOffset property
		/// </summary>
        public string DisplayOffset
        {
			get
			{
				return (string)GetValue(DisplayOffsetProperty);
			}
			set
			{
				SetValue(DisplayOffsetProperty, value);
			}
		}

		/// <summary>
		/// Dependency Property: DisplayName
		/// </summary>
		public static readonly DependencyProperty DisplayNameProperty;

		/// <summary>
		/// Gets or sets the displayname property
		/// </summary>
        public string DisplayName
        {
            get
            {
                return (string)GetValue(DisplayNameProperty);
            }
            set
            {
                SetValue(DisplayNameProperty, value);
            }
        }

        /// <summary>
        /// Dependency Property: Source
        /// </summary>
        public static readonly DependencyProperty SourceProperty;

        /// <summary>
        /// Gets or sets the source thumbnail that will be displayed in the slide tile.
        /// </summary>
        public ImageSource Source
        {
            get
            {
                return (ImageSource)GetValue(SourceProperty);
            }
            set
            {
                SetValue(SourceProperty, value);
            }
        }
		
		/// <summary>
		/// Initializes a new instance of the RVTimelineItem class with an item id
		/// </summary>
		/// <param name="itemID">The id of the timeline item.</param>
		public RVTimelineItem(Guid itemID)
        {
            this.ItemID = itemID;
        }

        /// <summary>
        /// Called when a dependency property changed.
        /// </summary>
        /// <param name="e">Is an instance of <see cref="DependencyPropertyChangedEventArgs"/>.</param>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            // Reacts only to DisplayOffset changes. Width is the set Width, not ActualWidth; while
            // it is unset (NaN) both comparisons are false and the shown text is left unchanged.
            if (e.Property.Name.Equals("DisplayOffset"))
            {                   
                if (this.OffsetControl != null)
                {
                    // Between 45 and 59 the new offset is shown shortened; from 59 to 60, and at 45
                    // or below, nothing changes.
                    if (this.Width < 59 && this.Width > 45)
                    {
                        this.OffsetControlTrimming();
                    }
                    // Above 60 the full offset string replaces any trimmed text.
                    if(this.Width > 60)
                    {
                        string displayOffset = DisplayOffset;            
                        this.OffsetControl.Text = displayOffset;
                    }
                }
            }
        }
        /// <summary>
        /// This Method trims the Offset when the window size is smaller 
        /// </summary>
        private void OffsetControlTrimming()
        {
            // Works from DisplayOffset, not from the text already shown. Example: "01:02:03"
            // becomes "..:02:03"; text with no colon, or with a colon in first place, only gets
            // ".." in front.
            string displayOffset = this.DisplayOffset;
            int trimIndex = displayOffset.IndexOf(":", StringComparison.CurrentCulture);
            if(trimIndex > 0)
                displayOffset = displayOffset.Remove(0, trimIndex);
            displayOffset = ".." + displayOffset;
            OffsetControl.Text = displayOffset;
        }

        /// <summary>
        /// Collapses the imagebox unless the slide is a media cue.
        /// </summary>
        /// <param name="sizeInfo">Size change info</param>
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);

            // ImageBox must already be set by the template; only media cues show their thumbnail.
            if (!this.IsMediaCue)
            {
                this.ImageBox.Visibility = Visibility.Collapsed;
            }
            else
            {
                this.ImageBox.Visibility = Visibility.Visible;
            }
        }

		/// <summary>
		/// Initializes a new instance of the RVTimelineItem class with a cue object
		/// </summary>
		/// <param name="cueItem">The cue item lining up our timeline.</param>
		public RVTimelineItem(RVCue cueItem)
        {
            // CueItem is set only by this constructor; items made with the other constructors
            // never write an offset on mouse up.
            this.CueItem = cueItem;
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public RVTimelineItem()
            : base()
        {           
        }

        /// <summary>
        /// Override the base onapplytemplate. Used to get template children etc.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Load template children
            this.GetTemplateChild();
        }

        /// <summary>
        /// Used to load the template children from the parent window. Used to populate properties based on cue type.
        /// </summary>
        private void GetTemplateChild()
        {
            // Each as cast leaves its property null when a part is missing or has another type;
            // OffsetControl and CueContainer are checked for null before use, ImageBox is not.
            this.Container = this.GetTemplateChild(ContainerName) as Canvas;

            this.ImageBox = this.GetTemplateChild(ImageBoxName) as Image;

            this.HeaderControl = this.GetTemplateChild(HeaderControlName) as TextBlock;
            this.OffsetControl = this.GetTemplateChild(OffsetName) as TextBlock;
            this.SlideControl = this.GetTemplateChild(SlideControlName) as TextBlock;
            this.CueContainer = this.GetTemplateChild(CueContainerName) as Grid;
            this.InfoControl = this.GetTemplateChild(InfoControlName) as RVButton;

        }

        /// <summary>
        /// Draw Cue Highlight Tick
        /// </summary>
        /// <param name="position">Used to create a cue highlight tick (ex: media item is playing, current slide is in slide btn, secondary is in the timer box)</param>
        public void AddHighlightCueTick(double position)
        {
                // Nothing happens without a PART_CueContainer. Each call adds another tick; none
                // are removed here.
                if (this.CueContainer != null)
                {
                    var cueRect = new Rectangle();

                    cueRect.HorizontalAlignment = HorizontalAlignment.Left;
                    cueRect.Width = 2.0f;
                    cueRect.StrokeThickness = 0.0f;
                    cueRect.Fill = Brushes.Green;

                    // position is the tick's left offset in WPF units inside the container; the
                    // 2-unit width and zero stroke keep it a thin solid bar.
                    cueRect.Margin = new Thickness(position, 0, 0, 0);
                    this.CueContainer.Children.Add(cueRect);
                }
       }

        /// <summary>
        ///  Handle OnMouseLeftButtonUp
        /// </summary>
        /// <param name="e">Args.</param>
        protected override void OnMouseLeftButtonUp(System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            // The drag has ended, so Canvas.Left holds the new position to convert back into a
            // time offset.
            this.SetCueTimeOffset();
        }

        /// <summary>
        /// Set Cue Time Offset
        /// </summary>
        private void SetCueTimeOffset()
        { 
            // Get the parent timeline viewer
            RVTimelineViewer parentControl = this.GetParent();
            
            if (this.CueItem != null && parentControl != null)
            {
                // Dividing by 107 reverses that factor as applied in
                // RVTimelineItemPositionConverter.
                double itemPos = (double)this.GetValue(Canvas.LeftProperty);
                double posResult = itemPos/107;

                int hours = 0;
                int minutes = 0;
                int seconds = 0;
                int milliseconds = 0;
                
                // A unit outside these three cases leaves every part 0, setting the offset to
                // zero.
                switch(parentControl.Timeline.MeasureUnit)
                { 
                    // Example: posResult 90 gives 1 hour 30 minutes. Fractions below a minute are
                    // dropped by the int casts.
                    case RVTimelineMeasureUnit.Hour:
                        {
                            hours = (int)(posResult / 60);
                            minutes = (int)(posResult % 60);
                            break;
                        }
                    case RVTimelineMeasureUnit.Minutes :
                        {
                            // Example: posResult 125 gives 2 minutes 5 seconds; the fraction is
                            // dropped.
                            minutes = (int)(posResult / 60);
                            seconds = (int)(posResult % 60);
                            break; 
                        }
                    case RVTimelineMeasureUnit.Seconds:
                        {
                            // Rounds to whole milliseconds first, then splits. Example: 12.3456
                            // gives 12346 ms, so 12 s and 346 ms.
                            seconds = (int)Math.Round(posResult * 1000);
                            milliseconds = seconds%1000;
                            seconds /=1000;
                            break;
                        }                   
                
                }
                // This is the only write-back to the cue; a negative Canvas.Left gives a negative
                // TimeSpan.
                this.CueItem.DisplayTimeOffset = new TimeSpan(0,hours, minutes, seconds, milliseconds);
            }
        }

        /// <summary>
        /// Gets reference to RVTimeLineViewer for Cue Duration Time.
        /// </summary>
        /// <returns>The timeline viewer holding this item, or null.</returns>
        private RVTimelineViewer GetParent()
        { 
            var parent = this as DependencyObject;

            // Starts at the visual parent and climbs until an RVTimelineViewer is found; returns
            // null at the root, and SetCueTimeOffset then does nothing.
            parent = VisualTreeHelper.GetParent(parent);
            RVTimelineViewer parentControl = parent as RVTimelineViewer;
            while (parentControl == null)
            {
                if (parent == null)
                {
                    break;
                }

                parent = VisualTreeHelper.GetParent(parent);
                parentControl = parent as RVTimelineViewer;
            }
            return parentControl;
        }
    } 
}
