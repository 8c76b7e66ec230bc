/*
 * Maps operation names to handlers that take raw UTF-8 JSON argument bytes and a context and
 * return an AutomationResult. Typed overloads deserialize strictly, rejecting unknown members, and
 * return an "invalid_arguments" result instead of throwing when the JSON is bad. Zero-argument
 * overloads ignore the bytes, and AddRaw hands them over unchanged. Other overloads wrap a plain
 * value or a synchronous result into that one handler shape. Names are matched case-sensitively,
 * and Dictionary.Add throws if the same name is registered twice.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using Pro.CoreApplication.Automation;

namespace ProPresenter.Controller.Automation;

/// <summary>Registers the named ProPresenter operations implemented by the Windows peer.</summary>
public sealed class AutomationOperationRegistry {
	/// <summary>
	/// StringComparer.Ordinal makes operation names case-sensitive and culture-independent.
	/// </summary>
	private readonly Dictionary<string, Func<ReadOnlyMemory<byte>, AutomationNativeContext, Task<AutomationResult>>> _handlers =
		new(StringComparer.Ordinal);

	/// <summary>Rejects missing fields and unknown fields before the handler receives the request.</summary>
	public void AddTyped<TArgs>(
		string operation,
		JsonTypeInfo<TArgs> arguments,
		Func<TArgs, AutomationNativeContext, Task<AutomationResult>> handler
	) where TArgs : class {
		// Builds new options from a copy of the caller's settings with unknown members disallowed.
		// This leaves the passed arguments type info unchanged, and that original is still used
		// below to find required properties.
		var strict = (JsonTypeInfo<TArgs>)new JsonSerializerOptions(arguments.Options) {
			UnmappedMemberHandling = System.Text.Json.Serialization.JsonUnmappedMemberHandling.Disallow,
		}.GetTypeInfo(typeof(TArgs));
		_handlers.Add(operation, async (args, context) => {
		TArgs typed;
		try {
			// A JSON null literal deserializes to null. It is turned into a JsonException so it
			// gets the same invalid-argument handling.
			typed = JsonSerializer.Deserialize(args.Span, strict) ?? throw new JsonException();
		} catch (JsonException error) {
			// Names the first required property whose JSON name is absent at the top level.
			// Example: with a required property a, the input {"b":1} yields "a is required."
			// Otherwise the error path is reported, or "$" when it is unknown.
			var missing = arguments.Properties.FirstOrDefault(property => property.IsRequired &&
				IsMissing(args, property.Name));
			var message = missing == null
				? $"Invalid argument at {error.Path ?? "$"}."
				: $"{missing.Name} is required.";
			// Returned as a failed result rather than thrown, so RunAsync's exception mapping is
			// not involved.
			return AutomationResult.Failure("invalid_arguments", message);
		}
		return await handler(typed, context);
	});
	}

	/// <summary>Adapts a wire-neutral handler result to the typed byte protocol.</summary>
	public void AddTyped<TArgs, TResult>(
		string operation,
		JsonTypeInfo<TArgs> arguments,
		JsonTypeInfo<TResult> result,
		Func<TArgs, AutomationNativeContext, Task<AutomationResult<TResult>>> handler
	) where TArgs : class => AddTyped(operation, arguments, async (args, context) =>
		(await handler(args, context)).ToResult(result));

	/// <summary>Adapts a synchronous wire-neutral handler without starting contradictory async work.</summary>
	public void AddTyped<TArgs, TResult>(
		string operation,
		JsonTypeInfo<TArgs> arguments,
		JsonTypeInfo<TResult> result,
		Func<TArgs, AutomationNativeContext, AutomationResult<TResult>> handler
	) where TArgs : class => AddTyped(operation, arguments, (args, context) =>
		Task.FromResult(handler(args, context).ToResult(result)));

	/// <summary>
	/// Registers an operation, using the canonical JSON contract for both argument binding and
	/// rejection of unknown members. Handlers choose the language-neutral result shape.
	/// </summary>
	public void Add<TArgs, TResult>(string operation, Func<TArgs, AutomationNativeContext, Task<TResult>> handler) where TArgs : class =>
		AddTyped<TArgs>(operation, AutomationJson.TypeInfo<TArgs>(), async (args, context) =>
			AutomationResult.Success(AutomationPayload.Of(await handler(args, context))));

	/// <summary>
	/// The synchronous handler is wrapped in Task.FromResult, so no async state machine is created.
	/// </summary>
	public void Add<TArgs, TResult>(string operation, Func<TArgs, AutomationNativeContext, TResult> handler) where TArgs : class =>
		AddTyped<TArgs>(operation, AutomationJson.TypeInfo<TArgs>(),
			(args, context) => Task.FromResult(AutomationResult.Success(AutomationPayload.Of(handler(args, context)))));

	public void AddResult<TArgs>(string operation, Func<TArgs, AutomationNativeContext, Task<AutomationResult>> handler) where TArgs : class =>
		AddTyped<TArgs>(operation, AutomationJson.TypeInfo<TArgs>(), handler);

	public void AddResult<TArgs>(string operation, Func<TArgs, AutomationNativeContext, AutomationResult> handler) where TArgs : class =>
		AddTyped<TArgs>(operation, AutomationJson.TypeInfo<TArgs>(),
			(args, context) => Task.FromResult(handler(args, context)));

	/// <summary>Registers a zero-argument operation, ignoring any unexpected payload from the CLI.</summary>
	public void Add<TResult>(string operation, Func<AutomationNativeContext, Task<TResult>> handler) =>
		_handlers.Add(operation, async (_, context) => AutomationResult.Success(AutomationPayload.Of(await handler(context))));

	/// <summary>
	/// Like the async zero-argument overload, the argument bytes are discarded.
	/// </summary>
	public void Add<TResult>(string operation, Func<AutomationNativeContext, TResult> handler) =>
		_handlers.Add(operation, (_, context) => Task.FromResult(AutomationResult.Success(AutomationPayload.Of(handler(context)))));

	public void AddResult(string operation, Func<AutomationNativeContext, Task<AutomationResult>> handler) =>
		_handlers.Add(operation, (_, context) => handler(context));

	/// <summary>Validates arbitrary document JSON supplied by the caller, without requiring a contract type.</summary>
	public void AddRaw(string operation, Func<ReadOnlyMemory<byte>, AutomationNativeContext, Task<AutomationRawJson>> handler) =>
		_handlers.Add(operation, async (args, context) => {
			// The handler's raw JSON is returned as the payload without being re-serialized.
			var result = await handler(args, context);
			return AutomationResult.Success(AutomationPayload.Raw(result));
		});

	public void AddResult(string operation, Func<AutomationNativeContext, AutomationResult> handler) =>
		_handlers.Add(operation, (_, context) => Task.FromResult(handler(context)));

	public bool TryGet(string operation, [NotNullWhen(true)] out Func<ReadOnlyMemory<byte>, AutomationNativeContext, Task<AutomationResult>>? handler) =>
		_handlers.TryGetValue(operation, out handler);

	/// <summary>
	/// Returns true only when the payload is a JSON object and none of its top-level property names
	/// equals name exactly. A non-object or malformed payload returns false, so the caller falls
	/// back to the generic message.
	/// </summary>
	private static bool IsMissing(ReadOnlyMemory<byte> args, string name) {
		try {
			var reader = new Utf8JsonReader(args.Span);
			if (!reader.Read() || reader.TokenType != JsonTokenType.StartObject) return false;
			while (reader.Read() && reader.TokenType == JsonTokenType.PropertyName) {
				if (reader.ValueTextEquals(name)) return false;
				// Moves to the property's value, and Skip jumps over it when it is an object or
				// array, so nested names are never compared.
				reader.Read();
				reader.Skip();
			}
			return true;
		} catch (JsonException) {
			return false;
		}
	}
}
