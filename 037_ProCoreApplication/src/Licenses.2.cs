using System.Diagnostics.CodeAnalysis;

namespace Pro.CoreApplication;

/// <summary>
/// Licenses for core components used in ProPresenter. 
/// </summary>
[SuppressMessage("ReSharper", "ArrangeObjectCreationWhenTypeNotEvident",
    Justification = "Using target-typed new does not look great here.")]
public static class Licenses
{
    /// <summary>
    /// Template for providing ProPresenter internal licenses.
    /// </summary>
    public const string ProPresenterLicense = "";

    /// <summary>
    /// All licenses for the core application.
    /// </summary>
    public static readonly IReadOnlyList<KeyValuePair<string, string>> All =
    [
    ];
}
