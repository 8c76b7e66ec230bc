/*
 * Holds two theme instances that are built once, and swaps the static Active reference between
 * them whenever the app's ActiveTheme changes. Initialize detaches its handler from any previously
 * given app before attaching to the new one, then reads the current setting at once. The
 * constructor picks separate shades for the neutral panel, list and outline colours, and the same
 * value in both themes for the accent, timer and pill button brushes.
 */
using System.ComponentModel;
using System.Windows.Media;
using ProPresenter.DO.Settings;

namespace ProPresenter.UI.Theming;

/// <summary>
/// The colours and brushes of the application's light or dark theme. Active follows the
/// ActiveTheme setting of the app given to Initialize; until then it is the dark theme, the
/// setting's default. Brushes are frozen, so they may be read from any thread.
/// </summary>
public sealed class AppTheme
{
	private static readonly AppTheme Dark = new(ColorTheme.Dark);
	private static readonly AppTheme Light = new(ColorTheme.Light);
	/// <summary>
	/// Kept only so that a later Initialize call can unsubscribe from it.
	/// </summary>
	private static IApp? _app;

	/// <summary>
	/// The reference is replaced when the theme changes, so readers should fetch Active each time
	/// instead of caching the instance or its brushes.
	/// </summary>
	public static AppTheme Active { get; private set; } = Dark;

	public static void Initialize(IApp app)
	{
		if (_app != null)
		{
			_app.PropertyChanged -= OnAppPropertyChanged;
		}

		_app = app;
		app.PropertyChanged += OnAppPropertyChanged;
		Active = For(app.ActiveTheme);
	}

	private static void OnAppPropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		// Changes to other properties are ignored, and so is a sender that is not an IApp.
		if (e.PropertyName == nameof(IApp.ActiveTheme) && sender is IApp app)
		{
			Active = For(app.ActiveTheme);
		}
	}

	/// <summary>
	/// Any value other than Light maps to Dark, which matches the default Active has before
	/// Initialize runs.
	/// </summary>
	private static AppTheme For(ColorTheme theme) => theme == ColorTheme.Light ? Light : Dark;

	private AppTheme(ColorTheme theme)
	{
		bool dark = theme == ColorTheme.Dark;

		LIST_BACKGROUND_COLOR = ColorOf(dark ? 0x232323u : 0xFFFFFFu);
		THUMBNAILGRADIENTEND_COLOR = ColorOf(dark ? 0x3C3C3Cu : 0x9E9E9Eu);

		PANEL = BrushOf(dark ? 0x2B2B2Bu : 0xF0F0F0u);
		DARKCONTENT = BrushOf(dark ? 0x3C3C3Cu : 0xD6D6D6u);
		DIVIDER = BrushOf(dark ? 0x1A1A1Au : 0xC8C8C8u);
		SECONDARY = BrushOf(0x2F8FE6u);
		ERROR = BrushOf(0xE5484Du);
		OUTLINESOURCE = BrushOf(dark ? 0x5A5A5Au : 0xA0A0A0u);
		OUTLINEDETAIL = BrushOf(dark ? 0x404040u : 0xBDBDBDu);
		TRANSITIONFOREGROUND_CHECKED_CONTENT = BrushOf(0x2F8FE6u);

		UTILITYVIEW_TIMER_RUNNING = BrushOf(0x2E9E4Fu);
		UTILITYVIEW_TIMER_RUNNING_SETTINGS = BrushOf(0x237A3Du);
		UTILITYVIEW_TIMER_EXPIRED = BrushOf(0xE08A1Eu);
		UTILITYVIEW_TIMER_EXPIRED_SETTINGS = BrushOf(0xB06C17u);
		UTILITYVIEW_TIMER_OVERRUN = BrushOf(0xE5484Du);
		UTILITYVIEW_TIMER_OVERRUN_SETTINGS = BrushOf(0xB3261Eu);

		PILLBUTTON_OPENREGISTRATION = BrushOf(0x2F8FE6u);
		PILLBUTTON_ACTIVATE = BrushOf(0x2F8FE6u);
		PILLBUTTON_UPDATESAVAILABLE = BrushOf(0x2E9E4Fu);
		PILLBUTTON_UPDATESAVAILABLE_LEGACY = BrushOf(0x2E9E4Fu);
		PILLBUTTON_RENEWREGISTRATION = BrushOf(0xE08A1Eu);
		PILLBUTTON_INACTIVESEAT = BrushOf(0xE5484Du);
	}

	public Color LIST_BACKGROUND_COLOR { get; }
	public Color THUMBNAILGRADIENTEND_COLOR { get; }

	public SolidColorBrush PANEL { get; }
	public SolidColorBrush DARKCONTENT { get; }
	public SolidColorBrush DIVIDER { get; }
	public SolidColorBrush SECONDARY { get; }
	public SolidColorBrush ERROR { get; }
	public SolidColorBrush OUTLINESOURCE { get; }
	public SolidColorBrush OUTLINEDETAIL { get; }
	public SolidColorBrush TRANSITIONFOREGROUND_CHECKED_CONTENT { get; }

	public SolidColorBrush UTILITYVIEW_TIMER_RUNNING { get; }
	public SolidColorBrush UTILITYVIEW_TIMER_RUNNING_SETTINGS { get; }
	public SolidColorBrush UTILITYVIEW_TIMER_EXPIRED { get; }
	public SolidColorBrush UTILITYVIEW_TIMER_EXPIRED_SETTINGS { get; }
	public SolidColorBrush UTILITYVIEW_TIMER_OVERRUN { get; }
	public SolidColorBrush UTILITYVIEW_TIMER_OVERRUN_SETTINGS { get; }

	public SolidColorBrush PILLBUTTON_OPENREGISTRATION { get; }
	public SolidColorBrush PILLBUTTON_ACTIVATE { get; }
	public SolidColorBrush PILLBUTTON_UPDATESAVAILABLE { get; }
	public SolidColorBrush PILLBUTTON_UPDATESAVAILABLE_LEGACY { get; }
	public SolidColorBrush PILLBUTTON_RENEWREGISTRATION { get; }
	public SolidColorBrush PILLBUTTON_INACTIVESEAT { get; }

	/// <summary>
	/// Shifting and casting to byte keeps 8 bits per channel: 0x123456 gives R 0x12, G 0x34, B
	/// 0x56, any bits above 24 are dropped, and FromRgb makes the colour fully opaque.
	/// </summary>
	private static Color ColorOf(uint rgb) => Color.FromRgb((byte)(rgb >> 16), (byte)(rgb >> 8), (byte)rgb);

	private static SolidColorBrush BrushOf(uint rgb)
	{
		var brush = new SolidColorBrush(ColorOf(rgb));
		// After freezing, setting the brush's Color throws InvalidOperationException, so a theme
		// change has to replace Active rather than recolour the existing brushes.
		brush.Freeze();
		return brush;
	}
}
