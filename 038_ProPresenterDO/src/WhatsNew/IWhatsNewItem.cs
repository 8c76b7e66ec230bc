using System;
using System.Collections.Generic;
using System.Windows.Media;
using ProPresenter.DO.WhatsNew.Model;

namespace ProPresenter.DO.WhatsNew;

/// <summary> A single feature to showcase for the current app version. </summary>
public interface IFeatureItem
{
    #region Properties

    /// <summary>
    /// Name of the image asset shown on the card.
    /// </summary>
    string ImageName { get; set; }
    string Title { get; set; }
    string Description { get; set; }
    /// <summary>
    /// Optional link target of the card.
    /// </summary>
    FeatureLink FeatureLink { get; set; }

    #endregion
}

/// <summary> Interface providing data for the UI to display to showcase new features for the current app version. </summary>
public interface IWhatsNewContentProviderFromJson
{
    #region Properties

    /// <summary> The app version these icons represent. </summary>
    Version Version { get; }

    /// <summary> Color to show wide feature cards. </summary>
    Color AccentColor { get; }

    #endregion
    #region Methods

    /// <returns> All the features to highlight for the current version. </returns>
    IEnumerable<IFeatureItem> GetFeatures();

    #endregion
}
