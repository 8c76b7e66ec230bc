/*
 * Supplies System.Text.Json metadata and direct-write routines for the Bible automation argument,
 * result and response records. Each public type-info property fetches its value lazily from
 * Options on first use, which leads to the matching Create_ method. That method either defers to a
 * converter registered in the options, or builds object info from a property initializer, a
 * constructor-parameter table and a serialize handler. Reading builds these records only through
 * their constructors, because every property setter here throws. The parameter tables' Position
 * values index into the args array that the creator lambdas unpack. Writing can use the handlers,
 * which emit names from the PropName_ fields and call other handlers for nested records.
 */
namespace ProPresenter.Automation
{
    using System;
    using System.Buffers;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Text.Encodings.Web;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Converters;
    using System.Text.Json.Serialization.Metadata;

    internal sealed partial class BibleAutomationJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the three property descriptors for BibleAvailableArgs in declaration order. The
        /// library matches incoming JSON members to constructor parameters by name, so each
        /// PropertyName here has to stay equal to the matching Name in
        /// BibleAvailableArgsCtorParamInit.
        /// </summary>
        private static JsonPropertyInfo[] BibleAvailableArgsPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];
            // The setter throws, so a Query value read from JSON can only reach the object through
            // the constructor argument. AttributeProviderFactory looks the property up by name and
            // exact type only when attributes are requested.
            var info0 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ProPresenter.Automation.BibleAvailableArgs),
                Converter = null,
                Getter = static obj => ((global::ProPresenter.Automation.BibleAvailableArgs)obj).Query,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Query",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ProPresenter.Automation.BibleAvailableArgs).GetProperty("Query", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(string), System.Array.Empty<Type>(), null),
            };
            // CreatePropertyInfo binds the descriptor to these options, so the options' converters
            // and naming policy apply to Query whenever metadata-based serialization is used
            // instead of the handler.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            var info1 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ProPresenter.Automation.BibleAvailableArgs),
                Converter = null,
                Getter = static obj => ((global::ProPresenter.Automation.BibleAvailableArgs)obj).Language,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Language",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ProPresenter.Automation.BibleAvailableArgs).GetProperty("Language", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(string), System.Array.Empty<Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            // Limit is an int?, so both an explicit JSON null and a missing Limit reach the
            // constructor as null rather than 0.
            var info2 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ProPresenter.Automation.BibleAvailableArgs),
                Converter = null,
                Getter = static obj => ((global::ProPresenter.Automation.BibleAvailableArgs)obj).Limit,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Limit",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ProPresenter.Automation.BibleAvailableArgs).GetProperty("Limit", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(int?), System.Array.Empty<Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<int?>(options, info2);
            return properties;
        }

        /// <summary>
        /// Writes all three members even when they are null. WriteString with a null string emits a
        /// JSON null literal, so a null Query still appears as a member with value null.
        /// BibleInstallResponseSerializeHandler behaves differently and drops null members.
        /// </summary>
        private void BibleAvailableArgsSerializeHandler(Utf8JsonWriter writer, global::ProPresenter.Automation.BibleAvailableArgs? value)
        {
            // A null record is written as a bare JSON null, not as an empty object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_query, value.Query);
            writer.WriteString(PropName_language, value.Language);
            // Limit has no direct writer overload because it is nullable. The name is written
            // here, and the value is then written through the NullableInt32 type info.
            writer.WritePropertyName(PropName_limit);
            // Writes either the number or null, so Limit = 5 gives 5 and Limit = null gives null
            // after the name.
            JsonSerializer.Serialize(writer, value.Limit, NullableInt32);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Position is the index into the args array unpacked by the constructor creator, so it has
        /// to match the constructor's parameter order. All three parameters are nullable and have
        /// no defaults, so a member missing from the JSON leaves its argument null.
        /// </summary>
        private static JsonParameterInfoValues[] BibleAvailableArgsCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                // This Name has to equal the PropertyName "Query" in BibleAvailableArgsPropInit,
                // or the value read from JSON is not routed into this parameter.
                Name = "Query",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = default,
                IsNullable = true
            },
            new JsonParameterInfoValues
            {
                Name = "Language",
                ParameterType = typeof(string),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = default,
                IsNullable = true
            },
            new JsonParameterInfoValues
            {
                Name = "Limit",
                ParameterType = typeof(int?),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = default,
                IsNullable = true
            },
        };

        /// <summary>
        /// On first read, Options.GetTypeInfo resolves through this context and ends in
        /// Create_BibleAvailableResult. The result is then kept in _BibleAvailableResult so later
        /// reads skip the lookup.
        /// </summary>
        public JsonTypeInfo<global::ProPresenter.Automation.BibleAvailableResult> BibleAvailableResult => _BibleAvailableResult ??= (JsonTypeInfo<global::ProPresenter.Automation.BibleAvailableResult>)Options.GetTypeInfo(typeof(global::ProPresenter.Automation.BibleAvailableResult));

        private JsonTypeInfo<global::ProPresenter.Automation.BibleAvailableResult> Create_BibleAvailableResult(JsonSerializerOptions options)
        {
            // If the options carry a custom converter for BibleAvailableResult, the out value
            // already wraps that converter and the block below is skipped. In that case neither
            // the constructor lambda nor the serialize handler below is used for this type.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ProPresenter.Automation.BibleAvailableResult>(options, out JsonTypeInfo<global::ProPresenter.Automation.BibleAvailableResult> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::ProPresenter.Automation.BibleAvailableResult>
                {
                    // ObjectCreator is null, so there is no parameterless construction and reading
                    // always goes through the lambda below. The lambda unboxes args by position:
                    // args[0] is Bibles, args[1] is Total and args[2] is Truncated, matching
                    // BibleAvailableResultCtorParamInit. With default options, JSON holding only
                    // Total = 3 gives Bibles null, Total 3 and Truncated false.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::ProPresenter.Automation.BibleAvailableResult((global::ProPresenter.Automation.AvailableBibleDescription[])args[0], (int)args[1], (bool)args[2]),
                    PropertyMetadataInitializer = _ => BibleAvailableResultPropInit(options),
                    ConstructorParameterMetadataInitializer = BibleAvailableResultCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::ProPresenter.Automation.BibleAvailableResult).GetConstructor(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(global::ProPresenter.Automation.AvailableBibleDescription[]), typeof(int), typeof(bool), }, null),
                    SerializeHandler = BibleAvailableResultSerializeHandler,
                };

                // Combines the creator, both metadata initializers and the handler into one type
                // info. The property initializer lambda captures options and is invoked by the
                // library, not here.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ProPresenter.Automation.BibleAvailableResult>(options, objectInfo);
                // A null NumberHandling leaves number handling to the options, so how Total is
                // read and written follows their JsonNumberHandling setting.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both paths, including the custom-converter one, so the returned type info
            // always records this context as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Same descriptor pattern as BibleAvailableArgsPropInit. The only differences are the
        /// non-nullable flags on Bibles and the value types of Total and Truncated.
        /// </summary>
        private static JsonPropertyInfo[] BibleAvailableResultPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];
            var info0 = new JsonPropertyInfoValues<global::ProPresenter.Automation.AvailableBibleDescription[]?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ProPresenter.Automation.BibleAvailableResult),
                Converter = null,
                Getter = static obj => ((global::ProPresenter.Automation.BibleAvailableResult)obj).Bibles,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Bibles",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ProPresenter.Automation.BibleAvailableResult).GetProperty("Bibles", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(global::ProPresenter.Automation.AvailableBibleDescription[]), System.Array.Empty<Type>(), null),
            };
            // Bibles is marked non-nullable for both getting and setting, as the two lines below
            // show. When the options enforce nullable annotations, a null Bibles raises a
            // JsonException on read or write instead of passing through.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::ProPresenter.Automation.AvailableBibleDescription[]>(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            // Total is a plain int, so a missing Total reaches the constructor as 0.
            var info1 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ProPresenter.Automation.BibleAvailableResult),
                Converter = null,
                Getter = static obj => ((global::ProPresenter.Automation.BibleAvailableResult)obj).Total,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Total",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ProPresenter.Automation.BibleAvailableResult).GetProperty("Total", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(int), System.Array.Empty<Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<int>(options, info1);
            // Truncated is a plain bool, so it defaults to false when absent from the JSON.
            var info2 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ProPresenter.Automation.BibleAvailableResult),
                Converter = null,
                Getter = static obj => ((global::ProPresenter.Automation.BibleAvailableResult)obj).Truncated,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Truncated",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ProPresenter.Automation.BibleAvailableResult).GetProperty("Truncated", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(bool), System.Array.Empty<Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info2);
            return properties;
        }

        /// <summary>
        /// Writes Bibles, Total and Truncated, in that order.
        /// </summary>
        private void BibleAvailableResultSerializeHandler(Utf8JsonWriter writer, global::ProPresenter.Automation.BibleAvailableResult? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // The object is opened once here and closed after the last member, so every write
            // between these two calls has to produce exactly one name and value pair.
            writer.WriteStartObject();
            // Only the name is written here. AvailableBibleDescriptionArraySerializeHandler has to
            // follow it with exactly one JSON value, or the object becomes malformed.
            writer.WritePropertyName(PropName_bibles);
            AvailableBibleDescriptionArraySerializeHandler(writer, value.Bibles);
            // Total and Truncated are value types with no null test, so they are always written,
            // including 0 and false.
            writer.WriteNumber(PropName_total, value.Total);
            writer.WriteBoolean(PropName_truncated, value.Truncated);
            writer.WriteEndObject();
        }
        /// <summary>
        /// None of the three parameters is nullable. This matches the non-nullable flags set on
        /// Bibles in BibleAvailableResultPropInit and the value types of Total and Truncated.
        /// </summary>
        private static JsonParameterInfoValues[] BibleAvailableResultCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "Bibles",
                ParameterType = typeof(global::ProPresenter.Automation.AvailableBibleDescription[]),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = default,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "Total",
                ParameterType = typeof(int),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = default,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "Truncated",
                ParameterType = typeof(bool),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = default,
                IsNullable = false
            },
        };

        /// <summary>
        /// Lazy accessor with the same pattern as BibleAvailableResult; on first use it leads to
        /// Create_BibleInstallArgs.
        /// </summary>
        public JsonTypeInfo<global::ProPresenter.Automation.BibleInstallArgs> BibleInstallArgs => _BibleInstallArgs ??= (JsonTypeInfo<global::ProPresenter.Automation.BibleInstallArgs>)Options.GetTypeInfo(typeof(global::ProPresenter.Automation.BibleInstallArgs));

        private JsonTypeInfo<global::ProPresenter.Automation.BibleInstallArgs> Create_BibleInstallArgs(JsonSerializerOptions options)
        {
            // A converter registered in the options for BibleInstallArgs takes precedence over the
            // metadata built below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ProPresenter.Automation.BibleInstallArgs>(options, out JsonTypeInfo<global::ProPresenter.Automation.BibleInstallArgs> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::ProPresenter.Automation.BibleInstallArgs>
                {
                    // Single-argument constructor: args[0] is the Id string. An explicit JSON null
                    // passes through as null because the parameter is flagged nullable.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::ProPresenter.Automation.BibleInstallArgs((string)args[0]),
                    PropertyMetadataInitializer = _ => BibleInstallArgsPropInit(options),
                    ConstructorParameterMetadataInitializer = BibleInstallArgsCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::ProPresenter.Automation.BibleInstallArgs).GetConstructor(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(string), }, null),
                    SerializeHandler = BibleInstallArgsSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ProPresenter.Automation.BibleInstallArgs>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] BibleInstallArgsPropInit(JsonSerializerOptions options)
        {
            // One slot, because BibleInstallArgs has only the Id member.
            var properties = new JsonPropertyInfo[1];
            var info0 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ProPresenter.Automation.BibleInstallArgs),
                Converter = null,
                Getter = static obj => ((global::ProPresenter.Automation.BibleInstallArgs)obj).Id,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ProPresenter.Automation.BibleInstallArgs).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(string), System.Array.Empty<Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Id is required, so reading JSON that lacks Id throws a JsonException. An explicit Id
            // of null is still accepted, because the constructor parameter is nullable and Id is
            // not marked non-nullable here.
            properties[0].IsRequired = true;
            return properties;
        }

        /// <summary>
        /// Always writes Id. A null Id is emitted as a JSON null literal rather than being omitted.
        /// </summary>
        private void BibleInstallArgsSerializeHandler(Utf8JsonWriter writer, global::ProPresenter.Automation.BibleInstallArgs? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_id, value.Id);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Position 0 lines up with args[0] in the creator lambda in Create_BibleInstallArgs.
        /// </summary>
        private static JsonParameterInfoValues[] BibleInstallArgsCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = default,
                IsNullable = true
            },
        };

        /// <summary>
        /// Lazy accessor for BibleInstallResponse; on first use it leads to
        /// Create_BibleInstallResponse.
        /// </summary>
        public JsonTypeInfo<global::ProPresenter.Automation.BibleInstallResponse> BibleInstallResponse => _BibleInstallResponse ??= (JsonTypeInfo<global::ProPresenter.Automation.BibleInstallResponse>)Options.GetTypeInfo(typeof(global::ProPresenter.Automation.BibleInstallResponse));

        private JsonTypeInfo<global::ProPresenter.Automation.BibleInstallResponse> Create_BibleInstallResponse(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ProPresenter.Automation.BibleInstallResponse>(options, out JsonTypeInfo<global::ProPresenter.Automation.BibleInstallResponse> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::ProPresenter.Automation.BibleInstallResponse>
                {
                    // args[1] and args[2] are cast to nullable types, so a missing Status or
                    // Preview arrives as null. args[0] can also be null at runtime when Bible is
                    // absent, because the parameter table allows it.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::ProPresenter.Automation.BibleInstallResponse((global::ProPresenter.Automation.AvailableBibleDescription)args[0], (string?)args[1], (global::ProPresenter.Automation.BibleInstallResult?)args[2]),
                    PropertyMetadataInitializer = _ => BibleInstallResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = BibleInstallResponseCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::ProPresenter.Automation.BibleInstallResponse).GetConstructor(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(global::ProPresenter.Automation.AvailableBibleDescription), typeof(string), typeof(global::ProPresenter.Automation.BibleInstallResult), }, null),
                    SerializeHandler = BibleInstallResponseSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ProPresenter.Automation.BibleInstallResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// All three properties carry WhenWritingNull, so metadata-based writing drops any member
        /// that is null. BibleInstallResponseSerializeHandler applies the same rule by hand, so
        /// both write paths give the same output.
        /// </summary>
        private static JsonPropertyInfo[] BibleInstallResponsePropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];
            var info0 = new JsonPropertyInfoValues<global::ProPresenter.Automation.AvailableBibleDescription?>
            {
                // Bible uses the AvailableBibleDescription type info from the options for nested
                // reads and writes.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ProPresenter.Automation.BibleInstallResponse),
                Converter = null,
                Getter = static obj => ((global::ProPresenter.Automation.BibleInstallResponse)obj).Bible,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Bible",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ProPresenter.Automation.BibleInstallResponse).GetProperty("Bible", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(global::ProPresenter.Automation.AvailableBibleDescription), System.Array.Empty<Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::ProPresenter.Automation.AvailableBibleDescription>(options, info0);
            var info1 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ProPresenter.Automation.BibleInstallResponse),
                Converter = null,
                Getter = static obj => ((global::ProPresenter.Automation.BibleInstallResponse)obj).Status,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Status",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ProPresenter.Automation.BibleInstallResponse).GetProperty("Status", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(string), System.Array.Empty<Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            // Preview is a nested BibleInstallResult and is skipped on write when null, like the
            // other two members.
            var info2 = new JsonPropertyInfoValues<global::ProPresenter.Automation.BibleInstallResult?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ProPresenter.Automation.BibleInstallResponse),
                Converter = null,
                Getter = static obj => ((global::ProPresenter.Automation.BibleInstallResponse)obj).Preview,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Preview",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ProPresenter.Automation.BibleInstallResponse).GetProperty("Preview", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(global::ProPresenter.Automation.BibleInstallResult), System.Array.Empty<Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::ProPresenter.Automation.BibleInstallResult>(options, info2);
            return properties;
        }

        /// <summary>
        /// Each member is read once into __v inside its own block, so the null test and the write
        /// see the same value. A response with only Status set writes an object with that single
        /// member, and a response with all three null writes an empty object.
        /// </summary>
        private void BibleInstallResponseSerializeHandler(Utf8JsonWriter writer, global::ProPresenter.Automation.BibleInstallResponse? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            {
                var __v = value.Bible;
                if (__v is not null)
                {
                    writer.WritePropertyName(PropName_bible);
                    // Nested records are written through their own handlers rather than through
                    // JsonSerializer, so their shape comes from
                    // AvailableBibleDescriptionSerializeHandler and
                    // BibleInstallResultSerializeHandler.
                    AvailableBibleDescriptionSerializeHandler(writer, __v);
                }
            }
            {
                var __v = value.Status;
                if (__v is not null)
                {
                    // Status is written only when it is non-null. An empty string is still
                    // written, because only null is tested.
                    writer.WriteString(PropName_status, __v);
                }
            }
            {
                var __v = value.Preview;
                if (__v is not null)
                {
                    writer.WritePropertyName(PropName_preview);
                    BibleInstallResultSerializeHandler(writer, __v);
                }
            }
            // Closes the object in every case, including when all three members were skipped.
            writer.WriteEndObject();
        }
    }
}
