/*
 * Builds cues of many kinds from names, files, media, document actions, PCO items, streams or
 * entity data, and refills cue lists from serialized playlist items. Every creator returns the
 * base ProPresenterCue, except CreatePCOCue, which returns the narrower PCOCueBase.
 */
using System.Collections.Generic;

using Pro.DO.Application;
using Pro.DO.Storage;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;

using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.PCO;

namespace ProPresenter.DO.Playlists
{
	public interface IProPresenterCueFactory
	{
		/// <summary>
		/// Fills the caller's list instead of returning one; removeExisting has no default here,
		/// unlike IPlaylist.ProtoDeserialize, where it defaults to true.
		/// </summary>
		void Deserialize(IList<ProPresenterCue> collection, IEnumerable<PlaylistItem> items,
			ApplicationData applicationData, bool removeExisting);
		ProPresenterCue CreateHeader(string name);
		ProPresenterCue CreatePlaceholder(string name);
		ProPresenterCue CreateDocumentCue(IDocumentAction action, bool clone);
		ProPresenterCue CreateDocumentCue(IPlaylistItem.Types.IPresentation documentItem);
		ProPresenterCue CreateMediaCue(string file);
		ProPresenterCue CreateMediaCue(MediaBase media);
		ProPresenterCue CreateHlsStreamCue(string url, string name);
		ProPresenterCue CreateAudioStreamCue(HlsStreamWindowResult result);
		ProPresenterCue CreateSlideCue();
		PCOCueBase CreatePCOCue(PCOItem item, string planID, string serviceID);
		ProPresenterCue CreateCue(IPlaylistItem entityPlaylistItem);
		ProPresenterCue CreateCue(IPlaylistNode node);
	}
}
