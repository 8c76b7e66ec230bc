/*
 * Registers two automation operations: a media upload and a lookup of a file job by id. Upload
 * arguments arrive as raw JSON. They are parsed once into UploadMediaArgs for the public job
 * summary, while the raw JSON itself is forwarded unchanged inside the client command. A dry run
 * sends that command straight away. Otherwise the same local function is handed to the file-job
 * runner under the kind "media.upload" together with the summary. Both operations return the
 * command's result envelope only if it holds an object.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Pro.CoreApplication.Automation;
using ProPresenter.Controller.Automation;
using ProPresenter.DO;
using ProPresenter.Services.Automation;

namespace ProPresenter.Automation;

/// <summary>
/// Public job summary; each property that is null is omitted from the serialized JSON, so only the
/// fields that apply to the chosen source appear.
/// </summary>
public sealed record UploadMediaJobSummary(
    [property: JsonIgnore( Condition = JsonIgnoreCondition.WhenWritingNull )] string? Name = null,
    [property: JsonIgnore( Condition = JsonIgnoreCondition.WhenWritingNull )] string? Source = null,
    [property: JsonIgnore( Condition = JsonIgnoreCondition.WhenWritingNull )] string? Host = null,
    [property: JsonIgnore( Condition = JsonIgnoreCondition.WhenWritingNull )] string? File = null );

public sealed record UploadMediaArgs(
    string? Name = null,
    string? Url = null,
    string? Path = null,
    string? Data = null );

/// <summary>
/// File operations. Media uploads are staged through the host's
/// import directory; file jobs can be looked up by id.
/// </summary>
public sealed class FileOperations : IAutomationOperations
{
    private readonly AutomationChanges _changes;
    private readonly AutomationClient _client;
    private readonly AutomationFileJobs _fileJobs;

    public FileOperations(
        AutomationChanges changes,
        AutomationClient client,
        AutomationFileJobs fileJobs )
    {
        _changes = changes;
        _client = client;
        _fileJobs = fileJobs;
    }

    public void Register( AutomationOperationRegistry registry )
    {
        registry.AddRaw(
            "media.files.upload",
            async ( args, context ) =>
            {
                var rawArgs = AutomationRawJson.FromUtf8( args );
                UploadMediaArgs uploadArgs;
                try
                {
                    // A JSON null literal deserializes to null, so it is treated like an empty
                    // argument object.
                    uploadArgs = rawArgs.Deserialize<UploadMediaArgs>() ?? new UploadMediaArgs();
                }
                catch( JsonException ex )
                {
                    // The JSON path is reported without the offending value; when the exception
                    // carries no path, the root "$" is used.
                    throw new AutomationException(
                        "invalid_arguments",
                        $"Invalid argument at {ex.Path ?? "$"}." );
                }

                // Dry runs bypass the job runner entirely, so no file job is created for them.
                if( context.DryRun )
                {
                    return await DryRunAsync();
                }

                // DryRunAsync is passed as the job's work, so the real upload sends the same
                // command with DryRun false taken from the context.
                return await _fileJobs.RunAsync(
                    "media.upload",
                    UploadJobRequest( uploadArgs ),
                    DryRunAsync );

                async Task<AutomationRawJson> DryRunAsync()
                {
                    // The payload carries the media import directory, the user profile folder and
                    // the untouched raw arguments, not the parsed record.
                    var envelope = await _client.ClientCommandAsync(
                        new UploadMediaCommand(
                            "upload_media",
                            new UploadMediaPayload(
                                CommonPaths.MediaImported,
                                Environment.GetFolderPath( Environment.SpecialFolder.UserProfile ),
                                rawArgs,
                                context.DryRun ) ) );
                    // This check runs only after the client command has completed, so a failure
                    // here still follows a command already sent.
                    _changes.RequireWorkspace( context );
                    return AutomationException.RequireObjectResult( envelope );
                }
            } );

        registry.Add<FileJobGetArgs, AutomationRawJson>(
            "files.jobs.get",
            async ( args, context ) =>
            {
                var envelope = await _client.ClientCommandAsync(
                        new FileJobGetCommand(
                            "file_job_get",
                            AutomationArguments.RequireText( args.JobId, "job_id" ) ) )
                    .WaitAsync( context.CancellationToken );
                _changes.RequireWorkspace( context );
                return AutomationException.RequireObjectResult( envelope );
            } );
    }

    internal sealed record UploadMediaCommand(
        string Command,
        UploadMediaPayload Upload );

    internal sealed record UploadMediaPayload(
        string Directory,
        string Home,
        AutomationRawJson Args,
        bool DryRun );

    internal sealed record FileJobGetArgs( string? JobId = null );

    /// <summary>
    /// Shapes the public file-job request for an upload. The transfer body is
    /// left out; only the kind of source is reported. A <c>url</c> reports its
    /// host; a <c>path</c> reports its file name unless it names a staged
    /// upload; an inline <c>data</c> blob reports none.
    /// </summary>
    public static UploadMediaJobSummary UploadJobRequest( UploadMediaArgs args )
    {
        string? source = null;
        string? host = null;
        string? file = null;
        // A url takes precedence: when it is given, path and data are not examined.
        var url = AutomationArguments.OptionalText( args.Url );
        if( url is not null )
        {
            source = "url";
            // A relative string fails TryCreate and keeps source "url" with no host; an absolute
            // file path can parse but has an empty host, so host also stays null.
            if( Uri.TryCreate( url, UriKind.Absolute, out var uri )
                && uri.Host.Length > 0 )
            {
                host = uri.Host;
            }
        }
        else
        {
            var path = AutomationArguments.OptionalText( args.Path );
            if( path is not null )
            {
                // Both separators are split so Windows and Unix paths yield the last segment, e.g.
                // "C:\media\clip.mov" gives "clip.mov"; a trailing separator yields an empty name.
                var segments = path.Split( '/', '\\' );
                var name = segments[^1];
                // The comparison is ordinal and case-sensitive, so only names with this exact
                // lowercase prefix count as a staged upload, and their file name is not reported.
                if( name.StartsWith(
                        "propresenter-upload-",
                        StringComparison.Ordinal ) )
                {
                    source = "upload";
                }
                else
                {
                    source = "path";
                    file = name;
                }
            }
            else if( args.Data is not null )
            {
                source = "data";
            }
        }
        // With no url, path or data, source, host and file all stay null and only the name is
        // serialized.
        return new UploadMediaJobSummary( args.Name, source, host, file );
    }
}
