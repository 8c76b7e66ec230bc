/*
 * Workspace analytics: records where a workspace was created and how long that took, and passes on
 * a proto cloud workspace transfer record.
 */
using System;
using ProSerialization = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace
{
	public enum WorkspaceCreationSource
	{
		CloudOnboarding,
		UserOnboarding,
		Settings,
		CloudInitialUpload,
	}

	public interface IWorkspaceAnalyticsEventPublisher
	{
		void WorkspaceCreation(WorkspaceCreationSource source, TimeSpan creationDuration);
		void CloudWorkspaceTransfer(ProSerialization.Analytics.TrackedEvents.CloudWorkspaceTransfer transfer);
	}
}
