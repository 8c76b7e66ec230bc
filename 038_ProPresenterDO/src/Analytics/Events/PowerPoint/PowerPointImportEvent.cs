/*
 * Records a PowerPoint import as an analytics event. Only the import type and a file format are
 * derived from the file; the file path itself is not placed in the message.
 */
using System.IO;
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Rv.Analytics.Powerpoint;

namespace ProPresenter.DO.Analytics.Events.PowerPoint;

public record PowerPointImportEvent(string FilePath, PowerPointImportType PowerPointImportType)
    : IAnalyticEvent
{
    public static void Publish(string filePath, PowerPointImportType powerPointImportType)
    {
        EventPublisher.Publish(new PowerPointImportEvent(filePath, powerPointImportType));
    }

    public IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            // The format comes from the lowercased extension. "Deck.PPTX" gives ".pptx", so
            // FormatPptx. A ".pps" file, or a path with no extension, falls to FormatUnknown.
            e.ImportPowerpoint = new ImportPowerPoint
            {
                Type = PowerPointImportType.ToProtoLocation(),
                Format = Path.GetExtension(FilePath).ToLower() switch
                {
                    ".ppt" => ImportFormat.FormatPpt,
                    ".pptx" => ImportFormat.FormatPptx,
                    _ => ImportFormat.FormatUnknown
                }
            };
        });
    }
}

public static class ProtoPowerPointImportEventExtensions
{
    /// <summary>
    /// Only CoreOpenXml has a specific mapping (SlidesOnly). Every other import type is reported as
    /// Unknown.
    /// </summary>
    public static ImportType ToProtoLocation(this PowerPointImportType importType)
    {
        return importType switch
        {
            PowerPointImportType.CoreOpenXml => ImportType.SlidesOnly,
            _ => ImportType.Unknown
        };
    }
}
