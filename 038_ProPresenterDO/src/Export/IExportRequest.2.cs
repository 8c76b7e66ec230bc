/*
 * Declares one export unit: its item count, plus a settable current item name and archiving flag.
 */
namespace ProPresenter.DO.Export {
  public interface IExportRequest {
    int ItemCount { get; }
    string CurrentItemName { get; set; }
    bool Archiving { get; set; }
  }
}
