/*
 * Lists keyboard-bound commands with filters, and sets, clears or resets one command's gesture, as
 * automation operations. Register binds each operation name to a lambda. Listing flattens the
 * command group tree through ShortcutEntries and filters the result. UpdateShortcut resolves
 * exactly one command, works out the target gesture, validates it, checks for conflicts and
 * honours dry runs before it changes anything. It then applies the change through
 * AutomationChanges and commits an undo step. ParseAutomationShortcut turns text such as
 * "Ctrl+Shift+K" or "⌘⇧K" into a gesture.
 */
using System.Windows.Input;
using Pro.Common.Components.Reversibility;
using Pro.DO.Label;
using Pro.UI.InputActions;
using ProPresenter.Controller.Automation;
using ProPresenter.DO;
using ProPresenter.DO.InputActionMap;

namespace ProPresenter.Automation;

public sealed class ShortcutOperations(AutomationChanges changes, IProPresenterResourceService resources, IInputActions commands) : IAutomationOperations
{
	internal sealed record ShortcutListRequest(string? Query = null, string? Category = null, bool? Customized = null, bool? Conflicts = null, bool? Assigned = null, int? Limit = null);
	internal sealed record ShortcutUpdateRequest(string? Command = null, string? Shortcut = null);
	internal sealed record ShortcutKeyFields(string? Keys, string? Symbols);
	internal sealed record ShortcutCommandDescription(string Id, string Name, string Section, string Category, ShortcutKeyFields? Shortcut, ShortcutKeyFields? Default, bool Customized, string[] Conflicts, bool Alternate);
	internal sealed record ShortcutListResult(ShortcutCommandDescription[] Commands, int Total, bool Truncated);
	internal sealed record ShortcutConflictDetails(ShortcutCommandDescription[] Commands);
	internal sealed record ShortcutUnchangedResult(ShortcutCommandDescription Command, bool Changed);
	internal sealed record ShortcutUpdatePreview(ShortcutCommandDescription Command, ShortcutKeyFields? Shortcut);
	internal sealed record ShortcutUpdatedResult(ShortcutCommandDescription Command, ShortcutCommandDescription Previous, bool Changed);
	/// <summary>
	/// Pairs a command with the " &gt; "-joined labels of the groups that contain it.
	/// </summary>
	private sealed record ShortcutEntry(InputAction Command, string Section);

	private readonly IInputActions _commands = commands;
	private readonly AutomationChanges _changes = changes;
	private readonly IProPresenterResourceService _resources = resources;

	public void Register(AutomationOperationRegistry registry)
	{
		registry.Add("shortcuts.list", (ShortcutListRequest args, AutomationNativeContext _) =>
		{
			// Each filter that is null is skipped. The query matches the label or the section
			// path, ignoring case, while the category must equal one of the strings from
			// ShortcutCategory exactly.
			var normalizedQuery = AutomationArguments.OptionalText(args.Query);
			var normalizedCategory = AutomationArguments.OptionalText(args.Category);
			var matches = ShortcutEntries(_commands).Where(entry =>
				(normalizedQuery is null || (entry.Command.Label ?? "").Contains(normalizedQuery, StringComparison.OrdinalIgnoreCase) || entry.Section.Contains(normalizedQuery, StringComparison.OrdinalIgnoreCase))
				&& (normalizedCategory is null || ShortcutCategory(entry.Command) == normalizedCategory)
				&& (args.Customized is null || entry.Command.IsCustomized == args.Customized.Value)
				&& (args.Conflicts is null || entry.Command.HasConflicts == args.Conflicts.Value)
				&& (args.Assigned is null || (entry.Command.KeyboardGesture is not null) == args.Assigned.Value)).ToArray();
			// Limit defaults to 200 and is clamped to 1..2000, so 0 becomes 1 and 5000 becomes
			// 2000. Total still counts every match, and Truncated is set when some matches were
			// dropped.
			var limit = Math.Clamp(args.Limit ?? 200, 1, 2_000);
			return new ShortcutListResult([.. matches.Take(limit).Select(ShortcutDescription)], matches.Length, matches.Length > limit);
		});
		registry.AddResult("shortcuts.set", (ShortcutUpdateRequest args, AutomationNativeContext context) => UpdateShortcut(_commands, args, context, "set"));
		registry.AddResult("shortcuts.clear", (ShortcutUpdateRequest args, AutomationNativeContext context) => UpdateShortcut(_commands, args, context, "clear"));
		registry.AddResult("shortcuts.reset", (ShortcutUpdateRequest args, AutomationNativeContext context) => UpdateShortcut(_commands, args, context, "reset"));
	}

	private AutomationResult UpdateShortcut(IInputActions commands, ShortcutUpdateRequest args, AutomationNativeContext context, string kind)
	{
		// Materialized because the entries are enumerated for id lookup, label lookup and the
		// conflict scan.
		IList<ShortcutEntry> entries = [.. ShortcutEntries(commands)];
		var identifier = AutomationArguments.RequireText(args.Command, "command");
		// Ids are tried first, and labels are only a fallback when no id matches.
		ShortcutEntry[] matches = [.. entries.Where(entry => string.Equals(ShortcutId(entry.Command), identifier, StringComparison.OrdinalIgnoreCase))];
		if (matches.Length == 0) matches = [.. entries.Where(entry => string.Equals(entry.Command.Label, identifier, StringComparison.OrdinalIgnoreCase))];
		// No match reports not_found. Several matches, for example two commands sharing a label,
		// report invalid_arguments.
		if (matches.Length != 1) throw new AutomationException(matches.Length == 0 ? "not_found" : "invalid_arguments", "Use one unambiguous command id from shortcuts.list.");

		var (action, _) = matches[0];
		// Any kind other than set or reset yields a null gesture, which clears the shortcut.
		VirtualKeyGesture? gesture = kind switch
		{
			"set" => ParseAutomationShortcut(AutomationArguments.RequireText(args.Shortcut, "shortcut")),
			"reset" => action.DefaultKeyboardGesture,
			_ => null
		};
		var description = ShortcutDescription(matches[0]);
		// This check runs before validation, so clearing an empty shortcut or resetting one
		// already at its default returns Changed false without an undo step.
		if (gesture == action.KeyboardGesture) return AutomationResult.Success(AutomationPayload.Of(new ShortcutUnchangedResult(description, false)));
		// The action itself decides which gestures it accepts. The error text differs for group
		// label commands.
		if (!action.IsGestureAllowed(gesture)) throw new AutomationException("invalid_arguments", action is GroupLabelInputAction ? "Group shortcuts must be one unmodified letter A to Z." : "This command requires a valid Windows shortcut, usually with Ctrl or Alt.");

		// Every other entry is asked whether the new gesture would collide with it, and any hits
		// are returned as descriptions in the error payload.
		ShortcutEntry[] conflicts = [.. entries.Where(other => action.WouldConflictWith(other.Command, gesture))];
		if (conflicts.Length > 0) throw new AutomationException("conflict", "This shortcut is already assigned where both commands are available; clear the other shortcut first.", AutomationPayload.Of(new ShortcutConflictDetails([.. conflicts.Select(ShortcutDescription)])));
		// A dry run returns the preview only after every validation and conflict check has passed,
		// and it mutates nothing.
		if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new ShortcutUpdatePreview(description, ShortcutFields(gesture)))));

		// Group label shortcuts are undone on the group labels' stack, while all other commands
		// use the input actions' stack.
		UndoStack stack = action is GroupLabelInputAction ? _resources.GroupLabels.UndoStack : commands.UndoStack;
		// For a group label command the target is the matching group label object, falling back to
		// the action when no label has that ID.
		object? target = action switch
		{
			GroupLabelInputAction group => _resources.GroupLabels.FirstOrDefault(item => group.GroupLabelId is not null && item.ID == group.GroupLabelId.ID) ?? (object)action,
			_ => action
		};
		// Captured before the change so the undo callback can restore it.
		var old = action.KeyboardGesture;
		_changes.Change(stack, context, () =>
		{
			action.KeyboardGesture = gesture;
			stack.Commit(new CallbackStep(() => action.KeyboardGesture = old, () => action.KeyboardGesture = gesture, action, target));
		});
		// The first description is rebuilt after the change, and Previous is the snapshot taken
		// before it.
		return AutomationResult.Success(AutomationPayload.Of(new ShortcutUpdatedResult(ShortcutDescription(matches[0]), description, true)));
	}

	/// <summary>
	/// Walks the groups depth-first, yielding a group's own commands before those of its children.
	/// A top-level group's path is just its label, and a child's path looks like "Parent &gt;
	/// Child".
	/// </summary>
	private static IEnumerable<ShortcutEntry> ShortcutEntries(IEnumerable<InputActionGroupBase> groups, string section = "")
	{
		foreach (var group in groups)
		{
			var path = section.Length == 0 ? group.Label : section + " > " + group.Label;
			foreach (var command in group) yield return new ShortcutEntry(command, path);
			if (group.Children is not null) foreach (var child in ShortcutEntries(group.Children, path)) yield return child;
		}
	}

	private static string ShortcutCategory(InputAction action) => action.Type switch
	{
		InputActionType.Macro => "macro",
		InputActionType.Prop => "prop",
		InputActionType.GroupLabel => "group",
		InputActionType.ClearGroup => "clear_group",
		_ => "menu"
	};

	/// <summary>
	/// The id is the category, a colon, and then the linked object's ID. Menu commands, or commands
	/// with no linked ID, use Identifier instead, giving for example "menu:" followed by the
	/// identifier.
	/// </summary>
	public static string ShortcutId(InputAction action) => ShortcutCategory(action) + ":" + ((action switch
	{
		MacroInputAction macro => macro.MacroId?.ID,
		PropInputAction prop => prop.PropId?.ID,
		GroupLabelInputAction group => group.GroupLabelId?.ID,
		ClearGroupInputAction clear => clear.ClearGroupId?.ID,
		_ => null
	})?.ToString() ?? action.Identifier);

	private static ShortcutCommandDescription ShortcutDescription(ShortcutEntry entry) => new(ShortcutId(entry.Command), entry.Command.Label, entry.Section, ShortcutCategory(entry.Command), ShortcutFields(entry.Command.KeyboardGesture), ShortcutFields(entry.Command.DefaultKeyboardGesture), entry.Command.IsCustomized, [.. entry.Command.Conflicts.Select(ShortcutId)], false);
	/// <summary>
	/// Keys and Symbols are both filled from the gesture's text.
	/// </summary>
	private static ShortcutKeyFields? ShortcutFields(VirtualKeyGesture? gesture) => gesture is null ? null : new(gesture.GestureText, gesture.GestureText);

	public static VirtualKeyGesture ParseAutomationShortcut(string text)
	{
		// "Ctrl++" splits into "Ctrl", "" and "". Two trailing empty parts mean the key itself is
		// "+", and only "Ctrl" is left as a modifier.
		var parts = text.Split('+').Select(part => part.Trim()).ToArray();
		var emptyPlus = parts.Length >= 2 && parts[^1].Length == 0 && parts[^2].Length == 0;
		var symbols = emptyPlus ? "+" : parts[^1];
		var modifiers = ModifierKeys.None;
		var modifierTexts = new List<string>();
		foreach (var part in parts.Take(parts.Length - (emptyPlus ? 2 : 1)))
		{
			// A part that is not a modifier name but is longer than one character is split into
			// single characters, so "⌘⇧" becomes "⌘" and "⇧". Any other text split this way fails
			// below as an unknown modifier.
			if (ShortcutModifier(part) is null && part.Length > 1) modifierTexts.AddRange(part.Select(symbol => symbol.ToString()));
			else modifierTexts.Add(part);
		}
		// Modifier glyphs at the front of the key part are moved into the modifier list, so "⌘⇧K"
		// leaves key "K". A lone glyph stays as the key.
		while (symbols.Length > 1 && IsModifierSymbol(symbols[0])) { modifierTexts.Add(symbols[0].ToString()); symbols = symbols[1..]; }
		foreach (var part in modifierTexts)
		{
			var modifier = ShortcutModifier(part) ?? throw new AutomationException("invalid_arguments", $"Unknown shortcut modifier {part}.");
			// Cmd and Ctrl both map to Control, so "Cmd+Ctrl+K" is rejected as a repeated
			// modifier.
			if (modifiers.HasFlag(modifier)) throw new AutomationException("invalid_arguments", $"The modifier {part} occurs twice; on Windows Cmd and Ctrl are the same key.");
			modifiers |= modifier;
		}

		// Maps a few alternative key names onto the names the key lookup uses.
		symbols = symbols.ToLowerInvariant() switch
		{
			"return" => "Enter", "forwarddelete" => "Delete", "esc" => "Escape",
			_ => symbols
		};
		// Keys are scanned in enum order and the first match wins. Display text or serialized
		// value is compared ignoring case.
		foreach (var value in Enum.GetValues<VirtualKey>().Where(value => value != VirtualKey.None))
		{
			var data = value.GetData();
			if (string.Equals(data.DisplayText, symbols, StringComparison.OrdinalIgnoreCase) || string.Equals(data.SerializedValue, symbols, StringComparison.OrdinalIgnoreCase))
				return VirtualKeyGesture.CreateKeyGesture(value, modifiers) ?? throw new AutomationException("invalid_arguments", "The shortcut has no key.");
			// A symbol that equals a key's shifted display text, compared case-sensitively,
			// selects that key with Shift added.
			if (data.IsShiftImplied && string.Equals(data.ShiftedDisplayText, symbols, StringComparison.Ordinal))
				return VirtualKeyGesture.CreateKeyGesture(value, modifiers | ModifierKeys.Shift) ?? throw new AutomationException("invalid_arguments", "The shortcut has no key.");
		}
		// Reached only when no key name matched.
		throw new AutomationException("invalid_arguments", $"Windows does not support the shortcut key {symbols}; function keys are F1 through F24.");
	}

	private static bool IsModifierSymbol(char symbol) => symbol is '⇧' or '⌃' or '⌘' or '⌥';

	/// <summary>
	/// Windows and Fn names throw not_supported rather than returning null, so they never fall
	/// through to the unknown-modifier error.
	/// </summary>
	private static ModifierKeys? ShortcutModifier(string part) => part.ToLowerInvariant() switch
	{
		"ctrl" or "control" or "command" or "cmd" or "⌃" or "⌘" => ModifierKeys.Control,
		"alt" or "opt" or "option" or "⌥" => ModifierKeys.Alt,
		"shift" or "⇧" => ModifierKeys.Shift,
		"windows" or "win" or "fn" or "function" => throw new AutomationException("not_supported", "Windows key mappings support Ctrl, Alt, and Shift; Fn and Windows-key gestures cannot be stored."),
		_ => null
	};
}
