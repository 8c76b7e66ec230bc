/*
 * Gets media for the caller and returns it through a callback, optionally with the current media
 * or a list of files.
 */
using System;
using System.Collections.Generic;

namespace ProPresenter.DO.Media;
public interface IMediaProvider
{
	void GetMedia(MediaBase currentMedia, Action<MediaBase> mediaCallback);
	void GetMedia(Action<MediaBase> mediaCallback);
	void GetMedia(MediaBase currentMedia, IEnumerable<String> files, Action<MediaBase > mediaCallback);
	void GetMedia(IEnumerable<String> files, Action<MediaBase> mediaCallback);
}
