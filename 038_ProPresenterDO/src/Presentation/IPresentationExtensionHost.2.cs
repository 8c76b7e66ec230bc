using System.Collections.Generic;

using ProPresenter.DO.Cues;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Themes;

using Arrangement = ProPresenter.DO.Arrangements.IArrangement;

namespace ProPresenter.DO.Presentation;

/// <summary>
/// A interface that allows for native methods to be provided to a <see cref="IPresentation"/> extension.
/// </summary>
/// <remarks>
/// This interface is intented to be treated as private between a <see cref="IPresentation"/> object and its extension, therefore anything here does not require
/// backwards compatibility.
/// </remarks>
public interface IPresentationExtensionHost : IPresentation
{
    /// <summary>
    /// Application services available to the extension.
    /// </summary>
    IApp App { get; }

    /// <summary>
    /// Lets the extension mark the host as modified after changing its own data.
    /// </summary>
    void NotifyExtensionDataModified();

    /// <summary>
    /// Template that styles new slides in the host.
    /// </summary>
    TemplateSlide ActiveTemplate { get; }

    /// <summary>
    /// Inserts cues next to targetCue, before it when insertBefore is true and after it otherwise.
    /// When targetCue is null the cues are placed without a target, optionally within the given
    /// arrangement.
    /// </summary>
    void InsertCues(IEnumerable<SlideCue> cues, SlideCue? targetCue = default, Arrangement? arrangement = default, bool insertBefore = false);

    /// <summary>
    /// Removes the given cues. canClearAll controls whether the call may remove every cue.
    /// </summary>
    void RemoveCues(IEnumerable<SlideCue> targetCues, bool canClearAll);
}
