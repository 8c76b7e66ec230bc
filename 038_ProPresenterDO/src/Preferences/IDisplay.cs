/*
 * Declares per-display settings as observable properties: black and white levels, grid and
 * center-line switches, a custom pattern color, corner pinning, scaling, position, and the output
 * and stage display device IDs as strings.
 */
using System;
using System.ComponentModel;
using System.Windows.Media;
using Pro.DO.Effects;
using ProClockSource = Pro.SerializationInterop.RVProtoData.ProClockSource;

namespace ProPresenter.DO.Preferences;

public interface IDisplay : INotifyPropertyChanged
{
	Double BlackLevel { get; set; }

	Boolean CenterCircleOn { get; set; }

	Boolean CenterLinesOn { get; set; }

	Color CustomPatternColor { get; set; }

	Boolean DisplayTopMost { get; set; }

	Boolean EnableCornerPinning { get; set; }

	Boolean GridOn { get; set; }

	Double GridSize { get; set; }

	Boolean InvertColors { get; set; }

	String OutputDeviceID { get; set; }

	Boolean ScaleToFit { get; set; }

	Color ScreenColor { get; set; }

	Direction ScreenPosition { get; set; }

	/// <summary>
	/// The clock source uses an alias for the serialization type.
	/// </summary>
	ProClockSource SelectedClockSource { get; set; }

	String StageDisplayDeviceID { get; set; }

	Boolean StageDisplayVisible { get; set; }

	Double WhiteLevel { get; set; }
}
