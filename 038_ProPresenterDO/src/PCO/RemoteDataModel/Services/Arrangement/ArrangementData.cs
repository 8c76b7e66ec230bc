/*
 * Arrangement resource for type "Arrangement"; its include identifier is lowercase "arrangement".
 */
namespace ProPresenter.DO.PCO.RemoteDataModel.Services.Arrangement;

public class ArrangementData
    : PcoData<ArrangementAttributes>
{
    public const string TYPE_DISCRIMINATOR = "Arrangement";
    public const string INCLUDE_IDENTIFIER = "arrangement";
}
