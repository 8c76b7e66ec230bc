/*
 * Declares loading of images for PowerPoint slides. onLoaded receives a media item with its slide
 * data, and onComplete signals the end.
 */
using System;
using System.Collections.Generic;
using Pro.Common.Dispatcher;
using ProPresenter.DO.Media;
using ProPresenter.DO.PowerPoint;

namespace ProPresenter.DO.Import.Results {
  public interface IPowerPointImageLoader {
    void Load(IEnumerable<PowerPointSlideImportData> data, Action<MediaBase, PowerPointSlideImportData> onLoaded, Action onComplete);
  }
}
