/*
 * Two recursive converters do the work: ToJson walks a LoroValue tree into JsonNodes for
 * Serialize, and FromJson walks parsed JSON back into LoroValues for TryDeserialize, which needs a
 * Map at the root before handing it to TargetIdentifierExtension.Deserialize.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Nodes;
using Pro.Entity.CrdtKeySerializers;
using Pro.Loro;

namespace Pro.Entity;

/// <summary>
/// <see cref="ICrdtKeySerializer{TKeyType}"/> for key mapping targets: the target's stored map
/// (TargetIdentifierExtension.Serialize) written as JSON with its keys in ordinal order, so equal
/// targets give equal keys.
/// </summary>
internal sealed class ProEntityIKeyMappingTypesTargetIdentifierCrdtKeySerializer : ICrdtKeySerializer<IKeyMapping.Types.TargetIdentifier>
{
    public string Serialize(IKeyMapping.Types.TargetIdentifier key) =>
        ToJson(IKeyMapping.Types.TargetIdentifierExtension.Serialize(key))!.ToJsonString();

    public bool TryDeserialize(string key, [MaybeNullWhen(false)] out IKeyMapping.Types.TargetIdentifier result)
    {
        result = null;
        try
        {
            // A root that is an array, a scalar or JSON null yields no Map, so result stays null
            // and the method returns false.
            if (FromJson(JsonNode.Parse(key)) is LoroValue.Map map)
                result = IKeyMapping.Types.TargetIdentifierExtension.Deserialize(map.Value);
        }
        catch (JsonException)
        {
        }
        return result is not null;
    }

    /// <summary>
    /// Recurses into lists and maps, sorting map entries by ordinal key, so a map built as b=1 then
    /// a=2 still becomes {"a":2,"b":1}; any case not listed, such as Null, becomes a JSON null.
    /// </summary>
    private static JsonNode? ToJson(LoroValue value) => value switch
    {
        LoroValue.Bool v => JsonValue.Create(v.Value),
        LoroValue.I64 v => JsonValue.Create(v.Value),
        LoroValue.Double v => JsonValue.Create(v.Value),
        LoroValue.String v => JsonValue.Create(v.Value),
        LoroValue.List v => new JsonArray([.. v.Value.Select(ToJson)]),
        LoroValue.Map v => new JsonObject(v.Value.OrderBy(e => e.Key, StringComparer.Ordinal)
            .Select(e => KeyValuePair.Create(e.Key, ToJson(e.Value)))),
        _ => null,
    };

    /// <summary>
    /// Scalars are tried as string, bool, long, then double, so 7 comes back as I64 and 7.5 as
    /// Double; a JSON null arrives as a null node and becomes LoroValue.Null.
    /// </summary>
    private static LoroValue FromJson(JsonNode? node) => node switch
    {
        JsonObject o => new LoroValue.Map(o.ToDictionary(e => e.Key, e => FromJson(e.Value))),
        JsonArray a => new LoroValue.List([.. a.Select(FromJson)]),
        JsonValue v when v.TryGetValue(out string? s) => new LoroValue.String(s),
        JsonValue v when v.TryGetValue(out bool b) => new LoroValue.Bool(b),
        JsonValue v when v.TryGetValue(out long l) => new LoroValue.I64(l),
        JsonValue v when v.TryGetValue(out double d) => new LoroValue.Double(d),
        _ => new LoroValue.Null(),
    };
}
