/*
 * User control that shows and edits the note number assigned to one MIDIAction within a
 * MIDIActionMap. When MIDIMap is replaced, the control moves its CollectionChanged subscription
 * from the old map to the new one. It then reads the action's note from the map into NoteNumber
 * and a derived PitchValue. Any change to NoteNumber, whether it comes from the map or from the
 * UI, is reported outward through AssignNoteNumberCommand as an action and note pair. The lookup
 * uses whatever Action holds at that moment, and changing Action alone does not rerun it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Communication.MIDI;
using Pro.MIDI;
using Pro.UI.Utility;

#pragma warning disable CSE0002

namespace ProPresenter.UI.Preferences.Communications
{
	public partial class MIDIActionItem :
		UserControl
	{
	
		#region Fields
	
		private static DependencyProperty ActionProperty = DependencyProperty.Register(
			"Action",
			typeof(MIDIAction), typeof(MIDIActionItem),
			new FrameworkPropertyMetadata(default(MIDIAction)) );

		/// <summary>
		/// The callback fires only when the value actually changes, so reloading an unchanged note
		/// from the map does not invoke the command again.
		/// </summary>
		private static DependencyProperty NoteNumberProperty = DependencyProperty.Register(
			"NoteNumber",
			typeof(int), typeof(MIDIActionItem),
			new FrameworkPropertyMetadata( (s,e) => (s as MIDIActionItem).OnNoteNumberChanged((int)e.NewValue) ) );

		private static DependencyProperty PitchValueProperty = DependencyProperty.Register(
			"PitchValue",
			typeof(Pitch), typeof(MIDIActionItem) );

		private static DependencyProperty MIDIMapProperty = DependencyProperty.Register(
			"MIDIMap",
			typeof(MIDIActionMap), typeof(MIDIActionItem),
			new FrameworkPropertyMetadata( (s,e) => (s as MIDIActionItem).OnMIDIMapChangd(e.OldValue as MIDIActionMap, e.NewValue as MIDIActionMap)) );

		private static DependencyProperty AssignNoteNumberCommandProperty = DependencyProperty.Register(
			"AssignNoteNumberCommand",
			typeof(IRelayCommand<KeyValuePair<MIDIAction,int>>), typeof(MIDIActionItem) );
	
		#endregion
	
		#region Public Properties
	
		public MIDIAction Action
		{
			get { return (MIDIAction)GetValue(ActionProperty); }
			set { SetValue(ActionProperty, value); }
		}

		private int NoteNumber
		{
			get { return (int)GetValue(NoteNumberProperty); }
			set { SetValue(NoteNumberProperty, value); }
		}

		private Pitch PitchValue
		{
			get { return (Pitch)GetValue(PitchValueProperty); }
			set { SetValue(PitchValueProperty, value); }
		}
	
		public MIDIActionMap MIDIMap
		{
			get { return (MIDIActionMap)GetValue(MIDIMapProperty); }
			set { SetValue(MIDIMapProperty, value); }
		}
	
		public IRelayCommand<KeyValuePair<MIDIAction,int>> AssignNoteNumberCommand
		{
			get { return (IRelayCommand<KeyValuePair<MIDIAction,int>>)GetValue(AssignNoteNumberCommandProperty); }
			set { SetValue(AssignNoteNumberCommandProperty, value); }
		}
	
		#endregion
	
		#region Constructor
	
		public MIDIActionItem()
		{
			InitializeComponent();
		}
	
		#endregion
	
		#region Private Methods

		private void OnNoteNumberChanged(int newValue)
		{
			// This also fires when UpdateNoteNumber loads a different note from the map, so the
			// map's own value is sent back through the command.
			AssignNoteNumberCommand?.Invoke(new KeyValuePair<MIDIAction, int>(Action, newValue));
		}

		private void OnMIDIMapChangd(MIDIActionMap oldMap, MIDIActionMap newMap)
		{
			if (oldMap != null) {
				// Unsubscribing stops the replaced map's collection changes from updating this
				// item and drops that map's reference to this control.
				oldMap.CollectionChanged -= Map_CollectionChanged;
			}
			if (newMap != null) {
				newMap.CollectionChanged += Map_CollectionChanged;
			}

			UpdateNoteNumber();
		}

		private void Map_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			UpdateNoteNumber();
		}

		private void UpdateNoteNumber()
		{
			// When there is no map, NoteNumber and PitchValue keep their previous values.
			if (MIDIMap != null) {
				// SetCurrentValue leaves any binding on the property in place, whereas SetValue
				// would replace it.
				SetCurrentValue(NoteNumberProperty, MIDIMap[Action]);
				// NoteNumber is read after the line above, so the Pitch is built from the note
				// just loaded.
				SetCurrentValue(PitchValueProperty, new Pitch(NoteNumber, -2));
			}
		}
    #endregion
	}

}
