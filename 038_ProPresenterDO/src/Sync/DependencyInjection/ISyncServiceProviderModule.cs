/*
 * A Jab module that registers sync services as transient, so each resolution yields a new
 * instance. The remote file repository is registered under a named key.
 */
using Jab;
using ProPresenter.DO.Sync.Local;

namespace ProPresenter.DO.Sync.DependencyInjection;

[ServiceProviderModule]
[Transient(typeof(IFileProvider), typeof(FileProvider))]
[Transient(typeof(ISyncActionProvider), typeof(SyncActionProvider))]
[Transient(typeof(ISyncDataProvider), typeof(SyncDataProvider))]
[Transient(typeof(ISyncRepository<ISyncData>), typeof(RemoteFileRepository), Name = ISyncServiceProviderModule.RemoteFileRepositoryKey)]
public interface ISyncServiceProviderModule
{
    /// <summary>
    /// Registration name constants; nameof makes each value the same as its constant's name.
    /// Resolving the remote repository needs RemoteFileRepositoryKey.
    /// </summary>
    public const string RemoteFileRepositoryKey = nameof(RemoteFileRepositoryKey);
    public const string LocalFileRepositoryKey = nameof(LocalFileRepositoryKey);
}
