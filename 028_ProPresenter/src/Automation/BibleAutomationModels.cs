/*
 * Defines the argument and result shapes exchanged by the Bible automation operations: listing
 * translations, checking availability, looking up and searching passages, and building
 * presentations. It also provides a serializer helper that works only through explicit
 * JsonTypeInfo metadata. Requests are wrapped in ServiceRequest, which adds a version number next
 * to the args. Results are serialized and deserialized directly. The context registers
 * snake_case-lower naming for the registered model types.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace ProPresenter.Automation;

/// <summary>
/// Service request wrapper: <c>{"api_version": 1, "args": {...}}</c>.
/// </summary>
internal sealed class ServiceRequest<TArgs>
{
    /// <summary>
    /// Serialize never assigns this property, so every request built there carries version 1.
    /// </summary>
    public int ApiVersion { get; set; } = 1;
    /// <summary>
    /// The null-forgiving default leaves Args null until it is assigned. Serialize always assigns
    /// it from its argument.
    /// </summary>
    public TArgs Args { get; set; } = default!;
}

[JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
[JsonSerializable(typeof(BibleInstallArgs))]
[JsonSerializable(typeof(BibleInstallResponse))]
[JsonSerializable(typeof(BibleTranslationsArgs))]
[JsonSerializable(typeof(BibleTranslationsResult))]
[JsonSerializable(typeof(BibleAvailableArgs))]
[JsonSerializable(typeof(BibleAvailableResult))]
[JsonSerializable(typeof(BibleLookupArgs))]
[JsonSerializable(typeof(BibleLookupResult))]
[JsonSerializable(typeof(BibleSearchArgs))]
[JsonSerializable(typeof(BibleSearchResult))]
[JsonSerializable(typeof(BiblePresentationArgs))]
[JsonSerializable(typeof(BiblePresentationDescription))]
[JsonSerializable(typeof(BiblePresentationPreview))]
internal sealed partial class BibleAutomationJsonContext : JsonSerializerContext;

/// <summary>
/// Each method below passes a JsonTypeInfo to JsonSerializer instead of relying on runtime
/// reflection. The trimming and AOT suppressions depend on that.
/// </summary>
[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "BibleAutomationJsonContext carries source-generated serializer metadata for the automation service models.")]
[UnconditionalSuppressMessage("AOT", "IL3050", Justification = "BibleAutomationJsonContext carries source-generated serializer metadata for the automation service models.")]
internal static class BibleAutomationJsonSerializer
{
    /// <summary>
    /// Builds a fresh envelope around args, so callers supply only the args object. Property names
    /// and null handling come from the metadata in requestTypeInfo.
    /// </summary>
    public static string Serialize<TArgs>(TArgs args, JsonTypeInfo<ServiceRequest<TArgs>> requestTypeInfo) =>
        JsonSerializer.Serialize(new ServiceRequest<TArgs> { Args = args }, requestTypeInfo);

    /// <summary>
    /// Writes the value as-is, with no envelope, using the naming and ignore rules in typeInfo.
    /// </summary>
    public static string SerializeResult<T>(T value, JsonTypeInfo<T> typeInfo) =>
        JsonSerializer.Serialize(value, typeInfo);

    /// <summary>
    /// Yields null when the JSON text is the literal null. JsonSerializer throws JsonException on
    /// malformed input.
    /// </summary>
    public static T? DeserializeResult<T>(string json, JsonTypeInfo<T> typeInfo) =>
        JsonSerializer.Deserialize(json, typeInfo);
}

// ---- Translations ----

/// <summary>Request args for listing installed Bible translations.</summary>
public sealed class BibleTranslationsArgs { }

/// <summary>An installed Bible translation summary.</summary>
public sealed record TranslationSummary(string Id, string Name, string Abbreviation);

/// <summary>Result of listing installed Bible translations.</summary>
public sealed record BibleTranslationsResult(IReadOnlyList<TranslationSummary> Translations);

// ---- Available ----

/// <summary>Request args for listing installed and ProPresenter-available Bible translations.</summary>
public sealed record BibleAvailableArgs(string Query, string? VersionId, int? Limit);

/// <summary>An installed or ProPresenter-available Bible translation.</summary>
public sealed record AvailableBibleDescription(
    string Id,
    string Name,
    string Abbreviation,
    string Language,
    string Kind,
    bool Installed,
    string Status,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? Activated,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] int? Licenses,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Error);

/// <summary>Result of listing installed and ProPresenter-available Bible translations.</summary>
public sealed record BibleAvailableResult(IReadOnlyList<AvailableBibleDescription> Translations);

// ---- Lookup ----

/// <summary>Request args for looking up a Bible passage.</summary>
public sealed class BibleLookupArgs
{
    /// <summary>
    /// Defaults to an empty string, so an unset reference is never null.
    /// </summary>
    public string Reference { get; set; } = "";
    public string? VersionId { get; set; }
    /// <summary>
    /// Null means the caller did not choose, which is distinct from an explicit false.
    /// </summary>
    public bool? IncludeVerseNumbers { get; set; }
}

/// <summary>A ProPresenter Bible passage reference.</summary>
public sealed record BiblePassageReference(string Canonical, string DisplayString)
{
    /// <summary>
    /// Initialized from the Canonical parameter unless an init overrides it. For example, ("John
    /// 3:16", "John 3:16 NIV") gives Reference "John 3:16". It is a separate property, so
    /// serialization writes it alongside Canonical.
    /// </summary>
    public string Reference { get; init; } = Canonical;
}

/// <summary>Result of looking up a Bible passage.</summary>
public sealed record BibleLookupResult(
    string Reference,
    BiblePassageReference? Passage,
    string VersionId,
    string? Text,
    IReadOnlyList<string> SlideText)
{
    /// <summary>
    /// Makes deserialization bind through this six-parameter overload so that Category is read from
    /// JSON. The five-parameter primary constructor leaves Category null.
    /// </summary>
    [JsonConstructor]
    public BibleLookupResult(
        string Reference,
        BiblePassageReference? Passage,
        string VersionId,
        string? Text,
        IReadOnlyList<string> SlideText,
        string Category)
        : this(Reference, Passage, VersionId, Text, SlideText)
    {
        // Needed because the chained primary constructor knows nothing of Category.
        this.Category = Category;
    }

    /// <summary>
    /// When Category is null, the key is left out of the output entirely rather than written as
    /// null.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Category { get; init; }
}

// ---- Search ----

/// <summary>Request args for searching Bible content.</summary>
public sealed class BibleSearchArgs
{
    /// <summary>
    /// Defaults to an empty string rather than null.
    /// </summary>
    public string Query { get; set; } = "";
    /// <summary>
    /// Null leaves the limit unspecified.
    /// </summary>
    public int? Limit { get; set; }
    public string? VersionId { get; set; }
}

/// <summary>A Bible search result.</summary>
public sealed record BibleSearchResult(string Category, BiblePassageReference Passage, string? VersionId, string? Title, string Text)
{
    /// <summary>
    /// Reads Passage.Canonical during construction, so a null Passage throws there.
    /// </summary>
    public string Reference { get; init; } = Passage.Canonical;
}

// ---- Create presentation ----

/// <summary>Request args for creating a Bible presentation from a passage.</summary>
public sealed class BiblePresentationArgs
{
    /// <summary>
    /// Only Reference defaults to a value. Every other option is nullable, so null marks it as
    /// unspecified rather than false or empty.
    /// </summary>
    public string Reference { get; set; } = "";
    public string? VersionId { get; set; }
    public bool? GroupVerses { get; set; }
    public bool? IncludeVerseNumbers { get; set; }
    public bool? IncludeInSlideLibrary { get; set; }
    public string? PlaylistId { get; set; }
}

/// <summary>Location of a created-but-unsaved presentation.</summary>
public sealed record BiblePresentationLocation(
    string DocumentUuid,
    string TemporaryFilePath,
    string LibraryPath,
    string PlaylistUuid,
    string DestinationMode);

/// <summary>Description of a created ProPresenter presentation document.</summary>
public sealed record BiblePresentationDescription(
    string PresentationUuid,
    string Reference,
    string Title,
    int SlideCount,
    IReadOnlyList<string> SlideTexts);

/// <summary>Result of creating a Bible presentation.</summary>
public sealed record BiblePresentationPreview(
    BiblePresentationDescription Presentation,
    string EngineEnvironment,
    string ProPresenterVersion,
    BiblePresentationLocation? Location);
