/*
 * Pairs a ProDisplay error code with a description of the failure.
 */
namespace ProPresenter.DO.Export.ProDisplay.Run;

using Pro.CoreApplication.ProDisplay;

public record ProDisplayExportError(ProDisplayErrorCode Code, string Description);
