/*
 * Creates a byte-array URI cache from a parallel download limit, an eviction timeout and a folder.
 */
using System;

namespace ProPresenter.DO.Cache
{
	public interface IFileSystemUriCacheServiceFactory
	{
		IUriCacheService<byte[]> Create(int maximumParalellDownloads, TimeSpan cacheEvictionTimeout, string cacheFolder);
	}
}
