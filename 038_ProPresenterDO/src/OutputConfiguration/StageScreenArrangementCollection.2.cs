/*
 * Holds the stage screen arrangements, takes its default arrangement name from a localized string,
 * and after each collection change publishes a StageScreensUpdated event.
 */
using System;
using System.Linq;
using Pro.Common.Components.Reversibility;
using Pro.Localization;
using ProPresenter.DO.Events;

namespace ProPresenter.DO.OutputConfiguration;

public class StageScreenArrangementCollection : ScreenArrangementCollectionBase
{
    private readonly IApplicationEventPublisher _eventPublisher;

    public override ScreenTargetType TargetType => ScreenTargetType.Stage;

    public override string DefaultScreenArrangementName => LocalizedStrings.Get("SCREEN_CONFIGURATION_STAGE_SCREEN_name");

    public StageScreenArrangementCollection(IApplicationEventPublisher eventPublisher, IScreenArrangementFactory factory, UndoStack undoStack, Func<bool> canAddMoreScreens) : base(factory, undoStack, canAddMoreScreens)
    {
        _eventPublisher = eventPublisher;
    }

    protected override void OnCollectionModified()
    {
        base.OnCollectionModified();
        // Base handling runs first. The event then carries each arrangement's ID and name as a
        // pair.
        _eventPublisher.Publish(new StageScreensUpdated(Collection.Select(s => (s.ID, s.Name))));
    }
}
