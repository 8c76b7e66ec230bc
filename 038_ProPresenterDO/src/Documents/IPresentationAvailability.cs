using System;
using System.Collections.Generic;
using System.Reactive;

namespace ProPresenter.DO.Documents;

/// <summary>
/// Epoch-correct in-flight + unavailable overlay for visual documents, keyed by storage locators.
/// </summary>
public interface IPresentationAvailability
{
    /// <summary>
    /// Fires whenever downloading or unavailable state changes. Subscribers must re-read.
    /// </summary>
    IObservable<Unit> WhenChanged { get; }

    /// <summary>
    /// Monotonic capture token, bumped by Clear.
    /// </summary>
    long Epoch { get; }

    /// <summary>
    /// Marks a document in-flight under its current locator.
    /// </summary>
    void MarkDownloading(long epoch, Guid? documentId, string locator);

    /// <summary>Marks a document's download complete.</summary>
    void MarkDownloaded(long epoch, Guid? documentId, string locator);

    /// <summary>
    /// Rebases tracked downloading and unavailable state from the old locator to the new one.
    /// </summary>
    void Relocate(long epoch, string oldLocator, string newLocator);

    /// <summary>True when the locator or the identity is tracked as downloading.</summary>
    bool IsDownloading(Guid? documentId, string locator);

    /// <summary>
    /// Replaces the unavailable locators for one epoch.
    /// </summary>
    bool ReplaceUnavailable(long epoch, IReadOnlyCollection<string> locators);

    /// <summary>True when the locator is a tracked unavailable one.</summary>
    bool IsUnavailable(string locator);

    /// <summary>
    /// Drops all tracked state: in-flight locators AND unavailable entries; advances Epoch.
    /// </summary>
    void Clear();
}
