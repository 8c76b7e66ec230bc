/*
 * Builds a System.Text.Json source-generated context at compile time for the Bible automation
 * request, result and presentation types, so a property such as ChapterCount serializes as
 * chapter_count.
 */
using System.Text.Json.Serialization;
namespace ProPresenter.Automation;
#region Requests

// Only the listed types, and types reachable through their properties, get generated metadata, so
// any new argument or result type needs its own attribute here.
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
#endregion
#region Presentation
[JsonSerializable(typeof(BiblePresentationArgs))]
[JsonSerializable(typeof(BiblePresentationDescription))]
[JsonSerializable(typeof(BiblePresentationPreview))]
#endregion
[JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
internal sealed partial class BibleAutomationJsonContext: JsonSerializerContext;
