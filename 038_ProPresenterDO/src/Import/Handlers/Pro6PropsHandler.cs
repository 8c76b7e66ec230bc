using System.IO;
using ProPresenter.DO.Import.Requests;
using ProPresenterCore.ProCore.Interop;
using Pro.Common.Nullability;

namespace ProPresenter.DO.Import.Handlers;
using static Pro.Common.FileSystem.FilenameExtensions;

/// <summary>
/// Handles requests to import Pro6 Props files.
/// </summary>
internal class Pro6PropsHandler : Pro6DocumentHandler
{
    /// <inheritdoc />
    protected override ProMigrationType MigrationType => ProMigrationType.Prop;

    /// <inheritdoc />
    protected override string FileExtension => string.Empty;

    /// <inheritdoc />
    protected override bool CanHandleDocument(IImportRequest request) => (request as FileImportRequest)?.Filename is { } filename
                                                                      && !filename.NullableIsNullOrWhiteSpace()
                                                                      && filename.IsPro6DocumentFile()
                                                                      && Path.GetFileNameWithoutExtension(filename).Equals("Props");
}
