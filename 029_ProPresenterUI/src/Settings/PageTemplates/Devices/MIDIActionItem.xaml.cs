/*
 * Shows one MIDI action as a row and keeps its note number in step with the bound action map.
 * Edits to that number are sent out through AssignNoteNumberCommand. When MIDIMap is replaced, the
 * control moves its CollectionChanged subscription from the old map to the new one and re-reads
 * the note. Every later change in the map re-reads it again. A re-read sets NoteNumber with
 * SetCurrentValue, which fires its change callback when the value differs. So the assign command
 * runs on reads from the map as well as on user edits.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.Settings.Pages.Devices;
using PDOCommunicationMIDIAction = ProPresenter.DO.Communication.MIDI.MIDIAction;
using PDOCommunicationMIDIActionMap = ProPresenter.DO.Communication.MIDI.MIDIActionMap;
using PMIDIPitch = Pro.MIDI.Pitch;
using Pro.UI.Utility;

namespace ProPresenter.UI.Settings.PageTemplates.Devices { public partial class MIDIActionItem : UserControl { public MIDIActionItem() { InitializeComponent(); }

		/// <summary>
		/// Action has no change callback, so a new Action shows its note only after the map is
		/// replaced or changes.
		/// </summary>
		private static readonly DependencyProperty ActionProperty = DependencyProperty.Register(nameof(Action),
			typeof(PDOCommunicationMIDIAction), typeof(MIDIActionItem),
			new FrameworkPropertyMetadata(default(PDOCommunicationMIDIAction)));

		public PDOCommunicationMIDIAction Action { get => (PDOCommunicationMIDIAction)GetValue(ActionProperty); set => SetValue(ActionProperty, value); }

		/// <summary>
		/// The callback forwards every new value, whether it comes from the view or from
		/// UpdateNoteNumber, to AssignNoteNumberCommand.
		/// </summary>
		private static readonly DependencyProperty NoteNumberProperty = DependencyProperty.Register(nameof(NoteNumber),
			typeof(int), typeof(MIDIActionItem),
			new FrameworkPropertyMetadata((obj, e) => ((MIDIActionItem)obj).OnNoteNumberChanged((int)e.NewValue)));

		private int NoteNumber { get => (int)GetValue(NoteNumberProperty); set => SetValue(NoteNumberProperty, value); }


		/// <summary>
		/// Only UpdateNoteNumber sets this, so a NoteNumber edit from the view leaves the pitch
		/// unchanged until the map is read again.
		/// </summary>
		private static readonly DependencyProperty PitchValueProperty = DependencyProperty.Register(nameof(PitchValue),
			typeof(PMIDIPitch), typeof(MIDIActionItem),
			new FrameworkPropertyMetadata(default(PMIDIPitch)));

		private PMIDIPitch PitchValue { get => (PMIDIPitch)GetValue(PitchValueProperty); set => SetValue(PitchValueProperty, value); }


		/// <summary>
		/// The old and new values are cast with "as", so a null on either side is skipped when the
		/// subscription is swapped.
		/// </summary>
		private static readonly DependencyProperty MIDIMapProperty = DependencyProperty.Register(nameof(MIDIMap),
			typeof(PDOCommunicationMIDIActionMap), typeof(MIDIActionItem),
			new FrameworkPropertyMetadata((obj, e)
				=> ((MIDIActionItem)obj).OnMIDIMapChangd(e.OldValue as PDOCommunicationMIDIActionMap, e.NewValue as PDOCommunicationMIDIActionMap)));

		public PDOCommunicationMIDIActionMap MIDIMap { get => (PDOCommunicationMIDIActionMap)GetValue(MIDIMapProperty); set => SetValue(MIDIMapProperty, value); }


		private static readonly DependencyProperty AssignNoteNumberCommandProperty = DependencyProperty.Register(nameof(AssignNoteNumberCommand),
			typeof(IRelayCommand<KeyValuePair<PDOCommunicationMIDIAction,int>>),typeof(MIDIActionItem));

		public IRelayCommand<KeyValuePair<PDOCommunicationMIDIAction, int>> AssignNoteNumberCommand { get => (IRelayCommand<KeyValuePair<PDOCommunicationMIDIAction, int>>)GetValue(AssignNoteNumberCommandProperty); set => SetValue(AssignNoteNumberCommandProperty, value); }

		#region Event Handlers

		/// <summary>
		/// Pairs the current Action with the new number. For example, entering 60 sends (Action,
		/// 60). When no command is bound, nothing is written.
		/// </summary>
		private void OnNoteNumberChanged(int newValue)
		{
			AssignNoteNumberCommand?.Invoke(new KeyValuePair<PDOCommunicationMIDIAction, int>(Action, newValue));
		}

		private void OnMIDIMapChangd(PDOCommunicationMIDIActionMap oldMap, PDOCommunicationMIDIActionMap newMap)
		{
			// Unsubscribing first stops a replaced map from updating this control through its
			// later changes.
			if (oldMap is not null)
				oldMap.CollectionChanged -= Map_CollectionChanged;

			if (newMap is not null)
				newMap.CollectionChanged += Map_CollectionChanged;

			// When the new map is null, this does nothing and the last note stays shown.
			UpdateNoteNumber();
		}

		private void Map_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			UpdateNoteNumber();
		}

		private void UpdateNoteNumber()
		{
			if (MIDIMap is not null)
			{
				// SetCurrentValue keeps any binding on the property rather than replacing it. If
				// the map gives 64, NoteNumber becomes 64 and PitchValue becomes Pitch(64, -2).
				SetCurrentValue(NoteNumberProperty, MIDIMap[Action]);
				// This reads the NoteNumber set on the line before, so the order of these two
				// calls matters.
				SetCurrentValue(PitchValueProperty, new PMIDIPitch(NoteNumber, -2));
			}
		}

		#endregion
	}
}
