/*
 * Person resource, chosen when the JSON type is "Person".
 */
namespace ProPresenter.DO.PCO.RemoteDataModel.People.Person;

public class PersonData : PcoData<PersonAttributes>
{
    public const string TYPE_DISCRIMINATOR = "Person";
}
