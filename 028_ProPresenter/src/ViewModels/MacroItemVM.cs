/*
 * Wraps a ProPresenterMacro for the UI. Name and color pass straight through to the macro, and the
 * macro's property changes are re-raised under this object's names through linked properties. As
 * actions are added or removed, media actions start or stop observing their source files, and the
 * warning message is rebuilt whenever the macro's validity changes. It also tracks whether any
 * calendar event fires this macro, hooking each event's Main object so edits there refresh that
 * flag. Missing constructor arguments fall back to a new ActionValidator and the shared DataVault
 * calendar.
 */
using System;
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
using ProPresenter.UI.ViewModels.MacroGroups;
using ProPresenter.UI.ViewModels.MediaLibrary;
using  ProPresenter.UI.ViewModels.Thumbnails;

namespace ProPresenter.ViewModels
{
    public class MacroItemVM : LinkedNotifyPropertyChangedBase, IMacroItemVM, ProPresenter.DO.PanelSourcing.IUniformViewSource
    {
        /// <summary>
        /// Backing field for WarningMessage; only UpdateWarningMessage writes it.
        /// </summary>
        string _warningToolTip;
        readonly IActionValidator _actionValidator;
        bool _isTriggering;
        readonly EventCalendar _events;

        public ProPresenterMacro Macro { get; }
        public string Name { get => Macro.Name; set => Macro.Name = value; }
        public Color Color { get => Macro.Color; set => Macro.Color = value; }
        public System.Windows.Media.Color MacroColor { get => Macro.Color; set => Macro.Color = value; }
        public bool TriggerOnStartup => Macro.TriggerOnStartup;
        public bool IsValid => Macro.IsValid;
        public string WarningMessage { get => _warningToolTip; private set => SetValue(ref _warningToolTip, value); }

        public bool IsTriggering { get => _isTriggering; set => SetValue(ref _isTriggering, value); }

        public bool IsSelected { get; set; }
        public bool IsListIconPopUpOpen { get; set; }
        public bool IsGridIconPopUpOpen { get; set; }
        /// <summary>
        /// An array is built on every read; the Actions handler in the constructor raises this name
        /// so bindings read it again.
        /// </summary>
        public IEnumerable<IScrimSource> ScrimItems => Macro.Actions.OfType<IScrimSource>().ToArray();
        /// <summary>
        /// Comparing with true turns a null calendar, a null Main or a non-macro action into false;
        /// the result is true only if some event's MacroAction carries this macro's ID.
        /// </summary>
        public bool IsSetToTriggerInCalendar => _events?.Any(m => (m.Main?.EventAction as MacroAction)?.MacroID == Macro.ID) == true;

        public IMediaCueThumbnailOverlayVM OverlayVM { get; }

        public MacroItemVM(
            ProPresenterMacro macro,
            IMediaCueThumbnailOverlayVMFactory overlayVMFactory = null,
            IActionValidator actionValidator = null,
            EventCalendar events = null)
        {
            Macro = macro;
            // Attached before the initial pass below, so actions added later also start observing
            // their files, and removed media actions stop observing theirs.
            Macro.Actions.CollectionChanged += (s, e) =>
            {
                OnPropertyChanged(nameof(ScrimItems));
                e.NewItems?.OfType<MediaAction>().ForEach(m => m.Media?.StartObservingSourceFile());
                e.OldItems?.OfType<MediaAction>().ForEach(m => m.Media?.StopObservingSourceFile());
            };

            // Actions already present at construction raise no CollectionChanged, so they start
            // observing here.
            Macro.Actions.OfType<MediaAction>().ForEach(m => m.Media?.StartObservingSourceFile());

            _actionValidator = actionValidator ?? new ActionValidator();
            _events = events ?? DataVault.Calendar;

            // nameof yields the bare member name, so Name and Macro.Name are both "Name"; these
            // links let RaiseLinkedValues re-raise the names for this object's bindings.
            LinkProperties(nameof(Name), nameof(Macro.Name));
            LinkProperties(nameof(Color), nameof(Macro.Color));
            // RaiseLinkedValues is also attached to every calendar event's Main below, so an
            // EventAction change there refreshes IsSetToTriggerInCalendar.
            LinkProperties(nameof(Macro.EventAction), nameof(IsSetToTriggerInCalendar));
            LinkProperties(nameof(Macro.TriggerOnStartup), nameof(TriggerOnStartup));

            // The warning text is rebuilt before IsValid is raised, so bindings reading both see
            // matching values.
            LinkAction(nameof(Macro.IsValid), () =>
            {
                UpdateWarningMessage();
                OnPropertyChanged(nameof(IsValid));
            });
            Macro.PropertyChanged += RaiseLinkedValues;

            UpdateWarningMessage();

            if (_events != null)
            {
                _events.CollectionChanged += (s, e) =>
                {
                    // Removed events are unhooked and new ones hooked, then the flag is raised,
                    // because adding or removing an event alone can change it.
                    e.OldItems?.OfType<EventCollection>().ForEach(m => m.Main.PropertyChanged -= RaiseLinkedValues);
                    e.NewItems?.OfType<EventCollection>().ForEach(m => m.Main.PropertyChanged += RaiseLinkedValues);
                    OnPropertyChanged(nameof(IsSetToTriggerInCalendar));
                };

                // Hooks events already in the calendar, which CollectionChanged never reports.
                _events.ForEach(m => m.Main.PropertyChanged += RaiseLinkedValues);
            }

            // OverlayVM stays null when no factory is given.
            OverlayVM = overlayVMFactory?.Create(macro, OverlayType.Regular);
        }

        ImageType IMacroItemVM.ImageType { get; set; }

        double IUniformViewSource.ThumbnailAspectRatio => 1;
        int IUniformViewSource.Index => 0;

        IMacroGroupVM IMacroItemVM.Parent => null;

        private void UpdateWarningMessage()
        {
            // Only the validator's out message is kept; assigning it through WarningMessage raises
            // the change.
            _actionValidator.Validate(Macro.Actions, out string warningMessage);
            WarningMessage = warningMessage;
        }
    }
}
