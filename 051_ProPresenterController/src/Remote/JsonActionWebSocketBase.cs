/*
 * Turns incoming text into a JSON object plus its action name, and turns an outgoing object back
 * into compact JSON. The endpoint's action key is used both to read the action and, when asked, to
 * write it. Both methods override hooks of the generic action base class, with string as the
 * action and JObject as the data.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller.Remote;

/// <summary>
/// An <see cref="ActionWebSocketBase{TClient, TKey, TData}"/> of JSON objects whose action is the
/// string in the endpoint's action field.
/// </summary>
internal abstract class JsonActionWebSocketBase<TClient> : ActionWebSocketBase<TClient, string, JObject>
    where TClient : new()
{
    protected JsonActionWebSocketBase(WebSocketProviderBase provider)
        : base(provider)
    {
    }

    protected override bool TryParse(ProNetworkEndpointType endpoint, string message, out string action, out JObject data)
    {
        // The out values are set first, so every false return hands back an empty action and an
        // empty object.
        action = string.Empty;
        data = new JObject();

        try
        {
            // The message must be a JSON object whose action field holds a string. For example, a
            // number in that field fails.
            if (JToken.Parse(message) is not JObject json || json[GetActionKey(endpoint)] is not JValue { Type: JTokenType.String } value)
                return false;

            action = (string)value!;
            data = json;
            return true;
        }
        catch (JsonReaderException)
        {
            // Only malformed JSON is caught and returned as false. Other exceptions still
            // propagate.
            return false;
        }
    }

    protected override string Serialize(ProNetworkEndpointType endpoint, string action, JObject data, bool injectAction)
    {
        // The action is written into the caller's object itself, replacing any value already at
        // that key.
        if (injectAction)
            data[GetActionKey(endpoint)] = action;

        // Formatting.None gives single-line JSON with no indentation.
        return data.ToString(Formatting.None);
    }
}
