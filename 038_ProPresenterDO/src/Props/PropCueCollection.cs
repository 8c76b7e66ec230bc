/*
 * Keeps a prop group that also holds a selected transition. Changing that transition and calling
 * Save both go through OnDataModified, so each counts as a data modification; SetValue receives it
 * as the callback for the property.
 */
using System;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.DO.Transitions;
using Pro.Localization.Services;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.Props;

public class PropCueCollection : PropGroup, IPropCueCollection
{
    private TransitionParameters _selectedTransition;
    public TransitionParameters SelectedTransition
    {
        get => _selectedTransition;
        set => SetValue(nameof (SelectedTransition), ref _selectedTransition, value, new Action(OnDataModified));
    }

    /// <summary>
    /// Each instance gets its own new UndoStack, and the base class takes its event publisher from
    /// the factory provider.
    /// </summary>
    public PropCueCollection(IApp app, ILocalization localization, ITransitionDescriptionCollection transitionDescriptions, IProPresenterDOFactoryProvider factoryProvider) : base(factoryProvider.EventPublisher, app, localization, factoryProvider, transitionDescriptions) => UndoStack = new UndoStack();

    public void Save()
    {
        OnDataModified();
    }
}
