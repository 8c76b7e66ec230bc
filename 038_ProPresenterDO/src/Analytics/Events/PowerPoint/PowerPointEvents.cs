/*
 * Forwards PowerPoint file imports to the import analytics event.
 */
namespace ProPresenter.DO.Analytics.Events.PowerPoint;

public class PowerPointEvents : IPowerPointEvents
{
    public void ImportFromFile(string filePath, PowerPointImportType powerPointImportType)
    {
        PowerPointImportEvent.Publish(filePath, powerPointImportType);
    }
}
