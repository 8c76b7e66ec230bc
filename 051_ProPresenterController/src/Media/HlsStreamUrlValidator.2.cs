/*
 * Runs the core's synchronous HLS URL check on a thread-pool task and reduces its answer to a
 * validity and a duration. A failed call and a thrown exception both come back as Problem with
 * zero duration. Logs name only the URL's host.
 */
using System;
using System.Threading.Tasks;
using Pro.Common.Logging;
using Pro.Common.Time;
using ProPresenter.DO.Media;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller.Media;

public sealed class HlsStreamUrlValidator : IHlsStreamUrlValidator
{
	private readonly IProCoreInstance _proCore;
	private readonly ILogger _logger;

	public HlsStreamUrlValidator(IProCoreInstance proCore, ILogger logger)
	{
		_proCore = proCore;
		_logger = logger;
	}

	public Task<HlsStreamValidationResult> ValidateAsync(string url)
		=> Task.Run(() => Validate(url));

	private HlsStreamValidationResult Validate(string url)
	{
		ProHlsStreamValidationResult validationResult = default;
		double durationSeconds = default;
		try
		{
			// Synchronous, so it runs on a worker.
			var callResult = _proCore.ValidateHlsStreamUrl(url, ref validationResult, ref durationSeconds);
			// A non-OK call result means the out values were not trusted, so they are ignored.
			if (callResult is not ProResult.OK)
			{
				_logger.Error("HLS stream validation call failed ({0}) for host {1}", callResult, SafeHost(url));
				return new(HlsStreamValidity.Problem, TimeSlice.Zero);
			}

			// For example, a fully supported stream reporting 0 seconds still gets TimeSlice.Zero.
			var duration = validationResult == ProHlsStreamValidationResult.FullySupported && durationSeconds > 0
				? TimeSlice.FromSeconds(durationSeconds)
				: TimeSlice.Zero; // duration arrives only for fully supported streams
			return new(ToValidity(validationResult), duration);
		}
		catch (Exception exception)
		{
			_logger.Error("Failed to validate HLS stream for host {0}: {1}", SafeHost(url), exception.GetType().Name);
			return new(HlsStreamValidity.Problem, TimeSlice.Zero);
		}
	}

	/// <summary>
	/// Every status other than FullySupported collapses into Problem.
	/// </summary>
	private static HlsStreamValidity ToValidity(ProHlsStreamValidationResult result)
		=> result == ProHlsStreamValidationResult.FullySupported ? HlsStreamValidity.FullySupported : HlsStreamValidity.Problem;

	/// <summary>
	/// A relative or malformed URL logs a fixed placeholder instead of a host.
	/// </summary>
	private static string SafeHost(string url) => Uri.TryCreate(url, UriKind.Absolute, out var uri) ? uri.Host : "(unparsable)";
}
