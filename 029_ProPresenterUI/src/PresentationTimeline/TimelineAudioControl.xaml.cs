/*
 * Bindable timeline and audio-track commands are exposed as dependency properties, and the control
 * accepts drops of media cues or audio files. The constructor registers two drop types on a drop
 * target, each with a check that decides whether a drop is accepted and a handler that runs once
 * the data lands. A drop is accepted only when every dragged item is audio. The handler then
 * passes only the last item to the matching bound command, and does nothing when no command is
 * bound.
 */
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.Common.FileSystem;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.DragDropHelper;
using Pro.UI.Utility;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;

namespace ProPresenter.UI.PresentationTimeline
{
	/// <summary>
	/// Interaction logic for TimelineAudioControl.xaml
	/// </summary>
	public partial class TimelineAudioControl : UserControl
	{
		public static readonly DependencyProperty TimelineDataProperty = DependencyProperty.Register(nameof(TimelineData), typeof(Timeline), typeof(TimelineAudioControl));

		public Timeline TimelineData
		{
			get => (Timeline)GetValue(TimelineDataProperty);
			set => SetValue(TimelineDataProperty, value);
		}

		/// <summary>
		/// Of the six commands, only the two drop commands are invoked by the handlers below; the
		/// add, inspector, remove and replace commands are only stored for binding.
		/// </summary>
		public static readonly DependencyProperty AddAudioTrackCommandProperty = DependencyProperty.Register(nameof(AddAudioTrackCommand), typeof(ICommand), typeof(TimelineAudioControl));

		public ICommand AddAudioTrackCommand
		{
			get => (ICommand)GetValue(AddAudioTrackCommandProperty);
			set => SetValue(AddAudioTrackCommandProperty, value);
		}

		public static readonly DependencyProperty OpenInspectorCommandProperty = DependencyProperty.Register(nameof(OpenInspectorCommand), typeof(ICommand), typeof(TimelineAudioControl));

		public ICommand OpenInspectorCommand
		{
			get => (ICommand)GetValue(OpenInspectorCommandProperty);
			set => SetValue(OpenInspectorCommandProperty, value);
		}

		public static readonly DependencyProperty RemoveAudioTrackCommandProperty = DependencyProperty.Register(nameof(RemoveAudioTrackCommand), typeof(ICommand), typeof(TimelineAudioControl));

		public ICommand RemoveAudioTrackCommand
		{
			get => (ICommand)GetValue(RemoveAudioTrackCommandProperty);
			set => SetValue(RemoveAudioTrackCommandProperty, value);
		}

		public static readonly DependencyProperty ReplaceAudioTrackCommandProperty = DependencyProperty.Register(nameof(ReplaceAudioTrackCommand), typeof(ICommand), typeof(TimelineAudioControl));

		public ICommand ReplaceAudioTrackCommand
		{
			get => (ICommand)GetValue(ReplaceAudioTrackCommandProperty);
            set => SetValue(ReplaceAudioTrackCommandProperty, value);
		}

		/// <summary>
		/// Typed on MediaCue so the drop handler can pass the dropped cue directly rather than
		/// through an untyped parameter.
		/// </summary>
		public static readonly DependencyProperty DropMediaCueCommandProperty = DependencyProperty.Register(nameof(DropMediaCueCommand), typeof(ICommand<MediaCue>), typeof(TimelineAudioControl));

		public ICommand<MediaCue> DropMediaCueCommand
		{
			get => (ICommand<MediaCue>)GetValue(DropMediaCueCommandProperty);
			set => SetValue(DropMediaCueCommandProperty, value);
		}

		public static readonly DependencyProperty DropAudioFileCommandProperty = DependencyProperty.Register(nameof(DropAudioFileCommand), typeof(ICommand<string>), typeof(TimelineAudioControl));

		public ICommand<string> DropAudioFileCommand
		{
			get => (ICommand<string>)GetValue(DropAudioFileCommandProperty);
			set => SetValue(DropAudioFileCommandProperty, value);
		}

		public TimelineAudioControl()
		{
			InitializeComponent();

			_dropTarget = new DropTarget(this);
			// One drop type is for dragged media cues and one is for files from the file system;
			// each gets its own validity check and drop handler below.
			DropAction<DraggedItems<MediaCue>> mediaCueDropAction = _dropTarget.AddDropType<DraggedItems<MediaCue>>();
			DropAction<FileInfo[]> fileDropAction = _dropTarget.AddFileDrop();

			mediaCueDropAction.SetIsValidDataPredicate(OnValidMediaCueDropped);
			mediaCueDropAction.SetOnDataDroppedAction(OnMediaCueDropped);

			fileDropAction.SetIsValidDataPredicate(OnValidFileDropped);
			fileDropAction.SetOnDataDroppedAction(OnFileDropped);

			// Without AllowDrop, WPF raises no drag events on this control, so neither registered
			// drop type would ever fire.
			AllowDrop = true;
		}

		private bool OnValidMediaCueDropped(DraggedItems<MediaCue> items, DragEventArgs e)
		{
			// One non-audio cue rejects the whole drop, not just that cue.
			return items.Items.All(i=>i.MediaAction.Media.MediaType == ProPresenter.DO.Media.MediaType.Audio);
		}

		private void OnMediaCueDropped(DraggedItems<MediaCue> items, DragEventArgs e)
		{
			// Only the last cue is forwarded; dropping two audio cues sends the second one to the
			// command.
			DropMediaCueCommand?.Invoke(items.Items.LastOrDefault());
		}

		private bool OnValidFileDropped(FileInfo[] files, DragEventArgs e) 
		{
			// The audio check is made on each file's full path.
			return files.All(f => f.FullName.IsAudioFile());
		}

		private void OnFileDropped(FileInfo[] files, DragEventArgs e) 
		{
			// Only the last file is forwarded: dropping a.mp3 then b.wav sends the full path of
			// b.wav.
			DropAudioFileCommand?.Invoke(files.LastOrDefault().FullName);
		}

		private DropTarget _dropTarget;
	}
}
