/*
 * Remote file metadata that can be cloned, serialized into its RVProtoData remote-properties
 * message, and matched against a download item.
 */
#region Imports

using Pro.Common.Components;
using Pro.Common.Downloads;
using Pro.SerializationInterop.RVProtoData;

#endregion

namespace ProPresenter.DO.Media.Properties.File;

public interface IRemoteFileProperties : ICloneable<IRemoteFileProperties>
{
	Pro.SerializationInterop.RVProtoData.FileProperties.Types.RemoteProperties Serialize ( );

	string GetManufacture ( );
	bool Matches ( IDownloadItem item );
}
