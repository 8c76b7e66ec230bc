/*
 * Enumerates media import intents: a new occurrence, managing an existing occurrence, or a legacy
 * source update.
 */
namespace ProPresenter.DO.Import.Requests {
  public enum MediaImportIntent {
    NewOccurrence,

    ManageExistingOccurrence,

    LegacySourceUpdate
  }
}
