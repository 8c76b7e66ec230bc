using System;
using System.Threading.Tasks;

namespace ProPresenter.DO
{
    /// <summary>
    /// Represents a simple mechanism to download and cache a URI.
    /// </summary>
    public interface IUriCacheService<T>
    {
        /// <summary>
        /// Returns the value for the URI, downloading it only when not cached.
        /// </summary>
        Task<T> GetAsync(Uri uri);
    }
}
