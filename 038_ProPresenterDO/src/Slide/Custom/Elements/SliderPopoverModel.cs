using Pro.Common.Components;
using Pro.Editor;

namespace ProPresenter.DO.Slide.Custom.Elements;

/// <summary>
/// View Model for Popup Sliders in Studio
/// </summary>
public class SliderPopoverModel : NotifyPropertyChangedBase, IPopover
{
    private int _value;
    /// <summary>
    /// Gets or Sets the Value of the Slider in the popover
    /// </summary>
    public int Value
    {
        get => _value;
        set
        {
            // Assigning the current value again does nothing: no callback and no notification.
            if (_value != value)
            {
                _value = value;
                // The callback runs before PropertyChanged is raised and receives the value as
                // given; MinValue and MaxValue are not applied here.
                _sliderChangedCallback.Invoke(_value);
                OnPropertyChanged();
            }
        }
    }
    /// <summary>
    /// Gets the Label of the Slider displayed above it
    /// </summary>
    public string Label { get; }

    /// <summary>
    /// Gets or sets the minimum value allowed by the slider
    /// </summary>
    public int MinValue { get; set; }
    /// <summary>
    /// Gets or sets the maximum value allowed by the slider
    /// </summary>
    public int MaxValue { get; set; }

    private readonly Action<int> _sliderChangedCallback;

    /// <summary>
    /// Constructor for Setting the Slider Pop-Up Label
    /// </summary>
    public SliderPopoverModel(string slidePopoverLabel, Action<int> sliderChangedCallback)
    {
        Label = slidePopoverLabel;
        // The callback is invoked without a null check, so it must not be null.
        _sliderChangedCallback = sliderChangedCallback;
    }
    
}
