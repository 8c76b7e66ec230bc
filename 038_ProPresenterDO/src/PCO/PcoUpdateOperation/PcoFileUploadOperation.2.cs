/*
 * Uploads a local file and attaches it, through a REST client, to a plan item, or to the item's
 * song when the item is a song. ExecuteAsync fetches the item with its song included and waits up
 * to ten seconds for the file to exist. CreateOrUpdateAttachmentAsync then uploads the file to get
 * an upload ID and either POSTs a new attachment or PATCHes the one whose filename matches.
 * Finally the item is rebuilt through the item factory; any exception along the way is logged and
 * yields null.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Pro.Common;
using Pro.Common.Logging;
using Pro.Common.Nullability;
using Pro.Common.Time;
using ProPresenter.DO.PCO.PcoUpdateOperation.ItemCreator;
using ProPresenter.DO.PCO.RemoteDataModel;
using ProPresenter.DO.PCO.RemoteDataModel.Files.File;
using ProPresenter.DO.PCO.RemoteDataModel.Services.Attachment;
using ProPresenter.DO.PCO.RemoteDataModel.Services.PlanItem;
using ProPresenter.DO.PCO.RemoteDataModel.Services.Song;
using RestSharp;

namespace ProPresenter.DO.PCO.PcoUpdateOperation;

public class PcoFileUploadOperation : IPcoUpdateOperation
{
    /// <summary>
    /// Supplies the file path and the service, plan and item IDs that the item endpoints are built
    /// from.
    /// </summary>
    private readonly PCOUpdateInformation     _updateInformation;
    private readonly IRestClient              _restClient;
    private readonly IPcoItemFactory          _pcoItemFactory;

    public PcoFileUploadOperation(PCOUpdateInformation updateInfo, IRestClient restClient, IPcoItemFactory pcoItemFactory)
    {
        this._updateInformation = updateInfo;
        this._restClient        = restClient;
        this._pcoItemFactory    = pcoItemFactory;
    }

    public async Task<PCOItem?> ExecuteAsync()
    {
        try
        {
            TimeSlice           timeout  = TimeSlice.FromSeconds(10);
            EncodedData<PlanItemData>? itemResponse = await GetItemAsync();
            // The path is needed for both the wait and the upload, so a null path ends the
            // operation here through the catch below.
            if (this._updateInformation.FileAttachmentPath == null) { throw new NoNullAllowedException("FileAttachmentPath cannot be null"); }
            await WaitForFileToGetWrittenToFileSystem(this._updateInformation.FileAttachmentPath, timeout);
            // Song items take the attachment on the song record found in the included data; other
            // items take it on the plan item itself.
            if (IsItemSong(itemResponse))
            {
                SongData? song = GetSong(itemResponse);
                // When no matching song is found, an empty ID is placed in the song endpoint.
                await CreateOrUpdateAttachmentAsync(GetSongAttachmentsEndpoint(song?.Id ?? string.Empty));
            }
            else
            {
                await CreateOrUpdateAttachmentAsync(GetItemAttachmentsEndpoint());
            }
            // Included records without an ID are dropped and the rest are keyed by ID for the
            // factory; two records sharing an ID make ToDictionary throw, which the catch turns
            // into null.
            return await _pcoItemFactory.CreatePlanItemAsync(itemResponse?.Data, itemResponse?.Included
                                                                                              .Where(i => i.Id != null)
                                                                                              .ToDictionary(
                                                                                                            inclusion =>
                                                                                                            {
                                                                                                                inclusion.Id.ThrowWhenNull();
                                                                                                                return inclusion.Id;
                                                                                                            },
                                                                                                            inclusion => inclusion), 
                                                             this._updateInformation.Item.ServiceId);
        }
        catch (Exception e)
        {
            Log.Info("ExecuteAsync: {0} ignored on purpose", e.Message);
        }

        return null;
    }

    /// <summary>
    /// Polls once a second until the file exists or the token cancels; with the 10-second timeout
    /// that is about ten checks. A cancel that lands during a delay makes Task.Delay throw, so a
    /// file that never appears normally surfaces as an exception in ExecuteAsync.
    /// </summary>
    private static async Task WaitForFileToGetWrittenToFileSystem(string fileAttachmentPath, TimeSlice timeout)
    {
        CancellationTokenSource cts = new CancellationTokenSource();
        cts.CancelAfter((TimeSpan)timeout);
        CancellationToken token = cts.Token;
        await Task.Run(async () =>
                       {
                           while (!token.IsCancellationRequested)
                           {
                               if (File.Exists(fileAttachmentPath))
                               {
                                   break;
                               }

                               await Task.Delay(TimeSpan.FromSeconds(1), token);
                           }
                       }, token);
        cts.Dispose();
    }

    private async Task<EncodedData<PlanItemData>?> GetItemAsync()
    {
        // Including the song puts the song record into Included, which GetSong searches.
        RestRequest request = new RestRequest(this.GetItemEndpoint())
                              .AddQueryParameter("include", "song");
        return await this._restClient.GetAsync<EncodedData<PlanItemData>>(request);
    }

    private static SongData? GetSong(EncodedData<PlanItemData>? itemResponse)
    {
        // The song ID comes from the item's relationship; without one there is no song to match.
        string? songId = itemResponse?.Data?.Relationships?.Song?.Data?.Id;
        if (string.IsNullOrEmpty(songId))
        {
            return null;
        }

        return itemResponse?.Included.OfType<SongData>().FirstOrDefault(song => song.Id == songId);
    }

    /// <summary>
    /// The file is uploaded before the existing attachments are read, and a null upload result
    /// returns null without touching any attachment.
    /// </summary>
    protected async Task<AttachmentData?> CreateOrUpdateAttachmentAsync(string attachmentsEndpoint)
    {
        FileData? fileResponse = await this.UploadFileAsync();
        if (fileResponse != null)
        {
            // An existing attachment is one whose filename equals the local file name, e.g. path
            // C:\x\slide.pdf matches an attachment named slide.pdf; it is then PATCHed rather than
            // duplicated.
            AttachmentData? existingAttachment = await GetExistingAttachmentAsync(attachmentsEndpoint);
            if (existingAttachment == null)
            {
                return await CreateNewAttachmentAsync(fileResponse, attachmentsEndpoint);
            }
            else
            {
                return await UpdateExistingAttachmentAsync(existingAttachment, fileResponse);
            }
        }

        return null;
    }

    private async Task<AttachmentData?> CreateNewAttachmentAsync(FileData fileResponse, string attachmentsEndpoint)
    {
        RestRequest request = new RestRequest(attachmentsEndpoint)
                              .AddJsonBody(GetAttachmentTransmissionData(fileResponse));
        EncodedData<AttachmentData>? attachmentResponse = await this._restClient.PostAsync<EncodedData<AttachmentData>>(request);
        return attachmentResponse?.Data;
    }

    private async Task<AttachmentData?> UpdateExistingAttachmentAsync(AttachmentData existingAttachment, FileData fileResponse)
    {
        // The PATCH goes to the attachment's own self link, not to the attachments collection
        // endpoint.
        RestRequest request = new RestRequest(existingAttachment.GetLinkToSelf())
                              .AddJsonBody(GetAttachmentTransmissionData(fileResponse));
        
        EncodedData<AttachmentData>? attachmentResponse = await this._restClient.PatchAsync<EncodedData<AttachmentData>>(request);
        return attachmentResponse?.Data;
    }

    /// <summary>
    /// The POST and PATCH bodies both link the attachment to the upload by its file ID and reuse
    /// the name the upload reported.
    /// </summary>
    private static EncodedData<AttachmentData> GetAttachmentTransmissionData(FileData fileResponse) =>
        new()
        {
            Data = new AttachmentData
                   {
                       Attributes = new AttachmentAttributes
                                    {
                                        FileUploadIdentifier = fileResponse.Id,
                                        Filename             = fileResponse.Attributes?.Name
                                    }
                   }
        };

    private async Task<AttachmentData?> GetExistingAttachmentAsync(string attachmentsEndpoint)
    {
        RestRequest request = new RestRequest(attachmentsEndpoint);
        EncodedData<AttachmentData[]>? attachmentResponse = await this._restClient.GetAsync<EncodedData<AttachmentData[]>>(request);
        // If several attachments share the name, only the first is used; a missing Data array
        // yields null, which leads to a new attachment being created.
        return attachmentResponse?.Data?.FirstOrDefault(a => a.Attributes?.Filename == this.GetFileName());
    }

    protected async Task<FileData?> UploadFileAsync()
    {
        // The form part is named after the file name; a null path falls back to an empty string
        // here, though ExecuteAsync has already rejected null paths.
        RestRequest request = new RestRequest(GetFileUploadEndpoint())
                              .AddFile(this.GetFileName(), this._updateInformation.FileAttachmentPath ?? string.Empty, options: new FileParameterOptions { DisableFilenameStar = false });
        FileUploadResponse? response = await this._restClient.PostAsync<FileUploadResponse>(request);
        // Only the first returned file record is used; an empty or missing list gives null.
        return response?.Data?.FirstOrDefault();
    }

    private string GetItemEndpoint()
    {
        return $"/services/v2/service_types/{this._updateInformation.Item.ServiceId}/plans/{this._updateInformation.Item.PlanID}/items/{this._updateInformation.Item.ID}";
    }

    private string GetItemAttachmentsEndpoint()
    {
        return this.GetItemEndpoint() + "/attachments";
    }

    private static string GetSongAttachmentsEndpoint(string id)
    {
        return "/services/v2/songs/" + id + "/attachments";
    }

    private static string GetFileUploadEndpoint()
    {
        return "https://upload.velrerelonline.com/v2/files";
    }

    /// <summary>
    /// NotNullWhen(true) lets callers treat the response as non-null once this returns true.
    /// </summary>
    private static bool IsItemSong([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] EncodedData<PlanItemData>? itemResponse)
    {
        return itemResponse?.Data?.Attributes?.ItemType == PlanItemType.Song;
    }

    /// <summary>
    /// Path.GetFileName strips the directories, so only the name and extension remain.
    /// </summary>
    private string GetFileName() => Path.GetFileName(this._updateInformation.FileAttachmentPath) ?? string.Empty;
}
