/*
 * Turns plain-text and in-memory text requests into presentations after the user picks import
 * options. Handle splits each request's text: MediaShout-format text with several titles becomes
 * one new MemoryImportRequest per title, while a single text builds one DocumentOptions for the
 * request itself. All options go to ImportPrompt on the process dispatcher. The options chosen
 * there, and any left over if the user asks to import the rest, become MemoryImportResults.
 * Results are reported only after the prompt closes, and an abort cancels the whole import
 * afterwards.
 */
using Pro.Common.Collections;
using Pro.Common.Logging;
using Pro.Common.MessageService;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenterCore.ProCore.Interop;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace ProPresenter.DO.Import.Handlers
{
  public partial class ImportOptionsHandler : IRequestHandler
  {
    private readonly IMessageService _messageService;
    private readonly ProPresenter.DO.Presentation.IPresentationFactory _presentationFactory;

    /// <summary>
    /// Matches text ending in a colon and captures what comes before it; for example, 'Verse 1:'
    /// captures 'Verse 1'.
    /// </summary>
    [GeneratedRegex(@"^(.+):$")]
    private static partial Regex MediaShoutHeaderRegex();

    public ImportOptionsHandler(
      IMessageService messageService,
      ProPresenter.DO.Presentation.IPresentationFactory presentationFactory)
    {
      _messageService = messageService;
      _presentationFactory = presentationFactory;
    }

    public bool CanHandle(IImportRequest request)
    {
      // File requests qualify only once they carry plain text; memory requests always qualify.
      return (request is FileImportRequest fileImportRequest && fileImportRequest.HasPlainText) || request is MemoryImportRequest;
    }

    public ValueTask HandleAsync(
      ImportProcess process,
      IProCoreInstance proCore,
      IImportRequest[] requests,
      UpdateStatusDelegate updateStatus,
      HandlingCompleteDelegate handlingComplete,
      AddRequestDelegate addRequest)
    {
      Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
      return default;
    }

    private void Handle(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
    {
      try
      {
        // Both flags are out parameters of the prompt. If process.Dispatcher is null the prompt
        // never runs, they stay true and false, and every option is imported below.
        bool importRemaining = true;
        bool abort = false;

        // Maps each set of options back to the request it will complete. Entries leave the map as
        // they are chosen, so nothing is imported twice.
        Dictionary<DocumentOptions, IImportRequest> remainingOptions = new Dictionary<DocumentOptions, IImportRequest>();
        foreach (IImportRequest request in requests)
        {
          updateStatus(request, ImportStatus.Converting);

          IEnumerable<string> textComponents = GetTextComponents(request);
          // With several titles, the original request is split into child requests and closed with
          // a NOPResult; the children are then completed through the prompt instead.
          if (textComponents.Count() > 1)
          {
            foreach (string textC in textComponents)
            {
              MemoryImportRequest memRequest = GenerateNewRequest(request, textC);
              addRequest(request, memRequest);
              remainingOptions.Add(new DocumentOptions(memRequest.RALVAVIAInfo, memRequest.Name, memRequest.Text, memRequest.Notes ?? string.Empty, _messageService, _presentationFactory, forceNewDocument: true, multiTracksInfo: memRequest.MultiTracksInfo), memRequest);
            }
            handlingComplete(request, RequestHandlerType.Unknown, new NOPResult());
          }
          else
          {
            // First throws if the split yields no text, and the outer catch handles that.
            string drumFire = textComponents.First();
            ImportHelper.GetRequestData(request, drumFire, out string name, out string notes, out ProPresenter.DO.Presentation.RALVAVIAData cclSong);
            request.FinalName = name;
            bool isMediaShoutFormat = MediaShoutImportHelper.IsMediaShoutFormat(drumFire);
            // Only MediaShout-format text gets the header regex; other text passes null.
            remainingOptions.Add(new DocumentOptions(cclSong, name, drumFire, notes, _messageService, _presentationFactory, false, isMediaShoutFormat ? MediaShoutHeaderRegex() : null, request.MultiTracksInfo), request);
          }
        }
        List<(IImportRequest request, MemoryImportResult result)> chosen = new List<(IImportRequest, MemoryImportResult)>();
        process.Dispatcher?.Invoke(() => ImportPrompt.HandleOptions(process, remainingOptions.Keys.ToArray(), options =>
        {
          if (options != null && remainingOptions.TryGetValue(options, out IImportRequest req))
          {
            updateStatus(req, ImportStatus.Importing);
            remainingOptions.Remove(options);
            chosen.Add((req, new MemoryImportResult(options.WorkingPresentation, process.SelectedLibrary, process.SelectedPlaylist)));
          }
        }, out importRemaining, out abort));
        // Leftover options are imported only when the prompt neither aborted nor declined the
        // rest. ToArray copies the keys so entries can be removed during the loop.
        if (!abort && importRemaining)
          remainingOptions.Keys.ToArray().ForEach(options =>
          {
            if (options != null && remainingOptions.TryGetValue(options, out IImportRequest req))
            {
              updateStatus(req, ImportStatus.Importing);
              remainingOptions.Remove(options);
              chosen.Add((req, new MemoryImportResult(options.WorkingPresentation, process.SelectedLibrary, process.SelectedPlaylist)));
            }
          });
        // Results are reported only after the prompt closes, so names can take the RALVAVIA title
        // first.
        foreach ((IImportRequest request, MemoryImportResult result) res in chosen)
        {
          IImportRequest request = res.request;
          MemoryImportResult result = res.result;
          request.UpdateNameWithRALVAVIATitle();
          handlingComplete(request, RequestHandlerType.Presentation, result);
        }
        // The cancel comes after the chosen results are reported, so options picked before the
        // abort still complete.
        if (abort)
          process.CancelImport();
      }
      catch (Exception ex)
      {
        Log.Error(ex);
        // On any failure, every request in the batch is reported with a null result.
        requests.ForEach(r => handlingComplete(r, RequestHandlerType.Unknown, null));
      }
    }

    private static MemoryImportRequest GenerateNewRequest(IImportRequest request, string textComponent)
    {
      ImportHelper.GetRequestData(request, textComponent, out string name, out string notes, out ProPresenter.DO.Presentation.RALVAVIAData cclSong);
      return new MemoryImportRequest(name, textComponent, notes, cclSong, request.MultiTracksInfo, ImportSource.Other);
    }

    /// <summary>
    /// A file request supplies its PlainText and a memory request its Text; any other kind gives an
    /// empty string. Text that is not in MediaShout format is returned as one component.
    /// </summary>
    private static IEnumerable<string> GetTextComponents(IImportRequest request)
    {
      string text = string.Empty;
      if (request is FileImportRequest fileImportRequest)
        text = fileImportRequest.PlainText;
      else if (request is MemoryImportRequest memoryImportRequest)
        text = memoryImportRequest.Text;
      if (MediaShoutImportHelper.IsMediaShoutFormat(text))
        return MediaShoutImportHelper.SplitByTitle(text);
      return text.ToEnumerable();
    }
  }
}
