namespace Pro.Common.Background;

/// <summary>Long work that may still be running when the application is asked to quit.</summary>
public interface IBackgroundProcess
{
    bool IsBusy { get; }

    /// <summary>String keys of the alert that asks whether to quit while the process is busy.</summary>
    string InProgressMessageTitleStringKey { get; }

    string InProgressMessageMessageStringKey { get; }

    void Stop();
}
