/*
 * Holds the selection state for a font group and character size, and exposes EnhancedFontGroups as
 * the list to show. That list is the available groups plus, in editor mode, a placeholder for a
 * named font that is absent, slotted in alphabetically. The list is rebuilt in the constructor and
 * whenever FontGroups, MissingFont, IsEditorMode or SelectedFontGroup changes. The placeholder can
 * be shown but not kept as a selection, and it drops out once a real group is selected. The
 * drop-down open flag is forwarded to whichever combo box applies.
 */
using System.Collections;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;
using Pro.Text;

namespace Pro.UI.Controls;

public partial class FontSelector
{
    /// <summary>
    /// This property is private and defaults to the shared library's groups, so every selector
    /// starts from that same set; its change callback rebuilds EnhancedFontGroups.
    /// </summary>
    private static readonly DependencyProperty FontGroupsProperty =
        DependencyProperty.Register(nameof(FontGroups), typeof(FontGroup[]), typeof(FontSelector),
            new FrameworkPropertyMetadata(SharedTypefaceLibrary.Library.AvailableTypefaces.FontGroups,
                OnFontGroupsOrMissingFontChanged));

    private static readonly DependencyProperty UnicodeCapableFontProperty =
        DependencyProperty.Register(nameof(UnicodeCapableFont), typeof(Font), typeof(FontSelector),
            new FrameworkPropertyMetadata(SharedTypefaceLibrary.Library.FallbackFont));

    public static readonly DependencyProperty CharacterSizeEnabledProperty =
        DependencyProperty.Register(nameof(CharacterSizeEnabled), typeof(bool), typeof(FontSelector),
            new FrameworkPropertyMetadata(true));

    public static readonly DependencyProperty SelectedFontGroupProperty =
        DependencyProperty.Register(nameof(SelectedFontGroup), typeof(FontGroup), typeof(FontSelector),
            new FrameworkPropertyMetadata(null, OnSelectedFontGroupChanged));

    public static readonly DependencyProperty SelectedFontInfoProperty =
        DependencyProperty.Register(nameof(SelectedFontInfo), typeof(FontInfo), typeof(FontSelector),
            new FrameworkPropertyMetadata(RunSettings.DefaultFont));

    /// <summary>
    /// Name of a font that is wanted but may be absent from FontGroups; together with IsEditorMode
    /// it drives the placeholder entry.
    /// </summary>
    public static readonly DependencyProperty MissingFontProperty =
        DependencyProperty.Register(nameof(MissingFont), typeof(string), typeof(FontSelector),
            new FrameworkPropertyMetadata(null, OnFontGroupsOrMissingFontChanged));

    public static readonly DependencyProperty SelectedCharacterSizeProperty =
        DependencyProperty.Register(nameof(SelectedCharacterSize), typeof(double), typeof(FontSelector));

    public static readonly DependencyProperty FontFamilyDropDownOpenProperty =
        DependencyProperty.Register(nameof(FontFamilyDropDownOpen), typeof(bool), typeof(FontSelector),
            new FrameworkPropertyMetadata(FontFamilyDropDownOpenChanged));

    public static readonly DependencyProperty CanChangeCharacterSizeProperty =
        DependencyProperty.Register(nameof(CanChangeCharacterSize), typeof(bool), typeof(FontSelector),
            new FrameworkPropertyMetadata(true));

    public static readonly DependencyProperty CustomFontOptionsProperty =
        DependencyProperty.Register(nameof(CustomFontOptions), typeof(IEnumerable), typeof(FontSelector),
            new FrameworkPropertyMetadata());

    public static readonly DependencyProperty SelectedCustomOptionProperty =
        DependencyProperty.Register(nameof(SelectedCustomOption), typeof(object), typeof(FontSelector),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    /// <summary>
    /// Besides gating the placeholder, a change here rebuilds the group list through the same
    /// callback that FontGroups uses.
    /// </summary>
    public static readonly DependencyProperty IsEditorModeProperty =
        DependencyProperty.Register(nameof(IsEditorMode), typeof(bool), typeof(FontSelector),
            new FrameworkPropertyMetadata(true, OnFontGroupsOrMissingFontChanged));

    /// <summary>
    /// Only UpdateEnhancedFontGroups writes this property, through the key; other code can read and
    /// bind to it but cannot set it.
    /// </summary>
    private static readonly DependencyPropertyKey EnhancedFontGroupsPropertyKey =
        DependencyProperty.RegisterReadOnly(nameof(EnhancedFontGroups), typeof(FontGroup[]), typeof(FontSelector),
            new FrameworkPropertyMetadata());

    public static readonly DependencyProperty EnhancedFontGroupsProperty = EnhancedFontGroupsPropertyKey.DependencyProperty;

    public static readonly DependencyProperty DropdownBackgroundProperty =
        DependencyProperty.Register(nameof(DropdownBackground), typeof(Brush), typeof(FontSelector),
            new FrameworkPropertyMetadata());

    private static void FontFamilyDropDownOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) =>
        ((FontSelector)d).OnFontFamilyDropDownOpenChanged((bool)e.NewValue);

    private static void OnFontGroupsOrMissingFontChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) =>
        ((FontSelector)d).UpdateEnhancedFontGroups();

    /// <summary>
    /// Choosing the placeholder is undone by restoring the old value with SetCurrentValue, which
    /// keeps any binding on the property. That restore re-enters this callback with the old group,
    /// which then rebuilds the list. Any other selection rebuilds directly; for example, picking a
    /// real group removes the placeholder.
    /// </summary>
    private static void OnSelectedFontGroupChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        FontSelector selector = (FontSelector)d;
        if (e.NewValue is MissingFontGroup)
        {
            selector.SetCurrentValue(SelectedFontGroupProperty, e.OldValue);
        }
        else
        {
            selector.UpdateEnhancedFontGroups();
        }
    }

    /// <summary>
    /// The explicit rebuild is needed because default property values raise no change callbacks, so
    /// EnhancedFontGroups would stay unset until some property changed.
    /// </summary>
    public FontSelector()
    {
        InitializeComponent();
        UpdateEnhancedFontGroups();
    }

    public static FontInfo FallbackFont => RunSettings.DefaultFont;

    private FontGroup[] FontGroups
    {
        get => (FontGroup[])GetValue(FontGroupsProperty);
        set => SetValue(FontGroupsProperty, value);
    }

    private Font UnicodeCapableFont
    {
        get => (Font)GetValue(UnicodeCapableFontProperty);
        set => SetValue(UnicodeCapableFontProperty, value);
    }

    public bool CharacterSizeEnabled
    {
        get => (bool)GetValue(CharacterSizeEnabledProperty);
        set => SetValue(CharacterSizeEnabledProperty, value);
    }

    public FontGroup SelectedFontGroup
    {
        get => (FontGroup)GetValue(SelectedFontGroupProperty);
        set => SetValue(SelectedFontGroupProperty, value);
    }

    public FontInfo SelectedFontInfo
    {
        get => (FontInfo)GetValue(SelectedFontInfoProperty);
        set => SetValue(SelectedFontInfoProperty, value);
    }

    public string MissingFont
    {
        get => (string)GetValue(MissingFontProperty);
        set => SetValue(MissingFontProperty, value);
    }

    public double SelectedCharacterSize
    {
        get => (double)GetValue(SelectedCharacterSizeProperty);
        set => SetValue(SelectedCharacterSizeProperty, value);
    }

    public bool FontFamilyDropDownOpen
    {
        get => (bool)GetValue(FontFamilyDropDownOpenProperty);
        set => SetValue(FontFamilyDropDownOpenProperty, value);
    }

    public bool CanChangeCharacterSize
    {
        get => (bool)GetValue(CanChangeCharacterSizeProperty);
        set => SetValue(CanChangeCharacterSizeProperty, value);
    }

    public IEnumerable CustomFontOptions
    {
        get => (IEnumerable)GetValue(CustomFontOptionsProperty);
        set => SetValue(CustomFontOptionsProperty, value);
    }

    public object SelectedCustomOption
    {
        get => GetValue(SelectedCustomOptionProperty);
        set => SetValue(SelectedCustomOptionProperty, value);
    }

    public bool IsEditorMode
    {
        get => (bool)GetValue(IsEditorModeProperty);
        set => SetValue(IsEditorModeProperty, value);
    }

    public FontGroup[] EnhancedFontGroups
    {
        get => (FontGroup[])GetValue(EnhancedFontGroupsProperty);
        private set => SetValue(EnhancedFontGroupsPropertyKey, value);
    }

    public Brush DropdownBackground
    {
        get => (Brush)GetValue(DropdownBackgroundProperty);
        set => SetValue(DropdownBackgroundProperty, value);
    }

    /// <summary>
    /// When CustomFontOptions is set, the custom combo box gets the state; otherwise the font
    /// family box does. A null box is skipped.
    /// </summary>
    private void OnFontFamilyDropDownOpenChanged(bool isOpen)
    {
        ComboBox customFontOptionsSelector = CustomFontOptions != null ? customFontOptions : fontFamily;
        if (customFontOptionsSelector != null)
        {
            customFontOptionsSelector.IsDropDownOpen = isOpen;
        }
    }

    /// <summary>
    /// A null FontGroups is treated as empty, so after this runs EnhancedFontGroups is never null.
    /// </summary>
    private void UpdateEnhancedFontGroups()
    {
        FontGroup[] baseFontGroups = FontGroups ?? [];
        if (!ShouldAddMissingFont())
        {
            EnhancedFontGroups = baseFontGroups;
            return;
        }

        EnhancedFontGroups = CreateFontGroupsWithMissingFont(baseFontGroups, MissingFont);
    }

    /// <summary>
    /// All four conditions must hold. For example, MissingFont is "Foo" in editor mode, no group is
    /// named "foo" in any letter case, and there is no real selection. A null selection counts as
    /// not valid, so it still shows the placeholder.
    /// </summary>
    private bool ShouldAddMissingFont() =>
        IsEditorMode &&
        !string.IsNullOrEmpty(MissingFont) &&
        !FontAlreadyExists(MissingFont) &&
        !HasValidFontSelection();

    private bool FontAlreadyExists(string fontName) =>
        (FontGroups ?? []).Any(fg => string.Equals(fg.DisplayName, fontName, StringComparison.OrdinalIgnoreCase));

    /// <summary>
    /// IsMissing is nullable and the pattern accepts both false and null, so only a group reporting
    /// true, or a null selection, fails.
    /// </summary>
    private bool HasValidFontSelection() =>
        GetValue(SelectedFontGroupProperty) is FontGroup { IsMissing: not true };

    /// <summary>
    /// Adds exactly one placeholder at the index from FindAlphabeticalInsertIndex. It goes before
    /// the group at that index, or after the loop when the index equals the length, which also
    /// covers an empty input.
    /// </summary>
    private FontGroup[] CreateFontGroupsWithMissingFont(FontGroup[] fontGroups, string missingFont)
    {
        int insertIndex = FindAlphabeticalInsertIndex(fontGroups, missingFont);
        List<FontGroup> enhancedFontGroups = new(fontGroups.Length + 1);

        for (int i = 0; i < fontGroups.Length; i++)
        {
            if (i == insertIndex)
            {
                enhancedFontGroups.Add(new MissingFontGroup(missingFont));
            }

            enhancedFontGroups.Add(fontGroups[i]);
        }

        if (insertIndex >= fontGroups.Length)
        {
            enhancedFontGroups.Add(new MissingFontGroup(missingFont));
        }

        return enhancedFontGroups.ToArray();
    }

    /// <summary>
    /// Returns the first index whose name sorts after missingFont, using an ordinal
    /// case-insensitive comparison, so a sorted list stays sorted. Example: for Arial, Courier,
    /// Verdana and "Calibri", "Calibri" is greater than "Arial" but less than "Courier", giving 1.
    /// A name past them all yields the length.
    /// </summary>
    private int FindAlphabeticalInsertIndex(FontGroup[] fontGroups, string missingFont)
    {
        for (int i = 0; i < fontGroups.Length; i++)
        {
            if (string.Compare(missingFont, fontGroups[i].DisplayName, StringComparison.OrdinalIgnoreCase) < 0)
            {
                return i;
            }
        }

        return fontGroups.Length;
    }

    /// <summary>
    /// A placeholder built from the name alone, with no fonts. Because it reports IsMissing as
    /// true, HasValidFontSelection rejects it and OnSelectedFontGroupChanged refuses to select it.
    /// </summary>
    private class MissingFontGroup(string fontName): FontGroup(fontName, fontName, [])
    {
        public override bool? IsMissing => true;
    }
}
