/*
 * Captures launch-time details (versions, hardware, memory, video controller, language, update
 * channel, feature flags, organization) as an immutable record and turns them into a protobuf
 * ApplicationLaunch message. Publish builds the record from its arguments and passes it to
 * EventPublisher. Serialize later copies the fields into the proto inside
 * ProtoEventExtensions.Build and attaches the result to the ApplicationLaunch slot of the message
 * that Build supplies. The platform is fixed to Windows, and the location is read when serializing
 * rather than stored in the record.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;
using ProPresenter.DO.Registration.Model;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents;

public record ApplicationLaunchEvent(string HardwareId, string AppVersion, string OsVersion, string BuildNumber,
    UpdateChannel UpdateChannel, string HardwareModel, ulong PhysicalMemory, string VideoController,
    ulong VideoControllerRam, string BlackmagicDesktopVersion, CultureInfo LoadedLanguage,
    IReadOnlyCollection<string> EnabledFeatureFlags, string OrganizationId) : IAnalyticEvent
{
    public static void Publish(
        string hardwareId, string appVersion, string osVersion, string buildNumber, UpdateChannel updateChannel,
        string hardwareModel, ulong physicalMemory, string videoController, ulong videoControllerRam,
        string blackmagicDesktopVersion, CultureInfo loadedLanguage, IReadOnlyCollection<string> enabledFeatureFlags,
        string organizationId)
    {
        EventPublisher.Publish(new ApplicationLaunchEvent(hardwareId, appVersion, osVersion, buildNumber, updateChannel,
            hardwareModel, physicalMemory, videoController, videoControllerRam, blackmagicDesktopVersion,
            loadedLanguage, enabledFeatureFlags, organizationId));
    }

    /// <summary>
    /// The region is read from RegionInfo.CurrentRegion at call time, so two calls under different
    /// regional settings can report different locations for the same record.
    /// </summary>
    public Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            var eventObj = new ApplicationLaunch
            {
                HardwareId = HardwareId,
                AppVersion = AppVersion,
                OsVersion = OsVersion,
                BuildNumber = BuildNumber,
                Platform = ApplicationLaunch.Types.Platform.Windows,
                Language = LoadedLanguage?.EnglishName ?? "(not loaded)",
                Location = RegionInfo.CurrentRegion.EnglishName,
                HardwareModel = HardwareModel,
                PhysicalMemory = PhysicalMemory,
                VideoController = VideoController,
                VideoControllerRam = VideoControllerRam,
                BlackmagicDesktopVersion = BlackmagicDesktopVersion,
                Channel = UpdateChannel switch
                {
                    UpdateChannel.Beta => ApplicationLaunch.Types.Channel.Beta,
                    UpdateChannel.Production => ApplicationLaunch.Types.Channel.Production,
                    _ => throw new ArgumentOutOfRangeException(),
                }
            };

            // Protobuf repeated fields are get-only collections, so flags are copied one at a
            // time; an empty collection leaves the field empty, and duplicates are kept.
            foreach (var enabledFeatureFlag in EnabledFeatureFlags)
            {
                eventObj.EnabledFeatureFlags.Add(enabledFeatureFlag);
            }

            // Null or empty IDs leave the field unset, since protobuf string setters reject null.
            if (!string.IsNullOrEmpty(OrganizationId))
            {
                eventObj.OrganizationId = OrganizationId;
            }

            // The event must be attached to e, or Build returns a message without it.
            e.ApplicationLaunch = eventObj;
        });
    }
}
