namespace Pro.Reporting.CrashRecovery;

/// <summary>
/// Stand-in for the link to the crash handler outside the process (not in the tree): it keeps the
/// latest breadcrumbs and handled errors of the current session while delivery is enabled, drops
/// them when it is turned off, writes them into the crash folder beside a crash's files, and sees a
/// crash report as ready once the crash folder holds a file.
/// </summary>
public sealed class ReportDeliveryClient : IReportDeliveryClient
{
    const int Capacity = 200;
    const string MessagesFileName = "report-messages.jsonl";
    static readonly TimeSpan PollInterval = TimeSpan.FromSeconds(5);

    readonly Lock _sync = new();
    readonly Queue<ReportMessage> _messages = new();
    readonly string _crashFolder;
    ReportDeliverySettings _settings = new();

    public ReportDeliveryClient() : this(Stargazer.LastCrashOutputFolder)
    {
    }

    public ReportDeliveryClient(string crashFolder)
    {
        _crashFolder = crashFolder;
    }

    public void Publish(ReportMessage message)
    {
        lock (_sync)
        {
            // Messages of another session than the one last notified are not this session's.
            if (!_settings.Enabled || message.SessionId != _settings.Session?.Id)
            {
                return;
            }

            _messages.Enqueue(message);
            while (_messages.Count > Capacity)
            {
                _messages.Dequeue();
            }
        }
    }

    public void Notify(ReportDeliverySettings settings)
    {
        lock (_sync)
        {
            if (_settings.Session?.Id != settings.Session?.Id || !settings.Enabled)
            {
                _messages.Clear();
            }

            _settings = settings.Clone();
        }
    }

    /// <summary>
    /// One JSON line per message, oldest first; nothing is written when no message is kept.
    /// </summary>
    public void StageMessages()
    {
        lock (_sync)
        {
            if (_messages.Count == 0)
            {
                return;
            }

            Directory.CreateDirectory(_crashFolder);
            File.WriteAllLines(Path.Combine(_crashFolder, MessagesFileName),
                _messages.Select(message => Google.Protobuf.JsonFormatter.Default.Format(message)));
        }
    }

    public async Task WaitForFeedbackAsync(CancellationToken cancellationToken)
    {
        while (!Directory.Exists(_crashFolder) || !Directory.EnumerateFiles(_crashFolder).Any())
        {
            await Task.Delay(PollInterval, cancellationToken).ConfigureAwait(false);
        }
    }
}
