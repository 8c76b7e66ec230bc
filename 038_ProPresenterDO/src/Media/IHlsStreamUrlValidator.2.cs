/*
 * Checks an HLS stream URL and returns the result asynchronously.
 */
using System.Threading.Tasks;

namespace ProPresenter.DO.Media;

public interface IHlsStreamUrlValidator
{
	Task<HlsStreamValidationResult> ValidateAsync(string url);
}
