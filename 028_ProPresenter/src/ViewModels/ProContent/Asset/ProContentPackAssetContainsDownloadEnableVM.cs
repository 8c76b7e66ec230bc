/*
 * One line of a pack's contents list with a ShouldDownload toggle, stored as bits in the app's
 * integer pack download preferences. The PropertyLink on _app, set up by AddPropertyLinks in the
 * constructor, links that preference to ShouldDownload.
 */
using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.UI.ViewModels.ProContent.Asset;
using ProPresenter.DO.ProContent.Model.Download;
using ProPresenter.DO.Settings;

// ReSharper disable CheckNamespace
namespace ProPresenter.ViewModels.ProContent.Asset;

/// <inheritdoc cref="ProContentPackAssetContainsVM"/>
[Disposable]
public partial class ProContentPackAssetContainsDownloadEnableVM
    : ProContentPackAssetContainsVM,
      IProContentPackAssetContainsDownloadEnableVM
{
    [PropertyLink(nameof(IApp.ProContentPackDownloadPreferences), nameof(ShouldDownload))]
    private readonly IApp _app;

    private readonly ProContentDownloadAssetType _filterFlag;

    public ProContentPackAssetContainsDownloadEnableVM(
        string description,
        ProContentDownloadAssetType filterFlag,
        IApp app
    )
        : base(description)
    {
        _filterFlag = filterFlag;
        _app = app;
        // Runs after _app is assigned, since the links are made on that instance.
        AddPropertyLinks();
    }

    public bool ShouldDownload
    {
        // Reads the integer preferences as flags; for example, with preferences 5 and a filter
        // flag of 4, 5 & 4 is 4, so this returns true.
        get => ((ProContentDownloadAssetType)_app.ProContentPackDownloadPreferences).HasFlag(_filterFlag);
        set
        {
            // Sets or clears only this entry's bits and leaves the other asset types' bits as they
            // were; for example, clearing flag 4 from 5 gives 1.
            _app.ProContentPackDownloadPreferences =
                value
                    ? _app.ProContentPackDownloadPreferences | (int)_filterFlag
                    : _app.ProContentPackDownloadPreferences & ~(int)_filterFlag;
        }
    }
}
