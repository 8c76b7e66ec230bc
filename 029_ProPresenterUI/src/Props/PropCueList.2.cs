/*
 * Hosts a drag-and-drop list of prop cues that accepts prop cues dragged within it, media cues,
 * media library thumbnails, importable media files and web image drops. Each drop handler reduces
 * its drop to a data sequence plus an index and passes it to DoDrop, which wraps it in a
 * PropsDropParameter for DropActionCommand, so the list never changes the collection itself.
 * RowCapacity drives ThumbnailWidth through a change callback. Once the control is loaded, newly
 * added items are scrolled into view.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using ProPresenter.DO.Cues;
using ProPresenter.UI.ViewModels.Props;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.Common.Utility;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.Controls;
using Pro.UI.DependencyInjection;
using Pro.UI.Utility;

namespace ProPresenter.UI.Props
{
	public class PropCueList : DragDropListBox<IPropCueVM>
	{
		private readonly IFileFilterProvider _fileFilterProvider;

		/// <summary>
		/// Changing RowCapacity recomputes ThumbnailWidth in RowCapacity_Changed. The registration
		/// sets no default value, so the int default of zero applies until a value is set.
		/// </summary>
		public static readonly DependencyProperty RowCapacityProperty = DependencyProperty.Register("RowCapacity", typeof(int), typeof(PropCueList), new PropertyMetadata(RowCapacity_Changed));

		public static readonly DependencyProperty ThumbnailWidthProperty = DependencyProperty.Register("ThumbnailWidth", typeof(double), typeof(PropCueList), new PropertyMetadata(100.0));

		public static readonly DependencyProperty DragDropCollectionProperty = DependencyProperty.Register("DragDropCollection", typeof(IDragDropCollection<IPropCueVM>), typeof(PropCueList));

		public static readonly DependencyProperty DropActionCommandProperty = DependencyProperty.Register("DropActionCommand", typeof(ICommand<PropsDropParameter>), typeof(PropCueList));

		public IDragDropCollection<IPropCueVM> DragDropCollection
		{
			get
			{
				return (IDragDropCollection<IPropCueVM>)GetValue(DragDropCollectionProperty);
			}
			set
			{
				SetValue(DragDropCollectionProperty, value);
			}
		}

		/// <summary>
		/// The base list uses this as its source collection, so it follows whatever is bound to
		/// DragDropCollection.
		/// </summary>
		protected override IDragDropCollection<IPropCueVM> SourceCollection => DragDropCollection;

		public int RowCapacity
		{
			get
			{
				return (int)GetValue(RowCapacityProperty);
			}
			set
			{
				SetValue(RowCapacityProperty, value);
			}
		}

		public double ThumbnailWidth
		{
			get
			{
				return (double)GetValue(ThumbnailWidthProperty);
			}
			set
			{
				SetValue(ThumbnailWidthProperty, value);
			}
		}

		public ICommand<PropsDropParameter> DropActionCommand
		{
			get
			{
				return (ICommand<PropsDropParameter>)GetValue(DropActionCommandProperty);
			}
			set
			{
				SetValue(DropActionCommandProperty, value);
			}
		}

		public PropCueList()
		{
			_fileFilterProvider = UIServiceProvider.GetService<IFileFilterProvider>();
			// The predicate given here returns true for any dragged prop cues.
			AddDropType<IPropCueVM>(null, null, null, (DraggedItems<IPropCueVM> _, DragEventArgs _) => true, null);
			// Media cues and media library thumbnails are both turned into MediaCue sequences, so
			// one drop path serves both sources.
			AddDropType<MediaCue, MediaCue>(delegate(IEnumerable<MediaCue> c, DragEventArgs _)
			{
				return c;
			}, (IDragDropCollection<IPropCueVM> _) => null, null, null, OnDropData<MediaCue>, false, true);
			AddDropType<ProPresenter.UI.ViewModels.MediaLibrary.IMediaCueThumbnailVM, MediaCue>((IEnumerable<ProPresenter.UI.ViewModels.MediaLibrary.IMediaCueThumbnailVM> c, DragEventArgs d) => from v in c
				select v.MediaCue, (IDragDropCollection<IPropCueVM> _) => null, null, null, OnDropMediaBinCue, false, true);
			// Dropped files are accepted only if every file is importable media, and web drops
			// only if every file path is an image file.
			AddFileDrop(OnFileDrop, null, CanDropFile, true);
			AddWebDropType(OnFileDrop, (FileInfo[] f, DragEventArgs e) => f.All((FileInfo i) => i.FullName.IsImageFile()), true);
		}

		private static void RowCapacity_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			// Acts only when the value actually changes. Width falls by 62.21 for each unit of
			// capacity: a capacity of 2 gives 355 - 124.42 = 230.58, and a capacity of 4 gives 355
			// - 248.84 = 106.16.
			if (e.NewValue != null && !e.NewValue.Equals(e.OldValue))
			{
				int capacity = Convert.ToInt32(e.NewValue);
				((PropCueList)d).ThumbnailWidth = 355.0 - (double)capacity * 62.21;
			}
		}

		protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
		{
			base.OnItemsChanged(e);
			// Skipped before load, so the initial population does not scroll. Remove and reset
			// notifications carry no NewItems, so they never scroll.
			if (base.IsLoaded)
			{
				object firstAdded;
				if (e.NewItems == null)
				{
					firstAdded = null;
				}
				else
				{
					firstAdded = (from c in e.NewItems.Cast<IPropCueVM>()
						select c).FirstOrDefault();
				}
				IPropCueVM propCueVM = (IPropCueVM)firstAdded;
				if (propCueVM != null)
				{
					ScrollIntoView(propCueVM);
				}
			}
		}

		protected override bool CanSelect(IPropCueVM item, MouseButtonEventArgs e)
		{
			// Returns true only while Control is held. A plain left click is left to the item
			// template, which toggles the prop instead.
			return KeyboardHelper.IsModifierPressed(ModifierKeys.Control);
		}

		private void OnDropData<T>(DraggedItems<T> items, int dropIndex, bool dropInside, DragEventArgs e)
		{
			DoDrop(items.Items, dropIndex, dropInside);
		}

		private void OnDropMediaBinCue(DraggedItems<ProPresenter.UI.ViewModels.MediaLibrary.IMediaCueThumbnailVM> items, int dropIndex, bool dropInside, DragEventArgs e)
		{
			DoDrop(items.Items.Select((ProPresenter.UI.ViewModels.MediaLibrary.IMediaCueThumbnailVM v) => v.MediaCue), dropIndex, dropInside);
		}

		private bool CanDropFile(FileInfo[] files, DragEventArgs e)
		{
			return files.All((FileInfo f) => _fileFilterProvider.IsImportableMediaFile(f.FullName));
		}

		private void OnFileDrop(FileInfo[] files, int dropIndex, bool dropInside)
		{
			DoDrop(files, dropIndex, dropInside);
		}

		private void DoDrop(IEnumerable dropData, int dropIndex, bool dropInside)
		{
			// ElementAtOrDefault yields null when dropIndex is past the last item, as in a drop at
			// the end. In that case frameworkElement is null and isFirst stays true.
			IPropCueVM propCueVM = base.ItemsSource.OfType<IPropCueVM>().ElementAtOrDefault(dropIndex);
			FrameworkElement frameworkElement = base.ItemContainerGenerator.ContainerFromItem(propCueVM) as FrameworkElement;
			bool isFirst = true;
			if (frameworkElement != null && frameworkElement.DataContext is IPropCueVM dragOverVM)
			{
				// isFirst is true when the container found for the drop belongs to the item at
				// dropIndex in Items.
				isFirst = base.Items.OfType<IPropCueVM>().IndexOf(dragOverVM) == dropIndex;
			}
			// dropInside is inverted for the last argument. Nothing happens if no command is
			// bound.
			DropActionCommand?.Invoke(new PropsDropParameter(dropData, dropIndex, frameworkElement, isFirst, !dropInside));
		}
	}
}
