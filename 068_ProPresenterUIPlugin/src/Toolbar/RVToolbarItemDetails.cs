/*
 * Wraps a saved toolbar item with the display settings the toolbar binds to: image, small-size
 * flag and style, each raising PropertyChanged when set. FromToolbarItem creates instances with
 * the display settings at their defaults, and Clone copies them.
 */
using System;
using System.ComponentModel;
using System.Windows.Media;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.Plugin.Enum;

namespace ProPresenter.UI.Plugin.Toolbar
{
    /// <summary>
    /// One toolbar entry as the toolbar shows it: the saved toolbar item plus the look the toolbar
    /// gives it (size, style, image). Clones share the saved item.
    /// </summary>
    public class RVToolbarItemDetails : INotifyPropertyChanged, ICloneable
    {
        private ImageSource _largeImageSource;
        private bool _useSmallSize;
        private RVToolbarStyle _toolbarItemStyle;

        public RVToolbarItem ToolbarItem { get; set; }

        public ImageSource LargeImageSource
        {
            get { return _largeImageSource; }
            set { _largeImageSource = value; OnPropertyChanged("LargeImageSource"); }
        }

        public bool UseSmallSize
        {
            get { return _useSmallSize; }
            set { _useSmallSize = value; OnPropertyChanged("UseSmallSize"); }
        }

        public RVToolbarStyle ToolbarItemStyle
        {
            get { return _toolbarItemStyle; }
            set { _toolbarItemStyle = value; OnPropertyChanged("ToolbarItemStyle"); }
        }

        public static RVToolbarItemDetails FromToolbarItem(RVToolbarItem item)
        {
            // The image stays null, UseSmallSize false and the style the enum's default value
            // until the caller sets them.
            return new RVToolbarItemDetails { ToolbarItem = item };
        }

        public object Clone()
        {
            // Shallow copy: the clone refers to the same ToolbarItem and ImageSource objects, so a
            // change to the saved item through one shows in the other.
            RVToolbarItemDetails clone = (RVToolbarItemDetails)MemberwiseClone();
            // Without this the clone would keep the original's subscribers, and setting a property
            // on the clone would notify listeners bound to the original.
            clone.PropertyChanged = null;
            return clone;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
