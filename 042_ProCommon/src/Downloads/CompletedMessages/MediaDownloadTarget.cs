namespace Pro.Common.Downloads.CompletedMessages {
    // Where a downloaded media file is to go.
    public enum MediaDownloadTarget {
        MediaBin,
        IDPlaylist,
    }
}
