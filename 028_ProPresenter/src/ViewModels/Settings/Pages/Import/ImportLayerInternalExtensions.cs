/*
 * Converts the page's ImportLayerInternal to the stored ImportLayer and back, for the ImageLayer
 * and VideoLayer properties of ImportSettingsVM.
 */
using ProPresenter.UI.ViewModels.Settings.Pages.Import;

namespace ProPresenter.ViewModels.Settings.Pages.Import;

public static class ImportLayerInternalExtensions
{
	public static DO.Media.ImportLayer ToImportLayer(this ImportLayerInternal importLayer)
	{
		// Any value other than Foreground or Background maps to Foreground, so an unknown value
		// does not survive a round trip.
		return importLayer switch
		{
			ImportLayerInternal.Foreground => DO.Media.ImportLayer.Foreground,
			ImportLayerInternal.Background => DO.Media.ImportLayer.Background,
			_                              => DO.Media.ImportLayer.Foreground,
		};
	}

	/// <summary>
	/// This is the reverse mapping, and it also falls back to Foreground.
	/// </summary>
	public static ImportLayerInternal ToImportLayerInternal(this DO.Media.ImportLayer importLayer)
	{
		return importLayer switch
		{
			DO.Media.ImportLayer.Foreground => ImportLayerInternal.Foreground,
			DO.Media.ImportLayer.Background => ImportLayerInternal.Background,
			_                               => ImportLayerInternal.Foreground,
		};
	}
}
