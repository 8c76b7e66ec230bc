using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Extensions.ProtoEntityConversion;

[MapEnum(typeof(Entity.AlphaType), typeof(Pro.SerializationInterop.RVProtoData.AlphaType), DestinationDefaultValue = nameof(Pro.SerializationInterop.RVProtoData.AlphaType.Unknown), DestinationToSourceMethodName = nameof(ToEntity), SourceDefaultValue = nameof(Entity.AlphaType.Unknown), SourceToDestinationMethodName = nameof(ToProto))]
public static partial class AlphaTypeExtensions{}
