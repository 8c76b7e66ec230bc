/*
 * An exception that carries a machine-readable error code and an optional payload, plus helpers
 * that turn a Core automation envelope into either its result or a thrown AutomationException.
 * ThrowIfFailed is the shared first check for the other helpers. RequireResult deserializes the
 * result, RequireRawResult returns the raw JSON, and RequireObjectResult also demands a JSON
 * object. ToResult turns a caught exception back into a failure result.
 */
using Pro.CoreApplication.Automation;

namespace ProPresenter.Controller.Automation;

public sealed class AutomationException(string code, string message, AutomationPayload? details = null) : Exception(message)
{
    private readonly AutomationPayload? _details = details;

    public string Code { get; } = code;
    public AutomationPayload? ErrorDetails => _details;

    public AutomationResult ToResult() => AutomationResult.Failure(Code, Message, _details);

    public static void ThrowIfFailed(AutomationEnvelope response)
    {
        if (response.Ok)
        {
            return;
        }

        // A failed envelope without an error code or message falls back to "internal" and a
        // generic message. Details are attached only when they are non-empty and not JSON null.
        throw new AutomationException(
            response.Error?.Code ?? "internal",
            response.Error?.Message ?? "Core sent an invalid automation response.",
            response.Error?.Details is { IsEmpty: false, IsNull: false } details ? AutomationPayload.Raw(details) : null);
    }

    public static T RequireResult<T>(AutomationEnvelope response)
    {
        ThrowIfFailed(response);
        // Unspecified, empty and JSON-null results are all rejected, and a deserialization that
        // yields null throws the same error.
        if (!response.Result.IsSpecified || response.Result.Value.IsEmpty || response.Result.Value.IsNull)
        {
            throw MissingResult();
        }

        return response.Result.Value.Deserialize<T>() ?? throw MissingResult();
    }

    /// <summary>
    /// Returns the raw result JSON without deserializing it. Scalar results are accepted here.
    /// </summary>
    public static AutomationRawJson RequireRawResult(AutomationEnvelope response, string missingMessage = "Core omitted the automation result.")
    {
        ThrowIfFailed(response);
        // Unlike RequireResult, this lets a JSON null through and rejects only unspecified or
        // empty results. The missingMessage argument sets the error text.
        if (!response.Result.IsSpecified || response.Result.Value.IsEmpty)
        {
            throw new AutomationException("internal", missingMessage);
        }

        return response.Result.Value;
    }

    /// <summary>
    /// Same as <see cref="RequireRawResult"/>, but the result must be a JSON object.
    /// </summary>
    public static AutomationRawJson RequireObjectResult(AutomationEnvelope response)
    {
        var value = RequireRawResult(response);
        // Arrays and scalars fail here with the generic missing-result error.
        if (!AutomationJson.IsJsonObject(value.Utf8.Span))
        {
            throw MissingResult();
        }

        return value;
    }

    /// <summary>A request this platform can't carry out.</summary>
    public static AutomationException UnsupportedHere(string message) => new("not_supported", message);

    /// <summary>
    /// RequireResult and RequireObjectResult share this, so both report code "internal" with the
    /// same message.
    /// </summary>
    private static AutomationException MissingResult() => new("internal", "Core omitted the automation result.");
}
