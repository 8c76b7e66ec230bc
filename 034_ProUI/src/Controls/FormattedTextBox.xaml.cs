/*
 * Edits a TextDocument inside a WPF element: an ArrangedText lays the document out, and OnRender
 * draws it with the caret, selection and spelling indicators on top. Mouse, keyboard, IME
 * composition and clipboard handlers turn input into document edits or into calls to
 * ChangeSelection. ChangeSelection writes SelectionRanges and CaretIndex while
 * _ignoreSelectionChanges is raised, then refreshes ActiveRunSettings, the caret, and the spell
 * check when the caret reaches another word. Typed and pasted text goes through HandleInput, which
 * groups the selection deletion and the insertion into one undo commit. The composition object is
 * built on focus and torn down on lost focus or unload, and Loaded re-attaches the handlers that
 * Unloaded removes.
 */
using Pro.Common;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Nullability;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Text;
using Pro.Text.Reversibility;
using Pro.UI.Commands;
using Pro.UI.DragDropHelper;
using Pro.UI.DependencyInjection;
using Pro.UI.Utility;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using DataObject = System.Windows.DataObject;
using Logging = Pro.Common.Logging;
using Range = Pro.Text.Range;
using Strings = Pro.Common.Strings;
using TextComposition = Pro.Text.TextComposition;

namespace Pro.UI.Controls
{
    public partial class FormattedTextBox :
        FrameworkElement,
        IFormattedTextBox
    {
        #region Fields

        /// <summary>
        /// Clipboard format name for the document's own byte serialization. CopyText writes data
        /// under it, and PasteText checks it before RTF and plain text.
        /// </summary>
        private readonly string TextDocumentFormatString = typeof(TextDocument).FullName;
        /// <summary>
        /// Zoom factor handed to the caret indicator on every UpdateCaret call. AdjustCaretWidth
        /// changes it, and it starts at 1.
        /// </summary>
        private double _caretZoomFactor = 1;
        /// <summary>
        /// Baseline selection that AppendSelection joins new ranges onto. It is refreshed whenever
        /// ChangeSelection runs with reset, and a Ctrl+click stores the current selection here so
        /// the drag that follows adds to it.
        /// </summary>
        private Range[] _storedSelectionRanges = Array.Empty<Range>();
        /// <summary>
        /// Caret location in this element's coordinates, recomputed in UpdateCaret.
        /// GetCompositionPosition uses it to place the IME window.
        /// </summary>
        private Pro.Common.Mathematics.Vector2<double> _caretPosition = Pro.Common.Mathematics.Vector2<double>.Zero;
        /// <summary>
        /// Pointer position and character index of the last left press. The drag threshold is
        /// measured from the position, and selection drags run from the index; TextMenu_Opened also
        /// overwrites both with the pointer position when the menu opens.
        /// </summary>
        private Pro.Common.Mathematics.Vector2<double> _mouseDownPosition = Pro.Common.Mathematics.Vector2<double>.Zero;
        private int _mouseDownIndex = -1;
        /// <summary>
        /// Returns the background colour at a point. UpdateCaret uses it to choose a black or white
        /// caret.
        /// </summary>
        private readonly System.Func<Pro.Common.Mathematics.Vector2<double>, Color> _backlightSampler;
        /// <summary>
        /// Point where the caret is placed once, on the first Loaded event. It is then reset to
        /// default, so the zero vector means none and an exact origin is never applied.
        /// </summary>
        private Pro.Common.Mathematics.Vector2<double> _startingCaretPosition;
        /// <summary>
        /// Created lazily on focus and set back to null on lost focus and unload.
        /// SetupTextComposition refuses to replace an existing one.
        /// </summary>
        private ITextComposition? _textComposition;
        /// <summary>
        /// Layout of Document, built in the constructor. Measuring, hit testing, caret geometry and
        /// rendering all go through it.
        /// </summary>
        private ArrangedText? _arrangedText;
        /// <summary>
        /// Caret height returned by GetCaretPosition. It is added to the caret position to get the
        /// caret's bottom point.
        /// </summary>
        private double _caretHeight;
        /// <summary>
        /// Set on a left press and cleared on release. While it is set, OnMouseMove may switch
        /// _isSelectionDragActive on.
        /// </summary>
        private bool _isMouseDown;
        private bool _isSelectionDragActive;
        /// <summary>
        /// While true, UpdateActiveRunSettings returns without changing ActiveRunSettings. This
        /// stops recalculation against half-updated selection and caret values.
        /// </summary>
        private bool _ignoreSelectionChanges;
        /// <summary>
        /// Document index where IME preview text is shown. It is captured when a composition starts
        /// and moved to the caret after it completes.
        /// </summary>
        private int _compositionIndex;
        /// <summary>
        /// Character ranges reported by the spell checker. They are drawn after each render,
        /// shifted after insertions, and searched when the context menu opens.
        /// </summary>
        private readonly List<Range> _misspelledWords = new();
        /// <summary>
        /// Word list of the text at the last check. CheckSpelling only calls the spell checker when
        /// the current list differs from this one.
        /// </summary>
        private string[] _wordsSinceLastSpellCheck = Array.Empty<string>();
        /// <summary>
        /// Word range that held the caret after the last ChangeSelection. A move into a different
        /// range triggers a spell check.
        /// </summary>
        private Range _currentWord = Range.Empty;

        /// <summary>
        /// Shared theme brush passed to RenderText in the final pass over all text.
        /// </summary>
        private static readonly Brush? TextMaskBrush = Themes.Brushes.GetBrush(Themes.Brushes.SpecialTextFill);
        /// <summary>
        /// Injected services, any of which may be null. The spell checker gates spell checking, the
        /// factory rebuilds pasted documents, and the typeface library feeds the layout and RTF
        /// font mapping.
        /// </summary>
        private readonly ISpellChecker? _spellChecker;
        private readonly Pro.DO.Utility.ITextDocumentFactory? _textDocumentFactory;
        private readonly ITypefaceLibrary? _typefaceLibrary;

        #endregion


        #region Dependency Properties

        /// <summary>
        /// A change detaches DocumentChanged from the old document and attaches it to the new one.
        /// It also hands the new document to the layout, moves the caret to 0, and refreshes the
        /// settings and the spell check.
        /// </summary>
        public static readonly DependencyProperty DocumentProperty =
            DependencyProperty.Register(
                nameof(Document),
                typeof(TextDocument),
                typeof(FormattedTextBox),
                new FrameworkPropertyMetadata(OnDocumentPropertyChanged)
            );

        /// <summary>
        /// The coerce callback replaces any value that is not a Range array, null included, with an
        /// empty array. Changes are recorded on the document's undo stack while it is recording.
        /// </summary>
        public static readonly DependencyProperty SelectionRangesProperty =
            DependencyProperty.Register(
                nameof(SelectionRanges),
                typeof(Range[]),
                typeof(FormattedTextBox),
                new FrameworkPropertyMetadata(
                    OnSelectionRangesPropertyChanged,
                    (_, e) => e is Range[] ? e : Array.Empty<Range>()
                )
            );

        /// <summary>
        /// A change calls CaretIndexChanged, which records the move on the undo stack while it is
        /// recording and then refreshes ActiveRunSettings.
        /// </summary>
        public static readonly DependencyProperty CaretIndexProperty =
            DependencyProperty.Register(
                nameof(CaretIndex),
                typeof(int),
                typeof(FormattedTextBox),
                new FrameworkPropertyMetadata(
                    OnCaretIndexPropertyChanged
                    /// <see cref="FormattedTextBox.CaretIndexChanged(int, int)"/>
                )
            );

        /// <summary>
        /// Formatting applied to newly typed text. UpdateActiveRunSettings derives it from the
        /// document at the selection, or from DefaultRunSettings when the document has no text.
        /// </summary>
        public static readonly DependencyProperty ActiveRunSettingsProperty =
            DependencyProperty.Register(
                nameof(ActiveRunSettings),
                typeof(RunSettings),
                typeof(FormattedTextBox)
            );

        /// <summary>
        /// Fallback formatting. It is used only when the document is empty and this value is set.
        /// </summary>
        public static readonly DependencyProperty DefaultRunSettingsProperty =
            DependencyProperty.Register(
                nameof(DefaultRunSettings),
                typeof(RunSettings),
                typeof(FormattedTextBox)
            );

        /// <summary>
        /// When true, MeasureOverride lets the layout grow without limit in height and reports the
        /// arranged height. AffectsMeasure remeasures the element whenever the value changes.
        /// </summary>
        public static readonly DependencyProperty AutoSizeHeightProperty =
            DependencyProperty.Register(
                nameof(AutoSizeHeight),
                typeof(bool),
                typeof(FormattedTextBox),
                new FrameworkPropertyMetadata(
                    false,
                    FrameworkPropertyMetadataOptions.AffectsMeasure
                )
            );

        /// <summary>
        /// Width counterpart of AutoSizeHeight: when true, layout width is unbounded and the
        /// arranged width is reported.
        /// </summary>
        public static readonly DependencyProperty AutoSizeWidthProperty =
            DependencyProperty.Register(
                nameof(AutoSizeWidth),
                typeof(bool),
                typeof(FormattedTextBox),
                new FrameworkPropertyMetadata(
                    false,
                    FrameworkPropertyMetadataOptions.AffectsMeasure
                )
            );

        public static readonly DependencyProperty ZoomLevelProperty =
            DependencyProperty.Register(
                nameof(ZoomLevel),
                typeof(double),
                typeof(FormattedTextBox),
                new FrameworkPropertyMetadata(1.0)
            );

        /// <summary>
        /// Colour the default backlight sampler returns for every point, so it decides the caret
        /// colour when no sampler is passed in.
        /// </summary>
        public static readonly DependencyProperty BacklightProperty =
            DependencyProperty.Register(
                nameof(Backlight),
                typeof(Color),
                typeof(FormattedTextBox),
                new FrameworkPropertyMetadata(Colors.White)
            );

        /// <summary>
        /// This and the other three brush overrides are passed unchanged into every RenderText call
        /// in OnRender.
        /// </summary>
        public static readonly DependencyProperty FillBrushOverrideProperty =
            DependencyProperty.Register(
                nameof(FillBrushOverride),
                typeof(Brush),
                typeof(FormattedTextBox)
            );

        public static readonly DependencyProperty StrokeBrushOverrideProperty =
            DependencyProperty.Register(
                nameof(StrokeBrushOverride),
                typeof(Brush),
                typeof(FormattedTextBox)
            );

        public static readonly DependencyProperty UnderlineBrushOverrideProperty =
            DependencyProperty.Register(
                nameof(UnderlineBrushOverride),
                typeof(Brush),
                typeof(FormattedTextBox)
            );

        public static readonly DependencyProperty StrikeBrushOverrideProperty =
            DependencyProperty.Register(
                nameof(StrikeBrushOverride),
                typeof(Brush),
                typeof(FormattedTextBox)
            );

        /// <summary>
        /// When true, OnRender checks each run's fill, and any range with a media fill is drawn in
        /// its own pass without casting a shadow.
        /// </summary>
        public static readonly DependencyProperty RenderTextShadowProperty =
            DependencyProperty.Register(
                nameof(RenderTextShadow),
                typeof(bool),
                typeof(FormattedTextBox),
                new FrameworkPropertyMetadata(true)
            );

        public static readonly DependencyProperty RenderHighlightProperty =
            DependencyProperty.Register(
                nameof(RenderHighlight),
                typeof(bool),
                typeof(FormattedTextBox),
                new FrameworkPropertyMetadata(
                    true,
                    FrameworkPropertyMetadataOptions.AffectsRender
                )
            );

        /// <summary>
        /// Pushed into the layout whenever it changes. CreateArrangedText copies the value that is
        /// current when the layout is built.
        /// </summary>
        public static readonly DependencyProperty CanTransformProperty =
            DependencyProperty.Register(
                nameof(CanTransform),
                typeof(bool),
                typeof(FormattedTextBox),
                new FrameworkPropertyMetadata(
                    true,
                    (s, e) =>
                    {
                        if (s is FormattedTextBox textBox && textBox._arrangedText is not null
                            && e.NewValue is bool newValue)
                        {
                            textBox._arrangedText.CanTransform = newValue;
                        }
                    }
                )
            );

        /// <summary>
        /// Every change calls CheckSpelling, which returns at once while the flag is false.
        /// </summary>
        public static readonly DependencyProperty SpellCheckEnableProperty =
            DependencyProperty.Register(
                nameof(SpellCheckEnable),
                typeof(bool),
                typeof(FormattedTextBox),
                new FrameworkPropertyMetadata(
                    false,
                    (s, _) => ((FormattedTextBox)s).CheckSpelling()
                )
            );

        /// <summary>
        /// Pushed into the layout as IsMarginsIgnored whenever it changes, in the same way as
        /// CanTransform.
        /// </summary>
        public static readonly DependencyProperty IgnoreMarginsProperty =
            DependencyProperty.Register(
                nameof(IgnoreMargins),
                typeof(bool),
                typeof(FormattedTextBox),
                new FrameworkPropertyMetadata(
                    false,
                    (s, e) =>
                    {
                        if (s is FormattedTextBox textBox && textBox._arrangedText is not null
                            && e.NewValue is bool ignoreMargins)
                        {
                            textBox._arrangedText.IsMarginsIgnored = ignoreMargins;
                        }
                    }
                )
            );

        /// <summary>
        /// Suggestions for the misspelled word under the pointer. It is filled when the text menu
        /// opens and set to null when it closes.
        /// </summary>
        private static readonly DependencyProperty SpellErrorSuggestionsProperty =
            DependencyProperty.Register(
                nameof(SpellErrorSuggestions),
                typeof(IEnumerable<string>),
                typeof(FormattedTextBox)
            );

        /// <summary>
        /// Invoked by PasteText when there is no Document to paste into.
        /// </summary>
        private static readonly DependencyProperty CreateDefaultTextBoxCommandProperty =
            DependencyProperty.Register(
                nameof(CreateDefaultTextBoxCommand),
                typeof(ICommand),
                typeof(FormattedTextBox)
            );

        #endregion


        #region Public Properties

        /// <summary>
        /// Overwrite mode, toggled by the Insert key. While it is on, HandleInput deletes after the
        /// insertion as many characters as were added.
        /// </summary>
        public bool InsertMode { get; set; }

        public TextDocument? Document
        {
            get => (TextDocument?)GetValue(DocumentProperty);
            set => SetValue(DocumentProperty, value);
        }

        public Range[] SelectionRanges
        {
            // Falls back to an empty array, so callers never receive null.
            get => (Range[]?)GetValue(SelectionRangesProperty) ?? Array.Empty<Range>();
            set => SetValue(SelectionRangesProperty, value);
        }

        public int CaretIndex
        {
            get => (int)GetValue(CaretIndexProperty);
            set => SetValue(CaretIndexProperty, value);
        }

        public RunSettings? ActiveRunSettings
        {
            get => (RunSettings?)GetValue(ActiveRunSettingsProperty);
            set => SetValue(ActiveRunSettingsProperty, value);
        }

        public RunSettings? DefaultRunSettings
        {
            get => (RunSettings?)GetValue(DefaultRunSettingsProperty);
            set => SetValue(DefaultRunSettingsProperty, value);
        }

        /// <summary>
        /// True when ContainsSelection finds a non-collapsed range. Copy, cut and the selection
        /// highlight depend on it.
        /// </summary>
        public bool IsSelectionActive => SelectionRanges.ContainsSelection();

        public bool AutoSizeHeight
        {
            get => (bool)GetValue(AutoSizeHeightProperty);
            set => SetValue(AutoSizeHeightProperty, value);
        }
        public bool AutoSizeWidth
        {
            get => (bool)GetValue(AutoSizeWidthProperty);
            set => SetValue(AutoSizeWidthProperty, value);
        }


        /// <summary>
        /// Position from the most recent UpdateCaret, in this element's coordinates.
        /// </summary>
        public Pro.Common.Mathematics.Vector2<double> CaretPosition => _caretPosition;

        public double ZoomLevel
        {
            get => (double)GetValue(ZoomLevelProperty);
            set => SetValue(ZoomLevelProperty, value);
        }

        public Color Backlight
        {
            get => (Color)GetValue(BacklightProperty);
            set => SetValue(BacklightProperty, value);
        }

        public Brush? FillBrushOverride
        {
            get => (Brush?)GetValue(FillBrushOverrideProperty);
            set => SetValue(FillBrushOverrideProperty, value);
        }

        public Brush? StrokeBrushOverride
        {
            get => (Brush?)GetValue(StrokeBrushOverrideProperty);
            set => SetValue(StrokeBrushOverrideProperty, value);
        }

        public Brush? UnderlineBrushOverride
        {
            get => (Brush?)GetValue(UnderlineBrushOverrideProperty);
            set => SetValue(UnderlineBrushOverrideProperty, value);
        }

        public Brush? StrikeBrushOverride
        {
            get => (Brush?)GetValue(StrikeBrushOverrideProperty);
            set => SetValue(StrikeBrushOverrideProperty, value);
        }

        public bool RenderTextShadow
        {
            get => (bool)GetValue(RenderTextShadowProperty);
            set => SetValue(RenderTextShadowProperty, value);
        }

        public bool RenderHighlight
        {
            get => (bool)GetValue(RenderHighlightProperty);
            set => SetValue(RenderHighlightProperty, value);
        }

        public bool CanTransform
        {
            get => (bool)GetValue(CanTransformProperty);
            set => SetValue(CanTransformProperty, value);
        }
        public bool SpellCheckEnable
        {
            get => (bool)GetValue(SpellCheckEnableProperty);
            set => SetValue(SpellCheckEnableProperty, value);
        }

        private IEnumerable<string> SpellErrorSuggestions
        {
            get => (IEnumerable<string>)GetValue(SpellErrorSuggestionsProperty);
            set => SetValue(SpellErrorSuggestionsProperty, value);
        }

        public bool IgnoreMargins
        {
            get => (bool)GetValue(IgnoreMarginsProperty);
            set => SetValue(IgnoreMarginsProperty, value);
        }

        public ICommand? CreateDefaultTextBoxCommand
        {
            get => (ICommand?)GetValue(CreateDefaultTextBoxCommandProperty);
            set => SetValue(CreateDefaultTextBoxCommandProperty, value);
        }

        #endregion


        #region Events

        #region Type Definitions
        /// <summary>
        /// Tells CaretPositionChanged listeners which edge a plain arrow key ran into. HandleKey
        /// sets it only when the target index equals the current one; every other update reports
        /// Body.
        /// </summary>
        public enum CaretLocation
        {
            Body,
            Beginning,
            End,
            Top,
            Bottom
        }
        #endregion

        /// <summary>
        /// Raised on every UpdateCaret with the caret position, the location hint and the caret
        /// height.
        /// </summary>
        public event Action<Pro.Common.Mathematics.Vector2<double>, CaretLocation, double>? CaretPositionChanged;

        /// <summary>
        /// Raised after edits made through keys, text input, paste and spelling replacement.
        /// </summary>
        public event Action? TextChanged;

        /// <summary>
        /// Raised when Escape is pressed. The key does nothing else.
        /// </summary>
        public event Action? ExitRequested;

        #endregion


        #region Constructor

        /// <summary>
        /// Resolves all three services from UIServiceProvider, with no backlight sampler and no
        /// starting caret.
        /// </summary>
        public FormattedTextBox() :
            this(
                UIServiceProvider.GetService<ISpellChecker>(),
                UIServiceProvider.GetService<Pro.DO.Utility.ITextDocumentFactory>(),
                UIServiceProvider.GetService<ITypefaceLibrary>()
            )
        {
        }

        /// <summary>
        /// Takes the services directly and uses the default sampler with no starting caret.
        /// </summary>
        public FormattedTextBox(
            ISpellChecker? spellChecker,
            Pro.DO.Utility.ITextDocumentFactory? textDocumentFactory,
            ITypefaceLibrary? typefaceLibrary
        ) :
            this(
                null,
                default,
                spellChecker,
                textDocumentFactory,
                typefaceLibrary
            )
        {
        }

        /// <summary>
        /// Takes a backlight sampler and an optional starting caret point, and resolves the
        /// services from UIServiceProvider.
        /// </summary>
        public FormattedTextBox(
            Func<Pro.Common.Mathematics.Vector2<double>, Color>? backlightSampler,
            Pro.Common.Mathematics.Vector2<double> startingCaretPosition = default
        ) :
            this(
                backlightSampler,
                startingCaretPosition,
                UIServiceProvider.GetService<ISpellChecker>(),
                UIServiceProvider.GetService<Pro.DO.Utility.ITextDocumentFactory>(),
                UIServiceProvider.GetService<ITypefaceLibrary>()
            )
        {
        }

        /// <summary>
        /// All public constructors end here. The layout is created after InitializeComponent, so it
        /// picks up any Document, CanTransform or IgnoreMargins already set by then; property
        /// callbacks that ran earlier found _arrangedText null and skipped it.
        /// </summary>
        private FormattedTextBox(
            Func<Pro.Common.Mathematics.Vector2<double>, Color>? backlightSampler,
            Pro.Common.Mathematics.Vector2<double> startingCaretPosition,
            ISpellChecker? spellChecker,
            Pro.DO.Utility.ITextDocumentFactory? textDocumentFactory,
            ITypefaceLibrary? typefaceLibrary
        )
        {
            // The default sampler ignores the point and reads Backlight when it is called, so
            // later changes to Backlight take effect.
            _backlightSampler = backlightSampler ?? ((_) => Backlight);
            _startingCaretPosition = startingCaretPosition;
            _spellChecker = spellChecker;
            _textDocumentFactory = textDocumentFactory;
            _typefaceLibrary = typefaceLibrary;

            InitializeComponent();

            // The same handlers are re-attached in Loaded because Unloaded detaches them.
            LostFocus += FormattedTextBox_LostFocus;
            GotFocus += FormattedTextBox_GotFocus;
            Loaded += FormattedTextBox_Loaded;
            Unloaded += FormattedTextBox_Unloaded;

            CreateArrangedText();

            // Cut, copy and select-all need a document, and cut and copy also need a selection.
            // Paste only checks the clipboard, because PasteText can ask for a document to be
            // created. Delete goes through HandleKey like the key itself.
            CommandBindings.Add(CommonApplicationCommands.CutCommand, CutText, () => Document is not null && IsSelectionActive);
            CommandBindings.Add(CommonApplicationCommands.Copy, CopyText, () => Document is not null && IsSelectionActive);
            CommandBindings.Add(CommonApplicationCommands.Paste, PasteText, () => Clipboard.ContainsText(TextDataFormat.Rtf) || Clipboard.ContainsText(TextDataFormat.UnicodeText));
            CommandBindings.Add(CommonApplicationCommands.SelectAllCommand, SelectAll, () => Document is not null);
            CommandBindings.Add(CommonApplicationCommands.PasteAndMatchStyle, PasteAndMatchStyle, () => Clipboard.ContainsText(TextDataFormat.Rtf) || Clipboard.ContainsText(TextDataFormat.UnicodeText));
            CommandBindings.Add(CommonApplicationCommands.Delete, () => HandleKey(Key.Delete));
        }

        #endregion


        #region Method Bindings

        /// <summary>
        /// Selects from 0 to LastCharacterIndex with the caret at the end. Without a document this
        /// is the collapsed range 0..0.
        /// </summary>
        public void SelectAll()
        {
            var max = Document?.LastCharacterIndex ?? 0;
            ChangeSelection(new Range(0, max), max);
        }

        /// <summary>
        /// Collapses the selection to index 0 rather than to the current caret.
        /// </summary>
        public void DeselectAll() => ChangeSelection(0);

        public void SetCaretBeginning()
        {
            if (Document is null)
            {
                return;
            }
            ChangeSelection(0);
        }

        public void SetCaretEnd()
        {
            if (Document is null)
            {
                return;
            }
            ChangeSelection(Document.LastCharacterIndex);
        }

        /// <summary>
        /// Used when the caret enters from above: keeps the horizontal coordinate and hit-tests the
        /// top edge.
        /// </summary>
        public void SetCaretFromTop(Common.Mathematics.Vector2<double> position) =>
            SetCaret(new Common.Mathematics.Vector2<double>(position.X, 0));

        /// <summary>
        /// Used when the caret enters from below: hit-tests at ActualHeight with the same
        /// horizontal coordinate.
        /// </summary>
        public void SetCaretFromBottom(Common.Mathematics.Vector2<double> position) =>
            SetCaret(new Common.Mathematics.Vector2<double>(position.X, ActualHeight));

        /// <summary>
        /// A negative index, from a failed hit test or a missing layout, leaves the selection
        /// unchanged.
        /// </summary>
        public void SetCaret(Pro.Common.Mathematics.Vector2<double> position)
        {
            var index = _arrangedText?.FindCharacterIndex(position) ?? -1;
            if (index >= 0)
            {
                ChangeSelection(index);
            }
        }

        /// <summary>
        /// Stores the factor for later UpdateCaret calls and updates an indicator that already
        /// exists, so the change shows at once.
        /// </summary>
        public void AdjustCaretWidth(double factor)
        {
            _caretZoomFactor = factor;
            if (this.GetCaretIndicator() is { } indicator)
            {
                indicator.ZoomFactor = factor;
            }
        }

        #endregion


        #region Private Methods

        /// <summary>
        /// Attaches ArrangeInvalidated so every layout change remeasures and repaints the element.
        /// </summary>
        private void CreateArrangedText()
        {
            _arrangedText = new(_typefaceLibrary)
            {
                Document = Document,
                ClipToMaxBounds = false,
                CanTransform = CanTransform,
                IsMarginsIgnored = IgnoreMargins
            };
            _arrangedText.ArrangeInvalidated += ArrangedTextInvalidated;
        }

        /// <summary>
        /// Only one composition may be attached. Call TeardownTextComposition before replacing it,
        /// or this throws.
        /// </summary>
        private void SetupTextComposition(ITextComposition textComposition)
        {
            if (_textComposition is not null)
            {
                throw new InvalidOperationException();
            }

            _textComposition = textComposition;
            _textComposition.SetFocus();
            _textComposition.Started += OnCompositionStarted;
            _textComposition.Updated += OnCompositionUpdated;
            _textComposition.Complete += OnCompositionComplete;
        }

        /// <summary>
        /// Does nothing without an owning Window, because the composition needs the window handle
        /// and the element cannot be placed on screen without it.
        /// </summary>
        private void SetupTextComposition()
        {
            if (_textComposition is null)
            {
                var window = this.FindVisualParent<Window>();
                if (window is not null)
                {
                    SetupTextComposition(
                        new TextComposition(
                            GetCompositionPosition,
                            new WindowInteropHelper(window).EnsureHandle()
                        )
                    );
                }
            }
        }

        /// <summary>
        /// Removing each handler before adding it keeps one subscription whether or not Unloaded
        /// ran before this event.
        /// </summary>
        private void FormattedTextBox_Loaded(object sender, RoutedEventArgs e)
        {
            if (_arrangedText is not null)
            {
                _arrangedText.ArrangeInvalidated -= ArrangedTextInvalidated;
                _arrangedText.ArrangeInvalidated += ArrangedTextInvalidated;
            }
            LostFocus -= FormattedTextBox_LostFocus;
            LostFocus += FormattedTextBox_LostFocus;
            GotFocus -= FormattedTextBox_GotFocus;
            GotFocus += FormattedTextBox_GotFocus;

            // The starting caret is applied only once, after layout exists, and is then cleared.
            if (_startingCaretPosition != default)
            {
                SetCaret(_startingCaretPosition);
                _startingCaretPosition = default;
            }
        }

        /// <summary>
        /// Detaches everything attached in the constructor or Loaded, and drops the composition so
        /// it no longer holds this element.
        /// </summary>
        private void FormattedTextBox_Unloaded(object sender, RoutedEventArgs e)
        {
            if (_arrangedText is not null)
            {
                _arrangedText.ArrangeInvalidated -= ArrangedTextInvalidated;
            }
            TeardownTextComposition();
            LostFocus -= FormattedTextBox_LostFocus;
            GotFocus -= FormattedTextBox_GotFocus;
        }

        private void TeardownTextComposition()
        {
            if (_textComposition is not null)
            {
                _textComposition.Started -= OnCompositionStarted;
                _textComposition.Updated -= OnCompositionUpdated;
                _textComposition.Complete -= OnCompositionComplete;
                _textComposition = null;
            }
        }

        /// <summary>
        /// Invalidating the measure lets auto-size recompute the desired size. Invalidating the
        /// visual lets OnRender draw the new layout.
        /// </summary>
        private void ArrangedTextInvalidated()
        {
            InvalidateMeasure();
            InvalidateVisual();
        }

        /// <summary>
        /// Turns the input method off and drops the composition. The selection highlight stays
        /// visible while a selection exists.
        /// </summary>
        private void FormattedTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            InputMethod.SetIsInputMethodEnabled(this, false);
            InputMethod.SetIsInputMethodSuspended(this, false);
            TeardownTextComposition();
            if (!IsSelectionActive)
            {
                this.ResetSelectionIndicator();
            }
        }

        /// <summary>
        /// Each input-method flag is first forced false and then set true, so both end up true
        /// whatever their earlier state. The composition is then set up and the caret redrawn.
        /// </summary>
        private void FormattedTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            if (InputMethod.GetIsInputMethodEnabled(this))
            {
                InputMethod.SetIsInputMethodEnabled(this, false);
            }

            if (InputMethod.GetIsInputMethodSuspended(this))
            {
                InputMethod.SetIsInputMethodSuspended(this, false);
            }

            InputMethod.SetIsInputMethodEnabled(this, true);
            InputMethod.SetIsInputMethodSuspended(this, true);
            SetupTextComposition();
            _textComposition?.SetFocus();

            UpdateCaret();
        }

        private static void OnDocumentPropertyChanged(DependencyObject c, DependencyPropertyChangedEventArgs e)
        {
            ((FormattedTextBox)c).LoadTextDocument(e.OldValue as TextDocument, e.NewValue as TextDocument);
        }

        private static void OnSelectionRangesPropertyChanged(DependencyObject c, DependencyPropertyChangedEventArgs e)
        {
            ((FormattedTextBox)c).SelectionRangesChanged(e.OldValue as Range[], e.NewValue as Range[]);
        }

        private static void OnCaretIndexPropertyChanged(DependencyObject c, DependencyPropertyChangedEventArgs e)
        {
            ((FormattedTextBox)c).CaretIndexChanged((int)e.OldValue, (int)e.NewValue);
        }

        /// <summary>
        /// Moves the DocumentChanged subscription and the layout to the new document, then resets
        /// the caret to 0. The spell check starts before the word list is rebuilt, and the rebuilt
        /// list makes the next check skip the spell checker until words change.
        /// </summary>
        private void LoadTextDocument(TextDocument? oldDocument, TextDocument? newDocument)
        {
            if (oldDocument != null)
            {
                oldDocument.DocumentChanged -= TextDocument_DocumentChanged;
            }

            if (newDocument != null)
            {
                newDocument.DocumentChanged += TextDocument_DocumentChanged;
            }

            if (_arrangedText is not null)
            {
                _arrangedText.Document = newDocument;
            }

            ChangeSelection(0);
            UpdateActiveRunSettings();

            CheckSpelling();
            _wordsSinceLastSpellCheck = GetWords(Document?.AllText ?? "");
        }

        /// <summary>
        /// Formatting at the caret can change with any edit, so ActiveRunSettings is recomputed on
        /// every document change.
        /// </summary>
        private void TextDocument_DocumentChanged(TextDocument document)
        {
            UpdateActiveRunSettings();
        }

        /// <summary>
        /// Uses the document's settings at the first selected index when the document has text or
        /// no default exists; otherwise it uses DefaultRunSettings. Example: an empty document with
        /// DefaultRunSettings set yields those defaults, while with no document and no defaults the
        /// result is null.
        /// </summary>
        private void UpdateActiveRunSettings()
        {
            if (_ignoreSelectionChanges)
            {
                return;
            }
            ActiveRunSettings =
                (Document?.HasText ?? false) || DefaultRunSettings is null ?
                Document?.GetActiveRunSettings(SelectionRanges.FirstIndex(), SelectionRanges)?.Clone() :
                DefaultRunSettings;
        }

        /// <summary>
        /// Joins appendRange onto the stored baseline, or onto the live selection when the baseline
        /// is empty or useStoredRanges is false. In the latter case reset is true, so the joined
        /// result becomes the new baseline.
        /// </summary>
        private void AppendSelection(Range appendRange, int caretIndex, bool useStoredRanges = true)
        {
            var currentSelection = (useStoredRanges && !_storedSelectionRanges.IsEmpty())
                ? _storedSelectionRanges : SelectionRanges;

            var newSelectionRanges = currentSelection.Join(appendRange);

            ChangeSelection(newSelectionRanges, caretIndex, reset: !useStoredRanges);
        }

        /// <summary>
        /// Collapses the selection to a single index with the caret there.
        /// </summary>
        public void ChangeSelection(int index, bool canSpellCheck = true)
        {
            ChangeSelection(new Range(index), index, canSpellCheck);
        }

        public void ChangeSelection(Range range, int caretIndex, bool canSpellCheck = true)
        {
            ChangeSelection(range.MakeArray(), caretIndex, reset: true, canSpellCheck: canSpellCheck);
        }

        /// <summary>
        /// The flag keeps the property callbacks from recomputing settings between the two writes,
        /// so the single refresh that follows sees both new values. When the caret moves into a
        /// different word, a spell check runs unless canSpellCheck is false.
        /// </summary>
        private void ChangeSelection(Range[] newSelectionRanges, int caretIndex, bool reset, bool canSpellCheck = true)
        {
            _ignoreSelectionChanges = true;
            SelectionRanges = newSelectionRanges.Compact();
            CaretIndex = caretIndex;
            _ignoreSelectionChanges = false;

            if (reset)
            {
                _storedSelectionRanges = SelectionRanges;
            }

            UpdateActiveRunSettings();
            UpdateCaret();

            if (Document is null)
            {
                return;
            }

            var currentWord = Document.FindWord(caretIndex);
            if (canSpellCheck && _currentWord != currentWord)
            {
                CheckSpelling();
            }
            _currentWord = currentWord;
        }

        /// <summary>
        /// Splits on spaces and line breaks only and drops empty entries. Example: "a  b\nc" gives
        /// a, b, c; tabs and punctuation stay inside words.
        /// </summary>
        private string[] GetWords(string text) => text.Split([' ', '\n', '\r'], StringSplitOptions.RemoveEmptyEntries);

        /// <summary>
        /// On each axis an explicit Width or Height wins. Otherwise a finite available size is
        /// used, and an infinite one falls back to the base measure. Example: Width NaN with 200
        /// available gives 200, unless AutoSizeWidth makes the layout unbounded and returns its
        /// arranged width.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            var parentSize = (Pro.Common.Mathematics.Vector2<double>)base.MeasureOverride(availableSize);
            parentSize = new Pro.Common.Mathematics.Vector2<double>(
                double.IsNaN(Width) ? (double.IsInfinity(availableSize.Width) ? parentSize.X : availableSize.Width) : Width,
                double.IsNaN(Height) ? (double.IsInfinity(availableSize.Height) ? parentSize.Y : availableSize.Height) : Height
            );

            if (_arrangedText is not null)
            {
                _arrangedText.MaxSize = new Pro.Common.Mathematics.Vector2<double>(
                    AutoSizeWidth ? double.PositiveInfinity : parentSize.X,
                    AutoSizeHeight ? double.PositiveInfinity : parentSize.Y
                );
                return (Size)new Pro.Common.Mathematics.Vector2<double>(
                    AutoSizeWidth ? _arrangedText.ArrangedSize.X : parentSize.X,
                    AutoSizeHeight ? _arrangedText.ArrangedSize.Y : parentSize.Y
                );
            }
            else
            {
                return (Size)parentSize;
            }
        }

        /// <summary>
        /// The transparent rectangles make the whole box and the text bounds hit-testable. When
        /// shadows are on and some range has a media fill, each range is drawn with its own shadow
        /// flag, followed by a mask pass over all text; otherwise one pass draws everything.
        /// </summary>
        protected override void OnRender(DrawingContext drawingContext)
        {
            drawingContext.DrawRectangle(Brushes.Transparent, null, new Rect(0, 0, ActualWidth, ActualHeight));
            if (_arrangedText is not null)
            {
                drawingContext.DrawRectangle(Brushes.Transparent, null, (Rect)_arrangedText.RenderBounds);
                var ranges = new List<(Range, bool)>();
                var hasNonShadowCastingRanges = false;
                if (RenderTextShadow)
                {
                    // Ranges are collected only while shadows are enabled, so with shadows off the
                    // single-pass branch is always taken.
                    _arrangedText.FindCharacterFillRanges(Range.All, (subRange, _, fill) =>
                    {
                        var isShadowCasting = fill.TextFillType is not TextFillType.Media;
                        ranges.Add((subRange, isShadowCasting));
                        if (!isShadowCasting)
                        {
                            hasNonShadowCastingRanges = true;
                        }
                    });
                }

                if (hasNonShadowCastingRanges)
                {
                    foreach (var (subRange, isShadowCasting) in ranges)
                    {
                        _arrangedText.RenderText(drawingContext, new TextRenderParams(
                            FillBrushOverride,
                            StrokeBrushOverride,
                            UnderlineBrushOverride,
                            StrikeBrushOverride,
                            true,
                            isShadowCasting,
                            false,
                            null,
                            true,
                            subRange,
                            null,
                            RenderHighlight
                        ));
                    }

                    _arrangedText.RenderText(drawingContext, new TextRenderParams(
                        FillBrushOverride,
                        StrokeBrushOverride,
                        UnderlineBrushOverride,
                        StrikeBrushOverride,
                        false,
                        true,
                        false,
                        TextMaskBrush,
                        true,
                        null,
                        null,
                        RenderHighlight
                    ));
                }
                else
                {
                    _arrangedText.RenderText(drawingContext, new TextRenderParams(
                        FillBrushOverride,
                        StrokeBrushOverride,
                        UnderlineBrushOverride,
                        StrikeBrushOverride,
                        RenderTextShadow,
                        true,
                        false,
                        TextMaskBrush,
                        true,
                        null,
                        null,
                        RenderHighlight
                    ));
                }
            }
            // The caret and spelling marks are refreshed after every render so they follow the new
            // layout.
            UpdateCaret();

            UpdateWrongSpellingIndicators();
        }

        /// <summary>
        /// Recomputes the caret from CaretIndex and notifies listeners. While an IME composition is
        /// active its rectangles are highlighted instead of the selection. The caret is drawn only
        /// when focused, and is black over a luminous background at its bottom point and white
        /// otherwise.
        /// </summary>
        private void UpdateCaret(CaretLocation location = CaretLocation.Body)
        {
            _caretPosition = _arrangedText?.GetCaretPosition(CaretIndex, out _caretHeight) ?? Pro.Common.Mathematics.Vector2<double>.Zero;
            CaretPositionChanged?.Invoke(_caretPosition, location, _caretHeight);
            this.ResetSelectionIndicator();
            if (_arrangedText?.IsComposing ?? false)
            {
                this.ShowTextSelectionIndicator(_arrangedText.GetCompositionRects());
            }
            else if (IsSelectionActive)
            {
                var selectionRects = _arrangedText?.GetSelectionRects(SelectionRanges) ?? Array.Empty<Pro.Common.Mathematics.Rect<double>>();
                this.ShowTextSelectionIndicator(selectionRects);
            }

            if (IsFocused)
            {
                this.ShowCaretIndicator(_caretZoomFactor, _caretHeight, _caretPosition,
                    _backlightSampler(
                        _caretPosition + new Pro.Common.Mathematics.Vector2<double>(0, _caretHeight)
                    ).IsLuminous()
                        ? Colors.Black
                        : Colors.White
                );
            }
        }

        /// <summary>
        /// Clicks cycle through single, double and triple: ClickCount 4 gives ((4 − 1) % 3) + 1 =
        /// 1. Only the left button changes the selection; any other button just takes focus.
        /// </summary>
        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            Focus();

            var modifier = Keyboard.Modifiers;
            var shiftPressed = modifier.HasFlag(ModifierKeys.Shift);
            var ctrlPressed = modifier.HasFlag(ModifierKeys.Control);
            var clickCount = (((e.ClickCount - 1) % 3) + 1);

            if (e.ChangedButton is MouseButton.Left)
            {
                e.Handled = true;
                _isMouseDown = true;
                _mouseDownPosition = (Pro.Common.Mathematics.Vector2<double>)e.GetPosition(this);
                _mouseDownIndex = _arrangedText?.FindCharacterIndex(_mouseDownPosition) ?? 0;
                // A press cancels any pending IME composition before the selection moves.
                CancelComposition();

                if (clickCount is 1)
                {
                    if (!ctrlPressed)
                    {
                        if (shiftPressed)
                        {
                            // Shift+click keeps the selection end farther from the click as the
                            // anchor. Example: a selection from 10 to 20 has midpoint 15, so a
                            // click at 18 selects 10 to 18 and a click at 12 selects 20 to 12.
                            var firstIndex = SelectionRanges.FirstIndex();
                            var lastIndex = SelectionRanges.LastIndex();
                            var destinationIndex = _mouseDownIndex >= (firstIndex + lastIndex) / 2 ? firstIndex : lastIndex;

                            ChangeSelection(new Range(destinationIndex, _mouseDownIndex), _mouseDownIndex);
                        }
                        else
                        {
                            ChangeSelection(_mouseDownIndex);
                        }
                    }
                    else if (e.ClickCount == 1)
                    {
                        // Ctrl+click leaves the caret alone and stores the current selection as
                        // the baseline, so the following drag adds a new range. A fourth click
                        // maps to single but skips this because ClickCount is not 1.
                        _storedSelectionRanges = SelectionRanges;
                    }
                }
                else if (clickCount is 2)
                {
                    // Double-click selects the word under the pointer, and Ctrl adds it to the
                    // existing selection.
                    var word = Document?.FindWord(_mouseDownIndex) ?? Range.Empty;
                    if (ctrlPressed)
                    {
                        AppendSelection(word, word.End);
                    }
                    else
                    {
                        ChangeSelection(word, word.End);
                    }
                }
                else if (clickCount is 3)
                {
                    // Triple-click selects the laid-out line under the pointer, from its first to
                    // its last index.
                    var paragraphRange = new Range(
                        _arrangedText?.FindFirstIndexOfLine(_mouseDownIndex) ?? 0,
                        _arrangedText?.FindLastIndexOfLine(_mouseDownIndex) ?? 0
                        );
                    if (ctrlPressed)
                    {
                        AppendSelection(paragraphRange, paragraphRange.End);
                    }
                    else
                    {
                        ChangeSelection(paragraphRange, paragraphRange.End);
                    }
                }

                // Capture keeps move and release events coming while the pointer leaves the
                // element during a drag.
                CaptureMouse();
            }
        }

        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            if (e.ChangedButton is MouseButton.Left)
            {
                e.Handled = true;
                _isMouseDown = false;
                _isSelectionDragActive = false;
                ReleaseMouseCapture();
            }
        }

        /// <summary>
        /// A drag starts only while focused and after CanDrag approves the distance from the press
        /// point. Each move then joins the range from the press index to the pointer onto the
        /// unchanged baseline, so moving back shrinks it again.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (!_isSelectionDragActive && _isMouseDown && IsFocused)
            {
                _isSelectionDragActive = e.CanDrag(this, _mouseDownPosition);
            }
            if (_isSelectionDragActive)
            {
                e.Handled = true;
                var mouseMovePosition = e.GetPosition(this);
                var mouseMoveIndex = _arrangedText?.FindCharacterIndex((Pro.Common.Mathematics.Vector2<double>)mouseMovePosition) ?? 0;

                AppendSelection(new Range(_mouseDownIndex, mouseMoveIndex), mouseMoveIndex);
            }
        }

        /// <summary>
        /// The key is marked handled whenever HandleKey reports it consumed it.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
                e.Handled = HandleKey(e.Key);
        }

        /// <summary>
        /// Without a document every key is swallowed. With a selection and no Shift, navigation
        /// starts from the selection's edges; otherwise it starts from the caret. Example: with 5
        /// to 9 selected, Left without Shift collapses the caret to 5.
        /// </summary>
        private bool HandleKey(Key key)
        {

            if (Document is null)
            {
                return true;
            }

            var handled = false;
            var textChanged = false;

            var modifier = Keyboard.Modifiers;
            var ctrlPressed = modifier.HasFlag(ModifierKeys.Control);
            var shiftPressed = modifier.HasFlag(ModifierKeys.Shift);

            var selectionActive = SelectionRanges.ContainsSelection();
            var startIndex = !selectionActive || selectionActive && shiftPressed ? CaretIndex : SelectionRanges.FirstIndex();
            var endIndex = !selectionActive || selectionActive && shiftPressed ? CaretIndex : SelectionRanges.LastIndex();

            CaretLocation location = CaretLocation.Body;

            #region Key Definitions

            #region Tab
            // In a list, Tab indents (or Shift+Tab outdents) when there is a selection or the
            // caret is at a paragraph start. Otherwise Tab inserts one tab through HandleInput,
            // and Shift+Tab deletes a tab directly before the caret by first stepping the caret
            // back onto it.
            if (key is Key.Tab)
            {
                if ((Document.IsPartOfList(startIndex) || Document.IsPartOfList(endIndex))
                    && (selectionActive || Document.IsParagraphStart(CaretIndex)))
                {
                    Document.IndentList(SelectionRanges, !shiftPressed);
                }
                else if (!shiftPressed)
                {
                    HandleInput(index => Document.InsertTabs(index, 1, ActiveRunSettings));
                }
                else if (Document.GetText(new Range(CaretIndex - 1, CaretIndex)) == "\t")
                {
                    ChangeSelection(CaretIndex - 1);
                    Document.RemoveCharacter(CaretIndex);
                }
                handled = true;
                textChanged = true;
            }
            #endregion

            #region Delete
            else if (key is Key.Delete)
            {
                // Delete removes the selection, or with Ctrl the text up to the word end, or else
                // the next character. The plain case leaves the caret where it is.
                if (selectionActive)
                {
                    ClearSelection();
                }
                else if (ctrlPressed)
                {
                    var removedRange = Document.RemoveCharacters(new Range(endIndex, Document.FindWordEnd(endIndex)));
                    ChangeSelection(removedRange);
                }
                else
                {
                    Document.RemoveCharacters(new Range(CaretIndex, Document.FindNextCharacterIndex(CaretIndex)), false);
                }
                handled = true;
                textChanged = true;
            }
            #endregion

            #region Backspace
            else if (key is Key.Back)
            {
                // Backspace rules are checked in order: remove the selection; at a list paragraph
                // start, leave the list; at an indented paragraph start, reset the indent; then
                // delete the previous word or character. So at those paragraph starts the
                // paragraphs are not joined.
                if (selectionActive)
                {
                    ClearSelection();
                }
                else if (Document.IsPartOfList(CaretIndex) && Document.IsParagraphStart(CaretIndex))
                {
                    Document.RemoveList(CaretIndex);
                }
                else if (Document.IsParagraphStart(CaretIndex) && Document.IsParagraphLeftIndented(CaretIndex))
                {
                    Document.ResetLeftIndenting(CaretIndex);
                }
                else if (ctrlPressed)
                {
                    var removedRange = Document.RemoveCharacters(new Range(Document.FindWordStart(startIndex), startIndex));
                    ChangeSelection(removedRange);
                }
                else if (CaretIndex > 0)
                {
                    var removedRange = Document.RemoveCharacters(new Range(Document.FindPreviousCharacterIndex(CaretIndex), CaretIndex));
                    ChangeSelection(removedRange);
                }
                handled = true;
                textChanged = true;
            }
            #endregion

            #region Enter
            else if (key is Key.Enter)
            {
                // Enter on an empty list paragraph ends the list. Otherwise it deletes the
                // selection and splits the paragraph, with the caret placed at the returned index.
                if (Document.IsParagraphEmpty(CaretIndex) && Document.IsPartOfList(CaretIndex))
                {
                    Document.RemoveList(CaretIndex);
                }
                else
                {
                    ClearSelection();
                    ChangeSelection(Document.InsertParagraph(CaretIndex, null));
                }

                handled = true;
                textChanged = true;
            }
            #endregion

            #region Left Arrow
            else if (key is Key.Left)
            {
                // Ctrl jumps to the word start. Without Shift, an active selection collapses to
                // its start instead of moving one character.
                var currentIndex = startIndex;
                int index;
                if (ctrlPressed)
                {
                    index = Document.FindWordStart(currentIndex);
                }
                else
                {
                    index = (!selectionActive || selectionActive && shiftPressed) ? Document.FindPreviousCharacterIndex(currentIndex) : currentIndex;
                }

                SelectionHandler(index, currentIndex, index, CaretLocation.Beginning);
                handled = true;
            }
            #endregion

            #region Right Arrow
            else if (key is Key.Right)
            {
                // Mirror of Left: Ctrl jumps to the word end, and an active selection without
                // Shift collapses to its end.
                var currentIndex = endIndex;
                int index;
                if (ctrlPressed)
                {
                    index = Document.FindWordEnd(currentIndex);
                }
                else
                {
                    index = (!selectionActive || selectionActive && shiftPressed) ? Document.FindNextCharacterIndex(currentIndex) : currentIndex;
                }

                SelectionHandler(currentIndex, index, index, CaretLocation.End);
                handled = true;
            }
            #endregion

            #region Up Arrow
            else if (key is Key.Up)
            {
                // Vertical moves ask the layout for the matching index on the neighbouring line.
                // With no layout they go to index 0.
                var currentIndex = startIndex;
                var index = _arrangedText?.FindIndexOnPreviousLine(currentIndex) ?? 0;
                SelectionHandler(index, currentIndex, index, CaretLocation.Top);
                handled = true;
            }
            #endregion

            #region Down Arrow
            else if (key is Key.Down)
            {
                var currentIndex = endIndex;
                var index = _arrangedText?.FindIndexOnNextLine(currentIndex) ?? 0;
                SelectionHandler(currentIndex, index, index, CaretLocation.Bottom);
                handled = true;
            }
            #endregion

            #region Insert
            else if (key is Key.Insert)
            {
                InsertMode = !InsertMode;
                handled = true;
            }
            #endregion

            #region Home
            else if (key is Key.Home)
            {
                // Home and End use the laid-out line bounds and always report Body.
                var currentIndex = startIndex;
                var index = _arrangedText?.FindFirstIndexOfLine(currentIndex) ?? 0;
                SelectionHandler(index, currentIndex, index, CaretLocation.Body);
                handled = true;
            }
            #endregion

            #region End
            else if (key is Key.End)
            {
                var currentIndex = endIndex;
                var index = _arrangedText?.FindLastIndexOfLine(currentIndex) ?? 0;
                SelectionHandler(currentIndex, index, index, CaretLocation.Body);
                handled = true;
            }
            #endregion

            #region Escape
            else if (key is Key.Escape)
            {
                // Returns before the shared caret update and TextChanged, since nothing was
                // edited.
                ExitRequested?.Invoke();
                return true;
            }
            #endregion

            #region Space
            else if (key is Key.Space)
            {
                // Space is inserted as text, and a spell check runs at once because the space ends
                // a word. HandleInput has already raised TextChanged.
                HandleTextInput(" ");
                CheckSpelling();
                return true;
            }
            #endregion
            #endregion

            #region Subscript and Superscript
            // This block sits outside the chain above. Ctrl+. raises and Ctrl+, lowers the script
            // level of the selected runs, all based on the active level. Example: active level 0
            // over runs at 0 and 2 sets both to 1; without ActiveRunSettings each run changes by
            // one from its own level.
            if (ctrlPressed)
            {
                if (key is Key.OemPeriod)
                {
                    var level = ActiveRunSettings?.ScriptLevel;
                    Document.IterateRuns(SelectionRanges, splitRuns: true, r =>
                        r.Settings.ScriptLevel = (level ?? r.Settings.ScriptLevel) + 1
                    );
                    handled = true;
                    textChanged = true;
                }

                if (key is Key.OemComma)
                {
                    var level = ActiveRunSettings?.ScriptLevel;
                    Document.IterateRuns(SelectionRanges, splitRuns: true, r =>
                        r.Settings.ScriptLevel = (level ?? r.Settings.ScriptLevel) - 1
                    );
                    handled = true;
                    textChanged = true;
                }
            }
            #endregion

            // Runs for every key that reached here, so listeners get the location hint set by
            // SelectionHandler.
            UpdateCaret(location);

            if (textChanged)
            {
                TextChanged?.Invoke();
            }
            return handled;

            // With Shift the stepped range is joined onto the live selection, which becomes the
            // new baseline. Without Shift the selection collapses to caretIndex. When start equals
            // end, the caret could not move, and the edge hint is reported.
            void SelectionHandler(int start, int end, int caretIndex, CaretLocation caretLocation = CaretLocation.Body)
            {
                if (shiftPressed)
                {
                    AppendSelection(new Range(start, end), caretIndex, false);
                }
                else
                {
                    if (start == end)
                    {
                        location = caretLocation;
                    }
                    ChangeSelection(caretIndex);
                }
            }
        }

        /// <summary>
        /// Deletes the selected text and collapses the caret to the index RemoveCharacters returns.
        /// With no selection or no document it does nothing.
        /// </summary>
        private void ClearSelection()
        {
            if (IsSelectionActive && Document is not null)
            {
                ChangeSelection(Document.RemoveCharacters(SelectionRanges));
            }
        }

        /// <summary>
        /// Preview text is anchored at the caret as it stood when composition began.
        /// </summary>
        private void OnCompositionStarted()
        {
            _compositionIndex = CaretIndex;
        }

        /// <summary>
        /// The IME candidate window is placed at the caret's bottom point, converted to window
        /// coordinates. Without a window the local point is returned.
        /// </summary>
        private Pro.Common.Mathematics.Vector2<double> GetCompositionPosition()
        {
            var point = _caretPosition + new Pro.Common.Mathematics.Vector2<double>(0, _caretHeight);
            var window = this.FindVisualParent<Window>();
            return window is null ? point :
                (Pro.Common.Mathematics.Vector2<double>)TransformToAncestor(window).Transform((Point)point);
        }

        /// <summary>
        /// Empty updates are ignored. The selection is deleted first, and the preview is shown only
        /// in the layout, so the document is unchanged until completion.
        /// </summary>
        private void OnCompositionUpdated(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            ClearSelection();

            _arrangedText?.SetComposition(_compositionIndex, text);
        }

        /// <summary>
        /// Clears the preview and commits the final text through the normal insertion path, then
        /// re-anchors at the new caret.
        /// </summary>
        private void OnCompositionComplete(string text)
        {
            _arrangedText?.ClearComposition();
            if (!text.NullableIsNullOrEmpty())
            {
                HandleTextInput(text);
            }
            _compositionIndex = CaretIndex;
        }

        private void CancelComposition()
        {
            _textComposition?.Cancel();
        }

        /// <summary>
        /// Input containing any control character is dropped whole, since backspace, enter and tab
        /// reach HandleKey instead.
        /// </summary>
        protected override void OnTextInput(TextCompositionEventArgs e)
        {
            if (!e.Text.Any(char.IsControl))
            {
                HandleTextInput(e.Text);
            }
        }

        /// <summary>
        /// Lets other code feed keystroke text in. A lone backspace becomes Backspace handling, and
        /// everything else goes through OnTextInput.
        /// </summary>
        public void SendTextInput(TextCompositionEventArgs e)
        {
            if (e.Text == "\b")
            {
                HandleKey(Key.Back);
            }
            else
            {
                OnTextInput(e);
            }
        }

        /// <summary>
        /// Inserts at the caret with ActiveRunSettings, and line breaks become paragraphs. The
        /// insert call returns the new caret index.
        /// </summary>
        public void HandleTextInput(string text)
        {
            if (HasTextToInsert(text))
            {
                HandleInput(index => Document?.InsertTextAndParagraphs(index, text, ActiveRunSettings) ?? -1);
            }
        }

        /// <summary>
        /// Paste path for whole documents. Null or text-free documents are ignored.
        /// </summary>
        public void HandleTextInput(TextDocument? document)
        {
            if (document is null || !HasTextToInsert(document.AllText))
            {
                return;
            }

            HandleInput(index => Document?.InsertDocument(index, document) ?? -1);
        }

        /// <summary>
        /// Empty text is rejected. Text is accepted when there is no document, a selection exists,
        /// or it has no line separators. Otherwise it counts only if NormalizeForInsertion, given
        /// the document text and caret, leaves something.
        /// </summary>
        private bool HasTextToInsert(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }

            if (Document is null || IsSelectionActive || !Strings.UnicodeLineSeparators.ContainsAny(text))
            {
                return true;
            }

            return Strings.UnicodeLineSeparators.NormalizeForInsertion(text, Document.AllText, CaretIndex).Length > 0;
        }

        /// <summary>
        /// The selection deletion, the insertion and any overwrite deletions share one undo commit.
        /// The length is measured after the selection is cleared, so the diff counts only inserted
        /// characters. Example: in overwrite mode, typing X at 1 in "abcd" gives "aXbcd" with index
        /// 2 and diff 1, then removes the character at 2 to leave "aXcd".
        /// </summary>
        private void HandleInput(Func<int, int> insertText)
        {
            if (Document is null)
            {
                return;
            }

            _ignoreSelectionChanges = true;
            Document.UndoStack?.BeginCommit(UndoActionTypes.Format.ToAction());
            ClearSelection();
            var originalIndex = CaretIndex;
            var documentLength = Document.LastCharacterIndex;
            var index = insertText(originalIndex);
            var documentLengthDiff = Document.LastCharacterIndex - documentLength;
            if (InsertMode)
            {
                for (var i = 0; i < documentLengthDiff; i++)
                {
                    Document.RemoveCharacter(index);
                }
            }
            // Runs before the caret moves, so CaretIndex is still the insertion point for shifting
            // the spelling ranges. The later ChangeSelection skips the spell check so typing
            // inside a word does not query the checker.
            ShiftMisspelledWords(documentLengthDiff);
            ChangeSelection(index, canSpellCheck: false);
            Document?.UndoStack?.EndCommit(null, null);
            _ignoreSelectionChanges = false;
            UpdateActiveRunSettings();

            TextChanged?.Invoke();
        }

        /// <summary>
        /// Copies before deleting, so the clipboard receives the text that is about to be removed.
        /// </summary>
        private void CutText()
        {
            CopyText();
            ClearSelection();
        }

        /// <summary>
        /// Puts three formats on the clipboard: RTF, plain Unicode text, and the document's own
        /// byte form under its type name. Without a document each is empty.
        /// </summary>
        private void CopyText()
        {
            var selectedDocument = Document?.Subset(SelectionRanges);
            var dataObject = new DataObject();
            dataObject.SetText(selectedDocument?.ToRTF() ?? string.Empty, TextDataFormat.Rtf);
            dataObject.SetText(selectedDocument?.AllText ?? string.Empty, TextDataFormat.UnicodeText);
            dataObject.SetData(this.TextDocumentFormatString, selectedDocument?.ToByteArray() ?? Array.Empty<byte>());
            Clipboard.SetDataObject(dataObject);
        }

        /// <summary>
        /// Asks for a document first when none exists. Formats are tried richest first: own bytes,
        /// then RTF, then plain text. An empty string is rejected by HasTextToInsert, so the last
        /// branch inserts nothing.
        /// </summary>
        private void PasteText()
        {
            if (Document is null)
            {
                CreateDefaultTextBoxCommand.Invoke();
            }

            if (TryGetCustomData(out var byteArr))
            {
                HandleTextInput(_textDocumentFactory?.Create(byteArr, null));
            }
            else if (TryGetRtfData(out var rtfString))
            {
                HandleTextInput(ParseRtfString(rtfString));
            }
            else if (TryGetUnicodeText(out var text))
            {
                HandleTextInput(text);
            }
            else
            {
                HandleTextInput(string.Empty);
            }
        }

        /// <summary>
        /// Prefers plain text so the pasted content takes ActiveRunSettings. RTF is used only for
        /// its text.
        /// </summary>
        private void PasteAndMatchStyle()
        {
            if (TryGetUnicodeText(out var text))
            {
                HandleTextInput(text);
            }
            else if (TryGetRtfData(out var rtfString))
            {
                var document = ParseRtfString(rtfString);
                HandleTextInput(document?.AllText ?? string.Empty);
            }
            else
            {
                HandleTextInput(string.Empty);
            }
        }

        /// <summary>
        /// Strips tab stops and indents from every paragraph and maps each run's font through the
        /// typeface library. Any exception is logged and null is returned, which makes the caller
        /// insert nothing.
        /// </summary>
        private TextDocument? ParseRtfString(string? rtfString)
        {
            if (string.IsNullOrEmpty(rtfString))
            {
                return null;
            }

            try
            {
                var document = rtfString.ToTextDocument(false);
                document.IterateParagraphs(Range.All, p =>
                {
                    p.Settings.TabStops.Clear();
                    p.Settings.LeftIndent = 0;
                    p.Settings.RightIndent = 0;
                    p.Settings.FirstLineIndent = 0;
                });
                document.IterateRuns(Range.All, false, r =>
                {
                    var fontInfo = _typefaceLibrary!.FindFont(r.Settings.Font).Info;
                    r.Settings.Font = fontInfo;
                });

                return document;
            }
            catch (Exception ex)
            {
                Logging.Log.Error("Failed to parse RTF document: {0}", ex);
                return null;
            }
        }

        /// <summary>
        /// During a recording, such as inside HandleInput's commit, the selection change is stored
        /// with the edit so undo restores it. Otherwise FinalizeNextAction is called instead.
        /// </summary>
        private void SelectionRangesChanged(Range[]? oldRanges, Range[]? newRanges)
        {
            if (Document?.UndoStack?.IsRecording is true)
            {
                Document.UndoStack.Commit(UndoActionTypes.Format.ToAction(), this, nameof(SelectionRanges), oldRanges, newRanges);
            }
            else
            {
                Document?.UndoStack?.FinalizeNextAction();
            }
            UpdateActiveRunSettings();
        }

        /// <summary>
        /// Same undo handling as SelectionRangesChanged, applied to caret moves.
        /// </summary>
        private void CaretIndexChanged(int oldIndex, int newIndex)
        {
            if (Document?.UndoStack?.IsRecording is true)
            {
                Document.UndoStack.Commit(UndoActionTypes.Format.ToAction(), this, nameof(CaretIndex), oldIndex, newIndex);
            }
            else
            {
                Document?.UndoStack?.FinalizeNextAction();
            }
            UpdateActiveRunSettings();
        }

        /// <summary>
        /// Started without awaiting. It returns when there is no checker, checking is off, or there
        /// is no text. The checker is queried only when the word list differs from the last one;
        /// its ranges replace the stored set and the marks are redrawn.
        /// </summary>
        private void CheckSpelling()
        {
            _ = CheckSpellingAsync().ExecuteAsync();

            async Task CheckSpellingAsync()
            {
                if (_spellChecker is null || SpellCheckEnable is false || Document is null || Document.HasText is false)
                {
                    return;
                }

                var currentWords = GetWords(Document.AllText);
                if (currentWords.ContentsMatchExactly(_wordsSinceLastSpellCheck) is false)
                {
                    var misspelledWordRanges = await _spellChecker.GetMisspelledWordsAsync(Document.AllText);
                    _misspelledWords.Clear();
                    _misspelledWords.AddRange(misspelledWordRanges);
                    UpdateWrongSpellingIndicators();
                }
                _wordsSinceLastSpellCheck = currentWords;
            }
        }

        /// <summary>
        /// Turns each misspelled range into layout rectangles and replaces the drawn marks. Ranges
        /// get no rectangles when there is no layout.
        /// </summary>
        private void UpdateWrongSpellingIndicators()
        {
            var wrongSpellingRects = _misspelledWords.SelectMany(i => _arrangedText?.GetSelectionRects(i) ?? Enumerable.Empty<Pro.Common.Mathematics.Rect<double>>());
            this.ResetSpellErrorIndicator();
            this.ShowSpellError(wrongSpellingRects);
        }

        /// <summary>
        /// Hit-tests the pointer and stores the index so ReplaceText_Click knows which word to
        /// replace. If no misspelled range contains the index, the default Range is used.
        /// </summary>
        private void TextMenu_Opened(object sender, RoutedEventArgs e)
        {
            if (Document is null)
            {
                return;
            }

            _mouseDownPosition = (Pro.Common.Mathematics.Vector2<double>)Mouse.GetPosition(this);
            _mouseDownIndex = _arrangedText?.FindCharacterIndex(_mouseDownPosition) ?? 0;
            var misspelledWordRange = _misspelledWords.FirstOrDefault(i => Pro.Common.Mathematics.MathHelper.IsInRange(_mouseDownIndex, i.Start, i.End));

            var misspelledWord = Document.GetText(misspelledWordRange);
            SetCurrentValue(SpellErrorSuggestionsProperty, _spellChecker?.GetSuggestions(misspelledWord) ?? Enumerable.Empty<string>());
        }

        private void TextMenu_Closed(object sender, RoutedEventArgs e)
        {
            SetCurrentValue(SpellErrorSuggestionsProperty, null);
        }

        /// <summary>
        /// The clicked menu item's header holds the chosen suggestion. It replaces the word at the
        /// stored index, then raises TextChanged and checks spelling again.
        /// </summary>
        private void ReplaceText_Click(object sender, RoutedEventArgs e)
        {
            if (Document is null)
            {
                return;
            }

            if (sender is MenuItem item &&
                item.Header is string updatedText)
            {
                var wordRange = Document.FindWord(_mouseDownIndex);
                Document.RemoveCharacters(wordRange);
                Document.InsertText(wordRange.Start, updatedText);
                TextChanged?.Invoke();
                CheckSpelling();
            }
        }

        /// <summary>
        /// Drops the range containing the caret, since that word is being edited, and offsets every
        /// range starting at or after the caret. Example: with [10,15) and [20,25), caret 12 and
        /// three inserted characters, the first is dropped and the second becomes [23,28). ToArray
        /// snapshots the matches because the list is written during the loop.
        /// </summary>
        private void ShiftMisspelledWords(int characterCount)
        {
            var rangeIndex = _misspelledWords.FirstOrDefault(r => Pro.Common.Mathematics.MathHelper.IsInRange(CaretIndex, r.Start, r.End));
            if (rangeIndex != default)
            {
                _misspelledWords.Remove(rangeIndex);
            }
            foreach (var range in _misspelledWords.Where(r => CaretIndex <= r.Start).ToArray())
            {
                var meh = _misspelledWords.IndexOf(range);
                _misspelledWords[meh] = range.OffSet(characterCount);
            }
        }

        /// <summary>
        /// Reads the document's own format as a byte array. A payload of another type yields false.
        /// Clipboard COM failures, such as another process holding the clipboard, are logged and
        /// reported as false.
        /// </summary>
        private bool TryGetCustomData([NotNullWhen(true)] out byte[]? byteArr)
        {
            byteArr = null;
            try
            {
                if (Clipboard.ContainsData(TextDocumentFormatString))
                {
                    byteArr = Clipboard.GetDataObject()?.GetData(TextDocumentFormatString) as byte[];
                    return byteArr is not null;
                }
                return false;
            }
            catch (Exception ex) when (ex is COMException or ExternalException)
            {
                Logging.Log.Error("Clipboard system locked or inaccessible during custom format parsing: {0}", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads RTF text, treating clipboard COM failures like TryGetCustomData does.
        /// </summary>
        private bool TryGetRtfData([NotNullWhen(true)] out string? rtfString)
        {
            rtfString = null;
            try
            {
                if (Clipboard.ContainsText(TextDataFormat.Rtf))
                {
                    rtfString = Clipboard.GetText(TextDataFormat.Rtf);
                    return rtfString is not null;
                }
                return false;
            }
            catch (Exception ex) when (ex is COMException or ExternalException)
            {
                Logging.Log.Error("Clipboard system locked or inaccessible during RTF format parsing: {0}", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads plain Unicode text, treating clipboard COM failures the same way.
        /// </summary>
        private bool TryGetUnicodeText([NotNullWhen(true)] out string? text)
        {
            text = null;
            try
            {
                if (Clipboard.ContainsText(TextDataFormat.UnicodeText))
                {
                    text = Clipboard.GetText(TextDataFormat.UnicodeText);
                    return text is not null;
                }
                return false;
            }
            catch (Exception ex) when (ex is COMException or ExternalException)
            {
                Logging.Log.Error("Clipboard system locked or inaccessible during text format parsing: {0}", ex.Message);
                return false;
            }
        }

        #endregion
    }
}
