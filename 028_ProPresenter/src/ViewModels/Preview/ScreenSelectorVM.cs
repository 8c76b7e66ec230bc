/*
 * Exposes the output repository's audience and stage screen arrangements as live collections of
 * output screen view models. Each paired collection creates a view model through the factory for
 * each arrangement in its source.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using ProPresenter.UI.ViewModels.Preview;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.Controller.Outputs;

// ReSharper disable CheckNamespace
namespace ProPresenter.ViewModels.Preview;

public class ScreenSelectorVM(
    IOutputService outputService,
    IOutputScreenVMFactory factory
) : NotifyPropertyChangedBase, IScreenSelectorVM
{
    /// <summary>
    /// No teardown callback is passed, so nothing extra runs for a view model when its arrangement
    /// leaves the source.
    /// </summary>
    private readonly PairedCollection<ScreenArrangementBase, IOutputScreenVM> _audienceScreens = new(
        outputService.OutputRepository.AudienceScreenArrangementCollection, (factory.Create), safeTeardown: null);
    private readonly PairedCollection<ScreenArrangementBase, IOutputScreenVM> _stageScreens = new(
        outputService.OutputRepository.StageScreenArrangementCollection, (factory.Create), safeTeardown: null);

    /// <inheritdoc cref="IScreenSelectorVM.AudienceScreens"/>
    public INotifyEnumerableChanged<IOutputScreenVM> AudienceScreens => _audienceScreens;
    /// <inheritdoc cref="IScreenSelectorVM.StageScreens"/>
    public INotifyEnumerableChanged<IOutputScreenVM> StageScreens => _stageScreens;
}
