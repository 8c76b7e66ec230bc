/*
 * A ProContent group holding a settable search term and progress flag.
 */
namespace ProPresenter.DO.ProContent.Model.Group;

public interface IProContentSearchGroup : IProContentGroup
{
    string? SearchTerm { get; set; }

    bool SearchInProgress { get; set; }
}
