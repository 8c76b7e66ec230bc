/*
 * Loads PowerPoint slide images, calling back once for each loaded media with its slide, then on
 * completion, or with an exception on failure.
 */
using System;
using System.Collections.Generic;
using ProPresenter.DO.Media;
using ProPresenter.DO.PowerPoint;

namespace ProPresenter.DO.Import.Results;

    public interface IPowerPointImageLoader
    {
        void Load(IEnumerable<PowerPointSlideImportData> data, Action<MediaBase, PowerPointSlideImportData> onLoaded, Action onComplete, Action<Exception> onFailed);
    }
