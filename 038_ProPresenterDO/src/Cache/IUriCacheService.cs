/*
 * Caches values by URI. Prefetch returns nothing, GetAsync yields T or null, and the cache is
 * disposed asynchronously.
 */
using System;
using System.Threading.Tasks;

namespace ProPresenter.DO.Cache
{
	public interface IUriCacheService<T> : IAsyncDisposable
	{
		void Prefetch(Uri uri);
		Task<T?> GetAsync(Uri uri);
	}
}
