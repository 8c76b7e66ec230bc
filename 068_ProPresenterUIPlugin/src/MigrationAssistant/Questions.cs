/*
 * Two result enums; in both, Cancel is 0 and so is each enum's default value.
 */
namespace ProPresenter.UI.Plugin.MigrationAssistant
{
    public enum RVMigrationLibraryImportResult
    {
        Cancel = 0,
        Import = 1
    }

    public enum RVMigrationQuestionResult
    {
        Cancel = 0,
        Skip = 1,
        OK = 2,
    }
}
