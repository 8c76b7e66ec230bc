/*
 * Asynchronously reports the byte count of unmanaged media as a 64-bit total.
 */
namespace ProPresenter.DO.CloudOnboarding;

public interface IMediaFileProvider
{
    Task<long> GetUnmanagedMediaBytesAsync();
}
