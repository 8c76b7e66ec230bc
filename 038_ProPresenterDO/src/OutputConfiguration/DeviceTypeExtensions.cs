/*
 * Declares conversions between DeviceType and two display-type enums, the serialized OutputDisplay
 * type and the entity IOutputDisplay type, through MapEnum attributes on a partial class. It also
 * adds a physical-device test. Each attribute names its conversion methods and uses Unknown as the
 * default on both sides. Each attribute also lists the names that have no counterpart in the other
 * enum.
 */
using System;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.OutputDisplay.Types;

namespace ProPresenter.DO.OutputConfiguration;

[MapEnum(
  typeof(DeviceType),
  typeof(Pro.SerializationInterop.RVProtoData.OutputDisplay.Types.Type),
  SourceToDestinationMethodName = nameof(DeviceTypeExtensions.ToProtoDisplayType),
  DestinationToSourceMethodName = nameof(DeviceTypeExtensions.ToDeviceType),
  SourceDefaultValue = "Unknown",
  DestinationDefaultValue = "Unknown",
  UnmatchedSourceNames = new[] { nameof(DeviceType.BlackmagicCard), nameof(DeviceType.NDI), nameof(DeviceType.Placeholder), nameof(DeviceType.Unknown) },
  UnmatchedDestinationNames = new[] { "Card", "Ndi", "Custom", "Syphon" }
)]
[MapEnum(
  typeof(DeviceType),
  typeof(IOutputDisplay.Types.Type),
  SourceToDestinationMethodName = nameof(DeviceTypeExtensions.ToEntityDisplayType),
  DestinationToSourceMethodName = nameof(DeviceTypeExtensions.ToDeviceType),
  SourceDefaultValue = "Unknown",
  DestinationDefaultValue = "Unknown",
  UnmatchedSourceNames = new[] { nameof(DeviceType.BlackmagicCard), nameof(DeviceType.NDI), nameof(DeviceType.Placeholder), nameof(DeviceType.Unknown) },
  UnmatchedDestinationNames = new[] { "Card", "Ndi", "Custom", "Syphon" }
)]
public static partial class DeviceTypeExtensions
{
  // True only for Screen and BlackmagicCard; NDI, Placeholder and every other value give false.
  public static bool IsPhysicalDevice(this DeviceType deviceType) =>
    deviceType == DeviceType.Screen || deviceType == DeviceType.BlackmagicCard;
}
