/*
 * Publishes local changes to the sync folder. Its root is the LocalSyncSource setting, Convert
 * maps local paths into that folder, and every modification is written through the base Write with
 * no filtering by type.
 */
using Pro.Common.ErrorReporting;
using Pro.DO.Storage;
using static ProPresenter.DO.Settings.Sync;
using System;

namespace ProPresenter.DO.Sync.Local
{
    public class RemoteFileRepository : SyncFileRepositoryBase
    {
        protected override RelativePath Repo => new RelativePath(Settings.Sync.Settings.LocalSyncSource,true);

        public RemoteFileRepository(ISyncDataProvider dataProvider, IErrorReporter errorReporter) : base(dataProvider, errorReporter)
        {
        }

        protected override string Convert(string path)
        {
            return SyncHelper.ConvertToRepoFile(path,Settings.Sync.Settings.LocalSyncSource);
        }

        protected override void OnModify(ISyncData data, Action<double> progress)
        {
            Write(data,progress);
        }
    }
}
