/*
 * Sticker analytics: how a sticker was found and what was changed on it, with events for opening,
 * applying and modifying; both enums default to Unspecified.
 */
namespace ProPresenter.DO.Analytics.Events.Stickers
{
	public enum StickerDiscoveryMethod
	{
		Unspecified,
		Search,
		Collection,
		Browse,
		Featured,
		StackedGroups,
	}

	public enum StickerModification
	{
		Unspecified,
		PlaybackMode,
		Size,
		ModifiedMediaElement,
	}

	public interface IStickerAnalyticEventsPublisher
	{
		void Opened();
		void Applied(string stickerId, string stickerName, string collection, StickerDiscoveryMethod discoveryMethod, string slideId, EditMode editMode);
		void Modified(StickerModification modification);
	}
}
