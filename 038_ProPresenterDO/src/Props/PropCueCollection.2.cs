/*
 * Adds a selectable transition and an explicit save to the prop cue collection. Changing the
 * transition or calling Save both end in the same OnDataModified notification.
 */
using ProPresenter.DO.Settings;
using Pro.Localization.Services;
using System.Reactive;
using System.Reactive.Subjects;
using Pro.Common.Transitions;
using Pro.Common.Utility;
using ProPresenter.DO.DependencyInjection;
using Pro.DO.Transitions;

namespace ProPresenter.DO.Props;

public class PropCueCollection : PropGroup, IPropCueCollection
{

    private TransitionParameters _selectedTransition;
    public TransitionParameters SelectedTransition { 
        get => _selectedTransition; 
        set => SetValue(nameof(this.SelectedTransition), ref _selectedTransition , value, OnDataModified);  
    }
 
    #region Constructor

    public PropCueCollection(IApp app, ILocalization localization, ITransitionDescriptionCollection transitionDescriptions, IProPresenterDOFactoryProvider factoryProvider)
        : base(factoryProvider.EventPublisher, app, localization, factoryProvider, transitionDescriptions) {
        // Each collection starts with its own empty undo stack, and the source wrapper suspends it
        // while removing props.
        UndoStack = new Pro.Common.Components.Reversibility.UndoStack();
    }

    #endregion

    #region Public Methods

    public void Save()
    {
        // Save writes nothing itself; it only raises the modification signal that a transition
        // change also hands to SetValue.
        OnDataModified();
    }

    #endregion
}
