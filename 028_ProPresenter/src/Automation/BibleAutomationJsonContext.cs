using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using Pro.CoreApplication.Automation;

namespace ProPresenter.Automation;

[System.Text.Json.Serialization.JsonSourceGenerationOptions(PropertyNamingPolicy = System.Text.Json.Serialization.JsonKnownNamingPolicy.SnakeCaseLower)]
[System.Text.Json.Serialization.JsonSerializable(typeof(BibleInstallArgs))]
[System.Text.Json.Serialization.JsonSerializable(typeof(BibleInstallResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(BibleTranslationsArgs))]
[System.Text.Json.Serialization.JsonSerializable(typeof(BibleTranslationsResult))]
[System.Text.Json.Serialization.JsonSerializable(typeof(BibleAvailableArgs))]
[System.Text.Json.Serialization.JsonSerializable(typeof(BibleAvailableResult))]
[System.Text.Json.Serialization.JsonSerializable(typeof(BibleLookupArgs))]
[System.Text.Json.Serialization.JsonSerializable(typeof(BibleLookupResult))]
[System.Text.Json.Serialization.JsonSerializable(typeof(BibleSearchArgs))]
[System.Text.Json.Serialization.JsonSerializable(typeof(BibleSearchResult))]
[System.Text.Json.Serialization.JsonSerializable(typeof(BiblePresentationArgs))]
[System.Text.Json.Serialization.JsonSerializable(typeof(BiblePresentationDescription))]
[System.Text.Json.Serialization.JsonSerializable(typeof(BiblePresentationPreview))]
internal sealed partial class BibleAutomationJsonContext : System.Text.Json.Serialization.JsonSerializerContext
{
}
