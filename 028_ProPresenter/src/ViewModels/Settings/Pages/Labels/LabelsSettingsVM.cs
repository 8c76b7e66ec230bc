/*
 * A settings page for slide labels that mirrors the resource service's SlideLabels collection as
 * label item view models through a PairedCollection. Every edit (add, remove, drop, move) is
 * applied to SlideLabels, not to the view model list, and the paired collection follows it.
 * Selection is kept both as the SelectedLabels multi-selection and as the single SelectedLabel.
 * The remove command's enabled state tracks SelectedLabels. Focusing the page raises StackChanged
 * with the labels' undo stack. The ObservableProperty and RelayCommand attributes let the
 * CommunityToolkit source generators produce the SelectedLabel and RenameNextItem properties and
 * the AddLabelCommand and RemoveLabelCommand commands.
 */
using CommunityToolkit.Mvvm.Collections;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Extensions;
using Pro.DO.Label;
using Pro.Localization.Services;
using Pro.UI.Themes;
using ProPresenter.DO;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages.Labels;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.ViewModels.Settings.Search;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.ViewModels.Settings.Pages.Labels
{
    public partial class LabelsSettingsVM : ObservableObject, ILabelsSettingsVM
    {
        /// <summary>
        /// Pairs each ActionLabel in SlideLabels with a view model made by the factory, and is
        /// exposed read-only as Labels.
        /// </summary>
        private readonly PairedCollection<ActionLabel, ILabelItemVM> _labels;
        private readonly IProPresenterResourceService _resourceService;
        private readonly ILocalization _localization;

        #region Properties
        public Guid ID { get; } = Guid.NewGuid();

        public IEnumerable<ISettingsSearchPageField> Fields { get; }
        public IEnumerable<ISettingsSearchPage> SubPages { get; } = Enumerable.Empty<ISettingsSearchPage>();  // Short-term solution until we go to actual sub-pages instead of sections in a continuous page
        public ISettingsSearchPageField PageField { get; }

        public INotifyEnumerableChanged<ILabelItemVM> Labels { get => _labels; }

        /// <summary>
        /// Holds the multi-selection, while SelectedLabel holds the single current item; SelectItem
        /// resets both together.
        /// </summary>
        public ObservableCollection<ILabelItemVM> SelectedLabels { get; } = new();
        [ObservableProperty]
        private ILabelItemVM _selectedLabel;
        /// <summary>
        /// AddLabel sets this flag before inserting, so it is already true when the new item's view
        /// model appears.
        /// </summary>
        [ObservableProperty]
        private bool _renameNextItem;

        public ISettingsItemVM Parent => null;

        public string Name { get; }

        /// <summary>
        /// Hands subscribers the labels' undo stack whenever the page gains focus, so undo and redo
        /// then act on label edits.
        /// </summary>
        public ICommand GotFocusCommand => new RelayCommand(() =>
        {
            StackChanged?.Invoke(_resourceService.SlideLabels.UndoStack);
        });

        public Brush Background => SettingsListItemConstants.Cyan;

        public ImageSource Icon => Icons.GetIcon(Icons.SettingsLabels);

        public bool IsNavigable => true;
        public bool CanExit => true;
        #endregion // Properties

        #region Events
        public event Action<UndoStack> StackChanged;
        #endregion

        public LabelsSettingsVM(
            IProPresenterResourceService resourceService,
            ILocalization localization,
            ILabelItemVMFactory factory,
            ISettingsSearchFactory settingsSearchFactory)
        {
            Name = localization.Get("SETTINGS_LABELS_PAGE_title");

            _resourceService = resourceService;
            _localization = localization;

            // The factory's Create method builds the view model for each ActionLabel that the
            // paired collection adds.
            _labels = new PairedCollection<ActionLabel, ILabelItemVM>(resourceService.SlideLabels, factory.Create);

            // CanRemoveLabel reads SelectedLabels, so the generated RemoveLabelCommand must
            // re-query its CanExecute on every selection change.
            SelectedLabels.CollectionChanged += (s, e) =>
            {
                RemoveLabelCommand.NotifyCanExecuteChanged();
            };

            PageField = settingsSearchFactory.CreatePageField(Name, this);
            Fields = settingsSearchFactory.GetFields("SETTINGS_LABELS_PAGE_title", this, false, PageField);
        }

        #region Commands
        [RelayCommand]
        private void AddLabel()
        {
            RenameNextItem = true;

            // The new label goes directly after the selected one, or at the end when there is
            // none. For example, with 4 labels and index 1 selected it is inserted at 2; with
            // nothing selected it is inserted at 4.
            int insertIndex = _labels.Count;
            if (SelectedLabel is not null)
            {
                int selectedIndex = Labels.IndexOf(SelectedLabel);
                // A selection that is no longer in Labels gives -1, and the insert position then
                // stays at the end.
                if (selectedIndex != -1)
                {
                    insertIndex = selectedIndex + 1;
                }
            }

            var newLabel = new ActionLabel(_localization.Get("SETTINGS_LABELS_DEFAULT_NEW_LABEL_NAME_title"));
            // The insert goes into SlideLabels, and the paired collection is expected to create
            // the view model that SelectItem then looks up, so the insert must happen first.
            _resourceService.SlideLabels.Insert(insertIndex, newLabel);
            SelectItem(newLabel);
        }

        [RelayCommand(CanExecute = nameof(CanRemoveLabel))]
        private void RemoveLabel()
        {
            // Only items that implement the internal interface expose their ActionLabel, so any
            // other items in the selection are ignored.
            var items = SelectedLabels.OfType<ILabelItemVMInternal>().Select(i => i.Label);
            _resourceService.SlideLabels.RemoveRange(items);
        }

        private bool CanRemoveLabel()
        {
            return SelectedLabels.Any();
        }
        #endregion // Commands

        #region Methods
        #region Labels
        /// <summary>
        /// Clears the selection, then finds the view model whose Label equals the given one by ==.
        /// If none matches, SelectedLabel becomes null and SelectedLabels stays empty.
        /// </summary>
        private void SelectItem(ActionLabel label)
        {
            SelectedLabels.Clear();
            SelectedLabel = Labels.OfType<ILabelItemVMInternal>().FirstOrDefault(i => i.Label == label);
            if (SelectedLabel is not null)
            {
                SelectedLabels.Add(SelectedLabel);
            }
        }
        #endregion // Labels

        #region IDragDropCollection<ILabelVM>
        /// <summary>
        /// Does nothing, so dragging items out of this list leaves SlideLabels unchanged.
        /// </summary>
        public void DraggedFrom(IEnumerable<ILabelItemVM> items)
        {
        }

        /// <summary>
        /// Maps the dropped view models back to their labels and passes the index and the copy flag
        /// to SlideLabels, which decides whether to copy or insert.
        /// </summary>
        public void DroppedInto(IEnumerable<ILabelItemVM> items, int index, bool isCopy)
        {
            var mediaItems = items.OfType<ILabelItemVMInternal>().Select(i => i.Label);
            _resourceService.SlideLabels.DroppedInto(mediaItems, index, isCopy);
        }

        /// <summary>
        /// Reports the position in SlideLabels rather than in the view model list, and returns -1
        /// for items that do not carry a label.
        /// </summary>
        public int IndexOf(ILabelItemVM item)
        {
            if (item is ILabelItemVMInternal i)
            {
                return _resourceService.SlideLabels.IndexOf(i.Label);
            }

            return -1;
        }

        /// <summary>
        /// Like DroppedInto, this reorders SlideLabels itself, and the view model order follows it.
        /// </summary>
        public void MoveTo(IEnumerable<ILabelItemVM> items, int index)
        {
            var mediaItems = items.OfType<ILabelItemVMInternal>().Select(i => i.Label);
            _resourceService.SlideLabels.MoveTo(mediaItems, index);
        }

        /// <summary>
        /// Left empty because CanExit is always true.
        /// </summary>
        public void PromptUnableToExit()
        {
        }
        #endregion // IDragDropCollection<ILabelVM>
        #endregion // Methods
    }
}
