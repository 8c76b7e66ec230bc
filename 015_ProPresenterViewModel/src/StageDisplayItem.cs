using ProPresenter.Model;
using System;

namespace ProPresenter.ViewModel
{
	/// <summary>
	/// The Common Display Item Class
	/// </summary>
	public class StageDisplayItem : BaseItem
	{
		/// <summary>
		/// Raises a change notification only when the reference is replaced, not when the
		/// referenced object changes.
		/// </summary>
		private object datareferenceobject;

		/// <summary>
		/// Object to Share Data between Borders for One-Way or Two-Way Data Binding
		/// </summary>
		public object DataReferenceObject
		{
			get
			{ 
				return datareferenceobject;	
			}
			set
			{
				datareferenceobject = value;
				NotifyPropertyChanged("DataReferenceObject");
			}
		}

	}

	/// <summary>
	/// A Text Item Display Class
	/// </summary>
	public class StageDisplayTextItem : StageDisplayItem
	{
		private int fontsize;
		private StageDisplayTextAlignment alignment;
		private string fontcolor;

		/// <summary>
		/// Font Color
		/// </summary>
		public string FontColor
		{
			get
			{
				return fontcolor;
			}
			set
			{
				fontcolor = value;
				NotifyPropertyChanged("FontColor");
			}
		}

		/// <summary>
		/// The Display Alignment of the Text
		/// </summary>
		public StageDisplayTextAlignment Alignment
		{
			get
			{
				return alignment;
			}
			set
			{
				alignment = value;
				NotifyPropertyChanged("Alignment");
			}
		}

		/// <summary>
		/// The Text Font Size
		/// </summary>
		public int FontSize
		{
			get
			{
				return fontsize;
			}
			set
			{
				fontsize = value;
				NotifyPropertyChanged("FontSize");
			}
		}
	}

	/// <summary>
	/// A Clock Display Item
	/// </summary>
	public class StageDisplayClockItem : StageDisplayTextItem
	{
		/// <summary>
		/// Inherits font size, color and alignment from the text item.
		/// </summary>
		private StageDisplayClockType clocktype;
		private StageDisplayClockDisplayOption clockdisplayoption;
		private string runovercolor;
		private bool runovercolorflag;

		/// <summary>
		/// If Run - Over Color is Enabled
		/// </summary>
		public bool RunOverColorFlag
		{
			get { return runovercolorflag; }
			set 
			{ 
				runovercolorflag = value;
				NotifyPropertyChanged("RunOverColorFlag");
			}
		}

		/// <summary>
		/// Run Over Color
		/// </summary>
		public string RunOverColor
		{
			get
			{
				return runovercolor;
			}
			set
			{
				runovercolor = value;
				NotifyPropertyChanged("RunOverColor");
			}
		}

		/// <summary>
		/// Clock Display Option
		/// </summary>
		public StageDisplayClockDisplayOption ClockDisplayOption
		{
			get
			{
				return clockdisplayoption;
			}
			set
			{
				clockdisplayoption = value;
				NotifyPropertyChanged("ClockDisplayOption");
			}
		}

		/// <summary>
		/// The Display Clock Type
		/// </summary>
		public StageDisplayClockType ClockType
		{
			get
			{
				return clocktype;
			}
			set
			{
				// Raises a change notification, so bound views pick up a new ClockType.
				clocktype = value;
				NotifyPropertyChanged("ClockType");
			}
		}
	}

	/// <summary>
	/// A Message Display Item
	/// </summary>
	public class StageDisplayMessageItem : StageDisplayTextItem
	{
		private string flashcolor;
		private bool flashcolorflag;
		private string defaultflashcolor;

		/// <summary>
		/// Flash Color Option
		/// </summary>
		public bool FlashColorFlag
		{
			get { return flashcolorflag; }
			set 
			{
				flashcolorflag = value;
				// Turning the flag on copies DefaultFlashColor into FlashColor, and turning it off
				// sets "Transparent". Any custom FlashColor set in between is lost on the next
				// toggle.
				if (flashcolorflag)
				{
					FlashColor = DefaultFlashColor;
				}
				else
				{
					FlashColor = "Transparent";
				}
				// Raised after FlashColor's own notification, so listeners see the new color
				// before the flag change.
				NotifyPropertyChanged("FlashColorFlag"); 
			}
		}

		/// <summary>
		/// Flash Color
		/// </summary>
		public string FlashColor
		{
			get
			{
				return flashcolor;
			}
			set
			{
				flashcolor = value;
				NotifyPropertyChanged("FlashColor");
			} 
		}

		/// <summary>
		/// Default Flash Color
		/// </summary>
		public string DefaultFlashColor
		{
			get
			{
				return defaultflashcolor;
			}
			set
			{
				defaultflashcolor = value;
				// While the flag is on, a new default is pushed into FlashColor immediately; while
				// it is off, FlashColor keeps "Transparent".
				if (FlashColorFlag)
				{
					FlashColor = DefaultFlashColor;
				}
				NotifyPropertyChanged("DefaultFlashColor");
			}
		}
	}

	/// <summary>
	/// A Chord Chart Display Item
	/// </summary>
	public class StageDisplayChordChart : StageDisplayItem
	{
		private string filepath;
		/// <summary>
		/// The page number is not checked against the file here.
		/// </summary>
		private int selectedpage;

		/// <summary>
		/// Selected ChordPro Page
		/// </summary>
		public int SelectedPage
		{
			get { return selectedpage; }
			set 
			{
				selectedpage = value;
				NotifyPropertyChanged("SelectedPage");
			}
		}

		/// <summary>
		/// ChordPro File Path
		/// </summary>
		public string FilePath
		{
			get { return filepath; }
			set 
			{
				filepath = value;
				NotifyPropertyChanged("FilePath");
			}
		}
	}

	/// <summary>
	/// A Preview Slide Display Item
	/// </summary>
	public class StageDisplaySlideItem : StageDisplayTextItem
	{
		/// <summary>
		/// No range check is done on the index here.
		/// </summary>
		private int slideindex;
		private StageDisplaySlideType slidetype;

		/// <summary>
		/// Slide Type
		/// </summary>
		public StageDisplaySlideType SlideType
		{
			get { return slidetype; }
			set 
			{
				slidetype = value;
				NotifyPropertyChanged("SlideType");
			}
		}

		/// <summary>
		/// Primary / Next Preview Slide Index
		/// </summary>
		public int SlideIndex
		{
			get 
			{ 
				return slideindex; 
			}
			set 
			{
				slideindex = value;
				NotifyPropertyChanged("SlideIndex");
			}
		}
	}

	/// <summary>
	/// A Web Display Item
	/// </summary>
	public class StageDisplayWebItem : StageDisplayItem
	{
		private Uri source;

		/// <summary>
		/// The Site URI to display
		/// </summary>
		public Uri SiteUrl
		{
			get { return source; }
			// Raises no change notification, unlike the other stage display properties.
			set { source = value; }
		}
	}
}
