/*
 * Builds upload jobs, giving each one the shared REST client factory, file system and logger along
 * with its own definition, attempt count and base timeout.
 */
using System.IO.Abstractions;
using Pro.Common.Logging;
using Pro.Common.HTTP;

namespace Pro.Reporting.UserFeedback.AttachmentUpload;

public sealed class AttachmentUploadJobFactory : IAttachmentUploadJobFactory
{
    private readonly IRestClientFactory _restClientFactory;
    private readonly IFileSystem _fileSystem;
    private readonly ILogger _logger;

    public AttachmentUploadJobFactory(IRestClientFactory restClientFactory, IFileSystem fileSystem, ILogger logger)
    {
        _restClientFactory = restClientFactory;
        _fileSystem = fileSystem;
        _logger = logger;
    }

    /// <summary>
    /// The defaults give three attempts and a 300-second base timeout, which each job enlarges on
    /// later attempts.
    /// </summary>
    public IAttachmentUploadJob CreateAttachmentUploadJob(AttachmentUploadDefinition uploadDefinition, int numberOfRetries = 3, int timeoutSeconds = 300)
    {
        return new AttachmentUploadJob(uploadDefinition, _restClientFactory, _fileSystem, _logger, numberOfRetries, timeoutSeconds);
    }
}
