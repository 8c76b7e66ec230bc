/*
 * Supplies media through callbacks. The overloads optionally take the current MediaBase and a file
 * list, and one passes a string along with each MediaBase.
 */
using System.Collections.Generic;

namespace ProPresenter.DO.Media
{
	public interface IMediaProvider
	{
		void GetMedia(MediaBase currentMedia, System.Action<MediaBase> mediaCallback);
		void GetMedia(System.Action<MediaBase> mediaCallback);
		void GetMedia(MediaBase currentMedia,IEnumerable<string> files, System.Action<MediaBase> mediaCallback);
		void GetMedia(IEnumerable<string> files, System.Action<MediaBase> mediaCallback);
		void GetMedia(IEnumerable<string> files, System.Action<MediaBase,string> mediaCallback);
	}
}
