/*
 * Playlist entry container inside RVPresentationControl that passes selection and slide navigation
 * on to the entry's embedded RVPresentationPlaylistItemControl. When the container loads, it reads
 * its IRVPlaylistItem from DataContext. For presentation, web, DVD cue and plan media entries it
 * then looks up the embedded control in its visual tree. The navigation and query methods work
 * through that control when it is present and visible; otherwise forward and backward navigation
 * hand off to the parent RVPresentationControl, which selects the neighbouring entry. Mouse
 * handling selects the entry on press or release, and with Ctrl held it clears slide selections in
 * other entries, with the parent's ResetScrollOffSet turned off meanwhile.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.UI.Common;
using ProPresenter.UI.SlideEditor.ViewModel;
using RVPCOPlanItem = ProPresenter.BO.RenderingEngine.Entities.RVPCOPlanItem;

namespace ProPresenter.UI.SlideEditor
{
    public partial class RVPlaylistItem : RVListBoxItem
    {
        /// <summary>
        /// View model cached on the first successful lookup; it stays null until the container sits
        /// under an RVPresentationControl whose DataContext is an RVEditorLayoutViewModel.
        /// </summary>
        RVEditorLayoutViewModel _LayoutVM;
        /// <summary>
        /// Set only when the Loaded handler runs; until then it is null and the type checks in the
        /// mouse and navigation handlers all fail.
        /// </summary>
        IRVPlaylistItem playlistItem;
        /// <summary>
        /// Embedded slide viewer for this entry; null before Loaded and for entry types
        /// GetTemplateChild does not search, in which case the forwarding methods below do nothing
        /// or fall back to SwitchControl.
        /// </summary>
        private RVPresentationPlaylistItemControl _presentationPlaylistControl;

        public static readonly DependencyProperty PlaylistPresentationProperty =
            DependencyProperty.Register("PlaylistPresentation", typeof(IRVPresentation), typeof(RVPlaylistItem));

        /// <summary>
        /// The parent search runs on every read, but once a view model has been found it is kept
        /// and never replaced.
        /// </summary>
        private RVEditorLayoutViewModel LayoutVM
        {
            get
            {
                RVPresentationControl parent = RVHelper.FindVisualParent(this, typeof(RVPresentationControl)) as RVPresentationControl;
                if (_LayoutVM == null && parent != null)
                {
                    var vm = parent.DataContext as RVEditorLayoutViewModel;
                    if (vm != null)
                    {
                        _LayoutVM = vm;
                    }
                }
                return _LayoutVM;
            }
        }
        internal System.Collections.ObjectModel.ReadOnlyCollection<RVDisplaySlide> SelectedSlides
        {
            // Precondition: the embedded control must already have been found by the Loaded
            // handler, as the field is read here without a null check.
            get { return _presentationPlaylistControl.SlideViewerInContiguousView.SelectedSlides; }
        }

        public IRVPresentation PlaylistPresentation
        {
            get { return (IRVPresentation)GetValue(PlaylistPresentationProperty); }
            set { SetValue(PlaylistPresentationProperty, value); }
        }

        static RVPlaylistItem()
        {
            Type type = typeof(RVPlaylistItem);
            DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));

            // Hooks IsSelected changes for every RVPlaylistItem so that selection state is pushed
            // to the layout view model and to the embedded viewer.
            ListBoxItem.IsSelectedProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(IsSelected_PropertyChangedCallback));
        }

        public RVPlaylistItem()
        {
        }
       
        /// <summary>
        /// Selecting an entry clears the layout view model's ActiveSlide; unselecting it sets the
        /// embedded viewer's ActiveSlideIndex to -1, so an entry that loses selection keeps no
        /// active slide.
        /// </summary>
        private static void IsSelected_PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var item = sender as RVPlaylistItem;
            if (item != null)
            {
                if ((bool)e.NewValue)
                {
                    var layoutVM = item.LayoutVM;
                    if (layoutVM != null)
                    {
                        layoutVM.ActiveSlide = null;
                    }
                }
                else
                {
                    item.ClearActiveSlide();
                }
            }
        }

        private void ClearActiveSlide()
        {
            // The viewer's PresentationView may be null before a presentation is bound, so both
            // levels are checked.
            if (_presentationPlaylistControl != null && _presentationPlaylistControl.SlideViewerInContiguousView.PresentationView != null)
            {
                _presentationPlaylistControl.SlideViewerInContiguousView.PresentationView.ActiveSlideIndex = -1;
            }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Subscribed here, so the lookup runs only once the template and DataContext are in
            // place; each template application adds another subscription.
            Loaded += new RoutedEventHandler(RVPlaylistItem_Loaded);
        }

        void RVPlaylistItem_Loaded(object sender, RoutedEventArgs e)
        {
            this.GetTemplateChild();
        }

        private void GetTemplateChild()
        {
            playlistItem = this.DataContext as IRVPlaylistItem;
            // Presentation, Web, DVDCue and PlanMedia entries render an embedded
            // RVPresentationPlaylistItemControl; any other type leaves the field unchanged.
            switch (playlistItem.ItemType)
            {
                case RVPlaylistItemType.Presentation:
                case RVPlaylistItemType.Web:
                case RVPlaylistItemType.DVDCue:
                case RVPlaylistItemType.PlanMedia:
                    _presentationPlaylistControl = RVHelper.FindVisualChild<RVPresentationPlaylistItemControl>(this, typeof(RVPresentationPlaylistItemControl));
                    break;
                default:
                    break;
            }
        }
        protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
        {
            // doSelect ends true only for RVPresentationPlaylistItem entries and for RVPCOPlanItem
            // entries that carry a PresentationDocumentItem. Other entries, pressed with no
            // modifier, are selected right away. In every remaining case an unselected item
            // pressed with the left button has the event marked handled so the press does not
            // select it, and selection is left to OnPreviewMouseLeftButtonUp.
            bool doSelect = false;
            if (!doSelect && playlistItem is RVPresentationPlaylistItem)
            {
                doSelect = true;
            }
            RVPCOPlanItem pco = playlistItem as RVPCOPlanItem;
            if (!doSelect && pco != null && pco.PresentationDocumentItem != null)
            {
                doSelect = true;
            }
            if (!doSelect && Keyboard.Modifiers == ModifierKeys.None)
            {
                SelectPlaylistItem();
            }
            else if (!IsSelected && e.LeftButton == MouseButtonState.Pressed)
            {
                e.Handled = true;
            }
            base.OnPreviewMouseDown(e);
        }

        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            // A plain release makes this entry the only selected one through SelectPlaylistItem.
            if (Keyboard.Modifiers == ModifierKeys.None)
            {
                SelectPlaylistItem();
            }
            else if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                // With Ctrl held, slide selections in the other entries are cleared, with scroll
                // resetting switched off for the duration and restored afterward.
                var playlist = RVHelper.FindVisualParent(this, typeof(RVPresentationControl)) as RVPresentationControl;
                bool orginalValue = playlist.ResetScrollOffSet;
                playlist.ResetScrollOffSet = false;
                if (playlist != null && playlist.Items.Count > 0)
                {
                    RVPresentationPlaylistItem presentationItem = null;
                    IRVPlaylistItem item = this.DataContext as IRVPlaylistItem;
                    if (item != null)
                    {
                        presentationItem = item as RVPresentationPlaylistItem;
                    }

                    foreach (IRVPlaylistItem playlistItem in playlist.Items)
                    {
                        var container = playlist.ItemContainerGenerator.ContainerFromItem(playlistItem) as
                                        RVPlaylistItem;
                        if (container != null && !container.Equals(this))
                        {
                            // When both entries are presentations of the same
                            // PresentationDocumentInfo, that entry's slide selection is kept; any
                            // other pairing clears it, provided that container's embedded control
                            // was found.
                            var presentation = container.DataContext as RVPresentationPlaylistItem;
                            if (presentation != null && presentationItem != null)
                            {
                                if (presentationItem.PresentationDocumentInfo !=
                                    presentation.PresentationDocumentInfo && container._presentationPlaylistControl != null)
                                {
                                    container._presentationPlaylistControl.UnselectAll();
                                }
                            }
                            else if (container._presentationPlaylistControl != null)
                            {
                                container._presentationPlaylistControl.UnselectAll();
                            }

                        }
                    }
                }
                playlist.ResetScrollOffSet = orginalValue;
            }
            base.OnPreviewMouseLeftButtonUp(e);
        }

        /// <summary>
        /// Makes this the only selected entry by calling UnselectAll and then setting IsSelected,
        /// with ResetScrollOffSet off so the parent's OnSelectionChanged skips recomputing the
        /// scroll offset. Does nothing when already selected or outside an RVPresentationControl.
        /// </summary>
        private void SelectPlaylistItem()
        {
            if (!IsSelected)
            {
                var playlist = RVHelper.FindVisualParent(this, typeof(RVPresentationControl)) as RVPresentationControl;
                if (playlist != null)
                {
                    bool orginalValue = playlist.ResetScrollOffSet;
                    playlist.ResetScrollOffSet = false;
                    playlist.UnselectAll();
                    IsSelected = true;
                    playlist.ResetScrollOffSet = orginalValue;
                }
            }
        }

        /// <summary>
        /// Losing entry selection also clears the slide selection inside the embedded viewer.
        /// </summary>
        protected override void OnUnselected(RoutedEventArgs e)
        {
            base.OnUnselected(e);
            if (_presentationPlaylistControl != null)
            {
                _presentationPlaylistControl.UnselectAll();
            }
        }

        /// <summary>
        /// Points the parent's CurrentItem at this container.
        /// </summary>
        public void SetCurrentItem()
        {
            var presentationControl = RVHelper.FindVisualParent(this, typeof(RVPresentationControl)) as RVPresentationControl;
            if (presentationControl != null)
            {
                presentationControl.CurrentItem = this;
            }
        }

        /// <summary>
        /// Passes index and direction straight to the embedded control; does nothing when no
        /// control was found.
        /// </summary>
        public void ActiveSlide(int index, bool forward)
        {
            if (_presentationPlaylistControl != null)
            {
                _presentationPlaylistControl.ActivateSlide(index, forward);
            }
        }

        /// <summary>
        /// Three cases. A visible embedded viewer advances its own active slide. A media, web,
        /// dispatch cue, plan or DVD cue entry with no active slide in the layout view model
        /// activates the first slide of its presentation view, or moves on when that view has no
        /// slides. Everything else moves to the next playlist entry through SwitchControl(true).
        /// </summary>
        public void MoveActiveSlideForward()
        {
            if (_presentationPlaylistControl != null && _presentationPlaylistControl.Visibility == Visibility.Visible)
            {
                _presentationPlaylistControl.MoveActiveSlideForward();
            }
            else if ((playlistItem is RVMediaPlaylistItem || playlistItem is RVWebPlaylistItem || playlistItem is RVDispatchCuePlaylistItem || playlistItem is RVPCOPlanItem || playlistItem is RVDVDCuePlaylistItem) && LayoutVM.ActiveSlide == null)
            {
                var presView = GetValidPresenationView();
                if (presView.Slides.Count > 0)
                {
                    LayoutVM.SetActiveSlide(presView.Slides[0], true);
                }
                else
                {
                    SwitchControl(true);
                }
            }
            else
            {
                SwitchControl(true);
            }
        }

        /// <summary>
        /// The presentation view the entry's item makes of itself (media, web, DVD and plan items
        /// show as a one-slide presentation), or the entry's own presentation when it makes none.
        /// </summary>
        private IRVPresentation GetValidPresenationView()
        {
            IRVPresentation view = playlistItem != null ? playlistItem.GetPresentationView() : null;
            return view ?? PlaylistPresentation;
        }

        /// <summary>
        /// Asks the parent RVPresentationControl to select the entry after (forward) or before this
        /// one, identified by this container's DataContext; nothing happens without a parent or
        /// without an IRVPlaylistItem DataContext.
        /// </summary>
        private void SwitchControl(bool forward)
        {
            var player = RVHelper.FindVisualParent<RVPresentationControl>(this);
            if (player != null)
            {
                var item = this.DataContext as IRVPlaylistItem;
                if (item != null)
                {
                    if (forward)
                    {
                        player.MoveToNextControl(item);
                    }
                    else
                    {
                        player.MoveToPreviousControl(item);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike forward navigation there is no first-slide case: without a visible embedded
        /// viewer it always moves to the previous entry.
        /// </summary>
        public void MoveActiveSlideBackward()
        {
            if (_presentationPlaylistControl != null && _presentationPlaylistControl.Visibility == Visibility.Visible)
            {
                _presentationPlaylistControl.MoveActiveSlideBackward();
            }
            else
            {
                SwitchControl(false);
            }
        }

        /// <summary>
        /// A hidden or missing viewer ignores the request.
        /// </summary>
        internal void ActivateSlideAtIndex(int index)
        {
            if (_presentationPlaylistControl != null && _presentationPlaylistControl.Visibility == Visibility.Visible)
            {
                _presentationPlaylistControl.ActivateSlideAtIndex(index);
            }
        }

        /// <summary>
        /// Both the viewer's previous and current slide selection are set to the same slide, and
        /// only while the viewer is visible.
        /// </summary>
        internal void UpdateSelectedSlide(RVDisplaySlide slide)
        {
            if (_presentationPlaylistControl != null && _presentationPlaylistControl.Visibility == Visibility.Visible)
            {
                _presentationPlaylistControl.SlideViewerInContiguousView.PreviousSelectedSlide = slide;
                _presentationPlaylistControl.SlideViewerInContiguousView.SelectedSlide = slide;
            }
        }

        /// <summary>
        /// -1 means no visible viewer with a bound presentation view, and is also the value
        /// ClearActiveSlide writes.
        /// </summary>
        internal int GetActiveSlideIndex()
        {
            int result = -1;
            if (_presentationPlaylistControl != null && _presentationPlaylistControl.Visibility == Visibility.Visible && _presentationPlaylistControl.SlideViewerInContiguousView.PresentationView != null)
            {
                result = _presentationPlaylistControl.SlideViewerInContiguousView.PresentationView.ActiveSlideIndex;
            }
            return result;
        }

        /// <summary>
        /// Returns an empty string, never null, when the viewer is hidden or unbound or the
        /// presentation has no name.
        /// </summary>
        internal string GetActivePresentationName()
        {
            string result = string.Empty;
            if (_presentationPlaylistControl != null && _presentationPlaylistControl.Visibility == Visibility.Visible && _presentationPlaylistControl.SlideViewerInContiguousView.PresentationView != null &&
                _presentationPlaylistControl.SlideViewerInContiguousView.PresentationView.Presentation != null)
            {
                result = _presentationPlaylistControl.SlideViewerInContiguousView.PresentationView.Presentation.Name ?? string.Empty;
            }
            return result;
        }
    }
}
