/*
 * Wraps one color trigger for binding. Time and Color read and write straight through to the
 * trigger, and the trigger's PropertyChanged events are handed to the base's RaiseLinkedValues.
 */
using Pro.Common.Components;
using Pro.Common.Time;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.ViewModels.Editor.Links;

public class ColorTriggerItemVM : LinkedNotifyPropertyChangedBase, IColorTriggerItemVMInternal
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

	public ColorTriggerItemVM(IColorTrigger colorTrigger)
	{
		_colorTrigger = colorTrigger;
		
		// nameof keeps only the last identifier, so both names are "Time"; the second call pairs
		// "Color" with "Color" the same way.
		LinkProperties(nameof(Time), nameof(_colorTrigger.Time), null);
		LinkProperties(nameof(Color), nameof(_colorTrigger.Color), null);
		
		_colorTrigger.PropertyChanged += RaiseLinkedValues;
	}
}
