/*
 * A screen-arrangement collection for stage screens that, after each modification, publishes a
 * StageScreensUpdated event listing the id and name of every arrangement in the collection.
 */
using System;
using Pro.Common.Components.Reversibility;
using Pro.Localization;
using ProPresenter.DO.Events;
using System.Linq;

namespace ProPresenter.DO.OutputConfiguration;

public class StageScreenArrangementCollection : ScreenArrangementCollectionBase
{
    private readonly IApplicationEventPublisher _eventPublisher;

    public override ScreenTargetType TargetType => ScreenTargetType.Stage;
    public override string DefaultScreenArrangementName => LocalizedStrings.Get("SCREEN_CONFIGURATION_STAGE_SCREEN_name");

    public StageScreenArrangementCollection(IApplicationEventPublisher eventPublisher, IScreenArrangementFactory factory, UndoStack undoStack, Func<bool> canAddMoreScreens)
    : base(factory, undoStack, canAddMoreScreens)
    {
        _eventPublisher = eventPublisher;
    }

    protected override void OnCollectionModified()
    {
        base.OnCollectionModified();
        // The base update runs first, so the published snapshot reflects the modified collection.
        _eventPublisher.Publish(new StageScreensUpdated(Collection.Select(s => (s.ID, s.Name))));
    }
}
