/*
 * Wraps one colour trigger so it can be bound in the editor. Time and Color read and write
 * straight through to the trigger, and the trigger's PropertyChanged events are passed on to this
 * view model's listeners.
 */
using System.ComponentModel;
using Pro.Common.Components;
using Pro.Common.Time;
using ProPresenter.DO.Slide.Links;
using ProPresenter.UI.ViewModels.Editor.Links;

namespace ProPresenter.ViewModels.Editor.Links;

public class ColorTriggerItemVM
    : LinkedNotifyPropertyChangedBase,
      IColorTriggerItemVMInternal,
      IColorTriggerItemVM
{
    private readonly IColorTrigger _colorTrigger;

    public TimeSlice Time
    {
        get => _colorTrigger.Time;
        set => _colorTrigger.Time = value;
    }

    public System.Windows.Media.Color Color
    {
        get => _colorTrigger.Color;
        set => _colorTrigger.Color = value;
    }

    public IColorTrigger ColorTrigger => _colorTrigger;

    public ColorTriggerItemVM( IColorTrigger colorTrigger )
    {
        _colorTrigger = colorTrigger;

        // nameof on the trigger member gives just "Time", so each view-model property is paired
        // with the trigger property of the same name.
        LinkProperties( nameof(Time), nameof(_colorTrigger.Time) );
        LinkProperties( nameof(Color), nameof(_colorTrigger.Color) );

        // This subscription is made once and never removed, so the trigger keeps a reference to
        // this view model for as long as the trigger lives.
        _colorTrigger.PropertyChanged += RaiseLinkedValues;
    }
}
