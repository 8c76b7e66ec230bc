/*
 * Builds the text inspector's controls in code rather than markup and links them to an
 * ITextInspectorVM data context. Each field reads the view model's active settings through one-way
 * bindings and writes only by running the view model's apply commands. So a field's display
 * changes when the view model reports new settings, not when the user edits it. The constructor
 * registers the inspector as a command target whenever a view model arrives. ApplyRun wraps each
 * run change with its undo type.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Pro.Text;
using Pro.Text.Reversibility;
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels.Editor;

namespace ProPresenter.UI.SlideEditor.Inspectors;

/// <summary>
/// The slide editor's text inspector: the text settings of the selected text, which the main menus bind
/// to once the inspector is registered as their text command target.
/// </summary>
public class TextInspector : UserControl
{
	public static readonly DependencyProperty LigaturesEnabledProperty = DependencyProperty.Register(nameof(LigaturesEnabled), typeof(bool), typeof(TextInspector));

	/// <summary>
	/// Mirrors ActiveRunSettings.CapitalizationType through the one-way binding set in
	/// BuildContent.
	/// </summary>
	public static readonly DependencyProperty CapitalizationProperty = DependencyProperty.Register(nameof(Capitalization), typeof(CapitalizationType), typeof(TextInspector));

	/// <summary>
	/// Set only by the alignment field's change handler, which also reads it back for display.
	/// </summary>
	public static readonly DependencyProperty ParagraphAlignmentProperty = DependencyProperty.Register(nameof(ParagraphAlignment), typeof(ParagraphAlignment), typeof(TextInspector));

	public static readonly DependencyProperty DocumentAlignmentProperty = DependencyProperty.Register(nameof(DocumentAlignment), typeof(DocumentAlignment), typeof(TextInspector));

	public TextInspector()
	{
		// The relative binding paths inside resolve against whatever DataContext is later
		// inherited or set.
		Content = BuildContent();

		// The menus find the inspector as the text command target of its view model's type.
		DataContextChanged += (_, e) =>
		{
			// Any other value, null included, leaves the last registration in place.
			if (e.NewValue is ITextInspectorVM vm)
				CommandTargets.SetRegister(this, vm.CommandTargetType);
		};
	}

	public bool LigaturesEnabled
	{
		get => (bool)GetValue(LigaturesEnabledProperty);
		set => SetValue(LigaturesEnabledProperty, value);
	}

	public CapitalizationType Capitalization
	{
		get => (CapitalizationType)GetValue(CapitalizationProperty);
		set => SetValue(CapitalizationProperty, value);
	}

	public ParagraphAlignment ParagraphAlignment
	{
		get => (ParagraphAlignment)GetValue(ParagraphAlignmentProperty);
		set => SetValue(ParagraphAlignmentProperty, value);
	}

	public DocumentAlignment DocumentAlignment
	{
		get => (DocumentAlignment)GetValue(DocumentAlignmentProperty);
		set => SetValue(DocumentAlignmentProperty, value);
	}

	/// <summary>
	/// Font, size, capitalisation, character spacing, paragraph alignment, text fill, line-fill mask
	/// and scrolling of the selected text. Each field shows the active run settings and hands a change to the view
	/// model's apply commands.
	/// </summary>
	private StackPanel BuildContent()
	{
		var font = new ComboBox { ItemsSource = SharedTypefaceLibrary.Library.AvailableTypefaces.AllFonts, DisplayMemberPath = "Info.DisplayFamilyName" };
		// The converter maps the run's font info onto an item of the font list, so the selection
		// can match it.
		font.SetBinding(Selector.SelectedItemProperty, new Binding("ActiveRunSettings.Font") { Mode = BindingMode.OneWay, Converter = new Converters.FontInfoToFontConverter() });
		font.SelectionChanged += (_, _) =>
		{
			// The one-way binding also changes SelectedItem when the text selection moves. The
			// focus check keeps those changes from being applied back to the text as edits with
			// undo entries.
			if (font.IsKeyboardFocusWithin && font.SelectedItem is Font f)
				ApplyRun((r, _, _) => r.Font = f.Info, UndoActionTypes.Font);
		};

		var size = new TextBox();
		size.SetBinding(TextBox.TextProperty, new Binding("ActiveRunSettings.CharacterSize") { Mode = BindingMode.OneWay });
		// Commits when focus leaves, even if the value is unchanged. Text that does not parse as a
		// number in the current culture, such as "12pt", is ignored.
		size.LostFocus += (_, _) =>
		{
			if (double.TryParse(size.Text, out var value))
				ApplyRun((r, _, _) => r.CharacterSize = value, UndoActionTypes.CharacterSize);
		};

		var caps = new ComboBox { ItemsSource = Enum.GetValues<CapitalizationType>() };
		caps.SetBinding(Selector.SelectedItemProperty, new Binding("ActiveRunSettings.CapitalizationType") { Mode = BindingMode.OneWay });
		caps.SelectionChanged += (_, _) =>
		{
			if (caps.IsKeyboardFocusWithin && caps.SelectedItem is CapitalizationType c)
				ApplyRun((r, _, _) => r.CapitalizationType = c, UndoActionTypes.Capitalization);
		};
		// Bound on the inspector itself, whose DataContext is the view model.
		SetBinding(CapitalizationProperty, new Binding("ActiveRunSettings.CapitalizationType") { Mode = BindingMode.OneWay });

		var spacing = new TextBox();
		spacing.SetBinding(TextBox.TextProperty, new Binding("ActiveRunSettings.CharacterSpacing") { Mode = BindingMode.OneWay });
		spacing.LostFocus += (_, _) =>
		{
			if (double.TryParse(spacing.Text, out var value))
				ApplyRun((r, _, _) => r.CharacterSpacing = value, UndoActionTypes.CharacterSpacing);
		};

		var alignment = new ComboBox { ItemsSource = Enum.GetValues<ParagraphAlignment>() };
		alignment.SetBinding(Selector.SelectedItemProperty, new Binding(nameof(ParagraphAlignment)) { Source = this, Mode = BindingMode.OneWay });
		alignment.SelectionChanged += (_, _) =>
		{
			if (alignment.IsKeyboardFocusWithin && alignment.SelectedItem is ParagraphAlignment a && DataContext is ITextInspectorVM vm)
			{
				vm.ApplyParagraphSettingsCommand.Execute(new ParagraphSettingsCommandParameters((p, _, _) => p.Alignment = a, UndoActionTypes.ParagraphAlignment, true));
				// Stored here because the field is bound to this property rather than to the view
				// model, so the choice stays shown.
				ParagraphAlignment = a;
			}
		};

		// Has no binding, so the field shows no current fill type; a pick is sent as the enum
		// value.
		var fill = new ComboBox { ItemsSource = Enum.GetValues<TextFillType>() };
		fill.SelectionChanged += (_, _) =>
		{
			if (fill.IsKeyboardFocusWithin && fill.SelectedItem is TextFillType t && DataContext is ITextInspectorVM vm)
				vm.ChangeTextFillTypeCommand.Execute(t);
		};

		var lineFillMask = new CheckBox();
		lineFillMask.SetBinding(ToggleButton.IsCheckedProperty, new Binding("ActiveLineFillMask.IsEnabled") { Mode = BindingMode.OneWay });
		// Click fires only for user toggles, not binding updates, so no focus check is needed, and
		// IsChecked already holds the new state.
		lineFillMask.Click += (_, _) =>
		{
			var enabled = lineFillMask.IsChecked == true;
			if (DataContext is ITextInspectorVM vm)
				vm.ApplyLineFillMaskSettingsCommand.Execute(new LineFillMaskCommandParameters((m, _) => m.IsEnabled = enabled, ProPresenter.DO.UndoActionTypes.LineFillMaskEnabled, true));
		};

		var scrolling = new ScrollingText.ScrollingTextInspector();
		// The scrolling inspector takes the view model's ScrollingTextInspectorVM as its own data
		// context.
		scrolling.SetBinding(DataContextProperty, new Binding(nameof(ITextInspectorVM.ScrollingTextInspectorVM)));

		var panel = new StackPanel();
		// The order added here is the top-to-bottom order in the panel.
		foreach (var element in new UIElement[] { font, size, caps, spacing, alignment, fill, lineFillMask, scrolling })
			panel.Children.Add(element);
		return panel;
	}

	private void ApplyRun(Action<RunSettings, RangeSelectionType, TextDocument> change, UndoActionTypes undoActionType)
	{
		// Without a view model as data context, the change is dropped.
		if (DataContext is ITextInspectorVM vm)
			vm.ApplyRunSettingsCommand.Execute(new RunSettingsCommandParameters(change, undoActionType, true));
	}
}
