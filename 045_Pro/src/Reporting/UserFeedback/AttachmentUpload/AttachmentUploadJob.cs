/*
 * Uploads one local file with an HTTP PUT, retrying with a growing timeout and reporting byte
 * progress plus a single completion result. StartUploading runs the upload in the background,
 * while Upload runs it and returns the result; both throw if a background upload was already
 * started. Each attempt opens the file through a ProgressStream whose read position feeds
 * WhenUploadProgressChanged. The final outcome is emitted once on WhenUploadFinished, followed by
 * completion. OnDispose waits for a background upload and then deletes the file.
 */
using System.Net.Http.Headers;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Common.Async;
using Pro.Common.HTTP;
using System.IO.Abstractions;
using Pro.Common.Logging;
using Pro.Common.SourceGenerator.Attributes;
using RestSharp;

namespace Pro.Reporting.UserFeedback.AttachmentUpload;

[Disposable(nameof(_progressStream), nameof(_uploadSubjects), nameof(_uploadCompleteSubject))]
public sealed partial class AttachmentUploadJob : IAttachmentUploadJob
{
    /// <summary>
    /// Upper bound in seconds for an attempt's total timeout; the added part is clamped to this
    /// minus the initial timeout.
    /// </summary>
    private const int MAXIMUM_TIMEOUT_SECONDS = 2147483;
    private readonly AttachmentUploadDefinition _uploadDefinition;
    private readonly IRestClientFactory _restClientFactory;
    private readonly IFileSystem _fileSystem;
    private readonly ILogger _logger;
    /// <summary>
    /// Total number of attempts, not extra ones; zero or less means no attempt is made and the
    /// upload reports failure.
    /// </summary>
    private readonly int _numberOfRetries;
    private readonly int _initialTimeoutSeconds;
    /// <summary>
    /// Holds one progress observable per attempt, seeded with 0 of FileSize so subscribers see a
    /// value before any upload starts.
    /// </summary>
    private readonly SubjectBase<IObservable<UploadProgress>> _uploadSubjects;
    private readonly SubjectBase<UploadCompletionResult> _uploadCompleteSubject;

    private ProgressStream? _progressStream;
    private Task? _uploadTask;
    /// <summary>
    /// Written by SetUploadResult and read by Upload once its run finishes.
    /// </summary>
    private UploadCompletionResult? _uploadResult;

    /// <summary>
    /// Switch keeps only the newest attempt's progress, so bytes counted by an abandoned attempt
    /// stop being reported.
    /// </summary>
    public IObservable<UploadProgress> WhenUploadProgressChanged => _uploadSubjects.Switch();
    public IObservable<UploadCompletionResult> WhenUploadFinished => _uploadCompleteSubject;

    public AttachmentUploadJob(AttachmentUploadDefinition uploadDefinition, IRestClientFactory restClientFactory, IFileSystem fileSystem, ILogger logger, int numberOfRetries, int initialTimeoutSeconds)
    {
        _uploadDefinition = uploadDefinition;
        _restClientFactory = restClientFactory;
        _fileSystem = fileSystem;
        _logger = logger;
        _numberOfRetries = numberOfRetries;
        _initialTimeoutSeconds = initialTimeoutSeconds;
        _uploadSubjects = new BehaviorSubject<IObservable<UploadProgress>>(Observable.Return(new UploadProgress(0, _uploadDefinition.FileSize)));
        _uploadCompleteSubject = new Subject<UploadCompletionResult>();
    }

    public void StartUploading(CancellationToken cancellation = default)
    {
        // Only a background start is recorded in _uploadTask, so a second StartUploading throws.
        if (_uploadTask is not null)
        {
            throw new InvalidOperationException();
        }

        _uploadTask = DoUploadAsync(cancellation);
    }

    public UploadCompletionResult Upload()
    {
        if (_uploadTask is not null)
        {
            throw new InvalidOperationException();
        }

        // After Run returns, the outcome stored by SetUploadResult is read; if none was stored, a
        // failed result for this job is returned.
        using var synchronizationContext = new PumpingSynchronizationContextExecutor(() => DoUploadAsync());
        synchronizationContext.Run();
        return _uploadResult ?? new UploadCompletionResult(this, false);
    }

    private async Task DoUploadAsync(CancellationToken cancellation = default)
    {
        for (var i = 0; i < _numberOfRetries; i++)
        {
            // A cancelled upload returns without calling SetUploadResult, so WhenUploadFinished
            // emits nothing in that case.
            if (cancellation.IsCancellationRequested)
            {
                return;
            }
            
            // The extra time grows a hundredfold per attempt. With an initial 300 s, attempts get
            // 301, 400, 10300 and 1000300 s. From the fifth attempt on, 100^4 exceeds 2147483 -
            // 300, so the total is clamped to 2147483 s.
            var additionalTimeOutSeconds = (int)Math.Min(MAXIMUM_TIMEOUT_SECONDS - _initialTimeoutSeconds, Math.Pow(100, i));
            var request = new RestRequest(_uploadDefinition.UploadUrl, Method.Put)
            {
                Timeout = TimeSpan.FromSeconds(_initialTimeoutSeconds + additionalTimeOutSeconds),
                AlwaysSingleFileAsContent = true
            };

            // A fresh stream per attempt, because the previous attempt consumed the old one.
            // Publishing its progress resets the reported bytes to the new stream's position.
            // A file that can't be opened counts as a failed attempt.
            try
            {
                _progressStream = new ProgressStream(_fileSystem.File.OpenRead(_uploadDefinition.FilePath));
            }
            catch (IOException)
            {
                continue;
            }
            _uploadSubjects.OnNext(_progressStream.WhenConsumedBytesChanged.Select(uploadedBytes => new UploadProgress(uploadedBytes, _uploadDefinition.FileSize)));
            // The factory reads the field when it is invoked, so it yields the stream opened for
            // this attempt.
            request.AddFile(_uploadDefinition.FilePath, () => _progressStream, _uploadDefinition.FilePath);

            request.AddHeaders(_uploadDefinition.UploadHeaders);

            // Success ends the loop at once; a failed attempt falls through to the next iteration
            // with a longer timeout.
            if (await ExecuteWithErrorHandlingAsync(request, cancellation).ConfigureAwait(false))
            {
                SetUploadResult(true);
                return;
            }
        }
        // Reached when every attempt failed, or immediately when the attempt count is zero or
        // less.
        SetUploadResult(false);
    }

    private void SetUploadResult(bool success)
    {
        // Completing right after the single result means each subscriber sees one outcome and then
        // the end of the sequence.
        _uploadResult = new UploadCompletionResult(this, success);
        _uploadCompleteSubject.OnNext(_uploadResult);
        _uploadCompleteSubject.OnCompleted();
    }

    private async Task<bool> ExecuteWithErrorHandlingAsync(RestRequest request, CancellationToken cancellationToken)
    {
        // A new client is created and disposed for each attempt. Its options get the largest int
        // millisecond timeout, while each attempt's growing limit is carried on the request.
        using var restClient = _restClientFactory.Get(options => options.Timeout = TimeSpan.FromMilliseconds(int.MaxValue));
        try
        {
            var response = await restClient.ExecuteAsync(request, cancellationToken);
            // Any non-success response and any thrown exception, including cancellation, is logged
            // and reported as false; the retry loop then checks the token.
            if (response.IsSuccessful)
            {
                return true;
            }
            _logger.Warning("[{0}] Failed to post resource {1}. Returned status code: {2}, returned data: {3}", nameof(AttachmentUploadJob), request.Resource, response.StatusCode, response.Content);
        }
        catch (Exception exception)
        {
            _logger.Warning("[{0}] Failed to post resource {1}. Exception was thrown:{2}", nameof(AttachmentUploadJob), request.Resource, exception);
        }
        return false;
    }

    private void OnDispose()
    {
        // Blocks until a background upload ends, so the file is not deleted while a stream reads
        // it. The file is then deleted whether or not the upload succeeded; a failed delete is
        // logged, not rethrown.
        _uploadTask?.Wait();
        if (_fileSystem.File.Exists(_uploadDefinition.FilePath))
        {
            try
            {
                _fileSystem.File.Delete(_uploadDefinition.FilePath);
            }
            catch (Exception e)
            {
                _logger.Warning($"Unable to delete file - {_uploadDefinition.FilePath} after uploading attachment.");
                _logger.Error(e);
            }
        }
    }

    /// <summary>
    /// Read-only wrapper that publishes the wrapped stream's position after every read, giving
    /// absolute byte counts: two 4096-byte reads report 4096, then 8192.
    /// </summary>
    private sealed class ProgressStream : Stream
    {
        private readonly Stream _baseStream;
        private readonly SubjectBase<long> _consumedBytesSubject;

        public override bool CanRead => _baseStream.CanRead;
        public override bool CanSeek => _baseStream.CanSeek;
        public override bool CanWrite => false;
        public override long Length => _baseStream.Length;
        public override long Position
        {
            get => _baseStream?.Position ?? 0;
            set
            {
                if (_baseStream is not null)
                {
                    _baseStream.Position = value;
                }
            }
        }
        public IObservable<long> WhenConsumedBytesChanged => _consumedBytesSubject;
        public ProgressStream(Stream input) : base()
        {
            _baseStream = input;
            // Seeded with 0 so a progress value exists before the first read.
            _consumedBytesSubject = new BehaviorSubject<long>(0);
        }

        public override void Flush() => throw new NotSupportedException();
        public override long Seek(long offset, SeekOrigin origin) => _baseStream.Seek(offset, origin);
        public override void SetLength(long value) => throw new NotSupportedException();

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (_baseStream is null)
            {
                return 0;
            }

            var read = _baseStream.Read(buffer, offset, count);
            // The position rather than the read count is published, so a Seek before reading is
            // reflected in the next report.
            _consumedBytesSubject.OnNext(_baseStream.Position);
            return read;
        }
        public override async Task<int> ReadAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken)
        {
            if (_baseStream is null)
            {
                return 0;
            }

            var read = await _baseStream.ReadAsync(buffer, offset, count, cancellationToken);
            _consumedBytesSubject.OnNext(_baseStream.Position);
            return read;
        }

        public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();

        protected override void Dispose(bool disposing)
        {
            // Releases the wrapped file stream and the progress subject together.
            _baseStream?.Dispose();
            _consumedBytesSubject.Dispose();
            base.Dispose(disposing);
        }
    }
}
