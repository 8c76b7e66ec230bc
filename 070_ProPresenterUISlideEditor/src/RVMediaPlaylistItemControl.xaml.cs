/*
 * Template for one media playlist entry. IsSelected is a dependency property whose change callback
 * moves the control between the Selected and Deselected visual states. IsExpanded is a plain
 * property that raises PropertyChanged and starts as true. Buttons reset a linked plan item held
 * as the DataContext, open the gear button's context menu, and reveal the file named in the media
 * path box in Windows Explorer.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.ComponentModel;

using System.Windows;
using System.Windows.Controls;

using ProPresenter.UI.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Tools.Resources;
using ProPresenter.Common;

namespace ProPresenter.UI.SlideEditor
{
    [TemplateVisualState(Name = "Selected", GroupName = "ItemSelectionStates")]
    [TemplateVisualState(Name = "Deselected", GroupName = "ItemSelectionStates")]
    public partial class RVMediaPlaylistItemControl : UserControl, INotifyPropertyChanged
    {
        private bool _isExpanded;

        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even when the value is unchanged.
        /// </summary>
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                _isExpanded = value;
                NotifyPropertyChanged("IsExpanded");
            }
        }

        /// <summary>
        /// Defaults to false; the callback fires only on a change, so the default alone never
        /// enters the Deselected state.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool),
            typeof(RVMediaPlaylistItemControl), new UIPropertyMetadata(false, new PropertyChangedCallback(UpdateState)));
        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        public static readonly DependencyProperty MediaPlaylistItemProperty = DependencyProperty.Register("MediaPlaylistItem",
            typeof(RVMediaPlaylistItem), typeof(RVMediaPlaylistItemControl));

        public RVMediaPlaylistItem MediaPlaylistItem
        {
            get { return (RVMediaPlaylistItem)GetValue(MediaPlaylistItemProperty); }
            set { SetValue(MediaPlaylistItemProperty, value); }
        }

        /// <summary>
        /// Static callback shared by all instances; d is the control whose IsSelected changed, and
        /// both states are entered with transitions.
        /// </summary>
        private static void UpdateState(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            RVMediaPlaylistItemControl targetedPlaylistItem = d as RVMediaPlaylistItemControl;
            if (targetedPlaylistItem != null)
            {
                bool usesTransitions = true;
                if (targetedPlaylistItem.IsSelected)
                    VisualStateManager.GoToState(targetedPlaylistItem, "Selected", usesTransitions);
                else
                    VisualStateManager.GoToState(targetedPlaylistItem, "Deselected", usesTransitions);
            }
        }

        public RVMediaPlaylistItemControl()
        {
            InitializeComponent();
            // Raises PropertyChanged during construction, before anything outside has had a chance
            // to subscribe.
            this.IsExpanded = true;
        }

        private void UnlinkBtn_Click(object sender, RoutedEventArgs e)
        {
            // Acts only when the DataContext is an RVPCOPlanItem; any other data context, or none,
            // leaves everything unchanged.
            if (this.DataContext == null || !(this.DataContext is RVPCOPlanItem))
                return;
            RVPCOPlanItem pcoPlanItem = this.DataContext as RVPCOPlanItem;
            pcoPlanItem.ResetPlanItem();
        }

        private void btnGear_Click(object sender, RoutedEventArgs e)
        {
            // The gear opens the button's menu under it.
            Button gear = sender as Button;
            if (gear != null && gear.ContextMenu != null)
            {
                gear.ContextMenu.PlacementTarget = gear;
                gear.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
                gear.ContextMenu.IsOpen = true;
            }
        }

        private void SearchPathBtn_Click(object sender, RoutedEventArgs e)
        {
            // A missing file shows a message with its path and starts nothing; any exception from
            // the check or from starting Explorer is logged rather than thrown.
            string targetFilePath = this.MediaPath.Text;
            try
            {
                if(!File.Exists(targetFilePath))
                {
                    RVMessageBox.Show(string.Format(RVMediaViewerResources.MESSAGE_MEDIA_DOES_NOT_EXIST, targetFilePath));
                    return;
                }

                StringBuilder args = new StringBuilder();
                // Explorer's /select switch opens the containing folder with the file highlighted;
                // the quotes keep a path with spaces as one argument, as in /select,"C:\Media\clip
                // one.mp4".
                args.Append("/select,");
                args.Append("\"" + targetFilePath + "\"");
                ProcessStartInfo p = new ProcessStartInfo("explorer.exe", args.ToString());
                p.WindowStyle = ProcessWindowStyle.Normal;
                Process.Start(p);
            }
            catch(Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
            }
        }

        #region INotifyPropertyChanged Members

        private void NotifyPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

        public event PropertyChangedEventHandler PropertyChanged;
       
        #endregion
    }
}
