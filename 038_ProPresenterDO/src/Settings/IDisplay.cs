using System.ComponentModel;
using System.Windows.Media;
using Pro.DO.Effects;
using Pro.SerializationInterop.RVProtoData;
using Color = System.Windows.Media.Color;

namespace ProPresenter.DO.Settings
{
	/// <summary>
	/// Provides access to the display settings data inside ProPresenter's persistent settings file.
	/// </summary>
	// ReSharper disable once InconsistentNaming
	public interface IDisplay : INotifyPropertyChanged
	{
#region Green Screen Raw Mode

		/// <summary>
		/// Gets or sets the black level used by the ScreenColor toggle.
		/// </summary>
		double BlackLevel { get; set; }

		/// <summary>
		/// Gets or sets the center circle flag used by the patterns.
		/// </summary>
		bool CenterCircleOn { get; set; }

		/// <summary>
		/// Gets or sets the center lines flag used by the patterns.
		/// </summary>
		bool CenterLinesOn { get; set; }

		/// <summary>
		/// Gets or sets the custom pattern color.
		/// </summary>
		Color CustomPatternColor { get; set; }

		/// <summary>
		/// Gets or sets the screen output window TopMost flag.
		/// </summary>
		bool DisplayTopMost { get; set; }

		/// <summary>
		/// Gets or sets whether Corner Pinning is enabled in the screen output window settings panel.
		/// </summary>
		bool EnableCornerPinning { get; set; }

		/// <summary>
		/// Gets or sets whether the grid should be drawn.
		/// </summary>
		bool GridOn { get; set; }

		/// <summary>
		/// Gets or sets the grid size used by the patterns.
		/// </summary>
		double GridSize { get; set; }

		/// <summary>
		/// Gets or sets whether the Lumakey screen should invert its colors.
		/// </summary>
		bool InvertColors { get; set; }

		/// <summary>
		/// Gets or sets the selected output device ID.
		/// </summary>
		string OutputDeviceID { get; set; }

		/// <summary>
		/// Gets or sets whether ProPresenter should scale to fit the monitor.
		/// </summary>
		bool ScaleToFit { get; set; }

		/// <summary>
		/// Gets or sets the screen color.
		/// </summary>
		Color ScreenColor { get; set; }

		/// <summary>
		/// Gets or sets the screen position used by the ScreenColor.
		/// </summary>
		Direction ScreenPosition { get; set; }

		/// <summary>
		/// Gets or sets the Pro Clock tick source.
		/// </summary>
		ProClockSource SelectedClockSource { get; set; }

		/// <summary>
		/// Gets or sets the stage display ID.
		/// </summary>
		string StageDisplayDeviceID { get; set; }

		/// <summary>
		/// Gets or sets whether the stage display window should be visible or not.
		/// </summary>
		bool StageDisplayVisible { get; set; }

		/// <summary>
		/// Gets or sets the white level used by the ScreenColor toggle.
		/// </summary>
		double WhiteLevel { get; set; }

#endregion
	}
}
