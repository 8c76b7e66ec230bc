/*
 * Lets a PCO item take drags and turn them into link requests for its Cue. The constructor
 * registers three drop types on a DropTarget, each with enter, leave, drop and validity callbacks:
 * dragged cues, dragged media cues and files. Enter sets IsDragOver true, and leave or drop sets
 * it false. A dropped document cue goes out through LinkDocumentCommand, and a dropped media cue
 * or imported visual media file goes out through LinkMediaCommand, each as a PCOLinkParameters
 * holding the Cue and one linked object.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.DragDropHelper;
using Pro.UI.Utility;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using System.IO;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Collections;
using Pro.Common.FileSystem;
using Pro.DO.Storage;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Media;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;

namespace ProPresenter.UI.PCO
{
    /// <summary>
    /// Interaction logic for PCOItemView.xaml
    /// </summary>
    public partial class PCOItemView
    {
		// fields
		private readonly DropTarget _dropTarget;

        // dependency properties

        public static readonly DependencyProperty CueProperty = DependencyProperty.Register(nameof(Cue), typeof(ProPresenterCue), typeof(PCOItemView));

        /// <summary>
        /// Private, and set only by the drop callbacks: true from a drag's enter callback until its
        /// leave or drop callback.
        /// </summary>
        private static readonly DependencyProperty IsDragOverProperty = DependencyProperty.Register(nameof(IsDragOver), typeof(bool), typeof(PCOItemView));

        public static readonly DependencyProperty LinkTextProperty = DependencyProperty.Register(nameof(LinkText), typeof(string), typeof(PCOItemView));

        public static readonly DependencyProperty LinkDocumentCommandProperty = DependencyProperty.Register(nameof(LinkDocumentCommand), typeof(ICommand<PCOLinkParameters>), typeof(PCOItemView));

        public static readonly DependencyProperty LinkMediaCommandProperty = DependencyProperty.Register(nameof(LinkMediaCommand), typeof(ICommand<PCOLinkParameters>), typeof(PCOItemView));
		
		/// <summary>
		/// Typed with PCOCueBase: OnMouseUp casts Cue with as, so a Cue of another type arrives as
		/// null.
		/// </summary>
		public static readonly DependencyProperty ItemActivatedCommandProperty = DependencyProperty.Register(nameof(ItemActivatedCommand), typeof(ICommand<PCOCueBase>), typeof(PCOItemView));

		public ProPresenterCue Cue
        {
            get => (ProPresenterCue)GetValue(CueProperty);
            set => SetValue(CueProperty, value);
        }

		private bool IsDragOver
		{
			get => (bool)GetValue(IsDragOverProperty);
            set => SetValue(IsDragOverProperty, value);
		}

		public string LinkText
		{
			get => (string)GetValue(LinkTextProperty);
            set => SetValue(LinkTextProperty, value);
		}

		public ICommand<PCOLinkParameters> LinkDocumentCommand
		{
			get => (ICommand<PCOLinkParameters>)GetValue(LinkDocumentCommandProperty);
            set => SetValue(LinkDocumentCommandProperty, value);
		}

		public ICommand<PCOLinkParameters> LinkMediaCommand
		{
			get => (ICommand<PCOLinkParameters>)GetValue(LinkMediaCommandProperty);
            set => SetValue(LinkMediaCommandProperty, value);
		}

		public ICommand<PCOCueBase> ItemActivatedCommand
		{
			get => (ICommand<PCOCueBase>)GetValue(ItemActivatedCommandProperty);
            set => SetValue(ItemActivatedCommandProperty, value);
		}

		public PCOItemView()
		{
			// Initialize Base

			InitializeComponent();

			// Drop Action Setup

			_dropTarget = new DropTarget(this);
			{
				var dropAction = _dropTarget.AddDropType<DraggedItems<ProPresenterCue>>();
				dropAction.SetOnDataEnteredAction(OnCuesEntered);
				dropAction.SetOnDataDroppedAction(OnCuesDropped);
				dropAction.SetOnDataLeftAction(OnCuesLeft);
				dropAction.SetIsValidDataPredicate(AreCuesValid);
			}
			{
				var dropAction = _dropTarget.AddDropType<DraggedItems<MediaCue>>();
				dropAction.SetOnDataEnteredAction(OnMediaEntered);
				dropAction.SetOnDataDroppedAction(OnMediaDropped);
				dropAction.SetOnDataLeftAction(OnMediaLeft);
				dropAction.SetIsValidDataPredicate(AreMediaValid);
			}
			{
				var dropAction = _dropTarget.AddFileDrop();
				dropAction.SetOnDataEnteredAction(OnFilesEntered);
				dropAction.SetOnDataDroppedAction(OnFilesDropped);
				dropAction.SetOnDataLeftAction(OnFilesLeft);
				dropAction.SetIsValidDataPredicate(AreFilesValid);
			}
			AllowDrop = true;
		}

		#region Drop Action Methods

		private void OnCuesEntered(DraggedItems<ProPresenterCue> draggedItems, DragEventArgs e)
        {
            SetCurrentValue(IsDragOverProperty, true);
        }

        private void OnCuesLeft(DraggedItems<ProPresenterCue> draggedItems, DragEventArgs e)
        {
            SetCurrentValue(IsDragOverProperty, false);
        }

        private void OnCuesDropped(DraggedItems<ProPresenterCue> draggedItems, DragEventArgs e)
        {
            SetCurrentValue(IsDragOverProperty, false);

            // First picks the first DocumentCue among the dragged items and throws if there is
            // none; AreCuesValid accepts a drag only when one exists.
            LinkDocumentCue(draggedItems.Items.First(IsCueValid) as DocumentCue);
        }

        private bool AreCuesValid(DraggedItems<ProPresenterCue> draggedItems, DragEventArgs e)
        {
            // A null drag or null Items list makes Any yield null, which GetValueOrDefault turns
            // into false.
            return (draggedItems?.Items?.Any(IsCueValid)).GetValueOrDefault();
        }

        private bool IsCueValid(ProPresenterCue i)
        {
            return i is DocumentCue;
        }

		private void OnMediaEntered(DraggedItems<MediaCue> draggedItems, DragEventArgs e)
		{
			SetCurrentValue(IsDragOverProperty, true);
		}

		private void OnMediaLeft(DraggedItems<MediaCue> draggedItems, DragEventArgs e)
		{
			SetCurrentValue(IsDragOverProperty, false);
		}

		private void OnMediaDropped(DraggedItems<MediaCue> draggedItems, DragEventArgs e)
		{
			SetCurrentValue(IsDragOverProperty, false);

			// Takes the first media cue without live video, which AreMediaValid requires to exist,
			// and passes its media's Clone result; the as cast yields null when that result is not
			// VisualMedia.
			LinkMedia(draggedItems.Items.First(m => m.MediaAction.LiveVideo == null).MediaAction.Media.Clone() as VisualMedia);
		}

		private bool AreMediaValid(DraggedItems<MediaCue> draggedItems, DragEventArgs e)
		{
			// Song cues take no media. !None means any match: two dragged cues where only one has
			// LiveVideo set are valid, but a drag where all have it is not.
			return !(Cue is PCOSongCue) && !draggedItems.Items.None(m => m.MediaAction.LiveVideo == null);
		}

		private void OnFilesEntered(FileInfo[] files, DragEventArgs e)
		{
			SetCurrentValue(IsDragOverProperty, true);
		}

		private void OnFilesLeft(FileInfo[] files, DragEventArgs e)
		{
			SetCurrentValue(IsDragOverProperty, false);
		}

		private void OnFilesDropped(FileInfo[] files, DragEventArgs e)
		{
			SetCurrentValue(IsDragOverProperty, false);

			// Only the first file is used, and only when its path is a visual media file.
			if (Cue != null && files != null && files.Any())
			{
				string path = files.First()?.FullName;

				if (!string.IsNullOrWhiteSpace(path))
				{
					if (FilenameExtensions.IsVisualMediaFile(path))
					{
						var filesToImport = new[] { path };

						// The single path becomes one FileImportRequest whose callback builds
						// media from n, links that media, and then sets the media's source to n as
						// a RelativePath.
						ImportProcess importProcess = new ImportProcess(filesToImport.Select(f=>new FileImportRequest(f,(o,n)=>
						{
							var medium = MediaHelper.CreateMedia(n);
							
							LinkMedia(medium as VisualMedia);

							medium.UpdateSource((RelativePath)n);
						})), dispatcher: null, fileChanged: null);

						importProcess.StartImport();
					}
				}
			}
		}

		private bool AreFilesValid(FileInfo[] files, DragEventArgs e)
		{
			// && binds tighter than ||, so a file passes if it is visual media and the Cue is not
			// a song cue, or if it is a presentation file. Every file must pass, and an empty
			// array passes.
			return files.All(f => FilenameExtensions.IsVisualMediaFile(f.FullName) && !(Cue is PCOSongCue) || FilenameExtensions.IsProPresentationFile(f.FullName));
		}

		#endregion

		private void LinkMedia(VisualMedia media)
		{
			// Cue as PCOCueBase is null when Cue is null or not a PCO cue; the presentation slot
			// stays null, and an unset command makes this do nothing.
			LinkMediaCommand?.Invoke(new PCOLinkParameters(Cue as PCOCueBase, null, media));
		}

		private void LinkDocumentCue(DocumentCue documentCue)
		{
			// documentCue must not be null, as its DocumentAction is read; the media slot stays
			// null.
			LinkDocumentCommand?.Invoke(new PCOLinkParameters(Cue as PCOCueBase, documentCue.DocumentAction.Presentation, null));
		}

		protected override void OnMouseUp(MouseButtonEventArgs e)
		{
			// Fires for any mouse button released over the item, with no check of e.ChangedButton.
			ItemActivatedCommand?.Invoke(Cue as PCOCueBase);
		}
	}
}
