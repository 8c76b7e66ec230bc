/*
 * Wraps a ProPresenterMacro for display, passing name, color and image type through to it and
 * re-raising its property changes under this view model's names. A warning message is kept in step
 * with validation of the macro's actions and refreshed each time IsValid changes. The view model
 * also watches the event calendar, hooking every event's Main object, so that adding, removing or
 * editing events recomputes whether the calendar triggers this macro.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.DO.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Calendar;
using ProPresenter.DO.Macros;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.UI.ViewModels.Macros;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.Thumbnails;

namespace ProPresenter.ViewModels.Macros;

public class MacroItemVM : LinkedNotifyPropertyChangedBase, IMacroItemVM, ITriggerable, IUniformViewSource
{
    private string _warningToolTip;
    private readonly IActionValidator _actionValidator;
    private bool _isTriggering;
    private bool _isSelected;
    private bool _isListIconPopUpOpen;
    private bool _isGridIconPopUpOpen;
    private readonly IEventCalendar _events;

    public ProPresenterMacro Macro { get; }

    public string Name
    {
        get => Macro.Name;
        set => Macro.Name = value;
    }

    public Color Color
    {
        get => Macro.Color;
        set => Macro.Color = value;
    }

    public IMacroGroupVM Parent { get; }

    public bool TriggerOnStartup => Macro.TriggerOnStartup;

    public bool IsValid => Macro.IsValid;

    public string WarningMessage
    {
        get => _warningToolTip;
        private set => SetValue(nameof(WarningMessage), ref _warningToolTip, value);
    }

    public bool IsTriggering
    {
        get => _isTriggering;
        set => SetValue(nameof(IsTriggering), ref _isTriggering, value);
    }

    public bool IsSelected
    {
        get => _isSelected;
        set => SetValue(nameof(IsSelected), ref _isSelected, value);
    }

    public bool IsListIconPopUpOpen
    {
        get => _isListIconPopUpOpen;
        set => SetValue(nameof(IsListIconPopUpOpen), ref _isListIconPopUpOpen, value);
    }

    public bool IsGridIconPopUpOpen
    {
        get => _isGridIconPopUpOpen;
        set => SetValue(nameof(IsGridIconPopUpOpen), ref _isGridIconPopUpOpen, value);
    }

    public IEnumerable<IScrimSource> ScrimItems => Macro.Actions.OfType<IScrimSource>();

    /// <summary>
    /// True when some calendar event's main entry holds a MacroAction whose MacroID equals this
    /// macro's ID; a null calendar gives false.
    /// </summary>
    public bool IsSetToTriggerInCalendar
        => _events?.Any(m => m.Main?.EventAction is MacroAction action && action.MacroID == Macro.ID) ?? false;

    public IMediaCueThumbnailOverlayVM OverlayVM { get; }

    public ImageType ImageType
    {
        get => Macro.ImageType;
        set => Macro.ImageType = value;
    }

    public double ThumbnailAspectRatio => 1d;

    public MacroItemVM
    (
        ProPresenterMacro macro,
        IMacroGroupVM parent,
        IMediaCueThumbnailOverlayVMFactory overlayVMFactory,
        IActionValidator actionValidator,
        IEventCalendar events
    )
    {
        _warningToolTip = string.Empty;
        Macro = macro;
        Parent = parent;
        // ScrimItems is computed from the action list, so any change to that collection must
        // announce it.
        Macro.Actions.CollectionChanged += (_, _) => OnPropertyChanged(nameof(ScrimItems));
        _actionValidator = actionValidator;
        _events = events;

        // Each pair maps a property name raised by the macro or by a calendar event to the name
        // this view model re-raises through RaiseLinkedValues.
        LinkProperties(nameof(Name), nameof(Name));
        LinkProperties(nameof(Color), nameof(Color));
        // Editing an event's EventAction can point it at or away from this macro, so the calendar
        // flag is recomputed.
        LinkProperties("EventAction", nameof(IsSetToTriggerInCalendar));
        LinkProperties(nameof(TriggerOnStartup), nameof(TriggerOnStartup));
        LinkProperties(nameof(ImageType), nameof(ImageType));
        // The warning text is recomputed before IsValid is raised, so listeners reading both see
        // matching values.
        LinkAction(nameof(IsValid), () =>
        {
            UpdateWarningMessage();
            OnPropertyChanged(nameof(IsValid));
        });
        Macro.PropertyChanged += RaiseLinkedValues;
        // No IsValid change has happened yet, so the first warning is set here.
        UpdateWarningMessage();

        // Removed events are unhooked and added ones hooked, then the flag is raised because the
        // event set itself changed.
        _events.CollectionChanged += (_, e) =>
        {
            e.OldItems?.OfType<EventCollection>().ForEach(m => m.Main.PropertyChanged -= RaiseLinkedValues);
            e.NewItems?.OfType<EventCollection>().ForEach(m => m.Main.PropertyChanged += RaiseLinkedValues);
            OnPropertyChanged(nameof(IsSetToTriggerInCalendar));
        };
        // The collection handler covers only later changes, so events already present are hooked
        // here.
        _events.ForEach(m => m.Main.PropertyChanged += RaiseLinkedValues);

        OverlayVM = overlayVMFactory.Create(macro, OverlayType.None, null);
    }

    /// <summary>
    /// The validator's out message replaces the previous warning every time, including when
    /// validation passes.
    /// </summary>
    private void UpdateWarningMessage()
    {
        _actionValidator.Validate(Macro.Actions, out var message);
        WarningMessage = message;
    }
}
