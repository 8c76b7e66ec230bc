/*
 * Exposes and edits the timer display format of the selected text links: the format text, the
 * hour, minute, second and millisecond styles, and the tokens and color triggers tied to them.
 * Values are read from the first selected link's format data. Each style setter rewrites all four
 * styles on every link in one commit, while the format text setter writes only to the first link's
 * data. Whenever the selection or a linked object changes, every property is raised again and the
 * color triggers are refreshed from this view model.
 */
namespace ProPresenter.ViewModels.Editor.Links;

using Pro.Common.Components.Reversibility;
using Pro.Editor;
using ProPresenter.DO;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;
using ProPresenter.UI.ViewModels.Editor.Links;

using System.Collections.ObjectModel;

public class FormatDataVM : LinkedTextObjectVMBase, IFormatDataVM
{
	/// <summary>
	/// Two undo types are kept apart: one tags edits to the format text, the other tags edits to
	/// the styles.
	/// </summary>
	private readonly UndoActionTypes _linkFormatUndoType;
	private readonly UndoActionTypes _timeFormatUndoType;

	public TimerLinkFormatData? FormatData => (LinkedTextObject as ITimerFormattable)?.FormatData;

	public IColorTriggersVM ColorTriggersVM { get; }

	public TimerTokenCollection? TimerTokens => FormatData?.Tokens;

	public TimerFormatData? TimerFormatData => FormatData?.Style;

	public string DisplayFormatText
	{
		get => FormatData?.Text ?? string.Empty;

		set
		{
			if (FormatData != null)
			{
				UndoStack?.BeginCommit(_linkFormatUndoType.ToAction());
				FormatData.Text = value;
				OnPropertyChanged(nameof(DisplayFormatText));
				UndoStack?.EndCommit(null, () => OnPropertyChanged(nameof(DisplayFormatText)), false);
			}
		}
	}

	public TimerFormatStyle SelectedHourFormat
	{
		get => FormatData?.Style.HourFormat ?? TimerFormatStyle.None;

		// The other three current values are passed along, so all four styles are always written
		// together. For example, setting minutes to X while the first link shows hours H, seconds
		// S and milliseconds M writes H, X, S, M to every link. Any styles that differed on other
		// links are overwritten.
		set => UpdateTimerTextLinks(value, SelectedMinuteFormat, SelectedSecondFormat, SelectedMillisecondFormat);
	}

	public TimerFormatStyle SelectedMinuteFormat
    {
		get => FormatData?.Style.MinuteFormat ?? TimerFormatStyle.None;

		set => UpdateTimerTextLinks(SelectedHourFormat, value, SelectedSecondFormat, SelectedMillisecondFormat);
    }

	public TimerFormatStyle SelectedSecondFormat
    {
		get => FormatData?.Style.SecondFormat ?? TimerFormatStyle.None;

		set => UpdateTimerTextLinks(SelectedHourFormat, SelectedMinuteFormat, value, SelectedMillisecondFormat);
    }

	public TimerFormatStyle SelectedMillisecondFormat
	{
		get => FormatData?.Style.MillisecondFormat ?? TimerFormatStyle.None;

		set => UpdateTimerTextLinks(SelectedHourFormat, SelectedMinuteFormat, SelectedSecondFormat, value);
	}

	public FormatDataVM(ObservableCollection<ICanvasElement> selectedElements, UndoActionTypes linkFormatUndoType, UndoActionTypes timeFormatUndoType, IColorTriggerVMFactory colorTriggerVMFactory)
		: base(selectedElements)
	{
		_linkFormatUndoType = linkFormatUndoType;
		_timeFormatUndoType = timeFormatUndoType;
		ColorTriggersVM = colorTriggerVMFactory.CreateColorTriggersVM();
	}

	protected override void NotifyPropertyChanges()
	{
		OnPropertyChanged(nameof(TimerFormatData));
		OnPropertyChanged(nameof(DisplayFormatText));
		OnPropertyChanged(nameof(TimerTokens));
		OnPropertyChanged(nameof(SelectedHourFormat));
		OnPropertyChanged(nameof(SelectedMinuteFormat));
		OnPropertyChanged(nameof(SelectedSecondFormat));
		OnPropertyChanged(nameof(SelectedMillisecondFormat));

		ColorTriggersVM.UpdateColorTriggers(this);
	}

	private void UpdateTimerTextLinks(TimerFormatStyle hourFormat, TimerFormatStyle minuteFormat, TimerFormatStyle secondFormat, TimerFormatStyle millisecondFormat)
	{
		UndoStack?.BeginCommit(_timeFormatUndoType.ToAction());
		foreach (var link in TextLinks)
		{
			// Links whose object has no format data are given a clone of the first link's object,
			// carrying whatever format that object holds.
			if ((link.LinkedObject as ITimerFormattable)?.FormatData is { } formatData)
			{
				formatData.Style.HourFormat = hourFormat;
				formatData.Style.MinuteFormat = minuteFormat;
				formatData.Style.SecondFormat = secondFormat;
				formatData.Style.MillisecondFormat = millisecondFormat;
			}
			else
			{
				// Handle unrecognized linked objects
				link.LinkedObject = (LinkedTextObject?.Clone());
			}
		}
		UndoStack?.EndCommit();
	}
}
