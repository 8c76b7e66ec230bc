namespace ProPresenter.DO.Downloads {
  /// <summary>
  /// What a download observer hands its import callback once a downloaded item is imported.
  /// </summary>
  public interface IDownloadObserverCallbackData {
  }
}
