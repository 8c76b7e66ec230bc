namespace Pro.Common.Downloads {
    // The names are the ones the callers use; names for the same state share its value.
    public enum DownloadStatus {
        Pending,
        NotYetStarted = Pending,
        Ready = Pending,
        Initializing,
        Downloading,
        InProgress = Downloading,
        Active = Downloading,
        Completed,
        Complete = Completed,
        Failed,
        Cancelled,
        Canceled = Cancelled,
        Stopped,
        Cleanup,
    }
}
