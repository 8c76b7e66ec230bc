/*
 * A WPF list box of libraries that accepts three kinds of drops: dragged cue view models, local
 * files and remote files. Cue drops are allowed only when every dragged item is a document cue and
 * the library row under the pointer holds none of them. Accepted cue drops go to the view model's
 * DropPresentationsCommand. File drags move a drop indicator and store the target row and index in
 * two fields, which the file drop handlers later read to build DropFilesCommand parameters.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Common.Collections;
using Pro.Common.ErrorReporting;
using Pro.Common.Mathematics;
using Pro.Common.FileSystem;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using Pro.UI;
using Pro.UI.Controls;
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels.Library;
using ProPresenter.UI.ViewModels.Library.Cue;
using Pro.UI.DependencyInjection;
using System.Windows.Media;
namespace ProPresenter.UI.LibraryView {
	public class LibraryListBox : DragDropListBox<ILibrary> {
		private FrameworkElement _dropTarget;
		private int _dropIndex;
        protected override IDragDropCollection<ILibrary> SourceCollection => this.ItemsSource as IDragDropCollection<ILibrary>;
        private ILibraryVM LibraryVM => this.DataContext as ILibraryVM;

		public LibraryListBox () {
			this.AddDropType<ILibrary> (null, null, null, null,null);
			UIServiceProvider.GetService<IErrorReporter> ();

			UIServiceProvider.GetService<IProPresenterCueVMFactory> ();

			this.AddDropType<IProPresenterCueVM, ProPresenterCue> (
				(i, e) => {
					// Without a Copy effect the dragged cues themselves go through CloneItems.
					// With Copy, only document cues that have a presentation are kept, and each
					// cloned presentation is wrapped in a new DocumentCue.
					if (e.Effects != DragDropEffects.Copy) {
						return i.Select (c => c.Cue).CloneItems ();
					}

					var documents = from c in i.Cast<IDocumentCueVM> ().Where (d => d.DocumentAction.Presentation != null) select c.DocumentAction.Presentation;
					IEnumerable<ProPresenterCue> result = (from p in documents.CloneItems () select new DocumentCue (p, false, false)).Cast<ProPresenterCue> ();

					return result;
				}, d => d as IDragDropCollection<ProPresenterCue>, (i, e) => {
					if (i.Items.AllOf<IDocumentCueVM> ()) {
						var library = e.FindHitElement<ListBoxItem> (this)?.DataContext as ILibrary;

						// Returns false if the hovered library already contains any dragged cue.
						// Otherwise it returns true when Ctrl is held, or when every dragged cue
						// already sits in some listed library.
						if (library != null && !library.Any (d => i.Items.OfType<IDocumentCueVM>().Any (c => c.Cue == d))) {
							return e.KeyStates.HasFlag (DragDropKeyStates.ControlKey) || i.Items.All (c => IsLibraryRow (c.Cue));
						}
					}

					return false;
				}, (i, e) => {
					return i.Items.AllOf<IDocumentCueVM> ();
				}, OnDocumentsDropped, true, false);

			AddFileDrop ( OnFileDrop,  OnFileDrag,  IsFileValid);
			AddRemoteFileDrop (OnRemoteFileDrop, OnRemoteFileDrag, IsRemoteFileValid);

			bool IsLibraryRow (ProPresenterCue cue) {
				return this.Items.OfType<ILibrary> ().Any (library => library.Any (row => row == cue));
			}

			bool IsValid (IEnumerable<string> filenames) {
				return filenames.All (f => f.IsProDocumentFile () || f.IsProBundleFile () || f.IsPowerPointFile ());
			}

			bool IsFileValid (FileInfo[] files, DragEventArgs e) {
					return IsValid (files.Select (f => f.FullName));
			}

			bool IsRemoteFileValid (IRemoteFile remoteFile, DragEventArgs e) {
					return IsValid ([remoteFile.Filename]);
			}

			void OnFileDrag (FileInfo[] files, DragEventArgs e) {
					OnDrag (e);
			}
			void OnRemoteFileDrag (IRemoteFile remoteFile, DragEventArgs e) {
					OnDrag (e);
			}

			void OnDrag (DragEventArgs e) {
				this.ResetDropIndicator ();

				// When the pointer is over the indicator itself, the indicator is cleared and the
				// stored index and target keep their earlier values.
				if (VisualTreeHelper.HitTest (this, e.GetPosition (this))?.VisualHit is DropIndicator) {
					return;
				}

				_dropIndex = FindDropIndex (e);
				// Clamping keeps a past-the-end index on a real row. With 5 items and index 5, row
				// 4 shows a bottom indicator while _dropIndex stays 5.
				_dropTarget = this.ItemContainerGenerator.ContainerFromIndex (_dropIndex.Clamp (0, Items.Count - 1)) as ListBoxItem;
				_dropTarget?.ShowDropIndicator (AdornerPosition.Bottom);
			}

			void OnFileDrop (FileInfo[] files, int dropIndex, bool dropInside) {
				// Uses the index and target stored by the last OnDrag, not the dropIndex
				// parameter.
				this.LibraryVM?.DropFilesCommand?.Invoke (new DropFilesCommandParameters (files.Select (f => f.FullName), _dropIndex, null, _dropTarget?.DataContext as ILibrary));
			}

			void OnRemoteFileDrop (IRemoteFile remoteFile, int dropIndex, bool dropInside) {
				this.LibraryVM?.DropFilesCommand?.Invoke (new DropFilesCommandParameters (remoteFile, _dropIndex, null, _dropTarget?.DataContext as ILibrary));
			}

			void OnDocumentsDropped (DraggedItems<IProPresenterCueVM> draggedItems, int index, bool dropInside, DragEventArgs e) {
				// Passes the document cues, the drop index and whether the effect includes Copy as
				// a single tuple.
				this.LibraryVM?.DropPresentationsCommand?.Invoke ((draggedItems.Items.OfType<IDocumentCueVM> (), index, (e.Effects.HasFlag (DragDropEffects.Copy))));
			}
		}
	}
}
