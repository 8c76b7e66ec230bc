namespace ProPresenter.DO.ProContent.Model.Group;

/// <summary>
/// The search group as the provider fills it: a group whose collections it replaces and whose
/// search term it reads.
/// </summary>
public interface IInternalProContentSearchGroup : IInternalProContentGroup, IProContentSearchGroup
{
}
