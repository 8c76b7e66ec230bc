/*
 * Pairs the folder and service-type records returned for a service directory listing.
 */
using ProPresenter.DO.PCO.RemoteDataModel.Services.Folder;
using ProPresenter.DO.PCO.RemoteDataModel.Services.ServiceType;

namespace ProPresenter.DO.PCO;

public sealed record PCOServiceDirectory(
    IReadOnlyList<FolderData> Folders,
    IReadOnlyList<ServiceTypeData> ServiceTypes);
