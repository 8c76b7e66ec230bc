/*
 * Builds the lines describing what a content pack holds: loops, countdowns and still images, in
 * that order. The generic ToContains picks a singular or plural localized string for each positive
 * count. It hands that string, with the matching download asset type, to a factory. The two public
 * overloads choose plain entries or entries whose download toggle is bound to the app's
 * preferences.
 */
using Pro.Localization.Services;
using ProPresenter.UI.ViewModels.ProContent.Asset;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Download;
using ProPresenter.DO.Settings;
using System;
using System.Collections.Generic;

// ReSharper disable CheckNamespace
namespace ProPresenter.ViewModels.ProContent.Asset;

public static class ProContentPackAssetExtension
{
    /// <summary>
    /// Plain entries ignore the asset type that the generic builder supplies.
    /// </summary>
    public static IReadOnlyList<IProContentPackAssetContainsVM> ToContains
        (
        this IProContentPackAsset pack,
        ILocalization                localization
        ) =>
        pack.ToContains<ProContentPackAssetContainsVM>
        (
        localization,
        (
        descriptor,
        _
        ) => new ProContentPackAssetContainsVM
            (
            descriptor
            )
        );

    /// <summary>
    /// Each entry receives its row's asset type as the filter flag, so toggling it changes only
    /// that type's bits in the app's preferences.
    /// </summary>
    public static IReadOnlyList<IProContentPackAssetContainsDownloadEnableVM> ToContains
        (
        this IProContentPackAsset pack,
        ILocalization                localization,
        IApp                         app
        ) =>
        pack.ToContains<ProContentPackAssetContainsDownloadEnableVM>
        (
        localization,
        (
        descriptor,
        type
        ) => new ProContentPackAssetContainsDownloadEnableVM
            (
            descriptor,
            type,
            app
            )
        );

    /// <summary>
    /// Entries are added in the fixed order loops, countdowns, images, and zero counts are skipped.
    /// For example, a pack with 0 loops, 1 countdown and 3 stills yields two entries: the countdown
    /// line and then the stills line.
    /// </summary>
    public static IReadOnlyList<T> ToContains<T>
        (
        this IProContentPackAsset                      pack,
        ILocalization                                  localization,
        Func<string, ProContentDownloadAssetType, T> factoryMethod
        ) where T : IProContentPackAssetContainsVM
    {
        var toReturn = new List<T>();
        AddPackageContent
            (
            "PROCONTENT_DOWNLOAD_DIALOG_BACKGROUND_LOOPS_SINGULAR_title",
            "PROCONTENT_DOWNLOAD_DIALOG_BACKGROUND_LOOPS_PLURAL_title",
            pack.LoopCount,
            localization,
            toReturn,
            ProContentDownloadAssetType.Loop,
            factoryMethod
            );
        AddPackageContent
            (
            "PROCONTENT_DOWNLOAD_DIALOG_COUNTDOWNS_SINGULAR_title",
            "PROCONTENT_DOWNLOAD_DIALOG_COUNTDOWNS_PLURAL_title",
            pack.CountdownCount,
            localization,
            toReturn,
            ProContentDownloadAssetType.Countdown,
            factoryMethod
            );
        AddPackageContent
            (
            "PROCONTENT_DOWNLOAD_DIALOG_IMAGE_STILLS_SINGULAR_title",
            "PROCONTENT_DOWNLOAD_DIALOG_IMAGE_STILLS_PLURAL_title",
            pack.ImageCount,
            localization,
            toReturn,
            ProContentDownloadAssetType.Image,
            factoryMethod
            );
        return toReturn;
    }

    private static void AddPackageContent<T>(
        string singularIdentifier,
        string pluralIdentifier,
        int count,
        ILocalization localization,
        IList<T> contentList,
        ProContentDownloadAssetType filterFlag,
        Func<string, ProContentDownloadAssetType, T> factoryMethod
    ) where T : IProContentPackAssetContainsVM
    {
        // Zero or negative counts add nothing, so the list is empty when a pack reports no loops,
        // countdowns or stills.
        if (count <= 0)
        {
            return;
        }

        // A count of exactly 1 selects the singular key, and any other positive count, such as 2,
        // selects the plural key. The count is also passed to the localization lookup with the
        // key.
        string key = count == 1
            ? singularIdentifier
            : pluralIdentifier;
        contentList.Add(factoryMethod
            (
            localization.Get(
                key,
                count),
            filterFlag
            )
        );
    }
}
