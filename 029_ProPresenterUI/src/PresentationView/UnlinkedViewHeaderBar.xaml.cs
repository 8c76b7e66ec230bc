/*
 * A header bar for a single bound Cue that lets the user attach content to it by clicking or by
 * dropping items. The control does no linking itself: the host supplies commands through
 * dependency properties, and each handler wraps the Cue and the chosen item in
 * LinkCommandParameters and invokes the matching command. The constructor registers one drop type
 * per kind of dragged data. Each kind has an enter handler and a leave handler that show or clear
 * an inside drop indicator, a predicate that accepts or rejects the drag, and a drop handler that
 * first clears the indicator and then links. The click handlers for the buttons invoke the link
 * and open commands directly, and two of them also publish analytics events.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.SongSelect;
using ProPresenter.UI.ViewModels.Library.Cue;
using ProPresenter.UI.ViewModels.MediaLibrary;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.DependencyInjection;
using Pro.UI.DragDropHelper;
using Pro.UI.Utility;
using System.IO;
using System.Windows.Input;
using Pro.Common.FileSystem;

namespace ProPresenter.UI.PresentationView {
    public partial class UnlinkedViewHeaderBar : UserControl {

        /// <summary>
        /// The cue that every command receives. The drop handlers for files, remote files,
        /// SongSelect items, MultiTracks items and local media skip linking while it is null. The
        /// click handlers, the mouse-up handler, LinkMedia and LinkDocumentCue pass it on even when
        /// it is null.
        /// </summary>
        public static readonly DependencyProperty CueProperty = DependencyProperty.Register(
            nameof(Cue), typeof(ProPresenterCue), typeof(UnlinkedViewHeaderBar));

        /// <summary>
        /// None of the command properties has a default value, so each starts as null. Every call
        /// site uses ?.Invoke, so a command the host never sets turns that action into a silent
        /// no-op.
        /// </summary>
        public static readonly DependencyProperty LinkNewPresentationCommandProperty = DependencyProperty.Register(
            nameof(LinkNewPresentationCommand), typeof(ICommand<LinkCommandParameters>), typeof(UnlinkedViewHeaderBar));

        public static readonly DependencyProperty LinkImportCommandProperty = DependencyProperty.Register(
            nameof(LinkImportCommand), typeof(ICommand<LinkCommandParameters>), typeof(UnlinkedViewHeaderBar));

        public static readonly DependencyProperty LinkDocumentCommandProperty = DependencyProperty.Register(
            nameof(LinkDocumentCommand), typeof(ICommand<LinkCommandParameters>), typeof(UnlinkedViewHeaderBar));

        public static readonly DependencyProperty LinkMediaCommandProperty = DependencyProperty.Register(
            nameof(LinkMediaCommand), typeof(ICommand<LinkCommandParameters>), typeof(UnlinkedViewHeaderBar));

        public static readonly DependencyProperty LinkDropFilesCommandProperty = DependencyProperty.Register(
            nameof(LinkDropFilesCommand), typeof(ICommand<LinkCommandParameters>), typeof(UnlinkedViewHeaderBar));

        public static readonly DependencyProperty LinkSongSelectItemCommandProperty = DependencyProperty.Register(
            nameof(LinkSongSelectItemCommand), typeof(ICommand<LinkCommandParameters>), typeof(UnlinkedViewHeaderBar));

        public static readonly DependencyProperty LinkMultiTracksItemCommandProperty = DependencyProperty.Register(
            nameof(LinkMultiTracksItemCommand), typeof(ICommand<LinkCommandParameters>), typeof(UnlinkedViewHeaderBar));

        public static readonly DependencyProperty OpenAttachmentsCommandProperty = DependencyProperty.Register(
            nameof(OpenAttachmentsCommand), typeof(ICommand<ProPresenterCue>), typeof(UnlinkedViewHeaderBar));

        public static readonly DependencyProperty OpenSearchCommandProperty = DependencyProperty.Register(
            nameof(OpenSearchCommand), typeof(ICommand<ProPresenterCue>), typeof(UnlinkedViewHeaderBar));

        public static readonly DependencyProperty ItemActivatedCommandProperty = DependencyProperty.Register(
            nameof(ItemActivatedCommand), typeof(ICommand<ProPresenterCue>), typeof(UnlinkedViewHeaderBar));

        /// <summary>
        /// Resolved from the service provider when the field is initialized, before the constructor
        /// body runs. Only the two file predicates use it, to decide whether a file name is
        /// importable media.
        /// </summary>
        private readonly IFileFilterProvider _fileFilterProvider = UIServiceProvider.GetService<IFileFilterProvider>();
        /// <summary>
        /// Holds every drop-type registration made in the constructor, one registration per kind of
        /// dragged data.
        /// </summary>
        private readonly DropTarget _dropTarget;

        public ProPresenterCue Cue {
            get => (ProPresenterCue) GetValue(CueProperty);
            set => SetValue(CueProperty, value);
        }

        public ICommand<LinkCommandParameters> LinkNewPresentationCommand {
            get => (ICommand<LinkCommandParameters>) GetValue(LinkNewPresentationCommandProperty);
            set => SetValue(LinkNewPresentationCommandProperty, value);
        }

        public ICommand<LinkCommandParameters> LinkImportCommand {
            get => (ICommand<LinkCommandParameters>) GetValue(LinkImportCommandProperty);
            set => SetValue(LinkImportCommandProperty, value);
        }

        public ICommand<LinkCommandParameters> LinkDocumentCommand {
            get => (ICommand<LinkCommandParameters>) GetValue(LinkDocumentCommandProperty);
            set => SetValue(LinkDocumentCommandProperty, value);
        }

        public ICommand<LinkCommandParameters> LinkMediaCommand {
            get => (ICommand<LinkCommandParameters>) GetValue(LinkMediaCommandProperty);
            set => SetValue(LinkMediaCommandProperty, value);
        }

        public ICommand<LinkCommandParameters> LinkDropFilesCommand {
            get => (ICommand<LinkCommandParameters>) GetValue(LinkDropFilesCommandProperty);
            set => SetValue(LinkDropFilesCommandProperty, value);
        }

        public ICommand<LinkCommandParameters> LinkSongSelectItemCommand {
            get => (ICommand<LinkCommandParameters>) GetValue(LinkSongSelectItemCommandProperty);
            set => SetValue(LinkSongSelectItemCommandProperty, value);
        }

        public ICommand<LinkCommandParameters> LinkMultiTracksItemCommand {
            get => (ICommand<LinkCommandParameters>) GetValue(LinkMultiTracksItemCommandProperty);
            set => SetValue(LinkMultiTracksItemCommandProperty, value);
        }

        public ICommand<ProPresenterCue> OpenAttachmentsCommand {
            get => (ICommand<ProPresenterCue>) GetValue(OpenAttachmentsCommandProperty);
            set => SetValue(OpenAttachmentsCommandProperty, value);
        }

        public ICommand<ProPresenterCue> OpenSearchCommand {
            get => (ICommand<ProPresenterCue>) GetValue(OpenSearchCommandProperty);
            set => SetValue(OpenSearchCommandProperty, value);
        }

        public ICommand<ProPresenterCue> ItemActivatedCommand {
            get => (ICommand<ProPresenterCue>) GetValue(ItemActivatedCommandProperty);
            set => SetValue(ItemActivatedCommandProperty, value);
        }

        public UnlinkedViewHeaderBar() {
            // InitializeComponent runs before the drop target is built, so the control's content
            // already exists when drag handling is attached to it.
            InitializeComponent();
            _dropTarget = new DropTarget(this);

            // Library cue view models are unwrapped to their Cue. This lets them share the
            // validity test and drop handling used for raw ProPresenterCue drags.
            var cueDropAction = _dropTarget.AddDropType<DraggedItems<IProPresenterCueVM>>();
            cueDropAction.SetOnDataEnteredAction((draggedItems, dragEventArgs) => {
                OnCuesEntered();
            });
            cueDropAction.SetOnDataDroppedAction((draggedItems, dragEventArgs) => {
                OnCuesDropped(draggedItems.Items.Select(i => i.Cue));
            });
            cueDropAction.SetOnDataLeftAction((draggedItems, dragEventArgs) => {
                OnCuesLeft();
            });
            cueDropAction.SetIsValidDataPredicate((draggedItems, dragEventArgs) => {
                return AreCuesValid(draggedItems.Items.Select(i => i.Cue));
            });

            var proPresenterCueDropAction = _dropTarget.AddDropType<DraggedItems<ProPresenterCue>>();
            proPresenterCueDropAction.SetOnDataEnteredAction((draggedItems, dragEventArgs) => {
                OnCuesEntered();
            });
            proPresenterCueDropAction.SetOnDataDroppedAction((draggedItems, dragEventArgs) => {
                OnCuesDropped(draggedItems.Items);
            });
            proPresenterCueDropAction.SetOnDataLeftAction((draggedItems, dragEventArgs) => {
                OnCuesLeft();
            });
            proPresenterCueDropAction.SetIsValidDataPredicate((draggedItems, dragEventArgs) => {
                return AreCuesValid(draggedItems.Items);
            });

            // Media cues and media thumbnails, registered next, both end in the same media
            // handlers. For thumbnails, each item is first mapped to its MediaCue so that
            // validation and drop see the same objects.
            var mediaCueDropAction = _dropTarget.AddDropType<DraggedItems<MediaCue>>();
            mediaCueDropAction.SetOnDataEnteredAction((draggedItems, dragEventArgs) => {
                OnMediaEntered();
            });
            mediaCueDropAction.SetOnDataDroppedAction((draggedItems, dragEventArgs) => {
                OnMediaDropped(draggedItems.Items, dragEventArgs);
            });
            mediaCueDropAction.SetOnDataLeftAction((draggedItems, dragEventArgs) => {
                OnMediaLeft();
            });
            mediaCueDropAction.SetIsValidDataPredicate((draggedItems, dragEventArgs) => {
                return AreMediaValid(draggedItems.Items, dragEventArgs);
            });

            var mediaThumbnailDropAction = _dropTarget.AddDropType<DraggedItems<IMediaCueThumbnailVM>>();
            mediaThumbnailDropAction.SetOnDataEnteredAction((draggedItems, dragEventArgs) => {
                OnMediaEntered();
            });
            mediaThumbnailDropAction.SetOnDataDroppedAction((draggedItems, dragEventArgs) => {
                OnMediaDropped(draggedItems.Items.Select(i => i.MediaCue), dragEventArgs);
            });
            mediaThumbnailDropAction.SetOnDataLeftAction((draggedItems, dragEventArgs) => {
                OnMediaLeft();
            });
            mediaThumbnailDropAction.SetIsValidDataPredicate((draggedItems, dragEventArgs) => {
                return AreMediaValid(draggedItems.Items.Select(i => i.MediaCue), dragEventArgs);
            });

            // Local file drops use method groups whose signatures take the FileInfo array and the
            // drag arguments.
            var fileDropAction = _dropTarget.AddFileDrop();
            fileDropAction.SetOnDataEnteredAction(OnFilesEntered);
            fileDropAction.SetOnDataDroppedAction(OnFilesDropped);
            fileDropAction.SetOnDataLeftAction(OnFilesLeft);
            fileDropAction.SetIsValidDataPredicate(AreFilesValid);

            // A remote file arrives as a single IRemoteFile rather than a DraggedItems collection,
            // so its handlers work on one item.
            var remoteFileDropAction = _dropTarget.AddDropType<IRemoteFile>();
            remoteFileDropAction.SetOnDataEnteredAction(OnRemoteFileEntered);
            remoteFileDropAction.SetOnDataDroppedAction(OnRemoteFileDropped);
            remoteFileDropAction.SetOnDataLeftAction(OnRemoteFileLeft);
            remoteFileDropAction.SetIsValidDataPredicate(IsRemoteFileValid);

            var songSelectItemDropAction = _dropTarget.AddDropType<DraggedItems<ISongSelectSearchResult>>();
            songSelectItemDropAction.SetOnDataEnteredAction(OnSongSelectItemEntered);
            songSelectItemDropAction.SetOnDataDroppedAction(OnSongSelectItemDropped);
            songSelectItemDropAction.SetOnDataLeftAction(OnSongSelectItemLeft);
            songSelectItemDropAction.SetIsValidDataPredicate(AreSongSelectItemValid);

            var multiTracksItemDropAction = _dropTarget.AddDropType<DraggedItems<IMultiTracksSearchResult>>();
            multiTracksItemDropAction.SetOnDataEnteredAction(OnMultiTracksItemEntered);
            multiTracksItemDropAction.SetOnDataDroppedAction(OnMultiTracksItemDropped);
            multiTracksItemDropAction.SetOnDataLeftAction(OnMultiTracksItemLeft);
            multiTracksItemDropAction.SetIsValidDataPredicate(AreMultiTracksItemValid);

            // Set last, after every drop type is registered, so the control accepts drops only
            // once all handlers are in place.
            AllowDrop = true;
        }

        private void OnCuesEntered() {
            this.ShowDropIndicator(AdornerPosition.Inside);
        }

        private void OnCuesLeft() {
            this.ResetDropIndicator();
        }

        /// <summary>
        /// Links the first DocumentCue in the drag and ignores the rest. For [MediaCue, DocumentCue
        /// A, DocumentCue B], only A is linked. AreCuesValid accepts a drag only when at least one
        /// item is a DocumentCue, and this is what lets First find a match here.
        /// </summary>
        private void OnCuesDropped(IEnumerable<ProPresenterCue> cues) {
            this.ResetDropIndicator();
            //  Support linking to a document cue by dropping that document cue
            LinkDocumentCue(cues.First(IsCueValid) as DocumentCue);
        }

        /// <summary>
        /// Accepts a mixed drag as long as any one item is a DocumentCue. Other cue types in the
        /// same drag are allowed but dropped silently.
        /// </summary>
        private bool AreCuesValid(IEnumerable<ProPresenterCue> cues) {
            return cues.Any(IsCueValid);
        }

        private bool IsCueValid(ProPresenterCue i) {
            return i is DocumentCue;
        }

        private void OnMediaEntered() {
            this.ShowDropIndicator(AdornerPosition.Inside);
        }

        private void OnMediaLeft() {
            this.ResetDropIndicator();
        }

        private void OnMediaDropped(IEnumerable<MediaCue> draggedItems, DragEventArgs e) {
            this.ResetDropIndicator();

            // Uses the same test as the second clause of AreMediaValid: a media action with no
            // live video. For [live-video cue, image cue], the image cue is chosen.
            var mediaCue = draggedItems.First(m => m.MediaAction is not null && m.MediaAction.LiveVideo is null);

            // A device-local media cue is treated like a local file drop. The command gets a
            // FileInfo for its path plus member settings built from that one cue. In every other
            // case, including a null Cue, the media is linked through LinkMediaCommand instead.
            if (mediaCue.IsDeviceLocal && Cue is not null) {
                LinkDropFilesCommand
                    ?.Invoke(
                        new LinkCommandParameters(Cue, new[] { new FileInfo(mediaCue.Path) })
                        {
                            MemberSettings = ShellMemberSettings.From(new[] { mediaCue }),
                        });
            } else {
                // Passes Clone() of the media object rather than the dragged cue's own instance.
                LinkMedia(mediaCue.MediaAction?.Media.Clone());
            }
        }

        /// <summary>
        /// Every dragged item must carry an image, video or unknown media type. An item with no
        /// media action rejects the whole drag. At least one item must have no live video.
        /// </summary>
        private bool AreMediaValid(IEnumerable<MediaCue> draggedItems, DragEventArgs e) {
            // For example, [image, audio] fails the All clause because audio is not one of the
            // three types. [video whose action has live video] passes All but fails Any, so it is
            // rejected as well.
            return draggedItems.All(m => m.MediaAction?.Media.MediaType.IsAnyOf(MediaType.Image, MediaType.Video, MediaType.Unsupported) ?? false)
                && draggedItems.Any(m => m.MediaAction is not null && m.MediaAction.LiveVideo is null);
        }

        private void OnFilesEntered(FileInfo[] files, DragEventArgs e) {
            this.ShowDropIndicator(AdornerPosition.Inside);
        }

        private void OnFilesLeft(FileInfo[] files, DragEventArgs e) {
            this.ResetDropIndicator();
        }

        /// <summary>
        /// Forwards the whole file array in one command call. Nothing happens while Cue is null.
        /// </summary>
        private void OnFilesDropped(FileInfo[] files, DragEventArgs e) {
            this.ResetDropIndicator();

            if (Cue is not null) {
                LinkDropFilesCommand?.Invoke(new LinkCommandParameters(Cue, files));
            }
        }

        /// <summary>
        /// Every file must be importable media, a presentation file, a bundle file or a PowerPoint
        /// file. One file that matches none of these rejects the entire drop. An empty array
        /// passes, because All is true for an empty sequence.
        /// </summary>
        private bool AreFilesValid(FileInfo[] files, DragEventArgs e) {
            return files.All(f => _fileFilterProvider.IsImportableMediaFile(f.FullName) ||
                                  f.FullName.IsProPresentationFile() || f.FullName.IsProBundleFile() || f.FullName.IsPowerPointFile());
        }

        private void OnRemoteFileEntered(IRemoteFile file, DragEventArgs e) {
            this.ShowDropIndicator(AdornerPosition.Inside);
        }

        private void OnRemoteFileLeft(IRemoteFile file, DragEventArgs e) {
            this.ResetDropIndicator();
        }

        /// <summary>
        /// Links the single remote file under the same Cue rule as local files, and through the
        /// same LinkDropFilesCommand.
        /// </summary>
        private void OnRemoteFileDropped(IRemoteFile file, DragEventArgs e) {
            this.ResetDropIndicator();

            if (Cue is not null) {
                LinkDropFilesCommand?.Invoke(new LinkCommandParameters(Cue, file));
            }
        }

        /// <summary>
        /// Applies the same four tests as AreFilesValid, but to the remote file's Filename instead
        /// of a full path.
        /// </summary>
        private bool IsRemoteFileValid(IRemoteFile file, DragEventArgs e) {
            return _fileFilterProvider.IsImportableMediaFile(file.Filename) ||
                   file.Filename.IsProPresentationFile() || file.Filename.IsProBundleFile() || file.Filename.IsPowerPointFile();
        }

        private void OnSongSelectItemEntered(DraggedItems<ISongSelectSearchResult> draggedItems, DragEventArgs e) {
            this.ShowDropIndicator(AdornerPosition.Inside);
        }

        private void OnSongSelectItemLeft(DraggedItems<ISongSelectSearchResult> draggedItems, DragEventArgs e) {
            this.ResetDropIndicator();
        }

        /// <summary>
        /// Only the first dragged search result is linked. Any further results in the same drag are
        /// ignored.
        /// </summary>
        private void OnSongSelectItemDropped(DraggedItems<ISongSelectSearchResult> draggedItems, DragEventArgs e) {
            this.ResetDropIndicator();

            if (Cue is not null) {
                LinkSongSelectItemCommand?.Invoke(new LinkCommandParameters(Cue, draggedItems.Items.First()));
            }
        }

        /// <summary>
        /// Every SongSelect drag is accepted, so the indicator appears for any such drag and the
        /// drop always reaches the handler above.
        /// </summary>
        private bool AreSongSelectItemValid(DraggedItems<ISongSelectSearchResult> draggedItems, DragEventArgs e) {
            return true;
        }

        private void OnMultiTracksItemEntered(DraggedItems<IMultiTracksSearchResult> draggedItems, DragEventArgs e) {
            this.ShowDropIndicator(AdornerPosition.Inside);
        }

        private void OnMultiTracksItemLeft(DraggedItems<IMultiTracksSearchResult> draggedItems, DragEventArgs e) {
            this.ResetDropIndicator();
        }

        /// <summary>
        /// Mirrors the SongSelect drop handler: it links only the first MultiTracks result, and
        /// only while Cue is set.
        /// </summary>
        private void OnMultiTracksItemDropped(DraggedItems<IMultiTracksSearchResult> draggedItems, DragEventArgs e) {
            this.ResetDropIndicator();

            if (Cue is not null) {
                LinkMultiTracksItemCommand?.Invoke(new LinkCommandParameters(Cue, draggedItems.Items.First()));
            }
        }

        /// <summary>
        /// Like the SongSelect predicate, this accepts every MultiTracks drag.
        /// </summary>
        private bool AreMultiTracksItemValid(DraggedItems<IMultiTracksSearchResult> draggedItems, DragEventArgs e) {
            return true;
        }

        /// <summary>
        /// Wraps the current Cue, passed as is, and the given media in parameters for
        /// LinkMediaCommand. It is reached only from the non-local branch of OnMediaDropped.
        /// </summary>
        private void LinkMedia(MediaBase media) {
            LinkMediaCommand?.Invoke(new LinkCommandParameters(Cue, media));
        }

        /// <summary>
        /// Passes the dropped cue's DocumentAction, not the cue itself, so the command receives the
        /// action to link.
        /// </summary>
        private void LinkDocumentCue(DocumentCue documentCue) {
            LinkDocumentCommand?.Invoke(new LinkCommandParameters(Cue, documentCue.DocumentAction));
        }

        /// <summary>
        /// Fires on any mouse-button release over the control and passes the bound Cue to
        /// ItemActivatedCommand.
        /// </summary>
        protected override void OnMouseUp(MouseButtonEventArgs e) {
            ItemActivatedCommand?.Invoke(Cue);
        }

        /// <summary>
        /// The create event is published even when LinkNewPresentationCommand is unset, because
        /// publishing does not depend on the invoke call.
        /// </summary>
        private void LinkNewPresentationClick(object sender, RoutedEventArgs e) {
            LinkNewPresentationCommand?.Invoke(new LinkCommandParameters(Cue));
            PresentationCreateEvent.Publish(PresentationCreateSource.UnlinkedHeader);
        }

        private void LinkImportClick(object sender, RoutedEventArgs e) {
            LinkImportCommand?.Invoke(new LinkCommandParameters(Cue));
        }

        private void OpenAttachmentsClick(object sender, RoutedEventArgs e) {
            OpenAttachmentsCommand?.Invoke(Cue);
        }

        private void OpenSearchClick(object sender, RoutedEventArgs e) {
            // Invoke returns a nullable result here. When the command is unset, the result is
            // null, which is not equal to true, so the event is published only when a set command
            // returns true.
            if (OpenSearchCommand?.Invoke(Cue) == true) {
                QuickSearchShownEvent.Publish(QuickSearchShownSource.UnlinkedHeader);
            }
        }
    }
}
