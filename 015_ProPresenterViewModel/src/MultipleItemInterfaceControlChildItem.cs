using ProPresenter.Model;
using System;

namespace ProPresenter.ViewModel
{
	#region Multi Item Interface Class

	/// <summary>
	/// The Child Item class
	/// </summary>
	public class MultipleItemInterfaceControlChildItem : BaseItem
	{
		#region Private Fields

		/// <summary>
		/// Every setter below raises a change notification whose string must match the property
		/// name exactly, or bound views will not refresh.
		/// </summary>
		private string titlename;
		private bool isshown;
		/// <summary>
		/// Size and position are whole pixels; the view model truncates drag deltas to int before
		/// storing them.
		/// </summary>
		private int height;
		private int width;
		private int top;
		private int left;
		/// <summary>
		/// A double so the move command can keep stacking one above the current highest value.
		/// </summary>
		private double zindex;
		private object content;
		/// <summary>
		/// Holds the enum's zero value until SelectContainerStyle parses a name into it.
		/// </summary>
		private MultipleItemInterfaceControlChildItemContainerStyle containerstyle;
		private Guid index;
		/// <summary>
		/// Starts hidden; moving or resizing the item switches it on, and the toggle command flips
		/// it.
		/// </summary>
		private bool showcontainerattributes = false;
		/// <summary>
		/// Colors are plain strings; no format check is done here.
		/// </summary>
		private string bordercolor;
		private string backgroundcolor;
		private string titlecolor;
		private int titlefontsize;
		#endregion

		/// <summary>
		/// The Font Size to be applied to the Title
		/// </summary>
		public int TitleFontSize
		{
			get
			{
				return titlefontsize;
			}
			set
			{
				titlefontsize = value;
				NotifyPropertyChanged("TitleFontSize");
			}
		}

		/// <summary>
		/// The Title Color
		/// </summary>
		public string TitleColor
		{
			get
			{
				return titlecolor;
			}
			set
			{
				titlecolor = value;
				NotifyPropertyChanged("TitleColor");
			}
		}
		/// <summary>
		/// The Background Color
		/// </summary>
		public string BackGroundColor
		{
			get
			{
				return backgroundcolor;
			}
			set
			{
				backgroundcolor = value;
				NotifyPropertyChanged("BackGroundColor");
			}
		}
		/// <summary>
		/// The Border Color
		/// </summary>
		public string BorderColor
		{
			get
			{
				return bordercolor;
			}
			set
			{
				bordercolor = value;
				NotifyPropertyChanged("BorderColor");
			}
		}
		/// <summary>
		/// Should the Container Attributes be Shown
		/// </summary>
		public bool ShowContainerAttributes
		{
			get { return showcontainerattributes; }
			set 
			{
				showcontainerattributes = value;
				NotifyPropertyChanged("ShowContainerAttributes");
			}
		}
		/// <summary>
		/// The Child Item Constructor
		/// </summary>
		public MultipleItemInterfaceControlChildItem()
		{
			// Index is set only here and has no setter, so each item keeps one fresh Guid that the
			// commands use to find it.
			index = Guid.NewGuid();
		}

		/// <summary>
		/// The Unique Identifier for the Child Item
		/// </summary>
		public Guid Index
		{
			get
			{
				return index;
			}
		}

		/// <summary>
		/// Gets or sets the content of the Child Item
		/// </summary>
		public object Content
		{
			get
			{
				return content;
			}
			// The view model also raises "Content" after a move or resize without assigning a new
			// value.
			set
			{
				content = value;
				NotifyPropertyChanged("Content");
			}
		}

		/// <summary>
		/// Gets or sets the Child Item Container
		/// </summary>
		public MultipleItemInterfaceControlChildItemContainerStyle ContainerStyle
		{
			get
			{
				return containerstyle;
			}
			set
			{
				containerstyle = value;
				NotifyPropertyChanged("ContainerStyle");
			}
		}

		/// <summary>
		/// Gets or sets the Child Item Z-Index
		/// </summary>
		public double ZIndex
		{
			get
			{
				return zindex;
			}
			set
			{
				zindex = value;
				NotifyPropertyChanged("ZIndex");
			}
		}

		/// <summary>
		/// Gets or sets whether the Child Item should be Shown
		/// </summary>
		public bool IsShown
		{
			get
			{
				return isshown;
			}
			set
			{
				isshown = value;
				NotifyPropertyChanged("IsShown");
			}
		}

		/// <summary>
		/// Gets or sets the Child Item Left
		/// </summary>
		public int Left
		{
			get
			{
				return left;
			}
			set
			{
				left = value;
				NotifyPropertyChanged("Left");
			}
		}

		/// <summary>
		/// Gets or sets the Child Item Top
		/// </summary>
		public int Top
		{
			get
			{
				return top;
			}
			set
			{
				top = value;
				NotifyPropertyChanged("Top");
			}
		}

		/// <summary>
		/// Gets or sets the Child Item Width
		/// </summary>
		public int Width
		{
			get
			{
				return width;
			}
			set
			{
				width = value;
				NotifyPropertyChanged("Width");
			}
		}

		/// <summary>
		/// Gets or sets the Child Item Height
		/// </summary>
		public int Height
		{
			get
			{
				return height;
			}
			set
			{
				height = value;
				NotifyPropertyChanged("Height");
			}
		}

		/// <summary>
		/// Gets or sets the Child Item Title
		/// </summary>
		public string TitleName
		{
			get
			{
				return titlename;
			}
			set
			{
				titlename = value;
				NotifyPropertyChanged("TitleName");
			}
		}
	}

	#endregion
}
