using Pro.Common.Logging;
using Pro.Common.Time;
using ProPresenter.DO.Media;
using ProPresenterCore.ProCore.Interop;
using System;
using System.Threading.Tasks;

namespace ProPresenter.Controller.Media;

/// <inheritdoc />
public sealed class HlsStreamUrlValidator : IHlsStreamUrlValidator
{
	/// <summary>
	/// Initializes a new instance of the <see cref="HlsStreamUrlValidator"/> class.
	/// </summary>
	/// <param name="logger">The logger.</param>
	public HlsStreamUrlValidator( ILogger logger )
	{
		_logger = logger;
	}

	/// <inheritdoc />
	public Task<HlsStreamValidationResult> ValidateAsync( string url )
	{
		// The ProCore interop call blocks, so the validation runs off the calling (UI) thread.
		return Task.Run( ( ) => Validate( url ) );
	}

	/// <summary>
	/// Issues the probe synchronously, mapping a failed call to the same verdict as a stream that did not validate.
	/// </summary>
	private HlsStreamValidationResult Validate( string url )
	{
		try
		{
			var validationError = default( ProHlsStreamValidationResult );
			var availableSeconds = 0.0;
			// Both out values are read only when the call itself succeeds.
			var result = ProPresenterCore.ProCore.Interop.ProCore.ValidateHlsStreamUrl( url, out validationError, out availableSeconds );

			// A failed interop call is logged with its code and host, and it gives the same
			// Unreadable verdict as a stream that did not validate.
			if ( result != ProResult.Success )
			{
				_logger.Error( "HLS stream validation call failed ({0}) for host {1}", result, SafeHost( url ) );
				return new HlsStreamValidationResult( HlsStreamValidity.Unreadable, TimeSlice.Zero );
			}

			// The available window is only reported for a stream that validated.
			var available = ( validationError == ProHlsStreamValidationResult.Accepted && availableSeconds > 0 )
				? TimeSlice.FromSeconds( availableSeconds )
				: TimeSlice.Zero;

			// A validated stream that reports 0 or fewer available seconds still comes back
			// Accepted, with a zero window.
			return new HlsStreamValidationResult( ToValidity( validationError ), available );
		}
		catch ( Exception ex )
		{
			// The exception type only - never ex.Message, which embeds the stream URL (and with it the signed download token).
			_logger.Error( "Failed to validate HLS stream for host {0}: {1}", SafeHost( url ), ex.GetType( ).Name );
			return new HlsStreamValidationResult( HlsStreamValidity.Unreadable, TimeSlice.Zero );
		}
	}

	/// <summary>
	/// Maps the ProCore probe outcome to the controller-level verdict.
	/// </summary>
	private static HlsStreamValidity ToValidity( ProHlsStreamValidationResult result )
	{
		// Every probe outcome other than success collapses to Unreadable, whatever its reason.
		return result == ProHlsStreamValidationResult.Accepted
			? HlsStreamValidity.Accepted
			: HlsStreamValidity.Unreadable;
	}

	/// <summary>
	/// Extracts just the host from a URL for logging, so the signed download token in the path never reaches a log line.
	/// </summary>
	private static string SafeHost( string url )
	{
		return Uri.TryCreate( url, UriKind.Absolute, out var uri ) ? uri.Host : "(unparsable)";
	}

	private readonly ILogger _logger;
}
