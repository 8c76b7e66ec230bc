/*
 * Exports presentations as plain-text files, one per document in a plain-text
 * DocumentExportRequest. Each file holds a title line and then each content string, with a blank
 * line after every entry. HandleAsync reports the first document's name before any writing. After
 * each write it reports the next document's name, so the status names the document about to be
 * written. It checks for cancellation before each document.
 */
using System.IO.Abstractions;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ProPresenter.DO.Export.Requests;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Export.Handlers
{
	public class PlainTextDocumentHandler : IRequestHandler
	{
		#region Constructor

		public PlainTextDocumentHandler(IFileSystem fileSystem, IFileService fileService)
		{
			_fileSystem = fileSystem;
			_fileService = fileService;
		}

		#endregion

		#region Methods

		public bool CanHandle(IExportRequest request) => (request as DocumentExportRequest)?.DocumentExportOption == DocumentExportOption.PlainText;

		public async Task HandleAsync(IExportProcess process, IExportRequest request, UpdateStatusDelegate updateStatus, ResolveConflictDelegate resolveConflict)
		{
			// Without a file service nothing can be written, so the whole export is cancelled.
			if (_fileService == null)
			{
				process.CancelExport();
				return;
			}

			if (request is DocumentExportRequest pptOpenXmlRequest)
			{
				var documents = pptOpenXmlRequest.Documents.ToArray();
				if (documents.Length > 0)
				{
					request.CurrentItemName = documents[0].Name;
					await updateStatus(request);
				}

				for (var i = 0; i < documents.Length; i++)
				{
					if (process.ExportCanceled)
					{
						return;
					}

					var currentDocument = documents[i];
					var nextDocument = documents.ElementAtOrDefault(i + 1);
					// A single document is written straight to the destination, which then serves
					// as the file path. With two or more documents, the destination is a folder
					// and each file is named after its document plus ".txt".
					var destination = pptOpenXmlRequest.Documents.Count() == 1 ? process.Destination : _fileSystem.Path.Combine(process.Destination, currentDocument.Name + ".txt");
					await _fileService.WriteToTextFileAsync(destination, CreateContents(currentDocument));

					if (nextDocument != null)
					{
						request.CurrentItemName = nextDocument.Name;
						await updateStatus(request);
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
			StringBuilder builder = new();

			// The title falls back to the document name when RALVAVIAInfo.Title is null, empty or
			// whitespace.
			builder.AppendLine($"Title: {(string.IsNullOrWhiteSpace(document.RALVAVIAInfo.Title) ? document.Name : document.RALVAVIAInfo.Title)}");
			builder.AppendLine();

			foreach (string s in document.Content)
			{
				builder.AppendLine(s);
				builder.AppendLine();
			}

			return builder.ToString();
		}

		#endregion

		#region Members

		private readonly IFileSystem _fileSystem;
		private readonly IFileService _fileService;

		#endregion
	}
}
