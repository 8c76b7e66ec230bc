namespace ProPresenter.DO.Import;

/// <summary>
/// What to do with an imported presentation whose name a presentation of the library already has.
/// </summary>
public enum SameNamePresentationChoice
{
    Overwrite,

    UseExisting,

    AddNewVersion,

    Cancel
}
