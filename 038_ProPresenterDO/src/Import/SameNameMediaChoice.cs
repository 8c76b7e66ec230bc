namespace ProPresenter.DO.Import;

/// <summary>
/// The answer to a same-name media conflict.
/// </summary>
public enum SameNameMediaChoice
{
    /// <summary>Replace the existing library file.</summary>
    Overwrite,

    /// <summary>Store files with unique generated names.</summary>
    AddNewVersion,

    /// <summary>Cancel the import.</summary>
    Cancel
}
