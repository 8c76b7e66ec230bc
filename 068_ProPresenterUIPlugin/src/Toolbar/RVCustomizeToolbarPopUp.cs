using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.Plugin.Enum;

namespace ProPresenter.UI.Plugin.Toolbar
{
    /// <summary>
    /// The one popup shown under a toolbar while it is customized: it lists the kinds of toolbar
    /// items, and the toolbar's items can be dragged about meanwhile. Closing it saves the toolbar
    /// document (the toolbar does that).
    /// </summary>
    public class RVCustomizeToolbarPopUp : Popup
    {
        private static RVCustomizeToolbarPopUp _instance;

        private RVCustomizeToolbarPopUp()
        {
            Width = 400;
            StaysOpen = true;
            ListBox itemTypes = new ListBox { MaxHeight = 300, ItemsSource = Enum.GetValues(typeof(RVToolbarItemType)) };
            Child = new Border { Background = SystemColors.ControlBrush, BorderBrush = Brushes.Gray, BorderThickness = new Thickness(1), Padding = new Thickness(6), Child = itemTypes };
            IsCustomBehaviourEnabled = true;
        }

        public static RVCustomizeToolbarPopUp GetInstance()
        {
            if (_instance == null)
            {
                _instance = new RVCustomizeToolbarPopUp();
            }
            return _instance;
        }

        /// <summary>The toolbar being customized.</summary>
        public RVToolbar CustomizeToolbar { get; set; }

        /// <summary>The document of the toolbars, saved when customizing ends.</summary>
        public RVToolbarDocument ToolbarDoc
        {
            get { return RVToolbarDocument.GetInstance(); }
        }

        /// <summary>Off while a toolbar item is dragged out of the toolbar.</summary>
        public bool IsCustomBehaviourEnabled { get; set; }
    }
}
