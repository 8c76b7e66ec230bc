/*
 * Remote file properties that can be cloned and serialized, and checked against a download item.
 */
using System;
using Pro.Common.Components;
using Pro.Common.Downloads;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Media.Properties.File;

public interface IRemoteFileProperties : ICloneable<IRemoteFileProperties>
{
	Pro.SerializationInterop.RVProtoData.FileProperties.Types.RemoteProperties Serialize();
	String GetManufacture();
	Boolean Matches(IDownloadItem item);
}
