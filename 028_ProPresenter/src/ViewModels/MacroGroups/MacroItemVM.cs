/*
 * Wraps a macro for the UI, passing name, color, image type and startup flag through to the macro
 * and re-raising its change notifications. The constructor sets up three sets of listeners: one on
 * the macro's action list for scrim items and media file observation, one on the macro's own
 * PropertyChanged through linked properties, and one on the event calendar and each entry's main
 * item so that IsSetToTriggerInCalendar stays current. The warning text is recomputed from the
 * validator whenever IsValid changes. Missing dependencies fall back to a new ActionValidator and
 * the shared calendar.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.DO.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Calendar;
using ProPresenter.DO.Macros;
using ProPresenter.UI.ViewModels.MacroGroups;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.Thumbnails;
using Color = System.Windows.Media.Color;

namespace ProPresenter.ViewModels.MacroGroups
{
	/// <summary>
	/// Model for an individual macro item
	/// </summary>
	public class MacroItemVM : LinkedNotifyPropertyChangedBase, IMacroItemVM
	{
		private string _warningToolTip;
		private readonly IActionValidator _actionValidator;

		private bool _isTriggering;
		private bool _isSelected;
		private bool _isListIconPopUpOpen;
		private bool _isGridIconPopUpOpen;

		/// <summary>
		/// Falls back to DataVault.Calendar. If that is also null, IsSetToTriggerInCalendar returns
		/// false and no calendar listeners are attached.
		/// </summary>
		private readonly EventCalendar _events;

		public ProPresenterMacro Macro { get; }
		public string Name { get => Macro.Name; set => Macro.Name = value; }
		public Color Color { get => Macro.Color; set => Macro.Color = value; }
		public IMacroGroupVM Parent { get; }
		public bool TriggerOnStartup => Macro.TriggerOnStartup;
		public bool IsValid => Macro.IsValid;

		public string WarningMessage
		{
			get => _warningToolTip;
			private set => SetValue(nameof(WarningMessage), ref _warningToolTip, value);
		}

		// Not persistent, so no need to undo this Set
		public bool IsTriggering { get => _isTriggering; set => SetValue(nameof(IsTriggering), ref _isTriggering, value); }
		public bool IsSelected { get => _isSelected; set => SetValue(nameof(IsSelected), ref _isSelected, value); }
		public bool IsListIconPopUpOpen { get => _isListIconPopUpOpen; set => SetValue(nameof(IsListIconPopUpOpen), ref _isListIconPopUpOpen, value); }
		public bool IsGridIconPopUpOpen { get => _isGridIconPopUpOpen; set => SetValue(nameof(IsGridIconPopUpOpen), ref _isGridIconPopUpOpen, value); }

		public IEnumerable<IScrimSource> ScrimItems => Macro.Actions.OfType<IScrimSource>();

		public bool IsSetToTriggerInCalendar
		{
			get
			{
				if (_events == null) return false;
				// True when any calendar entry's main item holds a MacroAction whose MacroID
				// equals this macro's ID. Entries with a null Main are skipped.
				return _events.Any(m => m.Main?.EventAction is MacroAction macroAction && macroAction.MacroID == Macro.ID);
			}
		}

		public IMediaCueThumbnailOverlayVM OverlayVM { get; }

		public ImageType ImageType { get => Macro.ImageType; set => Macro.ImageType = value; }

		public double ThumbnailAspectRatio => 1.0d;

		public int Index => 0; // macros can't be re-ordered, so we don't need an index

		public MacroItemVM(
			ProPresenterMacro macro,
			IMacroGroupVM parent,
			IMediaCueThumbnailOverlayVMFactory overlayVMFactory = null,
			IActionValidator actionValidator = null,
			EventCalendar events = null)
		{
			Macro = macro;
			Parent = parent;
			// Re-raises ScrimItems and starts or stops source-file observation for media actions
			// as they are added to or removed from the macro.
			Macro.Actions.CollectionChanged += (_, e) => 
			{
				OnPropertyChanged(nameof(ScrimItems));
				e.NewItems?.OfType<MediaAction>().ForEach(m => m.Media?.StartObservingSourceFile());
				e.OldItems?.OfType<MediaAction>().ForEach(m => m.Media?.StopObservingSourceFile());
			};
			// re-subscribe to scrim sources when the macro is deep copied
			Macro.Actions.OfType<MediaAction>().ForEach(m => m.Media?.StartObservingSourceFile());

			_actionValidator = actionValidator ?? new ActionValidator();
			_events = events ?? DataVault.Calendar;

			LinkProperties(nameof(Name), nameof(Name));
			LinkProperties(nameof(Color), nameof(Color));
			// "EventAction" notifications come from calendar entries' main items, which are hooked
			// to RaiseLinkedValues further down. They surface here as IsSetToTriggerInCalendar.
			LinkProperties("EventAction", nameof(IsSetToTriggerInCalendar));
			LinkProperties(nameof(TriggerOnStartup), nameof(TriggerOnStartup));
			LinkProperties(nameof(ImageType), nameof(ImageType));
			// The warning is recomputed before IsValid is raised, so listeners reacting to IsValid
			// read the new message.
			LinkAction(nameof(IsValid), () => { UpdateWarningMessage(); OnPropertyChanged(nameof(IsValid)); });
			
			// Sends the macro's own property-change notifications through the links declared
			// above.
			Macro.PropertyChanged += RaiseLinkedValues;

			// Sets the initial warning, since no IsValid change has fired yet.
			UpdateWarningMessage();

			// Need to update the value if things get added or removed from _events
			if (_events != null)
			{
				_events.CollectionChanged += (_, e) =>
				{
					// Remove and re-add events to transfer listeners to new main cue if necessary
					e.OldItems?.OfType<EventCollection>().ForEach(m => m.Main.PropertyChanged -= RaiseLinkedValues);
					// Old entries are unhooked and new ones hooked, so a replaced entry's main
					// item stops notifying this view model.
					e.NewItems?.OfType<EventCollection>().ForEach(m => m.Main.PropertyChanged += RaiseLinkedValues);
					OnPropertyChanged(nameof(IsSetToTriggerInCalendar));
				};
				// Hooks the entries already in the calendar at construction, which the
				// CollectionChanged handler never sees.
				_events.ForEach(m => m.Main.PropertyChanged += RaiseLinkedValues);
			}

			// OverlayVM stays null when no factory is supplied.
			OverlayVM = overlayVMFactory?.Create(macro);
		}

		// Aggregate all the warning messages from each individual action.
		private void UpdateWarningMessage()
		{
			// Only the out message is used; the validator's return value is ignored.
			_actionValidator.Validate(Macro.Actions, out var warningMessage);
			WarningMessage = warningMessage;
		}
	}
}
