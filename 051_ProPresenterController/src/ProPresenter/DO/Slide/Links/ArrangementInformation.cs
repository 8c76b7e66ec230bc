/*
 * Provides the current slide number, slides remaining and total slide count for a slide cue,
 * computed once and cached. On the first read the numbers come from the timeline slide info when
 * it is present. Otherwise they come from the original document's active arrangement, read through
 * the UI dispatcher. All access to the cache goes through one lock. Once filled, the cache is
 * never cleared, so later changes to the cue are not reflected.
 */
#region Usings

using System;
using System.Reactive.Linq;
using System.Threading;
using JetBrains.Annotations;
using Pro.Common;
using Pro.Common.Dispatcher;
using Pro.Common.Utility;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;

#endregion

namespace ProPresenter.DO.Slide.Links;

public class ArrangementInformation : IArrangementInformation
{
    #region Fields

    private readonly        ISlideCueInfo                      _cueInfo;
    private readonly        IUiDispatcher                      _dispatcher;
    private readonly        Lock                               _dataGate = new Lock();
    /// <summary>
    /// Written only while empty, so the first result fixes the values for the object's lifetime.
    /// </summary>
    private readonly        Optional<ProvidedData>             _data     = new Optional<ProvidedData>();
    #endregion

    #region Properties

    private ProvidedData Data
    {
        get
        {
            using (_dataGate.EnterScope())
            {
                // Because of the short-circuit, the timeline check runs only while the cache is
                // still empty.
                if (_data.HasValue || TryGatherArrangementInformationFromTimeline())
                {
                    return _data.Value;
                }
            }

            // Reading the original document runs through the UI dispatcher, which takes the gate
            // itself, so the gate is never held across the dispatch.
            _dispatcher.Invoke(
                () =>
                {
                    using (_dataGate.EnterScope())
                    {
                        // Checked again because another thread may fill the cache after the gate
                        // is released and before the dispatched action runs.
                        if (!_data.HasValue)
                        {
                            GatherArrangementInformationFromOriginalDocument();
                        }
                    }
                }
            );

            using (_dataGate.EnterScope())
            {
                return _data.Value;
            }
        }
    }

    /// <summary>
    /// Falls back to -1 when Data is null.
    /// </summary>
    public int CurrentSlideNumber => Data?.CurrentSlideNumber ?? -1;

    public int SlidesRemaining => Data?.SlidesRemaining ?? -1;

    public int TotalSlideCount => Data?.TotalSlideCount ?? -1;

    #endregion

    #region Constructors and Destructors

    public ArrangementInformation(
        [NotNull] IUiDispatcher dispatcher,
        [NotNull] ISlideCueInfo cueInfo
    )
    {
        _dispatcher = dispatcher;
        _cueInfo    = cueInfo;
    }

    #endregion

    #region Methods

    private static IArrangement? GetActiveArrangement(IDocumentCue? documentCue)
    {
        if (documentCue is null)
        {
            return null;
        }

        return documentCue.DocumentAction?.ActiveArrangement;
    }

    private void GatherArrangementInformationFromOriginalDocument()
    {
        var activeArrangement = GetActiveArrangement(_cueInfo?.OriginalDocumentCue);

        if (activeArrangement is null)
        {
            // Using default empty arrangement. Don't count ourselves for current slide index.
            _data.Value = new ProvidedData(
                0,
                0,
                0
            );

            return;
        }

        var count = activeArrangement.ArrangedCues.Count;
        // IndexOf is zero-based and the +1 makes the number one-based. For example, a slide at
        // index 2 of 5 arranged cues gives 3 as the current number and 5 - 3 = 2 remaining. With
        // no current slide the number is 0 and all 5 count as remaining.
        var index = _cueInfo?.OriginalCurrentSlide is null
            ? 0
            : activeArrangement.ArrangedCues.IndexOf(_cueInfo.OriginalCurrentSlide) + 1; /* Humanize */
        var index2 = count - index;

        _data.Value = new ProvidedData(
            index,
            index2,
            count
        );
    }

    private bool TryGatherArrangementInformationFromTimeline()
    {
        // The timeline values are copied as they are, with no check against the arrangement.
        if (_cueInfo?.TimelineSlideInfo is not null)
        {
            _data.Value = new ProvidedData(
                _cueInfo.TimelineSlideInfo.CurrentSlideNumber,
                _cueInfo.TimelineSlideInfo.SlidesRemaining,
                _cueInfo.TimelineSlideInfo.TotalSlidesCount
            );

            return true;
        }

        return false;
    }

    #endregion

    private sealed record ProvidedData(
        int CurrentSlideNumber,
        int SlidesRemaining,
        int TotalSlideCount
    );
}
