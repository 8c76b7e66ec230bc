/*
 * Captures a snapshot of content counts as an immutable analytics event and turns it into a
 * protobuf message. Callers use the static Publish, which builds the record and hands it to
 * EventPublisher. Serialize later copies every field into a Content message, set as the
 * StartupContent entry of the event that ProtoEventExtensions.Build produces.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types;
using Google.Protobuf;

namespace ProPresenter.DO.Analytics;

/// <summary>
/// All twenty-three values are plain ints with no range checks, so negative or zero counts pass
/// through unchanged into the serialized message.
/// </summary>
public record StartupContentEvent(
	int LibraryCount,
	int LibraryPlaylistCount,
	int LibraryPlaylistFolderCount,
	int LibraryPlaylistMaxDepth,
	int MediaBinPlaylistCount,
	int MediaBinPlaylistFolderCount,
	int MediaBinPlaylistMaxDepth,
	int MediaBinStandardPlaylistCount,
	int MediaBinSmartPlaylistCount,
	int MediaBinVideoInputCount,
	int AudioBinPlaylistCount,
	int AudioBinPlaylistFolderCount,
	int AudioBinPlaylistMaxDepth,
	int TimerCount,
	int MessagesCount,
	int PropsCount,
	int StageLayoutCount,
	int MacrosCount,
	int MacrosCollectionsCount,
	int MacrosCustomIconsCount,
	int PropsAutoClearCount,
	int PropCollectionsCount,
	int PropCollectionsSinglePropEnabledCount
	) : IAnalyticEvent
{
	/// <summary>
	/// Arguments are forwarded by position into the record constructor, and every one is an int, so
	/// reordering either parameter list would swap counts with no compile error; macroCount, for
	/// instance, lands in MacrosCount only because it is the eighteenth argument in both lists.
	/// </summary>
	public static void Publish(
		int libraryCount,
		int libraryPlaylistCount,
		int libraryPlaylistFolderCount,
		int libraryPlaylistMaxDepth,
		int mediaBinPlaylistCount,
		int mediaBinPlaylistFolderCount,
		int mediaBinPlaylistMaxDepth,
		int mediaBinStandardPlaylistCount,
		int mediaBinSmartPlaylistCount,
		int mediaBinVideoInputCount,
		int audioBinPlaylistCount,
		int audioBinPlaylistFolderCount,
		int audioBinPlaylistMaxDepth,
		int timerCount,
		int messagesCount,
		int propsCount,
		int stageLayoutCount,
		int macroCount,
		int macrosCollectionsCount,
		int macrosCustomIconsCount,
		int propsAutoClearCount,
		int propCollectionsCount,
		int propCollectionsSinglePropEnabledCount)
			=> EventPublisher.Publish(new StartupContentEvent(
				libraryCount,
				libraryPlaylistCount,
				libraryPlaylistFolderCount,
				libraryPlaylistMaxDepth,
				mediaBinPlaylistCount,
				mediaBinPlaylistFolderCount,
				mediaBinPlaylistMaxDepth,
				mediaBinStandardPlaylistCount,
				mediaBinSmartPlaylistCount,
				mediaBinVideoInputCount,
				audioBinPlaylistCount,
				audioBinPlaylistFolderCount,
				audioBinPlaylistMaxDepth,
				timerCount,
				messagesCount,
				propsCount,
				stageLayoutCount,
				macroCount,
				macrosCollectionsCount,
				macrosCustomIconsCount,
				propsAutoClearCount,
				propCollectionsCount,
				propCollectionsSinglePropEnabledCount)
			);

	/// <summary>
	/// Reads only the record's own properties, so it can be called any number of times and builds a
	/// fresh Content object on each call.
	/// </summary>
	public IMessage Serialize()
	{
		// Three protobuf fields have different names from the record properties:
		// MediaBinPlaylistCount goes to MediaBinTotalPlaylistCount, MediaBinStandardPlaylistCount
		// to MediaBinNormalPlaylistCount, and MacrosCustomIconsCount to MacrosCustomIcons, so
		// renaming either side means keeping this mapping in step.
		return ProtoEventExtensions.Build(e => e.StartupContent = new Content
		{
			LibraryCount = this.LibraryCount,
			LibraryPlaylistCount = this.LibraryPlaylistCount,
			LibraryPlaylistFolderCount = this.LibraryPlaylistFolderCount,
			LibraryPlaylistMaxDepth = this.LibraryPlaylistMaxDepth,
			MediaBinTotalPlaylistCount = this.MediaBinPlaylistCount,
			MediaBinPlaylistFolderCount = this.MediaBinPlaylistFolderCount,
			MediaBinPlaylistMaxDepth = this.MediaBinPlaylistMaxDepth,
			MediaBinNormalPlaylistCount = this.MediaBinStandardPlaylistCount,
			MediaBinSmartPlaylistCount = this.MediaBinSmartPlaylistCount,
			MediaBinVideoInputCount = this.MediaBinVideoInputCount,
			AudioBinPlaylistCount = this.AudioBinPlaylistCount,
			AudioBinPlaylistFolderCount = this.AudioBinPlaylistFolderCount,
			AudioBinPlaylistMaxDepth = this.AudioBinPlaylistMaxDepth,
			TimerCount = this.TimerCount,
			MessagesCount = this.MessagesCount,
			PropsCount = this.PropsCount,
			StageLayoutCount = this.StageLayoutCount,
			MacrosCount = this.MacrosCount,
			MacrosCollectionsCount = this.MacrosCollectionsCount,
			MacrosCustomIcons = this.MacrosCustomIconsCount,
			PropsAutoClearCount = this.PropsAutoClearCount,
			PropCollectionsCount = this.PropCollectionsCount,
			PropCollectionsSinglePropEnabledCount = this.PropCollectionsSinglePropEnabledCount
		});
	}
}
