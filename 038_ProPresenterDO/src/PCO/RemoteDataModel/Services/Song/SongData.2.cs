/*
 * Song resource for type "Song"; its include identifier is lowercase "song".
 */
namespace ProPresenter.DO.PCO.RemoteDataModel.Services.Song;

public class SongData
    : PcoData<SongAttributes>
{
    public const string TYPE_DISCRIMINATOR = "Song";
    public const string INCLUDE_IDENTIFIER = "song";
}
