/*
 * Holds the inputs for a Bible presentation request as an immutable record. The display settings
 * are nested in a separate options record.
 */
namespace ProPresenter.Automation
{

    /// <summary>
    /// LibraryId is an OptionalField, and JSON reads and writes it through the named converter
    /// factory.
    /// </summary>
    internal sealed record BiblePresentationArgs(
        string Reference,
        string[] Translations,
        [property: global::System.Text.Json.Serialization.JsonConverter(typeof(global::Pro.CoreApplication.Automation.OptionalFieldConverterFactory))]
        global::Pro.CoreApplication.Automation.OptionalField<string> LibraryId,
        string PlaylistId,
        global::System.Nullable<int> Index,
        global::ProPresenter.Automation.BiblePresentationOptionsArgs Options,
        string Name,
        string IfExists);

}
