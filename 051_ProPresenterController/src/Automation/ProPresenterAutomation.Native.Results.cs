using System.Text.Json;
using System.Text.Json.Serialization;
using Pro.CoreApplication.Automation;

namespace ProPresenter.Controller.Automation;

/// <summary>
/// Shape that represents one native (1:1) ProPresenter action in API responses.
/// </summary>
// <summary_ai>Response row for native action query results.</summary_ai>
public sealed record NativeActionDescription(
    string Id,
    string Name,
    bool Valid,
    string Type,
    double Delay,
    AutomationRawJson Details,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] int? Index = null);
