/*
 * RVListBoxItem is a ListBoxItem that, when EnableSelectionOnMouseUp is set, lets a press on an
 * already selected item pass unhandled and runs the base press handling on release instead. The
 * press and release overrides share the selected flag, so each release relies on its matching
 * press having run first.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    public class RVListBoxItem: ListBoxItem, IRVControl
    {
        /// <summary>
        /// False by default, which leaves both mouse overrides passing straight through to
        /// ListBoxItem.
        /// </summary>
        public bool EnableSelectionOnMouseUp { get; set; }

        public RVListBoxItem() : base()
        {
            this.Loaded += RVListBoxItem_Loaded;
            this.Unloaded += RVListBoxItem_Unloaded;
        }

        protected override void OnMouseLeftButtonDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            if (EnableSelectionOnMouseUp == true)
            {
                // While an RVPresentationInfo's name is being edited, the press goes to the base
                // class at once so editing is not disturbed.
                if(DataContext is ProPresenter.BO.RenderingEngine.Entities.RVPresentationInfo)
                {
                    ProPresenter.BO.RenderingEngine.Entities.RVPresentationInfo item = DataContext as ProPresenter.BO.RenderingEngine.Entities.RVPresentationInfo;
                    if (item.IsEditingName == true)
                    {
                        selected = false;
                        base.OnMouseLeftButtonDown(e);
                        return;
                    }
                }
                selected = false;
                // An unselected item is selected on press as usual and marked; an already selected
                // item skips the base call here.
                if(this.IsSelected == false)
                {
                    base.OnMouseLeftButtonDown(e);
                    selected = true;
                }
            }
            else
            {
                base.OnMouseLeftButtonDown(e);
            }
        }

        protected override void OnMouseLeftButtonUp(System.Windows.Input.MouseButtonEventArgs e)
        {
            if (EnableSelectionOnMouseUp == true)
            {
                // False after a skipped press, so for example pressing then releasing an already
                // selected item runs base.OnMouseLeftButtonDown here, on release.
                if (selected == false)
                {
                    if (DataContext is ProPresenter.BO.RenderingEngine.Entities.RVPresentationInfo)
                    {
                        ProPresenter.BO.RenderingEngine.Entities.RVPresentationInfo item = DataContext as ProPresenter.BO.RenderingEngine.Entities.RVPresentationInfo;
                        // During a name edit the release is handled normally instead of replaying
                        // the press.
                        if (item.IsEditingName == true)
                        {
                            base.OnMouseLeftButtonUp(e);
                            return;
                        }
                    }
                    base.OnMouseLeftButtonDown(e);
                }
                // Cleared on every release so the next press starts from a known state.
                selected = false;
            }
            else
            {
                base.OnMouseLeftButtonUp(e);
            }
        }
        static RVListBoxItem()
        {
            Type type = typeof(RVListBoxItem);
            DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
        }

        private void RVListBoxItem_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVListBoxItem_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// True only between a press that selected a previously unselected item and its release.
        /// </summary>
        bool selected = false;
    }
}
