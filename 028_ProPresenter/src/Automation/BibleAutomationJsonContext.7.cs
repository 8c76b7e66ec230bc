using System.Text.Json.Serialization;

namespace ProPresenter.Automation
{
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
}
