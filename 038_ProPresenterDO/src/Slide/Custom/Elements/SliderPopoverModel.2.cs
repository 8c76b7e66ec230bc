using Pro.Common.Components;
using Pro.Editor;

namespace ProPresenter.DO.Slide.Custom.Elements;

/// <summary>
/// Just a model for sliders in the popover flow
/// </summary>
/// <param name="slidePopoverLabel"></param>
/// <param name="sliderChangedCallback"></param>
public class SliderPopoverModel(string slidePopoverLabel, Action<int> sliderChangedCallback) : NotifyPropertyChangedBase, IPopover
{
	public string Label { get; } = slidePopoverLabel;

	/// <summary>
	/// The range is not enforced here; Value accepts numbers outside MinValue and MaxValue.
	/// </summary>
	public int MinValue { get; set; }
	public int MaxValue { get; set; }

	private int _value;

	public int Value
	{
		get => _value;
		set
		{
			// Assigning the same value does nothing, so the callback and change notification fire
			// only on a real change.
			if (_value != value)
			{
				_value = value;
				// The callback runs before listeners are notified, so by the time bindings see the
				// change the callback has already applied it.
				sliderChangedCallback(_value);
				OnPropertyChanged();
			}
		}
	}

}
