/*
 * Uploads a local file's content to a remote plan-item service and attaches it to the item's song,
 * or to the item itself when it is not a song. ExecuteAsync fetches the item with its song
 * included and uploads the bytes. It then lists the target's attachments and either patches the
 * one with the same filename or posts a new one, and finally builds a PCOItem from the fetched
 * item data. Every request goes through SendAsync, which sets the HTTP method and turns a failed
 * response into an HttpRequestException.
 */
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Pro.Common.Nullability;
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
    private readonly PCOUpdateInformation _updateInformation;
    private readonly Func<Stream> _openContent;

    private readonly IRestClient _restClient;
    private readonly IPcoItemFactory _pcoItemFactory;

    public PcoFileUploadOperation(
        PCOUpdateInformation updateInfo,
        Func<Stream> openContent,
        IRestClient restClient,
        IPcoItemFactory pcoItemFactory)
    {
        this._updateInformation = updateInfo;
        this._openContent = openContent;
        this._restClient = restClient;
        this._pcoItemFactory = pcoItemFactory;
    }
    
    /// <summary>
    /// The item is fetched before the path check, so a null path still costs one GET request. The
    /// returned PCOItem is built from the item as it was read before the upload.
    /// </summary>
    public async Task<PCOItem> ExecuteAsync()
    {
        var itemResponse = await this.GetItemAsync();
        if (this._updateInformation.FileAttachmentPath == null)
            throw new NoNullAllowedException("FileAttachmentPath cannot be null");

        if (IsItemSong(itemResponse))
        {
            var song = GetSong(itemResponse);
            await this.CreateOrUpdateAttachmentAsync(GetSongAttachmentsEndpoint(song?.Id ?? string.Empty));
        }
        else
        {
            await this.CreateOrUpdateAttachmentAsync(this.GetItemAttachmentsEndpoint());
        }

        // Included resources without an Id are dropped so that every dictionary key is non-null.
        // Two inclusions with the same Id would make ToDictionary throw.
        var pcoItem = await this._pcoItemFactory.CreatePlanItemAsync(itemResponse?.Data,
            itemResponse?.Included
                .Where(i => i.Id is not null)
                .ToDictionary(
                    keySelector: inclusion =>
                    {
                        inclusion.Id.ThrowWhenNull(nameof(inclusion.Id));
                        return inclusion.Id;
                    },
                    elementSelector: inclusion => inclusion),
            this._updateInformation.Item.ServiceId
        );

        return pcoItem;
    }

    private async Task<EncodedData<PlanItemData>?> GetItemAsync()
    {
        var request = new RestRequest(this.GetItemEndpoint())
            .AddQueryParameter("include", "song");

        return await this.SendAsync<EncodedData<PlanItemData>>(request, Method.Get);
    }
    
    /// <summary>
    /// Finds the song by matching the item's song relationship Id against the included SongData
    /// entries. Returns null when there is no relationship or no matching inclusion.
    /// </summary>
    private static SongData? GetSong(EncodedData<PlanItemData>? itemResponse)
    {
        var songId = itemResponse?.Data?.Relationships?.Song?.Data?.Id;
        if (string.IsNullOrEmpty(songId))
        {
            return null;
        }

        if (itemResponse is null)
        {
            return null;
        }
        
        return itemResponse.Included
            .OfType<SongData>()
            .FirstOrDefault(song => song.Id == songId);
    }
    
    /// <summary>
    /// The upload runs before the attachment lookup. A null upload result stops the operation with
    /// InvalidDataException before any attachment request is sent.
    /// </summary>
    protected async Task<AttachmentData?> CreateOrUpdateAttachmentAsync(string attachmentsEndpoint)
    {
        var fileResponse = await this.UploadFileAsync()
            ?? throw new InvalidDataException($"VelreRel did not accept {this.GetFileName()}.");

        var existingAttachment = await this.GetExistingAttachmentAsync(attachmentsEndpoint);

        // Attachments are matched by filename only. Uploading a file whose name already exists
        // replaces that attachment's content instead of adding a second attachment.
        if (existingAttachment is null)
        {
            return await this.CreateNewAttachmentAsync(fileResponse, attachmentsEndpoint);
        }

        return await this.UpdateExistingAttachmentAsync(existingAttachment, fileResponse);
    }

    private async Task<AttachmentData?> CreateNewAttachmentAsync(FileData fileResponse, string attachmentsEndpoint)
    {
        var request = new RestRequest(attachmentsEndpoint)
            .AddJsonBody(GetAttachmentTransmissionData(fileResponse));

        var response = await this.SendAsync<EncodedData<AttachmentData>>(request, Method.Post);
        return response?.Data;
    }

    private async Task<AttachmentData?> UpdateExistingAttachmentAsync(AttachmentData existingAttachment, FileData fileResponse)
    {
        var request = new RestRequest(existingAttachment.GetLinkToSelf())
            .AddJsonBody(GetAttachmentTransmissionData(fileResponse));

        var response = await this.SendAsync<EncodedData<AttachmentData>>(request, Method.Patch);
        return response?.Data;
    }

    /// <summary>
    /// The payload links to the uploaded file by its Id and reuses the name that the upload service
    /// returned.
    /// </summary>
    private static EncodedData<AttachmentData> GetAttachmentTransmissionData(FileData fileResponse)
    {
        return new EncodedData<AttachmentData>
        {
            Data = new AttachmentData
            {
                Attributes = new AttachmentAttributes
                {
                    FileUploadIdentifier = fileResponse.Id,
                    Filename = fileResponse.Attributes?.Name
                }
            }
        };
    }

    private async Task<AttachmentData?> GetExistingAttachmentAsync(string attachmentsEndpoint)
    {
        var request = new RestRequest(attachmentsEndpoint);
        var response = await this.SendAsync<EncodedData<AttachmentData[]>>(request, Method.Get);

        // Only the first attachment with an equal filename is used, and string equality here is
        // ordinal and case-sensitive.
        return response?.Data?.FirstOrDefault(a => a.Attributes?.Filename == this.GetFileName());
    }
    
    protected async Task<FileData?> UploadFileAsync()
    {
        // The base file name serves as both the form field name and the file name, and
        // _openContent supplies the stream for the request body. DisableFilenameStar=false keeps
        // the encoded filename* form in the Content-Disposition header.
        var request = new RestRequest(GetFileUploadEndpoint())
            .AddFile(
                name: this.GetFileName(),
                getFile: this._openContent,
                fileName: this.GetFileName(),
                parameterOptions: new FileParameterOptions
                {
                    DisableFilenameStar = false
                });

        var response = await this.SendAsync<FileUploadResponse>(request, Method.Post);

        // A response with no data entries yields null, which CreateOrUpdateAttachmentAsync turns
        // into an error.
        return response?.Data?.FirstOrDefault();
    }
    private async Task<T?> SendAsync<T>(RestRequest request, Method method)
    {
        request.Method = method;
        var response = await this._restClient.ExecuteAsync<T>(request);

        if (response.IsSuccessful)
        {
            return response.Data;
        }

        // A status code of 0 means no HTTP response arrived, such as after a DNS or connection
        // failure, so the transport error message is reported instead of a status.
        if ((int)response.StatusCode == 0)
        {
            throw new HttpRequestException(
                $"VelreRel could not be reached for {this.GetFileName()}: {response.ErrorMessage}",
                response.ErrorException);
        }

        // Any other failure reports the numeric and named status, for example 404 (NotFound), and
        // passes the status code to the exception so callers can inspect it.
        throw new HttpRequestException(
            $"VelreRel answered {(int)response.StatusCode} ({response.StatusCode}) for {this.GetFileName()}.",
            response.ErrorException,
            response.StatusCode);
    }

    private string GetItemEndpoint() => $"/services/v2/service_types/{this._updateInformation.Item.ServiceId}/plans/{this._updateInformation.Item.PlanID}/items/{this._updateInformation.Item.ID}";
    private string GetItemAttachmentsEndpoint() => $"{this.GetItemEndpoint()}/attachments";
    private static string GetSongAttachmentsEndpoint(string id) => $"/services/v2/songs/{id}/attachments";
    private static string GetFileUploadEndpoint() => "https://upload.velrerelonline.com/v2/files";
    /// <summary>
    /// NotNullWhen(true) tells the compiler that itemResponse is non-null whenever this returns
    /// true.
    /// </summary>
    private static bool IsItemSong([NotNullWhen(true)] EncodedData<PlanItemData>? itemResponse) => itemResponse?.Data?.Attributes?.ItemType == PlanItemType.Song;

    /// <summary>
    /// A null path gives an empty name. For example, "/songs/intro.mp4" yields "intro.mp4".
    /// </summary>
    private string GetFileName() => Path.GetFileName(this._updateInformation.FileAttachmentPath) ?? string.Empty;
}
