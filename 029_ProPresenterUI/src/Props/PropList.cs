/*
 * A WPF list box of prop cues that accepts drops of its own prop cues, of image or video files,
 * and of media cues from two sources, and hands the external drops to bound commands instead of
 * editing the collection itself. The constructor registers each drop type with a validator and a
 * handler, and every validator rejects a drop unless each item qualifies. Both media-cue paths end
 * in one helper that packs the cues, the index and the target into DropMediaCommandParameters.
 * GetTarget finds the item under the pointer only for drops onto an item.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Props;
using ProPresenter.UI.ViewModels.MediaLibrary;
using Pro.Common.Components;
using Pro.Common.Collections;
using Pro.Common.FileSystem;
using Pro.Common.Utility;
using Pro.UI;
using Pro.UI.Controls;
using Pro.UI.Components;
using Pro.UI.Utility;

namespace ProPresenter.UI.Props;

/// <summary>
/// Represents our list of prop cues, accepting dropped files and media cues.
/// </summary>
public class PropList : DragDropListBox<IPropCue>
{
	public static readonly DependencyProperty DragDropCollectionProperty = DependencyProperty.Register(nameof(DragDropCollection), typeof(IDragDropCollection<IPropCue>), typeof(PropList));
	public static readonly DependencyProperty DropFilesCommandProperty = DependencyProperty.Register(nameof(DropFilesCommand), typeof(ICommand<DropMediaCommandParameters>), typeof(PropList));
	public static readonly DependencyProperty DropMediaCueCommandProperty = DependencyProperty.Register(nameof(DropMediaCueCommand), typeof(ICommand<DropMediaCommandParameters>), typeof(PropList));

	/// <summary>
	/// Resolved once in the constructor from the UI service provider and used only by CanDropFile.
	/// </summary>
	private readonly IFileFilterProvider _fileFilterProvider;

	public IDragDropCollection<IPropCue> DragDropCollection
	{
		get => (IDragDropCollection<IPropCue>)base.GetValue(PropList.DragDropCollectionProperty);
		set => base.SetValue(PropList.DragDropCollectionProperty, value);
	}
	/// <summary>
	/// The base class reads its source collection through this override, so it follows whatever
	/// DragDropCollection is currently bound.
	/// </summary>
	protected override IDragDropCollection<IPropCue> SourceCollection => DragDropCollection;
	public ICommand<DropMediaCommandParameters> DropFilesCommand
	{
		get => (ICommand<DropMediaCommandParameters>)base.GetValue(PropList.DropFilesCommandProperty);
		set => base.SetValue(PropList.DropFilesCommandProperty, value);
	}
	public ICommand<DropMediaCommandParameters> DropMediaCueCommand
	{
		get => (ICommand<DropMediaCommandParameters>)base.GetValue(PropList.DropMediaCueCommandProperty);
		set => base.SetValue(PropList.DropMediaCueCommandProperty, value);
	}

	public PropList()
	{
		this._fileFilterProvider = Pro.UI.DependencyInjection.UIServiceProvider.GetService<IFileFilterProvider>();
		//Drop within the list.
		this.AddDropType<IPropCue>(null, null, null, (_, _) => true);

		//File Drop
		this.AddFileDrop(this.OnFileDrop, validate: this.CanDropFile);

		// MediaCue
		this.AddDropType<MediaCue, MediaCue>((c, _) => c, _ => null, this.CanDropMediaCue, null, this.OnMediaCueDrop);
		// Media Drop
		this.AddDropType<IMediaCueThumbnailVM, MediaCue>((c, _) => c.Select(m => m.MediaCue), d => null, this.CanDropMediaCue, null, this.OnMediaCueDrop);
	}

	/// <summary>
	/// Clicking selects an item only while Ctrl is held; without it CanSelect returns false.
	/// </summary>
	protected override bool CanSelect(IPropCue item, MouseButtonEventArgs e) => KeyboardHelper.IsModifierPressed(ModifierKeys.Control);

	#region DropFile/IndexInsert DragDrop
	/// <summary>
	/// Files are passed on as full paths. If no DropFilesCommand is bound, the drop is silently
	/// ignored.
	/// </summary>
	private void OnFileDrop(FileInfo[] files, int dropIndex, bool dropInside)
	{
		this.DropFilesCommand?.Invoke(
			new DropMediaCommandParameters(
				files: files.Select(f => f.FullName),
				mediaCues: null,
				dropIndex: dropIndex,
				arrangedCue: this.GetTarget(dropInside, dropIndex)?.DataContext as IPropCue,
				isDropInside: dropInside));
	}

	/// <summary>
	/// Both overloads discard the event args and reduce their items to a sequence of MediaCue. The
	/// thumbnail overload takes each view model's MediaCue.
	/// </summary>
	private void OnMediaCueDrop(DraggedItems<MediaCue> items, int dropIndex, bool dropInside, DragEventArgs e) => this.OnMediaCueDrop(items.Items, dropIndex, dropInside);
	private void OnMediaCueDrop(DraggedItems<IMediaCueThumbnailVM> items, int dropIndex, bool dropInside, DragEventArgs e) => this.OnMediaCueDrop(items.Items.Select(i => i.MediaCue), dropIndex, dropInside);

	/// <summary>
	/// If no command is bound, the drop is ignored. arrangedCue is the item dropped onto, and null
	/// when inserting between items.
	/// </summary>
	private void OnMediaCueDrop(IEnumerable<MediaCue> cues, int dropIndex, bool dropInside) => this.DropMediaCueCommand?.Invoke(
		new DropMediaCommandParameters(
			files: null,
			mediaCues: cues,
			dropIndex: dropIndex,
			arrangedCue: this.GetTarget(dropInside, dropIndex)?.DataContext as IPropCue,
			isDropInside: dropInside));

	/// <summary>
	/// Returns a container only when dropInside is true and null otherwise, so drops between items
	/// carry no arranged cue. For example, a drop onto the third item (dropIndex 2) yields that
	/// item's container.
	/// </summary>
	private FrameworkElement GetTarget(bool dropInside, int dropIndex)
	{
		FrameworkElement target = null;
		if (dropInside)
		{
			// Items that are not IPropCue are skipped before indexing, so dropIndex counts only
			// prop cues. An index past the end makes ElementAtOrDefault yield null.
			var targetItem = this.ItemsSource.OfType<IPropCue>().ElementAtOrDefault(dropIndex);
			target = this.ItemContainerGenerator.ContainerFromItem(targetItem) as FrameworkElement;
		}

		return target;
	}

	/// <summary>
	/// Because All is used, an empty array passes, while one file that is not importable visual
	/// media rejects the whole drop.
	/// </summary>
	private bool CanDropFile(FileInfo[] files, DragEventArgs e) => files.All(f => this._fileFilterProvider.IsImportableVisualMediaFile(f.FullName));
	private bool CanDropMediaCue(DraggedItems<IMediaCueThumbnailVM> items, DragEventArgs e) => this.CanDropMediaCue(items.Items.Select(m => m.MediaCue));
	private bool CanDropMediaCue(DraggedItems<MediaCue> items, DragEventArgs e) => this.CanDropMediaCue(items.Items);
	
	/// <summary>
	/// A cue without a media action fails, and so does any media type other than image or video.
	/// For example, a selection mixing an image and an audio cue is rejected.
	/// </summary>
	private bool CanDropMediaCue(IEnumerable<MediaCue> cues) => cues.All(c => c.MediaAction != null && c.MediaAction.Media.MediaType.IsAnyOf(MediaType.Image, MediaType.Video));
	#endregion
}
