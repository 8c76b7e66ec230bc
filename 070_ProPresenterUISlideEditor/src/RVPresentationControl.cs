/*
 * List box that hosts playlist entries as RVPlaylistItem containers and links the slide editor's
 * navigation calls to them. Calls such as MoveActiveSlideForward, GetActiveSlideIndex and
 * ActivateSlideAtIndex look up the container of SelectedItem and delegate to it. A container calls
 * MoveToNextControl or MoveToPreviousControl back when it cannot move further itself, and these
 * select the neighbouring entry and update the RVEditorLayoutViewModel's ActivePresentation.
 * Selection changes scroll the last selected entry into view and, while ResetScrollOffSet is true,
 * set the enclosing ScrollViewer's offset from the heights of the entries above it.
 * ItemAspectRatio follows the width and height of the view model's active presentation.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.UI.Common;
using ProPresenter.UI.SlideEditor.ViewModel;
using RVPlaylistItem = ProPresenter.UI.SlideEditor.RVPlaylistItem;
using RVPresentation = ProPresenter.BO.RenderingEngine.Entities.RVPresentation;
using RVPlaylistItemType = ProPresenter.BO.RenderingEngine.Entities.Enum.RVPlaylistItemType;
using System.Collections.ObjectModel;

namespace ProPresenter.UI.SlideEditor
{
	public class RVPresentationControl : RVListBox
	{
        /// <summary>
        /// Width over height of the active presentation; starts at 1 until a presentation is known.
        /// </summary>
        public static readonly DependencyProperty ItemAspectRatioProperty =
           DependencyProperty.Register("ItemAspectRatio", typeof(Double), typeof(RVPresentationControl), new PropertyMetadata((Double)1));

        
        public static readonly DependencyProperty LockedProperty =
            DependencyProperty.Register("Locked", typeof(Boolean), typeof(RVPresentationControl), new PropertyMetadata(true));

        /// <summary>
        /// Containers set this to false around their own selection changes so that
        /// ResetScrollViewerOffset leaves the scroll position alone, then restore the previous
        /// value.
        /// </summary>
        public bool ResetScrollOffSet { get; set; }
		public RVPresentationControl()
		{
		    ResetScrollOffSet = true;
			AttachEvents();
		}

		private void AttachEvents()
		{
		}

		/// <summary>
		/// Sets CurrentItem to the first entry's container, the same way SetCurrentItem does.
		/// </summary>
		private void RVPresentationControl_Loaded(object sender, RoutedEventArgs e)
		{
		    if (Items.Count > 0)
            {
                CurrentItem = ItemContainerGenerator.ContainerFromItem(Items[0]) as RVPlaylistItem;
            }
		}

        public double ItemAspectRatio
        {
            get { return (double) GetValue(ItemAspectRatioProperty); }
            set { SetValue(ItemAspectRatioProperty, value); }
        }
        
        public bool Locked
        {
            get { return (bool) GetValue(LockedProperty); }
            set { SetValue(LockedProperty, value); }
        }

        public RVEditorLayoutViewModel EditorVM
        {
            get { return DataContext as RVEditorLayoutViewModel; }
        }
        /// <summary>
        /// Holds whichever item IsItemItsOwnContainerOverride was asked about last.
        /// </summary>
        private IRVPlaylistItem PlaylistItem { get; set; }
        public RVPlaylistItem CurrentItem { get; set; }

        /// <summary>
        /// Slides selected inside the selected entry's viewer; an empty collection when no
        /// RVPlaylistItem container is found for SelectedItem.
        /// </summary>
        internal ReadOnlyCollection<RVDisplaySlide> SelectedSlides 
        { 
            get 
            {
                ReadOnlyCollection<RVDisplaySlide> result = new ReadOnlyCollection<RVDisplaySlide>(new List<RVDisplaySlide>());
                RVPlaylistItem container = ItemContainerGenerator.ContainerFromItem(SelectedItem) as RVPlaylistItem;
                if (container != null)
                {
                    result = new ReadOnlyCollection<RVDisplaySlide>(container.SelectedSlides);
                }
                return result; 
            } 
        }

        /// <summary>
        /// ContainerFromItem returns null when the first entry's container has not been generated
        /// yet, so CurrentItem can be null right after the items change.
        /// </summary>
        public void SetCurrentItem()
        {
            if (Items.Count > 0)
            {
                CurrentItem = ItemContainerGenerator.ContainerFromItem(Items[0]) as RVPlaylistItem;
            }
        }

        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            SetCurrentItem();
        }

        protected override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            base.OnItemsSourceChanged(oldValue, newValue);
            SetCurrentItem();
        }

        /// <summary>
        /// Finds playlistItem by Equals; when it is not in the list, index stays 0 and the second
        /// entry is chosen. Example with three entries: a match at index 1 makes index 2, that
        /// entry is selected and true is returned, while a match at index 2 returns false.
        /// Selection happens only in SlideEditor mode.
        /// </summary>
        public bool MoveToNextControl(IRVPlaylistItem playlistItem)
        {
            bool result = false;
            if (Items != null && Items.Count > 0)
            {
                int index = 0;
                for (int i = 0; i < Items.Count; i++)
                {
                    IRVPlaylistItem item = Items[i] as IRVPlaylistItem;
                    if (item != null && item.Equals(playlistItem))
                    {
                        index = i;
                        break;
                    }
                }

                if (index >= 0 && index + 1 < Items.Count)
                {
                    index++;
                    IRVPlaylistItem item = Items[index] as IRVPlaylistItem;
                    if (item != null && EditorVM.Mode == ViewMode.SlideEditor)
                    {
                        // Presentation, PlanMedia, Web and DVDCue entries become the active
                        // presentation through their presentation view, left unchanged when that
                        // view is null; other types clear it.
                        if (item.ItemType == RVPlaylistItemType.Presentation || item.ItemType == RVPlaylistItemType.PlanMedia || item.ItemType == RVPlaylistItemType.Web || item.ItemType == RVPlaylistItemType.DVDCue)
                        {
                            IRVPresentation rvp = item.GetPresentationView();
                            if (rvp != null)
                            {
                                EditorVM.ActivePresentation = rvp;
                            }
                        }
                        else
                        {
                            EditorVM.ActivePresentation = null;
                        }
                        // The previous selection in the view model's ActivePlaylist is cleared
                        // before the new entry is marked selected.
                        EditorVM.ActivePlaylist.UnselectAll();
                        item.IsSelected = true;
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same search as MoveToNextControl but stepping to index - 1; a match at index 0 returns
        /// false, as does a missing item, since index then stays 0. Only Presentation entries set
        /// ActivePresentation, from PresentationDocumentItem; every other type clears it.
        /// </summary>
        public bool MoveToPreviousControl(IRVPlaylistItem playlistItem)
        {
            bool result = false;
            if (Items != null && Items.Count > 0)
            {
                int index = 0;
                for (int i = 0; i < Items.Count; i++)
                {
                    IRVPlaylistItem item = Items[i] as IRVPlaylistItem;
                    if (item != null && item.Equals(playlistItem))
                    {
                        index = i;
                        break;
                    }
                }

                if (index - 1 >= 0 && index < Items.Count)
                {
                    index--;
                    IRVPlaylistItem item = Items[index] as IRVPlaylistItem;
                    if (item != null && EditorVM.Mode == ViewMode.SlideEditor)
                    {
                        if (item.ItemType == RVPlaylistItemType.Presentation)
                        {
                            RVPresentationPlaylistItem presentationItem = item as RVPresentationPlaylistItem;
                            if (presentationItem != null)
                            {
                                EditorVM.ActivePresentation = presentationItem.PresentationDocumentItem;
                            }
                        }
                        else
                        {
                            EditorVM.ActivePresentation = null;
                        }
                        EditorVM.ActivePlaylist.UnselectAll();
                        item.IsSelected = true;
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Acts on the selected entry only; with nothing selected or no generated container it does
        /// nothing.
        /// </summary>
        public void MoveActiveSlideForward()
        {
            if (SelectedItem != null)
            {
                var container = ItemContainerGenerator.ContainerFromItem(SelectedItem) as RVPlaylistItem;
                if (container != null)
                {
                    container.MoveActiveSlideForward();
                }
            }
        }

        internal void UpdateSelectedSlide(RVDisplaySlide slide)
        {
            // The mode is read from the instance returned by GetInstance rather than from
            // EditorVM, and the slide is mirrored into the entry only outside SlideEditor mode.
            if (ViewModel.RVEditorLayoutViewModel.GetInstance().Mode != ViewMode.SlideEditor && SelectedItem != null)
            {
                var container = ItemContainerGenerator.ContainerFromItem(SelectedItem) as RVPlaylistItem;
                if (container != null)
                {
                    container.UpdateSelectedSlide(slide);
                }
            }
        }

        /// <summary>
        /// -1 when nothing is selected or when the selected entry reports no active slide.
        /// </summary>
        internal int GetActiveSlideIndex()
        {
            int result = -1;
            if (SelectedItem != null)
            {
                var container = ItemContainerGenerator.ContainerFromItem(SelectedItem) as RVPlaylistItem;
                if (container != null)
                {
                    result = container.GetActiveSlideIndex();
                }
            }
            return result;
        }

        /// <summary>
        /// Null when nothing is selected or when the selected item's container is not an
        /// RVPlaylistItem.
        /// </summary>
        internal RVPlaylistItem GetActivePlaylistItem()
        {
            if (SelectedItem != null)
            {
                var container = ItemContainerGenerator.ContainerFromItem(SelectedItem) as RVPlaylistItem;
                return container;
            }
            return null;
        }

        public void MoveActiveSlideBackward()
        {
            if (SelectedItem != null)
            {
                var container = ItemContainerGenerator.ContainerFromItem(SelectedItem) as RVPlaylistItem;
                if (container != null)
                {
                    container.MoveActiveSlideBackward();
                }
            }
        }

        internal void ActivateSlideAtIndex(int index)
        {
            if (SelectedItem != null)
            {
                var container = ItemContainerGenerator.ContainerFromItem(SelectedItem) as RVPlaylistItem;
                if (container != null)
                {
                    container.ActivateSlideAtIndex(index);
                }
            }
        }

        /// <summary>
        /// With several entries selected, the last one is the one scrolled to.
        /// </summary>
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (SelectedItems.Count > 0)
            {
                ScrollIntoView(SelectedItems[SelectedItems.Count - 1]);
                ResetScrollViewerOffset();
            }
        }

        /// <summary>
        /// Applies only when this list's logical Parent is a ScrollViewer. The offset is the sum of
        /// the ActualHeight of the generated containers before the last selected entry; for
        /// example, entries 40 and 60 high above it give an offset of 100. Containers not yet
        /// generated add nothing.
        /// </summary>
        private void ResetScrollViewerOffset()
        {
            RVPresentationControl presentationControl = this;
            ScrollViewer scrollViewer = Parent as ScrollViewer;
            if (scrollViewer != null && ResetScrollOffSet)
            {
                double offset = 0;
                foreach (object obj in Items)
                {
                    if (SelectedItems[SelectedItems.Count - 1] == obj)
                    {
                        break;
                    }
                    var item = (ListBoxItem)presentationControl.ItemContainerGenerator.ContainerFromItem(obj);
                    if (item != null)
                    {
                        offset += item.ActualHeight;
                    }
                }
                scrollViewer.ScrollToVerticalOffset(offset);
            }
        }

        /// <summary>
        /// Up and Down move the current position of the Items view, bounded by SelectedIndex,
        /// before the base ListBox key handling runs.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Up:
                    if (SelectedIndex > 0)
                    {
                        Items.MoveCurrentToPrevious();
                    }
                    break;
                case Key.Down:
                    if (SelectedIndex < Items.Count - 1)
                    {
                        Items.MoveCurrentToNext();
                    }
                    break;
            }
            base.OnPreviewKeyDown(e);
        }

        /// <summary>
        /// Every generated container is an RVPlaylistItem, which the container lookups in this
        /// class rely on.
        /// </summary>
        protected override DependencyObject GetContainerForItemOverride()
        {
            var container = new RVPlaylistItem();
            return container;
        }

        /// <summary>
        /// Records the item in PlaylistItem as a side effect; only items that already are an
        /// RVPlaylistItem serve as their own containers.
        /// </summary>
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            PlaylistItem = item as IRVPlaylistItem;
             
            return item is RVPlaylistItem;
        }

        /// <summary>
        /// In SlideEditor mode, a mouse press that reaches the list clears its whole selection.
        /// </summary>
        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);

            if (this.DataContext is RVEditorLayoutViewModel)
            {
                RVEditorLayoutViewModel editorVM = this.DataContext as RVEditorLayoutViewModel;
                if (editorVM.Mode == ViewMode.SlideEditor)
                {
                    this.UnselectAll();
                }
            }
        }

        /// <summary>
        /// Takes the initial aspect ratio from the active presentation and subscribes to view model
        /// changes; each template application adds another subscription.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (EditorVM != null)
            {
                RVPresentation presentation = EditorVM.ActivePresentation as RVPresentation;
                if (presentation != null)
                {
                    // Example: a 1920 by 1080 presentation gives about 1.778; a zero height gives
                    // infinity or NaN rather than an exception, since this is double division.
                    ItemAspectRatio = (Double)((Double)presentation.Width / (Double)presentation.Height);
                }
            }
            if (EditorVM != null)
            {
                EditorVM.PropertyChanged += EditorVM_PropertyChanged;
            }
        }

        /// <summary>
        /// On each ActivePresentation change the ratio is recomputed and the new presentation is
        /// watched for size changes.
        /// </summary>
        void EditorVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "ActivePresentation":
                    if (EditorVM != null)
                    {
                        var presentation = EditorVM.ActivePresentation as RVPresentation;
                        UpdateAspectRatio(presentation);
                        if (presentation != null)
                        {
                            presentation.PropertyChanged += _ppt_PropertyChanged;
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only Width or Height changes recompute the ratio, using the presentation that raised the
        /// event.
        /// </summary>
        void _ppt_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Height" || e.PropertyName == "Width")
            {
                UpdateAspectRatio(sender as RVPresentation);
            }
        }

        /// <summary>
        /// A null argument, which includes an active presentation that is not an RVPresentation,
        /// leaves the ratio unchanged.
        /// </summary>
        void UpdateAspectRatio(RVPresentation _ppt)
        {
            if (_ppt != null)
            {
                ItemAspectRatio = (Double)((Double)_ppt.Width / (Double)_ppt.Height);
            }
        }

    }
}
