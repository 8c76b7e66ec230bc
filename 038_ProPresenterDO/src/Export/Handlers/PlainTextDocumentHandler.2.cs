/*
 * Exports presentations as plain-text files when a document export request asks for the plain-text
 * option. HandleAsync cancels the export if no file service was supplied or the request is not a
 * document request. Otherwise it copies the documents into an array, reports the first name, then
 * writes each document and reports the next name before going on. One document is written straight
 * to the destination path; with several, each goes into the destination folder as "<name>.txt".
 * CreateContents builds each file's text.
 */
namespace ProPresenter.DO.Export.Handlers;

using System;
using System.IO.Abstractions;
using System.Linq;
using ProPresenter.DO.Presentation;
using System.Threading.Tasks;
using System.Text;
using ProPresenter.DO.Export.Requests;
using ProPresenter.DO.Extensions;

public class PlainTextDocumentHandler(IFileSystem fileSystem, IFileService? fileService) : IRequestHandler
{
    private readonly IFileSystem _fileSystem = fileSystem;

    private readonly IFileService? _fileService = fileService;

    public bool CanHandle(IExportRequest request) => request is DocumentExportRequest { DocumentExportOption: DocumentExportOption.PlainText };

    public async Task HandleAsync(IExportProcess process, IExportRequest request, UpdateStatusDelegate updateStatus, ResolveConflictDelegate resolveConflict)
    {
        if (_fileService is null)
        {
            process.CancelExport();
            return;
        }

        if (request is DocumentExportRequest documentExportRequest)
        {
            // Copying into an array lets the loop index the documents and look one ahead.
            IPresentation[] documents = [.. documentExportRequest.Documents];

            // With no documents nothing is reported and the loop writes nothing.
            if (documents.Length > 0)
            {
                request.CurrentItemName = documents[0].Name;
                await updateStatus(request).ConfigureAwait(true);
            }

            for (int i = 0; i < documents.Length; i++)
            {
                IPresentation document = documents[i];
                // Past the last document this is null, so no status update follows the final
                // write.
                IPresentation? nextDocument = documents.ElementAtOrDefault(i + 1);
                // With one document the destination is used as the file path itself; with
                // documents "A" and "B" the files are Destination/A.txt and Destination/B.txt.
                string path = documentExportRequest.Documents.Count() == 1
                    ? process.Destination
                    : _fileSystem.Path.Combine(process.Destination, document.Name + ".txt");

                await _fileService.WriteToTextFileAsync(path, CreateContents(document)).ConfigureAwait(true);

                if (nextDocument is not null)
                {
                    request.CurrentItemName = nextDocument.Name;
                    await updateStatus(request).ConfigureAwait(true);
                }
            }
        }
        else
        {
            process.CancelExport();
        }
    }

    private static string CreateContents(IPresentation document)
    {
        var stringBuilder = new StringBuilder();

        // A null, empty or whitespace RALVAVIAInfo title falls back to the document name.
        stringBuilder.AppendLine($"Title: {(string.IsNullOrWhiteSpace(document.RALVAVIAInfo.Title) ? document.Name : document.RALVAVIAInfo.Title)}");
        stringBuilder.AppendLine();

        // Each line is followed by a blank line, so content ["x","y"] gives "Title: T", "", "x",
        // "", "y", "".
        foreach (string line in document.Content)
        {
            stringBuilder.AppendLine(line);
            stringBuilder.AppendLine();
        }

        return stringBuilder.ToString();
    }
}
