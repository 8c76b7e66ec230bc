/*
 * Media resource for type "Media"; its include identifier is lowercase "media".
 */
using JetBrains.Annotations;
using ProPresenter.DO.PCO.RemoteDataModel.Services.Arrangement;

namespace ProPresenter.DO.PCO.RemoteDataModel.Services.Media;

[UsedImplicitly]
public class MediaData
    : PcoData<MediaAttributes>
{
    public const string TYPE_DISCRIMINATOR = "Media";
    public const string INCLUDE_IDENTIFIER = "media";
}
