using System.Text.Json.Serialization;
using Pro.CoreApplication.Automation;
using ProPresenter.Controller.Automation;

namespace ProPresenter.Automation;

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
[JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
internal sealed partial class BibleAutomationJsonContext : JsonSerializerContext
{
}
