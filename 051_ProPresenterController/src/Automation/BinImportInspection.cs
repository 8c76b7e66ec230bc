namespace ProPresenter.Controller.Automation;

/// <summary>Reports which requested archives can be imported and which cannot.</summary>
public sealed record BinImportInspection(
    string[] Files,
    BinImportFailureModel[] Failed);

/// <summary>One requested archive that is not eligible for import.</summary>
public sealed record BinImportFailureModel(
    string Path,
    string Reason);
