/*
 * Declares download-state tracking for presentations. Entries are keyed by an optional document id
 * and a locator string, each mutating call carries an epoch value, locators can be moved to a new
 * string, and changes are signalled through a Unit observable.
 */
using System;
using System.Reactive;

namespace ProPresenter.DO.Documents {
  public interface IPresentationAvailability {
    IObservable<Unit> WhenChanged { get; }

    long Epoch { get; }

    void MarkDownloading(long epoch, Guid? documentId, string locator);

    void MarkDownloaded(long epoch, Guid? documentId, string locator);

    void Relocate(long epoch, string oldLocator, string newLocator);

    bool IsDownloading(Guid? documentId, string locator);

    void Clear();
  }
}
