using System.Threading.Tasks;

namespace ProPresenter.DO.Media
{
	/// <summary>
	/// Probes an HLS-stream URL for a usable exchange. Its dependency on the diagnostics host's HTTP
	/// client keeps the viewport binding from reaching into the application container.
	/// </summary>
	public interface IHlsStreamUrlValidator {

		/// <summary>
		/// Async probe of a single URL.
		/// </summary>
		Task<HlsStreamValidationResult> ValidateAsync(string url);

	}
}
