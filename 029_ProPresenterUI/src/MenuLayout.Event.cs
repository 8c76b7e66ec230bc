/*
 * Connects a menu control to its view model, to a stage screen layout map and to analytics events.
 * Dependency properties hold the state that the XAML binds to, and some of them are private. When
 * the DataContext changes, the PropertyChanged subscription moves to the new view model. Changes
 * to the editor targets then update EditorCommandTarget and rebind the four text-style properties
 * to the current TextInspector. Setting ScreenLayoutMap moves the DataModified subscription to the
 * new map and copies its entries into StageScreenToLayoutMap. Click handlers publish menu-sourced
 * analytics events or run the stage cue command.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Pro.UI.Components;
using Pro.UI.Utility;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.UI.SlideEditor.Inspectors;
using ProPresenter.UI.Stage;
using ProPresenter.UI.ViewModels;
using T = Pro.UI.Utility.CommandTargets;

namespace ProPresenter.UI;
public partial class MenuLayout
{
	#region Properties

	/// <summary>
	/// Registers OnScreenMapChanged, so each new map value moves the DataModified subscription and
	/// rebuilds the stage menu entries.
	/// </summary>
	public static readonly DependencyProperty ScreenLayoutMapProperty =
		DependencyProperty.Register(
			name: nameof(ScreenLayoutMap),
			propertyType: typeof(StageScreenLayoutMap),
			ownerType: typeof(MenuLayout), new FrameworkPropertyMetadata(OnScreenMapChanged));
	public StageScreenLayoutMap ScreenLayoutMap
	{
		get => (StageScreenLayoutMap)GetValue(dp: ScreenLayoutMapProperty);
		set => SetValue(dp: ScreenLayoutMapProperty, value: value);
	}

	/// <summary>
	/// Throws InvalidOperationException when the DataContext is not an IMenuLayoutVM, so call it
	/// only after a view model is attached.
	/// </summary>
	private IMenuLayoutVM MenuLayoutVM => DataContext as IMenuLayoutVM ?? throw new InvalidOperationException();

	public static readonly DependencyProperty ShowHoWProperty =
		DependencyProperty.Register(
			name: nameof(ShowHoW),
			propertyType: typeof(bool),
			ownerType: typeof(MenuLayout));
	public bool ShowHoW
	{
		get => (bool)GetValue(dp: ShowHoWProperty);
		set => SetValue(dp: ShowHoWProperty, value: value);
	}

	/// <summary>
	/// Private and set only from code when the view model reports a new editor target. It holds the
	/// resolved target, not the raw view model value.
	/// </summary>
	private static readonly DependencyProperty EditorCommandTargetProperty =
		DependencyProperty.Register(nameof(EditorCommandTarget), typeof(object), typeof(MenuLayout));
	private object EditorCommandTarget
	{
		get => GetValue(dp: EditorCommandTargetProperty);
		set => SetValue(dp: EditorCommandTargetProperty, value: value);
	}

	/// <summary>
	/// This and the next three private properties are bound in code to the matching TextInspector
	/// properties, so the XAML can read their current values.
	/// </summary>
	private static readonly DependencyProperty CapitalizationTypeProperty =
		DependencyProperty.Register(
			name: nameof(CapitalizationType),
			propertyType: typeof(Pro.Text.CapitalizationType),
			ownerType: typeof(MenuLayout));
	private Pro.Text.CapitalizationType CapitalizationType
	{
		get => (Pro.Text.CapitalizationType)GetValue(dp: CapitalizationTypeProperty);
		set => SetValue(dp: CapitalizationTypeProperty, value: value);
	}

	private static readonly DependencyProperty LigaturesEnabledProperty =
		DependencyProperty.Register(
			name: nameof(LigaturesEnabled),
			propertyType: typeof(bool),
			ownerType: typeof(MenuLayout));
	private bool LigaturesEnabled
	{
		get => (bool)GetValue(dp: LigaturesEnabledProperty);
		set => SetValue(dp: LigaturesEnabledProperty, value: value);
	}

	private static readonly DependencyProperty ParagraphAlignmentProperty =
		DependencyProperty.Register(
			name: nameof(ParagraphAlignment),
			propertyType: typeof(Pro.Text.ParagraphAlignment),
			ownerType: typeof(MenuLayout));
	private Pro.Text.ParagraphAlignment ParagraphAlignment
	{
		get => (Pro.Text.ParagraphAlignment)GetValue(dp: ParagraphAlignmentProperty);
		set => SetValue(dp: ParagraphAlignmentProperty, value: value);
	}

	private static readonly DependencyProperty DocumentAlignmentProperty =
		DependencyProperty.Register(
			name: nameof(DocumentAlignment),
			propertyType: typeof(Pro.Text.DocumentAlignment),
			ownerType: typeof(MenuLayout));
	private Pro.Text.DocumentAlignment DocumentAlignment
	{
		get => (Pro.Text.DocumentAlignment)GetValue(dp: DocumentAlignmentProperty);
		set => SetValue(dp: DocumentAlignmentProperty, value: value);
	}

	/// <summary>
	/// A copied array of the screen-to-cue pairs, rebuilt by UpdateStageScreenMenuItems. It is null
	/// while ScreenLayoutMap is null.
	/// </summary>
	public static readonly DependencyProperty StageScreenToLayoutMapProperty =
		DependencyProperty.Register(nameof(StageScreenToLayoutMap), typeof(IEnumerable<KeyValuePair<ScreenArrangementBase, DO.Cues.SlideCue>>), typeof(MenuLayout));
	public IEnumerable<KeyValuePair<ScreenArrangementBase, DO.Cues.SlideCue>>? StageScreenToLayoutMap
	{
		get => (IEnumerable<KeyValuePair<ScreenArrangementBase, DO.Cues.SlideCue>>)GetValue(StageScreenToLayoutMapProperty);
		set => SetValue(StageScreenToLayoutMapProperty, value);
	}

	public static readonly DependencyProperty SetStageCueCommandProperty =
		DependencyProperty.Register(nameof(SetStageCueCommand), typeof(ICommand<StageCueAssignmentParameter>), typeof(MenuLayout));
	public ICommand<StageCueAssignmentParameter>? SetStageCueCommand
	{
		get => (ICommand<StageCueAssignmentParameter>)GetValue(SetStageCueCommandProperty);
		set => SetValue(SetStageCueCommandProperty, value);
	}

	public static readonly DependencyProperty MakeSelectedLookLiveCommandProperty =
	DependencyProperty.Register(nameof(MakeSelectedLookLiveCommand), typeof(System.Windows.Input.ICommand), typeof(MenuLayout));
	public System.Windows.Input.ICommand? MakeSelectedLookLiveCommand
	{
		get => (System.Windows.Input.ICommand)GetValue(MakeSelectedLookLiveCommandProperty);
		set => SetValue(MakeSelectedLookLiveCommandProperty, value);
	}
	#endregion

	/// <summary>
	/// Forwards the old and new values to the instance. The "as" casts turn a caller that is not a
	/// MenuLayout into a no-op.
	/// </summary>
	private static void OnScreenMapChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
	{
		(callerObject as MenuLayout)?.ScreenMapChanged(e.OldValue as StageScreenLayoutMap, e.NewValue as StageScreenLayoutMap);
	}

	public MenuLayout()
	{
		InitializeComponent();
		// Attached once per instance. The handler keeps only the current view model subscribed.
		DataContextChanged += MenuLayout_DataContextChanged;
	}

	private void MenuLayout_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
	{
		if(e.OldValue is IMenuLayoutVM oldVM)
		{
			// Detaches from the old view model so it no longer updates this control.
			oldVM.PropertyChanged -= MenuLayoutVM_PropertyChanged;
		}

		if(e.NewValue is IMenuLayoutVM newVM)
		{
			newVM.PropertyChanged += MenuLayoutVM_PropertyChanged;
		}
	}

	private void MenuLayoutVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		if(e.PropertyName == nameof(IMenuLayoutVM.EditorCommandTarget))
		{
			// SetCurrentValue changes the value without removing any binding placed on the
			// property.
			SetCurrentValue(EditorCommandTargetProperty, T.FindTarget(MenuLayoutVM.EditorCommandTarget));
		}

		if(e.PropertyName == nameof(IMenuLayoutVM.EditorTextCommandTarget))
		{
			// If the resolved target is not a TextInspector, target is null, but the four bindings
			// below are still replaced.
			var target = T.FindTarget(MenuLayoutVM.EditorTextCommandTarget) as TextInspector;
			// Each SetBinding replaces the earlier binding, so the properties follow the newest
			// inspector and not an old one.
			SetBinding(LigaturesEnabledProperty, new System.Windows.Data.Binding(nameof(TextInspector.LigaturesEnabled)) { Source = target });
			SetBinding(CapitalizationTypeProperty, new System.Windows.Data.Binding(nameof(TextInspector.Capitalization)) { Source = target });
			SetBinding(ParagraphAlignmentProperty, new System.Windows.Data.Binding(nameof(TextInspector.ParagraphAlignment)) { Source = target });
			SetBinding(DocumentAlignmentProperty, new System.Windows.Data.Binding(nameof(TextInspector.DocumentAlignment)) { Source = target });
		}
	}

	private void SelectStageDisplayCueClick(object sender, RoutedEventArgs e)
	{
		// The menu item's DataContext is the slide cue, and its CommandParameter is the screen
		// arrangement the cue is assigned to.
		var slide = ((sender as MenuItem)?.DataContext as DO.Cues.SlideCue);
		var selection = new StageCueAssignmentParameter(((sender as MenuItem)?.CommandParameter as ScreenArrangementBase)!, slide!);
		// Does nothing when no command is bound.
		SetStageCueCommand?.Invoke(selection);
	}

	private void ScreenMapChanged(StageScreenLayoutMap? oldMap, StageScreenLayoutMap? newMap)
	{
		if(oldMap != null)
		{
			// Unsubscribes from the old map so that its edits stop rebuilding this menu.
			oldMap.DataModified -= UpdateStageScreenMenuItems;
		}

		if(newMap != null)
		{
			newMap.DataModified += UpdateStageScreenMenuItems;
		}

		// Runs at once so the menu reflects the new map before any DataModified event. With a null
		// map it clears the entries.
		UpdateStageScreenMenuItems();
	}

	private void UpdateStageScreenMenuItems()
	{
		// ToArray makes a new array each time. The property value is then a new reference, so
		// bound menu items refresh even when the map object is the same.
		StageScreenToLayoutMap = ScreenLayoutMap?.ToArray();
	}

	private void OnOpenQuickSearchClick(object sender, RoutedEventArgs e)
	{
		// This handler and the three below only record that the action came from the menu, and
		// each passes its own source value.
		QuickSearchShownEvent.Publish(QuickSearchShownSource.Menu);
	}

	private void OnNewLibraryClick(object sender, RoutedEventArgs e)
	{
		LibraryCreateEvent.Publish(LibraryCreateSource.Menu);
	}

	private void OnNewGeneralPlaylistClick(object sender, RoutedEventArgs e)
	{
		// Passes PlaylistCreateType.Normal, so a playlist created from this menu item is logged as
		// a normal playlist.
		PlaylistCreateEvent.Publish(PlaylistCreateSource.Menu, PlaylistCreateType.Normal);
	}

	private void OnNewPresentationClick(object sender, RoutedEventArgs e)
	{
		PresentationCreateEvent.Publish(PresentationCreateSource.Menu);
	}
}
