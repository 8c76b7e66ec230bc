/*
 * View model for a presentation's arrangements, reached through the current DocumentAction, and
 * for the active arrangement that action holds. Selecting, adding and duplicating record undo
 * steps on the presentation's undo stack, while removing arrangements or groups and moving groups
 * change the collections directly. The core manager's slide-triggered event and the DocumentAction
 * setter both raise ActiveGroup, so bindings re-read the group of the active slide. Most commands
 * return early while no document action or presentation is set.
 */
using Pro.Common.Nullability;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Localization;
using Pro.UI.DialogService;
using ProPresenter.Controller;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Presentation;
using ProPresenter.UI.ArrangementView;
using ProPresenter.UI.ViewModels;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using ProPresenter.DO;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.UI.Components;
using Pro.UI.Utility;

namespace ProPresenter.ViewModels
{
    [Disposable]
    public partial class ArrangementVM : NotifyPropertyChangedBase, IArrangementVM
    {
        #region Properties
        /// <summary>
        /// Lazy, so the arrangement manager is built on first open and then reused, with this view
        /// model passed to WithDataContext.
        /// </summary>
        private readonly Lazy<ArrangementManager> _arrangementManager;
        private readonly ICoreManager _coreManager;

        private DocumentAction _documentAction;
        public DocumentAction DocumentAction
        {
            get => _documentAction;
            // A new action can carry a different destination and so a different active slide,
            // which is why ActiveGroup is raised along with it.
            set => SetValue(ref _documentAction, value, additionalPropertyNames: [nameof(ActiveGroup)]);
        }

        public string PresentationName => Presentation?.Name ?? string.Empty;
        /// <summary>
        /// Falls back to Presentation while no document action is set, so the property can still be
        /// read. It is raised again whenever a slide triggers or the document action changes.
        /// </summary>
        public CueGroup ActiveGroup => _coreManager.ActiveSlides[DocumentAction?.Destination ?? OutputDestination.Presentation]?.Group;

        private IPresentation Presentation => DocumentAction?.Presentation;
        /// <summary>
        /// Null when no presentation is reached, so each undo call below is null-conditional and
        /// the change itself still goes through without an undo entry.
        /// </summary>
        private Pro.Common.Components.Reversibility.UndoStack UndoStack => Presentation?.UndoStack;

        /// <summary>
        /// Each read of these properties builds a new RelayCommand; duplicate and remove report
        /// they cannot execute for a null arrangement.
        /// </summary>
        public ICommand<Arrangement> SelectArrangementCommand => new RelayCommand<Arrangement>(OnSelectArrangementCommand);
        public ICommand AddArrangementCommand => new RelayCommand(OnAddArrangementCommand);
        public ICommand OpenArrangementManagerCommand => new RelayCommand(OnOpenArrangementManagerCommand);
        public ICommand<Arrangement> DuplicateArrangementCommand => new RelayCommand<Arrangement>(OnDuplicateArrangementsCommand, a => a is not null);
        public ICommand<Arrangement> RemoveArrangementCommand => new RelayCommand<Arrangement>(OnRemoveArrangementsCommand, a => a is not null);
        public ICommand<CueGroup> RemoveGroupCommand => new RelayCommand<CueGroup>(OnRemoveGroupCommand);
        public ICommand<ArrangementDragCommandParameters> MoveGroupCommand => new RelayCommand<ArrangementDragCommandParameters>(OnMoveGroupCommand);
        #endregion

        #region Constructor
        public ArrangementVM(ICoreManager coreManager)
        {
            _arrangementManager = new Lazy<ArrangementManager>(() => new ArrangementManager().WithDataContext(this));
            _coreManager = coreManager;
            _coreManager.SlideTriggered += CoreManager_SlideTriggered;
        }
        private void CoreManager_SlideTriggered(ArrangedCue slide, int buildIndex, OutputDestination destination)
        {
            // Raised for a slide on any destination; the getter itself picks which destination's
            // slide to use.
            OnPropertyChanged(nameof(ActiveGroup));
        }
        #endregion

        #region Commands
        private void OnSelectArrangementCommand(IArrangement arrangement)
        {
            if (DocumentAction is null) { return; }

            // The previous arrangement is captured before the change so the first delegate can
            // restore it; the second delegate sets the new one, and the assignment below applies
            // it now.
            var original = DocumentAction.ActiveArrangement;
            UndoStack?.Commit(UndoActionTypes.ChangeArrangement.ToAction(isSaveRelevant: false), () => DocumentAction.ActiveArrangement = original, () => DocumentAction.ActiveArrangement = arrangement);

            DocumentAction.ActiveArrangement = arrangement;
        }

        private void OnAddArrangementCommand()
        {
            if (Presentation is null) { return; }

            NewArrangementDialog dialog = new();

            // A cancelled dialog or a blank name ends here, before anything is put on the undo
            // stack.
            if (!MessageDialogService.ShowSimpleContent(LocalizedStrings.Get("PRESENTATION_HEADER_ARRANGEMENTS_NEW_ARRANGEMENT_title"), dialog) || dialog.ArrangementName.NullableIsNullOrWhiteSpace())
            {
                return;
            }

            // BeginCommit and EndCommit wrap the add and the selection into one AddArrangement
            // step, so a single undo returns to the prior active arrangement.
            UndoStack?.BeginCommit(UndoActionTypes.AddArrangement.ToAction(isSaveRelevant: false));

            var original = DocumentAction.ActiveArrangement;
            // The default arrangement is passed along with the name when the new arrangement is
            // created.
            var newArrangement = Presentation.Arrangements.AddArrangement(dialog.ArrangementName, Presentation.DefaultArrangement);
            UndoStack?.Commit(() => DocumentAction.ActiveArrangement = original, () => DocumentAction.ActiveArrangement = newArrangement);

            DocumentAction.ActiveArrangement = newArrangement;

            UndoStack?.EndCommit();
        }

        private void OnOpenArrangementManagerCommand()
        {
            _arrangementManager.Value.ShowDialog();
        }

        private void OnDuplicateArrangementsCommand(Arrangement arrangement)
        {
            if (Presentation is null) { return; }

            // The copy is made outside any undo step, then selected through the select path, which
            // records only the ChangeArrangement step.
            OnSelectArrangementCommand(Presentation.Arrangements.DuplicateArrangement(arrangement));
        }

        private void OnRemoveArrangementsCommand(Arrangement arrangement)
        {
            if (Presentation is null) { return; }
            // Removal is not recorded on the undo stack.
            Presentation.Arrangements.RemoveArrangement(arrangement);

            //If current arrangement is the one removed, grab the default in case user tries to save afterwards.
            if (DocumentAction.ActiveArrangement == arrangement)
            {
                // The document action and the presentation both fall back to the default
                // arrangement.
                DocumentAction.ActiveArrangement = Presentation.ActiveArrangement = Presentation.DefaultArrangement;
            }
        }

        private void OnRemoveGroupCommand(CueGroup group)
        {
            if (DocumentAction?.ActiveArrangement is null) { return; }

            // Only the active arrangement loses the group, and no undo step is recorded.
            DocumentAction.ActiveArrangement.RemoveArrangementGroup(group);
        }

        private void OnMoveGroupCommand(ArrangementDragCommandParameters parameters)
        {
            var arrangement = parameters.Arrangement;
            var moved = parameters.IsMove;
            var index = parameters.DropIndex;
            // Groups is checked before either branch passes it on.
            parameters.Groups.ThrowWhenNull();
            var groups = parameters.Groups;

            //Send move from where thumbs are dragged and dropped if in arrangement.
            //Dump into Arrangement Manager if in library otherwise (arrangement is null, IsMaster is true)
            if (arrangement?.IsMaster == false)
            {
                // The test holds only for a non-null, non-master arrangement; a null or master
                // arrangement goes to the presentation-wide group list below. Note the argument
                // order here is groups then index.
                if (moved)
                {
                    arrangement.MoveArrangementGroups(groups, parameters.DropIndex);
                }
                else
                {
                    arrangement.InsertArrangementGroups(parameters.DropIndex, groups);
                }
            }
            else if (Presentation is not null)
            {
                if (moved)
                {
                    // Here the index comes first, the reverse of the per-arrangement call.
                    Presentation.ArrangementGroups.MoveArrangementGroups(index, groups);
                }
                else
                {
                    Presentation.ArrangementGroups.InsertArrangementGroups(index, groups);
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Gives -1 when no presentation is set, as for an item not in the list.
        /// </summary>
        public int IndexOf(IArrangement item) => Presentation?.Arrangements.IndexOf(item) ?? -1;

        public void DraggedFrom(IEnumerable<IArrangement> items)
        {
            //Do nothing as we already have the collection
        }

        public void DroppedInto(IEnumerable<IArrangement> items, int index, bool isCopy)
        {
            //Do nothing as we already have the collection
        }

        public void MoveTo(IEnumerable<IArrangement> items, int index)
        {
            // Reordering arrives only through this call, with no undo entry, and does nothing
            // without a presentation.
            Presentation?.Arrangements.MoveArrangement(items, index);
        }
        #endregion
    }
}
