/*
 * Records a file import with its path and which import method was used.
 */
namespace ProPresenter.DO.Analytics.Events.PowerPoint
{
	public enum PowerPointImportType
	{
		SlidesAsImages,
		CoreOpenXml
	}

	public interface IPowerPointEvents
    {
		void ImportFromFile(string filePath, PowerPointImportType powerPointImportType);
	}
}
