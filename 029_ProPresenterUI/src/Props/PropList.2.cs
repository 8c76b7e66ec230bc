/*
 * Hosts a reorderable list of prop cues that also accepts dropped files and media cues, passing
 * those drops to bound commands instead of changing the list itself. The constructor registers
 * each accepted drop type with the base drag-drop list box and pairs it with a check and a
 * handler. Media cues dragged directly, or as thumbnail view models unwrapped to their media cue,
 * go to one shared handler and one shared check. Every handler builds a DropMediaCommandParameters
 * carrying the drop index, the inside flag and, for drops inside an item, the prop cue under the
 * pointer.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Pro.Common.FileSystem;
using System.IO;
using Pro.Common.Components;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Props;
using ProPresenter.UI.Utils.DragDrop;
using ProPresenter.UI.ViewModels.MediaLibrary;
using Pro.UI;
using Pro.UI.Controls;
using Pro.Common.Collections;
using Pro.Common.Utility;
using System.Windows.Input;
using Pro.UI.Components;
using Pro.UI.DependencyInjection;
using Pro.UI.Utility;

namespace ProPresenter.UI.Props
{
    public class PropList : DragDropListBox<IPropCue>
	{
        private readonly IFileFilterProvider _fileFilterProvider;

        /// <summary>
        /// Declared with new so this control has its own property typed to IPropCue collections;
        /// SourceCollection below returns it, so the base list box works on this value.
        /// </summary>
        public static new readonly DependencyProperty DragDropCollectionProperty = DependencyProperty.Register(nameof(DragDropCollection), typeof(IDragDropCollection<IPropCue>), typeof(PropList));
        public new IDragDropCollection<IPropCue> DragDropCollection
        {
            get => (IDragDropCollection<IPropCue>) GetValue(DragDropCollectionProperty);
            set => SetValue(DragDropCollectionProperty, value);
        }
        protected override IDragDropCollection<IPropCue> SourceCollection => DragDropCollection;

        public static readonly DependencyProperty DropFilesCommandProperty = DependencyProperty.Register(nameof(DropFilesCommand), typeof(ICommand<DropMediaCommandParameters>), typeof(PropList));
        public ICommand<DropMediaCommandParameters> DropFilesCommand
        {
            get => (ICommand<DropMediaCommandParameters>) GetValue(DropFilesCommandProperty);
            set => SetValue(DropFilesCommandProperty, value);
        }

        public static readonly DependencyProperty DropMediaCueCommandProperty = DependencyProperty.Register(nameof(DropMediaCueCommand), typeof(ICommand<DropMediaCommandParameters>), typeof(PropList));
        public ICommand<DropMediaCommandParameters> DropMediaCueCommand
        {
            get => (ICommand<DropMediaCommandParameters>) GetValue(DropMediaCueCommandProperty);
            set => SetValue(DropMediaCueCommandProperty, value);
        }

        public PropList()
        {
            _fileFilterProvider = UIServiceProvider.GetService<IFileFilterProvider>();
            // Prop cues dragged within the list are registered with a predicate that always
            // returns true.
            AddDropType<IPropCue>(null, null, null, (_, _) => true, null);
            AddFileDrop(OnFileDrop, null, CanDropFile, true);
            AddDropType<MediaCue, MediaCue>((c, d) => c, d => null, CanDropMediaCue, null, OnMediaCueDrop, false, true);
            // Thumbnail view models are mapped to their MediaCue so both media registrations share
            // one check and one handler.
            AddDropType<IMediaCueThumbnailVM, MediaCue>((c, d) => c.Select(m => m.MediaCue), d => null, CanDropMediaCue, null, OnMediaCueDrop, false, true);
        }

        protected override bool CanSelect(IPropCue item, MouseButtonEventArgs e)
        {
            // Clicking an item selects it only while Control is held.
            return KeyboardHelper.IsModifierPressed(ModifierKeys.Control);
        }

        private void OnFileDrop(FileInfo[] files, int dropIndex, bool dropInside)
        {
            // File paths go in the first argument and null for cues; the target prop cue is null
            // unless the drop lands inside an item.
            DropFilesCommand?.Invoke(new DropMediaCommandParameters(files.Select(f => f.FullName), null, dropIndex, GetTarget(dropInside, dropIndex)?.DataContext as IPropCue, dropInside));
        }

        private void OnMediaCueDrop(DraggedItems<MediaCue> items, int dropIndex, bool dropInside, DragEventArgs e)
        {
            OnMediaCueDrop(items.Items, dropIndex, dropInside);
        }
        private void OnMediaCueDrop(DraggedItems<IMediaCueThumbnailVM> items, int dropIndex, bool dropInside, DragEventArgs e)
        {
            OnMediaCueDrop(items.Items.Select(i => i.MediaCue), dropIndex, dropInside);
        }
        private void OnMediaCueDrop(IEnumerable<MediaCue> cues, int dropIndex, bool dropInside)
        {
            DropMediaCueCommand?.Invoke(new DropMediaCommandParameters(null, cues, dropIndex, GetTarget(dropInside, dropIndex)?.DataContext as IPropCue, dropInside));
        }

        private FrameworkElement GetTarget(bool dropInside, int dropIndex)
        {
            FrameworkElement target = null;
            if (dropInside)
            {
                // If dropIndex is past the last prop cue, ElementAtOrDefault yields null rather
                // than throwing.
                var item  = ItemsSource.OfType<IPropCue>().ElementAtOrDefault(dropIndex);
                target = ItemContainerGenerator.ContainerFromItem(item) as FrameworkElement;
            }

            return target;
        }

        private bool CanDropFile(FileInfo[] files, DragEventArgs e)
        {
            // An empty file array passes, since All returns true when there are no elements.
            return files.All(f => _fileFilterProvider.IsImportableVisualMediaFile(f.FullName));
        }

        private bool CanDropMediaCue(DraggedItems<IMediaCueThumbnailVM> items, DragEventArgs e)
        {
            return CanDropMediaCue(items.Items.Select(m => m.MediaCue));
        }

        private bool CanDropMediaCue(DraggedItems<MediaCue> items, DragEventArgs e)
        {
            return CanDropMediaCue(items.Items);
        }

        private bool CanDropMediaCue(IEnumerable<MediaCue> cues)
        {
            // A cue without a MediaAction is refused, as is any media that is not an image or
            // text; one refused cue blocks the whole drop.
            return cues.All(c => c.MediaAction is not null && c.MediaAction.Media.MediaType.IsAnyOf(MediaType.Image, MediaType.Text));
        }
	}
}
