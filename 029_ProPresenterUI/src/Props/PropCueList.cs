/*
 * Shows prop cues as a drag-and-drop list and turns each accepted drop into a PropsDropParameter
 * for the bound DropActionCommand. Several kinds of drop are registered in the constructor:
 * existing prop cues, media cues, media-bin thumbnails, importable files and image web drops. All
 * of them except the internal cue drop end in DoDrop, which works out the target item and its
 * container before calling the command. RowCapacity drives ThumbnailWidth through a change
 * callback. Newly inserted items are scrolled into view once the control has loaded.
 */
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ProPresenter.DO.Cues;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.Props;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.Controls;
using Pro.UI.DependencyInjection;
using Pro.UI.FloatingHeaders;
using Pro.UI.Themes;
using Pro.UI.Thumbnails;
using Pro.UI.Utility;
using ProPresenter.UI.Controls;
using ProPresenter.TransferInOut;
using ProPresenter.Rendering.Cache;
using ProPresenter.Rendering.Stage;
using Pro.UI.MVVM;
using Pro.UI.ListView;

namespace ProPresenter.UI.Props
{
    public class PropCueList : DragDropListBox<IPropCueVM>
    {
        /// <summary>
        /// Registered with a change callback and no default, so RowCapacity starts at 0 and
        /// ThumbnailWidth keeps its own 100.0 default until RowCapacity changes.
        /// </summary>
        public static readonly DependencyProperty RowCapacityProperty = DependencyProperty.Register(nameof(RowCapacity), typeof(int), typeof(PropCueList), new PropertyMetadata(RowCapacity_Changed));
        public static readonly DependencyProperty ThumbnailWidthProperty = DependencyProperty.Register(nameof(ThumbnailWidth), typeof(double), typeof(PropCueList), new PropertyMetadata(100.0));
        public static readonly DependencyProperty DragDropCollectionProperty = DependencyProperty.Register(nameof(DragDropCollection), typeof(IDragDropCollection<IPropCueVM>), typeof(PropCueList));
        public static readonly DependencyProperty DropActionCommandProperty = DependencyProperty.Register(nameof(DropActionCommand), typeof(ICommand<PropsDropParameter>), typeof(PropCueList)); 



        public IDragDropCollection<IPropCueVM> DragDropCollection
        {
            get { return (IDragDropCollection<IPropCueVM>)GetValue(DragDropCollectionProperty); }
            set { SetValue(DragDropCollectionProperty, value); }
        }

        /// <summary>
        /// The drag-drop base class reads the bound DragDropCollection through this override.
        /// </summary>
        protected override IDragDropCollection<IPropCueVM> SourceCollection => DragDropCollection;



        public int RowCapacity
        {
            get { return (int)GetValue(RowCapacityProperty); }
            set { SetValue(RowCapacityProperty, value); }
        }
        public double ThumbnailWidth
        {
            get { return (double)GetValue(ThumbnailWidthProperty); }
            set { SetValue(ThumbnailWidthProperty, value); }
        }

        public ICommand<PropsDropParameter> DropActionCommand
        {
            get { return (ICommand<PropsDropParameter>)GetValue(DropActionCommandProperty); }
            set { SetValue(DropActionCommandProperty, value); }
        }


        private readonly IFileFilterProvider _fileFilterProvider;

        public PropCueList()
        {
            // The filter provider comes from the service locator, so it must be registered before
            // any list is built; CanDropFile depends on it.
            _fileFilterProvider = UIServiceProvider.GetService<IFileFilterProvider>();
            // Cues dragged within the list are accepted by a predicate that always returns true,
            // and no drop callback of this class is passed for them.
            AddDropType<IPropCueVM>(null, null, null, (_, _) => true, null);
            AddDropType<MediaCue, MediaCue>((c, _) => c, (_) => null, null, null, OnDropData<MediaCue>, false, true);
            // Media-bin thumbnails are converted to their MediaCue objects, so the command gets
            // the same cue type as a plain media cue drop.
            AddDropType<IMediaCueThumbnailVM, MediaCue>((c, _) => c.Select(v => v.MediaCue), (_) => null, null, null, OnDropMediaBinCue, false, true);
            AddFileDrop(OnFileDrop, null, CanDropFile, true);
            // A web drop is accepted only when every item's full name is an image file; it is
            // handled by the same OnFileDrop used for disk files.
            AddWebDropType(OnFileDrop, (f, e) => f.All(i => i.FullName.IsImageFile()), true);

        }

        private static void RowCapacity_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A boxed value and a boxed equal value are compared with Equals, so setting the same
            // capacity again does not recompute the width.
            if (e.NewValue is not null && !e.NewValue.Equals(e.OldValue))
            {
                // Example: a capacity of 3 gives 355 - 3 × 62.21 = 168.37 for ThumbnailWidth.
                int newRowCapacity = Convert.ToInt32(e.NewValue);

                ((PropCueList)d).ThumbnailWidth = 355 - (newRowCapacity * 62.21);
            }
        }

        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            // Before the control is loaded nothing is scrolled. A Reset or Remove change has null
            // NewItems, so it scrolls nothing either.
            if (IsLoaded)
            {
                IPropCueVM? insertedItem = e.NewItems?.Cast<IPropCueVM>().FirstOrDefault();
                if (insertedItem != null)
                {
                    ScrollIntoView(insertedItem);
                }
            }
        }

        /// <summary>
        /// Clicking selects a cue only while Ctrl is held. Without Ctrl, clicks are left to other
        /// handling.
        /// </summary>
        protected override bool CanSelect(IPropCueVM item, MouseButtonEventArgs e) => KeyboardHelper.IsModifierPressed(ModifierKeys.Control);

        private void OnDropData<T>(DraggedItems<T> items, int dropIndex, bool dropInside, DragEventArgs e)
        {
            DoDrop(items.Items, dropIndex, dropInside);
        }

        private void OnDropMediaBinCue(DraggedItems<IMediaCueThumbnailVM> items, int dropIndex, bool dropInside, DragEventArgs e)
        {
            DoDrop(items.Items.Select(v => v.MediaCue), dropIndex, dropInside);
        }

        private bool CanDropFile(FileInfo[] files, DragEventArgs e)
        {
            return files.All(f => _fileFilterProvider.IsImportableMediaFile(f.FullName));
        }

        private void OnFileDrop(FileInfo[] files, int dropIndex, bool dropInside)
        {
            DoDrop(files, dropIndex, dropInside);
        }

        private void DoDrop(IEnumerable dropData, int dropIndex, bool dropInside)
        {
            // An index past the end gives null from ElementAtOrDefault, and the container is then
            // null too.
            IPropCueVM? dropTarget = ItemsSource.OfType<IPropCueVM>().ElementAtOrDefault(dropIndex);
            var container = ItemContainerGenerator.ContainerFromItem(dropTarget) as FrameworkElement;
            // Dropping in an empty space below the less indicates fetching the last item.

            bool isLastCue = true;
            // With no container, isLastCue stays true; this is the drop into the empty space after
            // the last cue.
            if (container?.DataContext is IPropCueVM containerItem)
            {
                isLastCue = Items.OfType<IPropCueVM>().IndexOf(containerItem) == dropIndex;
            }
            // The flag passed last is the opposite of dropInside. Without a bound command the drop
            // does nothing.
            DropActionCommand?.Invoke(new PropsDropParameter(dropData, dropIndex, container, isLastCue, !dropInside));
        }
    }
}
