/*
 * Exposes test-pattern settings to automation through two registered operations: a read that
 * describes every available pattern plus the current state, and an update that takes a partial
 * request. The update resolves each field against the current state, using the stored value
 * whenever a field is omitted. It turns option values into deferred assignments and validates
 * everything before returning a dry-run preview or writing to the shared state. After writing, it
 * asks the service to apply the state and toggles the test pattern window. PatternState and
 * PatternDescription build the serializable records declared at the end, and both operations
 * return them.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Windows.Media;
using Pro.CoreApplication.Automation;
using Pro.Localization;
using Pro.Text;
using ProPresenter.Controller.Automation;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.TestPattern;
using ProPresenter.DO.TestPattern.Properties;
using ProPresenter.DO.TestPattern.State;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.Automation;

public sealed class TestPatternOperations : IAutomationOperations
{
	/// <summary>
	/// Holds the pattern list and the mutable current state; CurrentState may be null before
	/// patterns load, and both operations turn that into an "unavailable" error.
	/// </summary>
	private ITestPatternService _service;

	/// <summary>
	/// Supplies audience and stage screen arrangements, which are merged into one list to resolve
	/// screen_id and to check for enabled targets.
	/// </summary>
	private IOutputRepository _outputs;

	/// <summary>
	/// Used only to convert a color option's text into components through the "color" behavior.
	/// </summary>
	private readonly AutomationBehaviors _behaviors;

	/// <summary>
	/// Its workspace check runs before the update returns either a preview or a real change.
	/// </summary>
	private readonly AutomationChanges _changes;

	/// <summary>
	/// Gives access to the test pattern window; its open flag feeds the reported state, and the
	/// update changes its visibility.
	/// </summary>
	private readonly IMainLayoutVM _layout;

	public TestPatternOperations(AutomationBehaviors behaviors, AutomationChanges changes, IMainLayoutVM layout, ITestPatternService service, IOutputRepository outputs)
	{
		_service = service;
		_outputs = outputs;
		_behaviors = behaviors;
		_changes = changes;
		_layout = layout;
	}

	public void Register(AutomationOperationRegistry registry)
	{
		// Fails with "unavailable" instead of returning a partial result when no current state
		// exists yet.
		registry.Add("test_patterns.get", (AutomationNativeContext _) => new TestPatternsGetResult(_service.TestPatterns.Select(PatternDescription).ToArray(), PatternState(_service.CurrentState ?? throw new AutomationException("unavailable", "Test patterns have not loaded.")), _layout.TestPatternVM.IsWindowOpen));
		registry.AddResult("test_patterns.update", async delegate(TestPatternUpdateRequest args, AutomationNativeContext context)
		{
			// Every omitted field below falls back to this state, so the update only needs to send
			// what it changes.
			ITestPatternState state = _service.CurrentState ?? throw new AutomationException("unavailable", "Test patterns have not loaded.");
			string patternText = AutomationArguments.OptionalText(args.Pattern.Value);
			// Matches the pattern by ID or name; a conflict is raised only when neither the
			// request nor the state supplies a pattern.
			ITestPatternDefinition pattern = ((patternText != null) ? AutomationArguments.Find(patternText, _service.TestPatterns, "test pattern", (ITestPatternDefinition item) => item.ID, (ITestPatternDefinition item) => item.Name) : state.Pattern) ?? throw new AutomationException("conflict", "Choose a test pattern first.");
			string locationText = AutomationArguments.OptionalText(args.Location.Value);
			DisplayLocation displayLocation = ((locationText != null) ? ParsePatternLocation(locationText) : state.DisplayLocation);
			// Starts from the stored screen so that location=screen without screen_id reuses it.
			Guid specificScreen = state.SpecificScreen;
			ScreenArrangementBase[] screens = _outputs.AudienceScreenArrangementCollection.Cast<ScreenArrangementBase>().Concat(_outputs.StageScreenArrangementCollection).ToArray();
			string screenText = AutomationArguments.OptionalText(args.ScreenId.Value);
			// A screen_id implies location=screen and is rejected only if the request explicitly
			// sets another location, so {screen_id: X} alone switches to X, while {location:
			// "all", screen_id: X} fails.
			if (screenText != null)
			{
				if (args.Location.IsSpecified && displayLocation != DisplayLocation.SpecificScreen)
				{
					throw new AutomationException("invalid_arguments", "screen_id requires location=screen.");
				}
				specificScreen = AutomationArguments.Find(screenText, screens, "screen", (ScreenArrangementBase screen) => screen.ID, (ScreenArrangementBase screen) => screen.Name).ID;
				displayLocation = DisplayLocation.SpecificScreen;
			}
			// Also rejects a stored screen that no longer exists, for example location=screen with
			// no screen_id after that screen was removed.
			if (displayLocation == DisplayLocation.SpecificScreen && !((IEnumerable<ScreenArrangementBase>)screens).Any((ScreenArrangementBase screen) => screen.ID == specificScreen))
			{
				throw new AutomationException("not_found", "Choose an existing screen with screen_id.");
			}
			bool show = (args.Show.Value ?? state.ShowPattern);
			bool identify = (args.IdentifyScreens.Value ?? state.IdentifyScreens);
			// Only showing needs a target: with location=stage and every stage screen disabled,
			// show=true is a conflict but show=false passes; the default arm covers
			// SpecificScreen.
			if (show && !((IEnumerable<ScreenArrangementBase>)screens).Any((ScreenArrangementBase screen) => screen.IsEnabled && (displayLocation switch
			{
				DisplayLocation.AllScreens => true,
				DisplayLocation.AudienceScreens => screen.ScreenTargetType == ScreenTargetType.Audience,
				DisplayLocation.StageScreens => screen.ScreenTargetType == ScreenTargetType.Stage,
				_ => screen.ID == specificScreen,
			})))
			{
				throw new AutomationException("conflict", "No enabled screens are available at the requested location.");
			}
			string logoText = AutomationArguments.OptionalText(args.Logo.Value);
			// A stored logo type other than none or propresenter is kept when logo is omitted, but
			// the request can set only these two.
			LogoType logo = ((logoText == null) ? state.LogoType : ((logoText switch
			{
				"none" => LogoType.None,
				"propresenter" => LogoType.Propresenter,
				_ => throw new AutomationException("invalid_arguments", "logo must be none or propresenter."),
			})));
			List<string> warnings = new List<string>();
			// Options are validated now and applied later as actions, so one bad option aborts the
			// update before any property changes.
			List<Action> changes = new List<Action>();
			if (args.Options.Value != null)
			{
				foreach (KeyValuePair<string, AutomationRawJson> keyOption in args.Options.Value)
				{
					string name = keyOption.Key;
					AutomationRawJson value = keyOption.Value;
					// Option names match either the raw property name or its localized form.
					ITestPatternProperty property = AutomationArguments.Named(name, pattern.Properties, "test pattern option", (ITestPatternProperty item) => item.Name, (ITestPatternProperty item) => LocalizedStrings.Get(item.Name));
					changes.Add(await PatternOptionChangeAsync(property, value, warnings, context));
				}
			}
			_changes.RequireWorkspace(context);
			// Snapshot taken before any mutation; it is returned as the previous state.
			TestPatternStateDescription previous = PatternState(state);
			if (context.DryRun)
			{
				// A dry run stops here with the previous state, the request as given and any
				// warnings; nothing has been written.
				return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new TestPatternUpdatePreview(previous, args, warnings))));
			}
			// Opens the window before writing any state when either flag is on; if it cannot open,
			// the state is still untouched.
			if ((show | identify) && !_layout.TestPatternVM.SetWindowVisibility(true))
			{
				throw new AutomationException("unavailable", "The test pattern window is not ready.");
			}
			state.Pattern = pattern;
			state.DisplayLocation = displayLocation;
			state.SpecificScreen = specificScreen;
			state.LogoType = logo;
			// Option actions run after Pattern is set; the properties they touch belong to the
			// pattern resolved earlier.
			foreach (Action vm in changes)
			{
				vm();
			}
			state.IdentifyScreens = identify;
			state.ShowPattern = show;
			// The writes above stay in place if applying fails, which the error message reports.
			if (!_service.ApplyCurrentState())
			{
				throw new AutomationException("unavailable", "The test-pattern settings were saved, but Core rejected the output update.");
			}
			// The window closes only after a successful apply that leaves both flags off.
			if (!show && !identify)
			{
				_layout.TestPatternVM.SetWindowVisibility(false);
			}
			return AutomationResult.Success(AutomationPayload.Of(new TestPatternUpdateResult(PatternState(state), previous, PatternDescription(pattern), _layout.TestPatternVM.IsWindowOpen, warnings)));
		});
	}

	/// <summary>
	/// Checks a raw JSON value against the property's concrete type and range and returns the
	/// assignment as a deferred action; any mismatch falls through to the prebuilt
	/// "invalid_arguments" exception.
	/// </summary>
	private async Task<Action> PatternOptionChangeAsync(ITestPatternProperty property, AutomationRawJson value, List<string> warnings, AutomationNativeContext context)
	{
		AutomationException invalid = new AutomationException("invalid_arguments", "The value for " + LocalizedStrings.Get(property.Name) + " does not match its type or range.");
		switch (property)
		{
		case IBoolProperty boolProperty when TryReadBoolean(value, out var boolValue):
			return delegate
			{
				boolProperty.Value = boolValue;
			};
		// Rejects NaN and infinities; bounds are inclusive, so with Min 0 and Max 100, 100 passes
		// and 100.5 fails.
		case IDoubleProperty doubleProperty when TryReadDouble(value, out var number) && double.IsFinite(number) && number >= doubleProperty.Min && number <= doubleProperty.Max:
			return delegate
			{
				doubleProperty.Value = number;
			};
		// Inclusive bounds; values like 1.5 or 3000000000 already fail while being read.
		case IIntProperty intProperty when TryReadInt32(value, out var integer) && integer >= intProperty.Min && integer <= intProperty.Max:
			return delegate
			{
				intProperty.Value = integer;
			};
		// A MaxChars of zero or less means no upper limit: with MinChars 1 and MaxChars 0, ""
		// fails and any non-empty text passes.
		case IStringProperty stringProperty when TryReadString(value, out var text) && text.Length >= stringProperty.MinChars && (stringProperty.MaxChars <= 0 || text.Length <= stringProperty.MaxChars):
			return delegate
			{
				stringProperty.Value = text;
			};
		case IColorProperty colorProperty when TryReadString(value, out var colorText):
		{
			// The color is resolved now rather than inside the action, so a bad color fails before
			// anything changes.
			Color color = AutomationArguments.ComponentColor(await _behaviors.PrepareAsync<AutomationColorComponents>("color", new AutomationColorBehaviorArgs(colorText), context));
			return delegate
			{
				colorProperty.Color = color;
			};
		}
		// Blank names are rejected; unknown fonts are still accepted with a warning.
		case IFontProperty fontProperty when TryReadString(value, out var name) && !string.IsNullOrWhiteSpace(name):
		{
			FontInfo requested = ResolveAutomationFont(name, warnings);
			return delegate
			{
				fontProperty.Font = requested;
			};
		}
		// Accepts an index or a choice name, either raw or localized and compared
		// case-insensitively; with values ["a","b"], both 1 and "B" select index 1, while 2 or "c"
		// fail.
		case ISelectorProperty selectorProperty:
			string[] values = selectorProperty.Values.ToArray();
			int index;
			if (TryReadInt32(value, out var choiceIndex))
			{
				index = choiceIndex;
			}
			else if (TryReadString(value, out var choiceName))
			{
				index = Array.FindIndex(values, (string choice) => string.Equals(choice, choiceName, StringComparison.OrdinalIgnoreCase) || string.Equals(LocalizedStrings.Get(choice), choiceName, StringComparison.OrdinalIgnoreCase));
			}
			else
			{
				index = -1;
			}
			if (index >= 0 && index < values.Length)
			{
				return delegate
				{
					selectorProperty.SelectedIndex = index;
				};
			}
			// Leaves the switch for the shared invalid exception.
			break;
		}
		throw invalid;
	}

	/// <summary>
	/// Accepts only a single JSON true or false token; an empty value, another token type or the
	/// start of an array or object gives false.
	/// </summary>
	private static bool TryReadBoolean(AutomationRawJson raw, out bool value)
	{
		if (!raw.IsEmpty)
		{
			Utf8JsonReader reader = new Utf8JsonReader(raw.Utf8.Span);
			if (reader.Read() && (reader.TokenType == JsonTokenType.True || reader.TokenType == JsonTokenType.False))
			{
				value = reader.GetBoolean();
				return !reader.Read();
			}
		}
		value = false;
		return false;
	}

	/// <summary>
	/// Accepts only a single JSON number that fits a double; the caller checks finiteness and
	/// range.
	/// </summary>
	private static bool TryReadDouble(AutomationRawJson raw, out double value)
	{
		if (!raw.IsEmpty)
		{
			Utf8JsonReader reader = new Utf8JsonReader(raw.Utf8.Span);
			if (reader.Read() && reader.TokenType == JsonTokenType.Number && reader.TryGetDouble(out value) && !reader.Read())
			{
				return true;
			}
		}
		value = 0.0;
		return false;
	}

	/// <summary>
	/// Accepts only a single JSON number that TryGetInt32 can read, so fractions and numbers beyond
	/// Int32 fail; a quoted "1" is a string, not an index.
	/// </summary>
	private static bool TryReadInt32(AutomationRawJson raw, out int value)
	{
		if (!raw.IsEmpty)
		{
			Utf8JsonReader reader = new Utf8JsonReader(raw.Utf8.Span);
			if (reader.Read() && reader.TokenType == JsonTokenType.Number && reader.TryGetInt32(out value) && !reader.Read())
			{
				return true;
			}
		}
		value = 0;
		return false;
	}

	/// <summary>
	/// Accepts only a single JSON string token; on failure the out value is an empty string.
	/// </summary>
	private static bool TryReadString(AutomationRawJson raw, out string value)
	{
		if (!raw.IsEmpty)
		{
			Utf8JsonReader reader = new Utf8JsonReader(raw.Utf8.Span);
			string? text;
			if (reader.Read() && reader.TokenType == JsonTokenType.String && (text = reader.GetString()) != null && !reader.Read())
			{
				value = text;
				return true;
			}
		}
		value = string.Empty;
		return false;
	}

	/// <summary>
	/// An exact library match returns the library's own FontInfo; a fallback keeps the requested
	/// info and adds a warning, so the name is stored unchanged.
	/// </summary>
	private static FontInfo ResolveAutomationFont(string name, List<string> warnings)
	{
		FontInfo requested = new FontInfo(name, null, name);
		Font font = SharedTypefaceLibrary.Library.FindFont(requested, out var usedFallback);
		if (!usedFallback)
		{
			return font.Info;
		}
		warnings.Add("Font '" + name + "' is not installed. Its name is preserved; Windows will substitute only while rendering.");
		return requested;
	}

	/// <summary>
	/// Matching is exact and case-sensitive; these strings mirror the ones PatternState reports.
	/// </summary>
	private static DisplayLocation ParsePatternLocation(string value)
	{
		return value switch
		{
			"all" => DisplayLocation.AllScreens,
			"audience" => DisplayLocation.AudienceScreens,
			"stage" => DisplayLocation.StageScreens,
			"screen" => DisplayLocation.SpecificScreen,
			_ => throw new AutomationException("invalid_arguments", "location must be all, audience, stage or screen."),
		};
	}

	/// <summary>
	/// Showing and identifying report their flags only while the window is open, whereas
	/// identifyScreens echoes the stored flag; ShowPattern true with the window closed reports
	/// showing false.
	/// </summary>
	private TestPatternStateDescription PatternState(ITestPatternState state)
	{
		AutomationReference pattern = ((state.Pattern == null) ? null : AutomationArguments.Ref(state.Pattern.ID, state.Pattern.Name));
		bool showing = state.ShowPattern && _layout.TestPatternVM.IsWindowOpen;
		string location = state.DisplayLocation switch
		{
			DisplayLocation.AllScreens => "all",
			DisplayLocation.AudienceScreens => "audience",
			DisplayLocation.StageScreens => "stage",
			_ => "screen",
		};
		Guid guid = state.SpecificScreen;
		// The screen id is reported only for location=screen and is null otherwise.
		string screenId = ((state.DisplayLocation == DisplayLocation.SpecificScreen) ? guid.ToString() : null);
		bool identifyScreens = state.IdentifyScreens;
		bool identifying = state.IdentifyScreens && _layout.TestPatternVM.IsWindowOpen;
		string logo = state.LogoType switch
		{
			LogoType.None => "none",
			LogoType.Propresenter => "propresenter",
			_ => "custom",
		};
		return new TestPatternStateDescription(pattern, showing, location, screenId, identifyScreens, identifying, logo);
	}

	private static TestPatternDefinitionDescription PatternDescription(ITestPatternDefinition pattern)
	{
		return new TestPatternDefinitionDescription(pattern.ID.ToString(), pattern.Name, pattern.Properties.Select((ITestPatternProperty property) => PatternOptionDescription(property)).ToArray());
	}

	/// <summary>
	/// Each option becomes raw JSON, so one array can mix differently shaped records; a toggle's
	/// dependent options are described recursively with settable false.
	/// </summary>
	private static AutomationRawJson PatternOptionDescription(ITestPatternProperty property, bool settable = true)
	{
		AutomationRawJson SelectorOptionDescription(string name, bool isSettable, ISelectorProperty selector)
		{
			string[] choices = selector.Values.Select((string choice) => LocalizedStrings.Get(choice)).ToArray();
			// ElementAtOrDefault gives a null value when SelectedIndex is outside the choices;
			// both the choices and the value are localized.
			return AutomationRawJson.FromValue(new ChoiceOptionDescription(name, isSettable, "choice", choices, choices.ElementAtOrDefault(selector.SelectedIndex)));
		}
		string text = LocalizedStrings.Get(property.Name);
		return property switch
		{
			IBoolProperty boolProperty => AutomationRawJson.FromValue(new ToggleOptionDescription(text, settable, "toggle", boolProperty.Value, boolProperty.DependentProperties.Select((ITestPatternProperty dependent) => PatternOptionDescription(dependent, settable: false)).ToArray())), 
			IDoubleProperty doubleProperty => AutomationRawJson.FromValue(new NumberOptionDescription(text, settable, "number", doubleProperty.Value, doubleProperty.Min, doubleProperty.Max, doubleProperty.Units)), 
			IIntProperty intProperty => AutomationRawJson.FromValue(new IntegerOptionDescription(text, settable, "integer", intProperty.Value, intProperty.Min, intProperty.Max)), 
			IStringProperty stringProperty => AutomationRawJson.FromValue(new TextOptionDescription(text, settable, "text", stringProperty.Value)), 
			IColorProperty colorProperty => AutomationRawJson.FromValue(new TextOptionDescription(text, settable, "color", AutomationArguments.Hex(colorProperty.Color))), 
			IFontProperty fontProperty => AutomationRawJson.FromValue(new TextOptionDescription(text, settable, "font", fontProperty.Font.PSName ?? fontProperty.Font.SystemFamilyName)), 
			ISelectorProperty selector => SelectorOptionDescription(text, settable, selector), 
			_ => AutomationRawJson.FromValue(new BasicOptionDescription(text, settable)), 
		};
	}

	/// <summary>
	/// OptionalField separates an omitted field from one that was sent; WhenWritingDefault drops
	/// omitted fields when the request is echoed in a preview.
	/// </summary>
	internal sealed record TestPatternUpdateRequest(
		[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> Pattern = default,
		[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> Location = default,
		[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> ScreenId = default,
		[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<bool?> Show = default,
		[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<bool?> IdentifyScreens = default,
		[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> Logo = default,
		[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<Dictionary<string, AutomationRawJson>> Options = default);

	/// <summary>
	/// Pattern is null when no pattern is stored, and ScreenId is null unless Location is "screen".
	/// </summary>
	internal sealed record TestPatternStateDescription(AutomationReference Pattern, bool Showing, string Location, string ScreenId, bool IdentifyScreens, bool Identifying, string Logo);

	internal sealed record TestPatternDefinitionDescription(string Id, string Name, AutomationRawJson[] Options);

	internal sealed record TestPatternsGetResult(TestPatternDefinitionDescription[] Patterns, TestPatternStateDescription State, bool WindowOpen);

	internal sealed record TestPatternUpdatePreview(TestPatternStateDescription State, TestPatternUpdateRequest Changes, List<string> Warnings);

	internal sealed record TestPatternUpdateResult(TestPatternStateDescription State, TestPatternStateDescription Previous, TestPatternDefinitionDescription Pattern, bool WindowOpen, List<string> Warnings);

	/// <summary>
	/// The Type string on each option record tells clients which shape follows: toggle, number,
	/// integer, text, color, font or choice.
	/// </summary>
	internal sealed record ToggleOptionDescription(string Name, bool Settable, string Type, bool Value, AutomationRawJson[] DependentOptions);

	internal sealed record NumberOptionDescription(string Name, bool Settable, string Type, double Value, double Min, double Max, string Units);

	internal sealed record IntegerOptionDescription(string Name, bool Settable, string Type, int Value, int Min, int Max);

	internal sealed record TextOptionDescription(string Name, bool Settable, string Type, string Value);

	internal sealed record ChoiceOptionDescription(string Name, bool Settable, string Type, string[] Choices, string Value);

	internal sealed record BasicOptionDescription(string Name, bool Settable);
}
