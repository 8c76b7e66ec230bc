using System.Linq;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Text;
using Pro.UI.Components;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.DependencyInjection;
using Range = Pro.Text.Range;

namespace ProPresenter.UI.ViewModels;

/// <summary>
/// One slide's text in the reflow editor: the slide's text document and the text box's selection,
/// and the formatting shortcuts that act on the selected text.
/// </summary>
public class ReflowTextVM : NotifyPropertyChangedBase
{
	private const double FontSizeStep = 1;

	private ArrangedCue? _slide;
	private Range[] _selectionRanges = [];

	public ReflowTextVM(IProPresenterDOFactoryProvider factoriesProvider)
	{
		BoldCommand = new RelayCommand(() => ToggleFont(f => f.IsBold, FontHelper.ToggleBold), CanFormat);
		ItalicCommand = new RelayCommand(() => ToggleFont(f => f.IsItalic, FontHelper.ToggleItalic), CanFormat);
		UnderlineCommand = new RelayCommand(() => Toggle(s => s.Underline, (s, v) => s.Underline = v), CanFormat);
		StrikethroughCommand = new RelayCommand(() => Toggle(s => s.Strikethrough, (s, v) => s.Strikethrough = v), CanFormat);
		IncreaseFontSizeCommand = new RelayCommand(() => Apply(s => s.CharacterSize += FontSizeStep), CanFormat);
		DecreaseFontSizeCommand = new RelayCommand(() => Apply(s => s.CharacterSize -= FontSizeStep), CanFormat);
	}

	public ArrangedCue? Slide
	{
		get => _slide;
		set => SetValue(ref _slide, value, additionalPropertyNames: [nameof(Document)]);
	}

	/// <summary>
	/// The slide's text; null for a slide without text.
	/// </summary>
	public TextDocument? Document => Slide?.Source.SlideAction?.Slide?.Text;

	public Range[] SelectionRanges
	{
		get => _selectionRanges;
		set => SetValue(ref _selectionRanges, value ?? []);
	}

	public ICommand BoldCommand { get; }
	public ICommand ItalicCommand { get; }
	public ICommand UnderlineCommand { get; }
	public ICommand StrikethroughCommand { get; }
	public ICommand IncreaseFontSizeCommand { get; }
	public ICommand DecreaseFontSizeCommand { get; }

	/// <summary>
	/// Formatting needs a document and selected text; a bare caret changes nothing.
	/// </summary>
	private bool CanFormat() => Document is not null && SelectionRanges.ContainsSelection();

	private void Apply(Action<RunSettings> change)
		=> Document?.IterateRuns(SelectionRanges, splitRuns: true, r => change(r.Settings));

	/// <summary>
	/// The first selected run decides: when it has the style, the style is taken off every selected
	/// run, otherwise every selected run gets it.
	/// </summary>
	private void Toggle(Func<RunSettings, bool> get, Action<RunSettings, bool> set)
	{
		if (FirstSelectedRun() is not { } first)
			return;
		var value = !get(first);
		Apply(s => set(s, value));
	}

	private void ToggleFont(Func<FontInfo, bool> get, Func<FontInfo, FontInfo> toggle)
	{
		if (FirstSelectedRun() is not { } first)
			return;
		var value = !get(first.Font);
		Apply(s =>
		{
			if (get(s.Font) != value)
				s.Font = toggle(s.Font);
		});
	}

	private RunSettings? FirstSelectedRun()
	{
		RunSettings? first = null;
		Document?.IterateRuns(SelectionRanges.Where(r => r.IsSelection).OrderBy(r => r.Start).Take(1).ToArray(), splitRuns: false, r => first ??= r.Settings);
		return first;
	}
}
