/*
 * Edits the linked fill type of the closed Bezier paths in a shared selection collection, and
 * hands that same collection to seven child view models that each edit one kind of linked fill.
 * The collection's CollectionChanged handler moves LinkObjectUpdated subscriptions from removed
 * paths to added ones and re-raises LinkedFillType. The view therefore follows both selection
 * changes and link changes made elsewhere. LinkedFillType reads from the first selected path.
 * Setting it installs new linked objects inside an undo commit taken from SelectedSlide, so
 * SelectedSlide must be set for the change to be undoable.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.DO;
using Pro.Entity;
using Pro.Editor;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Editor;
using ICommand = System.Windows.Input.ICommand;
// ProPresenter.UI.ViewModels holds an older copy of these contracts; the fill link editors implement the Editor ones
using IFillLinkVM = ProPresenter.UI.ViewModels.Editor.IFillLinkVM;
using IElementFillLinkVM = ProPresenter.UI.ViewModels.Editor.IElementFillLinkVM;
using ISlideImageLinkVM = ProPresenter.UI.ViewModels.Editor.ISlideImageLinkVM;
using IGroupColorFillLinkVM = ProPresenter.UI.ViewModels.Editor.IGroupColorFillLinkVM;
using IPlaybackMarkerLinkVM = ProPresenter.UI.ViewModels.Editor.IPlaybackMarkerLinkVM;

namespace ProPresenter.ViewModels.Editor;

public class FillLinkVM : NotifyPropertyChangedBase, IFillLinkVM, ProPresenter.UI.ViewModels.IFillLinkVM
{
	#region Fields

	/// <summary>
	/// Owned by the caller and shared with every child view model, so all of them see a selection
	/// change at once.
	/// </summary>
	private readonly ObservableCollection<ICanvasElement> _selectedCanvasElements;
	private CustomSlide? _selectedSlide;

	#endregion

	#region Properties

	/// <summary>
	/// Other element types in the selection are ignored, so an empty or path-free selection yields
	/// nothing and LinkedFillType reads None.
	/// </summary>
	private IEnumerable<ClosedBezierPath> SelectedElements => _selectedCanvasElements.OfType<ClosedBezierPath>();
	private ClosedBezierPath? FirstElement => SelectedElements.FirstOrDefault();

	private UndoStack? UndoStack => SelectedSlide?.UndoStack;

	public IElementFillLinkVM ElementFillLinkVM { get; }
	public IOutputScreenLinkVM OutputScreenLinkVM { get; }
	public ISlideImageLinkVM SlideImageLinkVM { get; }

	// The older contract names the child view models' older copies.
	ProPresenter.UI.ViewModels.IElementFillLinkVM ProPresenter.UI.ViewModels.IFillLinkVM.ElementFillLinkVM => (ProPresenter.UI.ViewModels.IElementFillLinkVM)ElementFillLinkVM;
	ProPresenter.UI.ViewModels.ISlideImageLinkVM ProPresenter.UI.ViewModels.IFillLinkVM.SlideImageLinkVM => (ProPresenter.UI.ViewModels.ISlideImageLinkVM)SlideImageLinkVM;
	public IPCOLinkVM PCOLinkVM { get; }
	public IGroupColorFillLinkVM GroupColorFillLinkVM { get; }
	public ISlideLabelColorFillLinkVM SlideLabelColorFillLinkVM { get; }
	public IPlaybackMarkerLinkVM PlaybackMarkerColorFillLinkVM { get; }


	public CustomSlide? SelectedSlide
	{
		get => _selectedSlide;
		set
		{
			// SetValue's callback passes the new slide on to ElementFillLinkVM, the only child
			// given the slide; the other children see only the selection.
			SetValue(nameof(SelectedSlide), ref _selectedSlide, value, (_, n) => ElementFillLinkVM.SelectedSlide = n);
		}
	}

	public EditMode EditMode { get; set; }

	public LinkedFillType LinkedFillType
	{
		// Reflects only the first selected path: a selection of a ChordChart-linked path followed
		// by an Element-linked one reads ChordChart, and no path or no linked object gives None.
		get => FirstElement?.FillLink.LinkedObject?.LinkedFillType
		       ?? LinkedFillType.None;

		set
		{
			if (FirstElement?.FillLink.LinkedObject?.LinkedFillType == value)
				return;

			// With no selected slide, UndoStack is null, so both commit calls are skipped but the
			// element changes below are still applied.
			UndoStack?.BeginCommit(UndoActionTypes.LinkFillObject.ToAction());

			if (value != LinkedFillType.None)
			{
				// Paths already linked to this type are skipped, so their existing linked object
				// and its settings survive; each other path gets its own new object from
				// GenerateLinkedObject, not a shared one.
				SelectedElements
					.Where(e => e.FillLink.LinkedObject?.LinkedFillType != value)
					.ForEach(e =>
					{
						e.FillLink.LinkedObject = GenerateLinkedObject(value);
						e.Fill = new SolidColorFill { Color = Colors.Transparent };
					});
			}

			OnPropertyChanged(nameof(LinkedFillType));
			UndoStack?.EndCommit(null, null, true);
		}
	}

	/// <summary>
	/// A new RelayCommand is built on each read; it goes through the setter, so command-driven
	/// changes get the same early return and undo commit.
	/// </summary>
	public ICommand<LinkedFillType> SetLinkedFillCommand => new RelayCommand<LinkedFillType>(l => LinkedFillType = l);

	#endregion

	/* *** CONSTRUCTORS ******************************************** */

	public FillLinkVM(IEntityFactory entityFactory, ObservableCollection<ICanvasElement> selectedCanvasElements)
	{
		_selectedCanvasElements = selectedCanvasElements;
		// Unsubscribing removed paths stops a path that has left the selection from still
		// re-raising LinkedFillType when its link changes.
		_selectedCanvasElements.CollectionChanged += (_ , e) =>
		{
			e.OldItems?.OfType<ClosedBezierPath>().ForEach(p => p.FillLink.LinkObjectUpdated -= NotifyPropertyChanges);
			e.NewItems?.OfType<ClosedBezierPath>().ForEach(p => p.FillLink.LinkObjectUpdated += NotifyPropertyChanges);
			NotifyPropertyChanges();
		};

		ElementFillLinkVM = new ElementFillLinkVM(selectedCanvasElements);
		OutputScreenLinkVM = new OutputScreenLinkVM(selectedCanvasElements);
		SlideImageLinkVM = new SlideImageLinkVM(selectedCanvasElements);
		PCOLinkVM = new PCOLinkVM(selectedCanvasElements);
		GroupColorFillLinkVM = new GroupColorFillLinkVM(selectedCanvasElements);
		SlideLabelColorFillLinkVM = new SlideLabelColorFillLinkVM(selectedCanvasElements);
		PlaybackMarkerColorFillLinkVM = new PlaybackMarkerColorFillLinkVM(selectedCanvasElements);
	}

	/// <summary>
	/// Generates a new linked fill object for the specified linked fill type.
	/// </summary>
	private ILinkedFillObject GenerateLinkedObject(LinkedFillType type) => type switch
	{
		LinkedFillType.ChordChart => new ChordChartLinkedObject(),
		LinkedFillType.Element => new ElementLinkedFillObject(),
		LinkedFillType.PreviewScreen => new OutputScreenLinkedObject(OutputVault.AudienceScreenArrangementCollection?.FirstOrDefault()),
		LinkedFillType.PCOLive => new PCOLiveLinkedObject(),
		LinkedFillType.SlidePreview => new SlideImageLinkedObject(),
		LinkedFillType.GroupColor => new GroupColorLinkedObject(),
		LinkedFillType.SlideLabelColor => new SlideLabelColorLinkedObject(),
		LinkedFillType.CaptureStatusColor => new CaptureStatusColorLinkedObject(),
		LinkedFillType.PlaybackMarkerColor => new PlaybackMarkerColorLinkedObject(),
		LinkedFillType.TimecodeStatusColor => new TimecodeStatusColorLinkedObject(),
		_ => throw new NotSupportedException("Unknown linked object type"),
	};

	/// <summary>
	/// Handles both selection changes and LinkObjectUpdated; raising the name is enough because the
	/// getter recomputes from the first selected path each time.
	/// </summary>
	private void NotifyPropertyChanges()
	{
		OnPropertyChanged(nameof(LinkedFillType));
	}
}
