/*
 * An export work unit with an item count, a settable current name and an archiving flag.
 */
namespace ProPresenter.DO.Export;

    public interface IExportRequest
    {
        int ItemCount { get; }
        string CurrentItemName { get; set; }
        bool Archiving { get; set; }
    }
