/*
 * Describes a Bible presentation: its name, the resolved reference, translations, verse count,
 * template and options. It also records the library, playlist and index where it sits.
 */
namespace ProPresenter.Automation
{

    /// <summary>
    /// Title, Slides, Groups, Id and Item default to null, and JsonIgnore WhenWritingNull leaves
    /// them out of the JSON when unset. Index is also nullable but has no such attribute, so a null
    /// Index is still written as null.
    /// </summary>
    internal sealed record BiblePresentationDescription(
        string Name,
        global::ProPresenter.Automation.BibleReferenceDescription Reference,
        global::ProPresenter.Automation.InstalledBibleDescription[] Translations,
        int Verses,
        string Template,
        global::ProPresenter.Automation.BibleOptionsDescription Options,
        global::ProPresenter.Controller.Automation.AutomationReference Library,
        global::ProPresenter.Controller.Automation.AutomationReference Playlist,
        global::System.Nullable<int> Index,
        [property: global::System.Text.Json.Serialization.JsonIgnore(Condition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
        string? Title = null,
        [property: global::System.Text.Json.Serialization.JsonIgnore(Condition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
        global::System.Nullable<int> Slides = default,
        [property: global::System.Text.Json.Serialization.JsonIgnore(Condition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
        string[]? Groups = null,
        [property: global::System.Text.Json.Serialization.JsonIgnore(Condition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
        string? Id = null,
        [property: global::System.Text.Json.Serialization.JsonIgnore(Condition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
        global::ProPresenter.Controller.Automation.AutomationCueReference? Item = null);

}
