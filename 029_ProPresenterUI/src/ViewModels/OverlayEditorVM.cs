/*
 * Holds the state of an overlay text editor for one closed Bezier path element. This covers which
 * element is open, its name and text, the selection, the caret, the active run settings and the
 * zoom level. Assigning Element shows or hides the editor and moves a property-changed
 * subscription from the old element to the new one. The Done and Escape commands publish which of
 * them closed the overlay, then clear Element.
 */
using Pro.Common;
using Pro.Common.Components;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Custom.Elements;
using Pro.Text;
using Range = Pro.Text.Range;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels
{
	public class OverlayEditorVM : LinkedNotifyPropertyChangedBase
	{
		private bool _show;
		public bool Show
		{
			get => _show;
			private set => SetValue(nameof(Show), ref _show, value);
		}

		/// <summary>
		/// Starts from the saved editor preference, and the setter's callback writes the new zoom
		/// value back to it.
		/// </summary>
		private double _zoomFactor = EditorPreferences.Settings.OverlayEditorZoomFactor;
		public double ZoomFactor
		{
			get => _zoomFactor;
			set => SetValue(nameof(ZoomFactor), ref _zoomFactor, value, (_, n) => EditorPreferences.Settings.OverlayEditorZoomFactor = n);
		}

		public string? Name => ((SlideElementBase?)Element)?.Name;

		public TextDocument? Text => Element?.Text;

		private ClosedBezierPath? _element;
		public ClosedBezierPath? Element
		{
			get => _element;
			set => SetValue(nameof(Element), ref _element, value, (o, n) =>
			{
				if (o is not null) { o.PropertyChanged -= RaiseLinkedValues; }
				if (n is not null) { n.PropertyChanged += RaiseLinkedValues; }

				Show = n is not null;
				OnPropertyChanged(nameof(Name));
				OnPropertyChanged(nameof(Text));
			});
		}

		private Range[]? _selectionRanges;
		public Range[]? SelectionRanges
		{
			get => _selectionRanges;
			set => SetValue(nameof(SelectionRanges), ref _selectionRanges, value);
		}

		private int _caretIndex;
		public int CaretIndex
		{
			get => _caretIndex;
			set => SetValue(nameof(CaretIndex), ref _caretIndex, value);
		}

		private RunSettings? _activeRunSettings;
		public RunSettings? ActiveRunSettings
		{
			get => _activeRunSettings;
			set => SetValue(nameof(ActiveRunSettings), ref _activeRunSettings, value);
		}

		public System.Windows.Input.ICommand DoneCommand => new RelayCommand(() => Close(OverlayCloseSource.CloseButton));
		public System.Windows.Input.ICommand EscapeCommand => new RelayCommand(() => Close(OverlayCloseSource.EscapeKey));

		public OverlayEditorVM()
		{
			// Links Name to the element's Name property, which pairs with the RaiseLinkedValues
			// subscription made when Element is set.
			LinkProperties(nameof(Name), nameof(ClosedBezierPath.Name));
		}

		private void Close(OverlayCloseSource source)
		{
			OverlayClosedEvent.Publish(source);
			// The event is published first; clearing Element then hides the editor and
			// unsubscribes from the element.
			Element = null;
		}
	}
}
