using Pro.Common.FeatureFlag;
using Pro.Common.Utility;
using Pro.DO.Transitions;
using ProPresenter.DO.DependencyInjection;
using Pro.Serialization.DataManagement;
using Document = Pro.SerializationInterop.RVProtoData.Template.Types.Document;


namespace ProPresenter.DO.Themes
{
/// <summary>
/// Theme whose template data is mirrored into a synced file; every data change is pushed to that
/// file.
/// </summary>
public class SocialMediaTemplatePresentation : Theme
{
	#region Constructor
	public SocialMediaTemplatePresentation(IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions, IFlagService flagService)
		: base(factoryProvider, transitionDescriptions, flagService)
	{
		_ = UnitTestDetector.IsInUnitTest;

		// Each modification serializes the whole theme, so the synced copy always holds the latest
		// full state.
		DataModified += (_, _, _) => UpdateSyncedFile();
	}
	#endregion

	#region Private Methods

	/// <summary>
	/// Method to clear the theme when the synced data was cleared by a file read.
	/// </summary>
	private void SyncDataCleared(DataClearSource dataClearSource)
	{
		// Only a clear caused by reading the file empties the theme; other clear sources leave it
		// as is.
		if (dataClearSource == DataClearSource.FileRead)
		{
			Clear();
		}
	}

	/// <summary>
	/// Method to update the synced file.
	/// </summary>
	private void UpdateSyncedFile()
	{
		// Does nothing until a synced data object is assigned.
		_syncedData?.UpdateData(Serialize());
	}
	#endregion

	#region Private Members

	private Pro.Serialization.DataManagement.ProtoSyncedData<Document> _syncedData;
	#endregion
}
}
