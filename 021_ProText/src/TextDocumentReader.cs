/*
 * Builds a TextDocument from RTF text. ReadDocument resets all per-read state, tokenizes the input
 * with TokenReader.Parse and passes the tokens to ParseData; the overridden callbacks below then
 * fill in the document. Paragraph-level callbacks write straight into the current paragraph's
 * settings. Character-level callbacks only change the working _runSettings, which is copied into a
 * run when text or a tab is inserted. PushSettings and PopSettings save and restore that working
 * state for each nested group, and fonts are combined from a base font plus bold and italic flags
 * before being stamped onto settings.
 */
using System;
using System.Windows.Media;

using Pro.Text.RTF;
using Pro.Text.Runs;
using System.Linq;
using Pro.Common.Collections;
using System.Windows;

namespace Pro.Text;

/// <summary>
/// Reads rich text format files and generates <see cref="TextDocument"/> objects from them.
/// </summary>
public class TextDocumentReader : DocumentReader
{
    /// <summary>
    /// Text that exactly equals this placeholder is inserted as an empty string, so the placeholder
    /// never becomes document content.
    /// </summary>
    private const string DefaultPlaceholderText = "Double-click to edit";

    private readonly ITypefaceLibrary _library;
    private readonly Stack<RunSettings> _runSettingsStack = new();
    /// <summary>
    /// Pushed and popped together with _runSettingsStack so each group restores the base font,
    /// missing font and bold/italic flags that were in effect when it opened.
    /// </summary>
    private readonly Stack<(FontInfo startingFont, FontInfo? missingFont, bool? bold, bool? italic)> _fontStateStack = new();

    private TextDocument? _document;
    private Paragraph? _paragraph;
    /// <summary>
    /// Bullet size and font size are held here until both are known, and then turned into a
    /// BulletScalar ratio for the current paragraph.
    /// </summary>
    private double? _bulletSize;
    private double? _fontSize;
    private RunBase? _run;
    /// <summary>
    /// False while the paragraph's initial run has not yet received text, so the first text fills
    /// that run instead of adding a new one.
    /// </summary>
    private bool _isRunUsed;
    private RunSettings? _runSettings;
    private FontInfo _font;
    /// <summary>
    /// Base font chosen by SwitchFont before bold and italic are applied; _font is always rebuilt
    /// from it.
    /// </summary>
    private FontInfo _startingFont;
    /// <summary>
    /// Set only when the requested font could not be found, so the requested name can still be kept
    /// as the run's OriginalFont.
    /// </summary>
    private FontInfo? _missingFont;
    /// <summary>
    /// Null means the RTF has not specified the style, which is different from an explicit false.
    /// </summary>
    private bool? _bold;
    private bool? _italic;

    /// <summary>
    /// Initializes a new instance of the <see cref="TextDocumentReader"/> class using <see cref="SharedTypefaceLibrary.Library"/>.
    /// </summary>
    public TextDocumentReader() : this(SharedTypefaceLibrary.Library)
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="TextDocumentReader"/> class.
    /// </summary>
    /// <param name="library">The typeface library to use when resolving fonts.</param>
    public TextDocumentReader(ITypefaceLibrary library)
    {
        _library = library;
    }

    /// <summary>
    /// Reads an RTF document and generates a <see cref="TextDocument"/> that represents it.
    /// </summary>
    /// <param name="rtfData">A string representing rich text format data.</param>
    /// <param name="normalizeUnicodeLineSeparators">True if Unicode line separators should be split into their own paragraph, false otherwise.</param>
    /// <returns>An instance of <see cref="TextDocument"/> that represents the RTF content.</returns>
    public TextDocument ReadDocument(string rtfData, bool normalizeUnicodeLineSeparators = true)
    {
        // All state is reset here so one reader instance can read several documents in turn; the
        // new document starts with one paragraph holding one run, and the working settings start
        // from that run's Settings.
        _document = new TextDocument();
        _paragraph = _document.First();
        _run = _paragraph.First();
        _isRunUsed = false;
        _runSettings = _run.Settings;
        _runSettingsStack.Clear();
        _fontStateStack.Clear();
        _font = RunSettings.DefaultFont;
        _startingFont = RunSettings.DefaultFont;
        _missingFont = null;
        _bold = null;
        _italic = null;

        // Null or empty input returns the default one-paragraph document without parsing anything.
        if (string.IsNullOrEmpty(rtfData))
        {
            return _document;
        }
        
        var parser = TokenReader.Parse(rtfData);
        ParseData(parser);

        // Compacting happens only after parsing, because InsertPlainText adds a new run for every
        // insertion after the paragraph's first.
        _document.CompactRuns();
        if (normalizeUnicodeLineSeparators)
        {
            _document.NormalizeUnicodeLineAndParagraphSeparators();
        }

        return _document;
    }

    /// <inheritdoc/>
    protected override int AddList()
    {
        // Lists can only be added once ReadDocument has created a document; otherwise this throws.
        if (_document is not null)
        {
            _document.ListSettingsCollection.AddList(ListPreset.None, out var id);
            return id;
        }

        throw new InvalidOperationException();
    }

    /// <inheritdoc/>
    protected override void AddLevel(int listIndex, FollowType follow, NumberingScheme numberingScheme, string numberingFormat, bool isBullet, int startNumber)
    {
        if (_document is null)
        {
            throw new InvalidOperationException();
        }

        // When AddLevel returns null, the level's follow type, numbering and start number are
        // silently dropped.
        var levelSettings = _document.ListSettingsCollection[listIndex].Levels.AddLevel();
        if (levelSettings is not null)
        {
            levelSettings.Follow = follow;
            levelSettings.IsBullet = isBullet;
            levelSettings.StartNumber = startNumber;
            levelSettings.NumberingScheme = numberingScheme;
            levelSettings.NumberingFormat = numberingFormat;
        }
    }

    /// <inheritdoc/>
    protected override void ChangePaperWidth(double width)
    {
        // Unlike the margin methods, which silently do nothing without a document, a missing
        // document or missing settings makes this throw.
        if (_document != null && _document!.Settings != null)
        {
            _document.Settings.LayoutWidth = width;
        }
        else
        {
            throw new InvalidOperationException();
        }
    }

    /// <inheritdoc/>
    protected override void ChangeLeftMargin(double margin)
    {
        if (_document is not null)
        {
            if (_document.Settings is not null)
            {
                _document.Settings.Margins.Left = margin;
            }
        }
    }

    /// <inheritdoc/>
    protected override void ChangeRightMargin(double margin)
    {
        if (_document is not null)
        {
            if (_document.Settings is not null)
            {
                _document.Settings.Margins.Right = margin;
            }
        }
    }

    /// <inheritdoc/>
    protected override void ChangeTopMargin(double margin)
    {
        if (_document is not null)
        {
            if (_document.Settings is not null)
            {
                _document.Settings.Margins.Top = margin;
            }
        }
    }

    /// <inheritdoc/>
    protected override void ChangeBottomMargin(double margin)
    {
        if (_document is not null)
        {
            if (_document.Settings is not null)
            {
                _document.Settings.Margins.Bottom = margin;
            }
        }
    }

    /// <inheritdoc/>
    protected override void AddTabStop(double position, TabStopType type = TabStopType.Left)
    {
        // Tab stops belong to whichever paragraph is current when the control word is read.
        _paragraph?.Settings?.TabStops.AddStop(position, type);
    }

    /// <inheritdoc/>
    protected override void StartParagraph()
    {
        // Pending bullet and font sizes are cleared so a value read in the previous paragraph is
        // not paired with one from this paragraph.
        ResetBulletScalarParameters();

        // The new paragraph starts from the current paragraph and run settings, so formatting
        // carries over until it is changed or reset.
        _paragraph = _document?.AddParagraph(_paragraph?.Settings, _run?.Settings);
        _run = _paragraph?.First();
        _isRunUsed = false;
    }

    /// <inheritdoc/>
    protected override void EndParagraph()
    {
        // An empty paragraph still gets an empty text insertion, so its initial run takes the
        // current run settings and font.
        if (!_isRunUsed)
        {
            InsertPlainText(string.Empty);
        }
    }

    /// <inheritdoc/>
    protected override void ResetList()
    {
        if (_paragraph?.Settings is not null)
        {
            // A list index of -1 takes the paragraph out of any list.
            _paragraph.Settings.ListIndex = -1;
        }
    }

    /// <inheritdoc/>
    protected override void ResetParagraphSettings() => _paragraph?.AssignSettings(Constants.DefaultParagraphSettings);

    /// <inheritdoc/>
    protected override void ResetRunSettings() => _runSettings = Constants.DefaultRunSettings.Clone();

    /// <inheritdoc/>
    protected override void PopSettings()
    {
        // A pop with nothing on the stack is ignored, so unbalanced closing groups do not throw.
        if (_runSettingsStack.Empty())
        {
            return;
        }

        _runSettings = _runSettingsStack.Pop();
        // The popped copy carries the font that AssignFont stamped onto it at push time, which
        // restores the effective font of the outer group.
        _font = _runSettings!.Font;

        // The font state is restored as well, so a later bold or italic change rebuilds from the
        // outer group's base font and not from the inner one's.
        if (!_fontStateStack.Empty())
        {
            (_startingFont, _missingFont, _bold, _italic) = _fontStateStack.Pop();
        }
    }

    /// <inheritdoc/>
    protected override void PushSettings()
    {
        if (_runSettings is not null)
        {
            // The current font is stamped onto the working settings before they are cloned, so the
            // saved copy holds the font in effect when the group opened.
            AssignFont(_runSettings);
            _runSettingsStack.Push(_runSettings.Clone());
            _fontStateStack.Push((_startingFont, _missingFont, _bold, _italic));
        }
    }

    /// <inheritdoc/>
    protected override void SwitchFont(string name)
    {
        // The name is looked up first as a PostScript name; hasMultipleResults reports that
        // several fonts share it.
        var font = _library.GetDistinctFontByPSName(name, out var hasMultipleResults);

        if (!font.HasValue && !hasMultipleResults)
        {
            var installedFonts = _library.AvailableTypefaces.AllFonts;
            // When nothing matches and the name is not ambiguous, installed fonts are searched
            // case-insensitively by full name and then by family and face name joined with a
            // space; for example "Arial Bold" matches family "Arial" with face "Bold".
            var myFont = installedFonts.FirstOrDefault(f => f.Info.FullName is not null && f.Info.FullName.Equals(name, StringComparison.OrdinalIgnoreCase)) ??
                installedFonts.FirstOrDefault(f =>
                    (f.Info.SystemFamilyName + " " + f.Info.SystemFaceName).Equals(name, StringComparison.OrdinalIgnoreCase));

            font = myFont is not null ? myFont.Info : null;
        }

        // There are three outcomes: a found font is used as is, an ambiguous name becomes a
        // FontInfo built from the name, and an unknown name falls back to the default font.
        _startingFont = font ?? (hasMultipleResults ? new FontInfo(name, null, name) : RunSettings.DefaultFont);
        // Only the unknown-name case records a missing font, which AssignFont later stores as the
        // OriginalFont.
        _missingFont = (font is null && !hasMultipleResults) ? new FontInfo(name, null, name) : null;

        // The new base font gets the bold and italic flags already in effect.
        SwitchBoldItalic();
    }

    /// <inheritdoc/>
    protected override void ChangeFontSize(double fontSize)
    {
        if (_runSettings is not null)
        {
            // Only the first font size after a reset is kept for the bullet ratio; later sizes
            // still change the run but not the ratio.
            if (!_fontSize.HasValue)
            {
                _fontSize = fontSize;
                TryCalculateBulletScalar();
            }

            _runSettings.CharacterSize = fontSize;
        }
    }

    /// <inheritdoc/>
    protected override void StartBold()
    {
        _bold = true;
        SwitchBoldItalic();
    }

    /// <inheritdoc/>
    protected override void EndBold()
    {
        _bold = false;
        SwitchBoldItalic();
    }

    /// <inheritdoc/>
    protected override void StartItalic()
    {
        _italic = true;
        SwitchBoldItalic();
    }

    /// <inheritdoc/>
    protected override void EndItalic()
    {
        _italic = false;
        SwitchBoldItalic();
    }

    private void SwitchBoldItalic()
    {
        // Null flags are passed on unchanged, so a style that was never specified is left to
        // WithBoldItalic.
        _font = _startingFont.WithBoldItalic(_bold, _italic);
    }

    private void AssignFont(RunSettings settings)
    {
        settings.Font = _font;
        // When the font was missing, OriginalFont keeps the requested font with its weight and
        // italic taken from the flags (null counts as false), while Font holds the substitute;
        // otherwise both are the same font.
        settings.OriginalFont = _missingFont.HasValue
            ? _missingFont.Value with
            {
                Weight = _bold.GetValueOrDefault() ? FontWeights.Bold : FontWeights.Normal,
                IsItalic = _italic.GetValueOrDefault()
            }
            : _font;
    }

    /// <inheritdoc/>
    protected override void StartShadow()
    { }

    /// <inheritdoc/>
    protected override void EndShadow()
    { }

    /// <inheritdoc/>
    protected override void StartStrikethrough()
    {
        if (_runSettings is not null)
        {
            _runSettings.Strikethrough = true;
        }
    }

    /// <inheritdoc/>
    protected override void EndStrikethrough()
    {
        if (_runSettings is not null)
        {
            _runSettings.Strikethrough = false;
        }
    }

    /// <inheritdoc/>
    protected override void StartSuperscript(int level)
    {
        if (_runSettings is not null)
        {
            _runSettings.ScriptLevel = level;
        }
    }

    /// <inheritdoc/>
    protected override void StartSubscript(int level)
    {
        if (_runSettings is not null)
        {
            // Subscripts are stored as negative script levels and superscripts as positive ones,
            // with 0 meaning neither; StartSubscript(2) gives -2.
            _runSettings.ScriptLevel = -level;
        }
    }

    /// <inheritdoc/>
    protected override void EndScript()
    {
        if (_runSettings is not null)
        {
            _runSettings.ScriptLevel = 0;
        }
    }

    /// <inheritdoc/>
    protected override void ChangeList(int listIndex)
    {
        if (_paragraph is not null && _paragraph.Settings is not null)
        {
            _paragraph.Settings.ListIndex = listIndex;
        }
    }

    /// <inheritdoc/>
    protected override void ChangeLevel(int levelIndex)
    {
        if (_paragraph is not null && _paragraph.Settings is not null)
        {
            _paragraph.Settings.LevelIndex = levelIndex;
        }
    }

    /// <inheritdoc/>
    protected override void ChangeShadowBlurRadius(double radius)
    {
    }

    /// <inheritdoc/>
    protected override void ChangeShadowColor(Color color)
    {
    }

    /// <inheritdoc/>
    protected override void ChangeShadowOpacity(double opacity)
    {
    }

    /// <inheritdoc/>
    protected override void ChangeShadowPosition(double x, double y)
    {
    }

    /// <inheritdoc/>
    protected override void ChangeUnderline(BarType underline)
    {
        if (_runSettings is not null)
        {
            // Only the on/off state is kept: every BarType other than None turns underline on.
            _runSettings.Underline = underline != BarType.None;
        }
    }

    /// <inheritdoc/>
    protected override void StartUnderlineColor(Color color)
    {
        if (_runSettings is not null)
        {
            _runSettings.UnderlineColor = color;
        }
    }

    /// <inheritdoc/>
    protected override void EndUnderlineColor()
    {
        if (_runSettings is not null)
        {
            _runSettings.UnderlineColor = null;
        }
    }

    /// <inheritdoc/>
    protected override void StartHighlightColor(Color color)
    {
        if (_runSettings is not null)
        {
            _runSettings.HighlightColor = color;
        }
    }

    /// <inheritdoc/>
    protected override void EndHighlightColor()
    {
        if (_runSettings is not null)
        {
            _runSettings.HighlightColor = null;
        }
    }

    /// <inheritdoc/>
    protected override void StartBackgroundColor(Color color)
    {
        if (_runSettings is not null)
        {
            // Background color is stored in the same HighlightColor property as highlighting, and
            // EndBackgroundColor clears that property too.
            _runSettings.HighlightColor = color;
        }
    }

    /// <inheritdoc/>
    protected override void EndBackgroundColor()
    {
        if (_runSettings is not null)
        {
            _runSettings.HighlightColor = null;
        }
    }

    /// <inheritdoc/>
    protected override void ChangeAlignment(ParagraphAlignment alignment)
    {
        if (_paragraph?.Settings is not null)
        {
            _paragraph.Settings.Alignment = alignment;
        }
    }

    /// <inheritdoc/>
    protected override void ChangeParagraphSpacing(bool isBefore, double spacing)
    {
        if (_paragraph?.Settings is not null)
        {
            if (isBefore)
            {
                _paragraph.Settings.BeforeParagraph = spacing;
            }
            else
            {
                _paragraph.Settings.AfterParagraph = spacing;
            }
        }
    }

    /// <inheritdoc/>
    protected override void ChangeAdditionalLineSpacing(double spacing)
    {
        if (_paragraph?.Settings is not null)
        {
            _paragraph.Settings.AdditionalLineSpacing = spacing;
        }
    }

    /// <inheritdoc/>
    protected override void ChangeLineSpacing(LineSpacingMode spacingMode, double spacing)
    {
        if (_paragraph?.Settings is not null)
        {
            _paragraph.Settings.SpacingMode = spacingMode;
            _paragraph.Settings.LineSpacing = spacing;
        }
    }

    /// <inheritdoc/>
    protected override void ChangeCharacterSpacing(double spacing)
    {
        if (_runSettings is not null)
        {
            _runSettings.CharacterSpacing = spacing;
        }
    }

    /// <inheritdoc/>
    protected override void SetFillColor(Color color)
    {
        if (_runSettings is not null)
        {
            // The run's fill is replaced by a solid fill of the given color.
            _runSettings.Fill = new SolidTextFill(color);
        }
    }

    /// <inheritdoc/>
    protected override void SetFirstLineIndent(double indent)
    {
        if (_paragraph?.Settings is not null)
        {
            _paragraph.Settings.FirstLineIndent = indent;
        }
    }

    /// <inheritdoc/>
    protected override void SetLeftIndent(double indent)
    {
        if (_paragraph?.Settings is not null)
        {
            _paragraph.Settings.LeftIndent = indent;
        }
    }

    /// <inheritdoc/>
    protected override void SetRightIndent(double indent)
    {
        if (_paragraph?.Settings is not null)
        {
            _paragraph.Settings.RightIndent = indent;
        }
    }

    /// <inheritdoc/>
    protected override void SetStrikethroughColor(Color color)
    {
    }

    /// <inheritdoc/>
    protected override void SetStrokeColor(Color color)
    {
        if (_runSettings is not null)
        {
            _runSettings.StrokeColor = color;
        }
    }

    /// <inheritdoc/>
    protected override void SetStrokeThickness(double thickness)
    {
        if (_runSettings is not null)
        {
            _runSettings.StrokeThickness = thickness;
        }
    }

    /// <inheritdoc/>
    protected override void SetBulletColor(Color color)
    {
        if (_paragraph?.Settings is not null)
        {
            _paragraph.Settings.BulletColor = color;
        }
    }

    /// <inheritdoc/>
    protected override void SetBulletSize(double fontSize)
    {
        // Bullet size may arrive before or after the font size; the ratio is computed as soon as
        // both are known.
        _bulletSize = fontSize;
        TryCalculateBulletScalar();
    }

    /// <inheritdoc/>
    protected override void InsertPlainText(string text)
    {
        if (_runSettings is not null)
        {
            // The current font is stamped onto the working settings first, so the run gets the
            // font as it is at this point.
            AssignFont(_runSettings);
            text = text.Equals(DefaultPlaceholderText) ? string.Empty : text;

            // A new run is added when the initial run is already used or is not a text run;
            // cloning keeps later changes to the working settings out of that run.
            if (_isRunUsed || _run?.RunType != RunType.Text)
            {
                _run = new TextRun(text, _runSettings.Clone());
                _paragraph?.AddRun(_run);
            }
            else
            {
                // Otherwise the paragraph's empty initial text run is reused and marked as used.
                _run.AssignSettings(_runSettings);
                ((TextRun)_run).Text = text;
                _isRunUsed = true;
            }
        }
    }

    /// <inheritdoc/>
    protected override void InsertTab()
    {
        if (_runSettings is not null)
        {
            // A tab is a separate run holding one tab, and it marks the paragraph as used so the
            // next text becomes a new run after the tab.
            _paragraph?.AddRun(new TabRun(1, _runSettings.Clone()));
            _isRunUsed = true;
        }
    }

    /// <inheritdoc/>
    protected override void EnableLigatures(bool value)
    {
        if (_runSettings is not null)
        {
            _runSettings.LigaturesEnabled = value;
        }
    }

    private void TryCalculateBulletScalar()
    {
        if (!_bulletSize.HasValue || !_fontSize.HasValue)
        {
            return;
        }

        if (_paragraph?.Settings is not null)
        {
            // The scalar is the bullet size divided by the font size; a bullet size of 24 with a
            // font size of 12 gives 2.
            _paragraph.Settings.BulletScalar = _bulletSize.Value / _fontSize.Value;
        }
        // Both values are cleared after use, so each pair sets the scalar only once.
        ResetBulletScalarParameters();
    }

    private void ResetBulletScalarParameters()
    {
        _bulletSize = null;
        _fontSize = null;
    }
}
