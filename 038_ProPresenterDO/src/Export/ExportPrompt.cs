using System;
using System.Threading.Tasks;
using Pro.Common.Components;
using ProPresenter.DO.Slide.Custom;

namespace ProPresenter.DO.Export
{
	/// <summary>
	/// Holds the application hooks that announce a started <see cref="IExportProcess"/> and render standalone
	/// custom slide images for export.
	/// </summary>
	public static class ExportPrompt
	{
		/// <summary>Called once an export is under way, with the process it created.</summary>
		public delegate void ExportStartedDelegate(IExportProcess process);

		/// <summary>Renders a custom slide to a bitmap.</summary>
		public delegate Task<IBitmapHandle> RenderImageDelegate(CustomSlide slide, System.Windows.Media.Color secondaryBackgroundColor, bool includeBackground, bool includeMedia);

		/// <summary>
		/// Each hook is registered once, and none is ever cleared.
		/// </summary>
		private static ExportStartedDelegate? _exportStarted;
		private static RenderImageDelegate? _renderImage;

		public static void SetExportStarted(ExportStartedDelegate exportStarted)
		{
			// A second registration throws rather than silently replacing the first hook.
			if (_exportStarted is not null) throw new InvalidOperationException();
			_exportStarted = exportStarted;
		}

		public static void SetRenderImage(RenderImageDelegate renderImage)
		{
			if (_renderImage is not null) throw new InvalidOperationException();
			_renderImage = renderImage;
		}

		/// <summary>
		/// With no hook registered, the start goes unannounced and the export still runs.
		/// </summary>
		internal static void ExportStarted(IExportProcess process) => _exportStarted?.Invoke(process);

		/// <summary>
		/// Throws if no renderer has been registered.
		/// </summary>
		internal static Task<IBitmapHandle> RenderImageAsync(CustomSlide slide, System.Windows.Media.Color secondaryBackgroundColor, bool includeBackground, bool includeMedia)
			=> (_renderImage ?? throw new InvalidOperationException())(slide, secondaryBackgroundColor, includeBackground, includeMedia);
	}
}
