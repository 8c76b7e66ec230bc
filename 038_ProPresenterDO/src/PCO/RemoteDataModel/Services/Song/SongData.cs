/*
 * Song resource: TYPE_DISCRIMINATOR matches the JSON type, and INCLUDE_IDENTIFIER is a separate
 * lowercase constant.
 */
namespace ProPresenter.DO.PCO.RemoteDataModel.Services.Song;

public class SongData : PcoData<SongAttributes>
{
    public const string TYPE_DISCRIMINATOR = "Song";
    public const string INCLUDE_IDENTIFIER = "song";
}
