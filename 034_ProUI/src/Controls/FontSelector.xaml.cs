/*
 * A font picker that lists the shared typeface library's font groups and, in editor mode, inserts
 * a placeholder entry for a font name that is not in the list. The template reads
 * EnhancedFontGroups, which UpdateEnhancedFontGroups rebuilds whenever FontGroups, MissingFont,
 * IsEditorMode or the selected group changes. When the library raises FontSetChanged, a refresh is
 * posted to the dispatcher; it reloads the groups, makes the selection bindings re-read their
 * sources, and moves a selection that vanished to the new group with the same system name.
 * Selecting the placeholder is undone at once by restoring the previous value.
 */
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Threading;
using Pro.Text;

namespace Pro.UI.Controls
{
    public partial class FontSelector : UserControl
    {
        // Editor mode allows showing missing fonts
        public static readonly DependencyProperty IsEditorModeProperty =
            DependencyProperty.Register(nameof(IsEditorMode), typeof(bool), typeof(FontSelector),
                new FrameworkPropertyMetadata(true, OnFontGroupsOrMissingFontChanged));

        /// <summary>
        /// Private, so only this control sets it; the default array is captured when the type is
        /// first used, and the constructor and RefreshFontGroups replace it with the library's
        /// current array.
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

        /// <summary>
        /// No default value; changes go through OnSelectedFontGroupChanged, which rejects the
        /// placeholder and otherwise rebuilds the list, since HasValidFontSelection depends on the
        /// selection.
        /// </summary>
        public static readonly DependencyProperty SelectedFontGroupProperty =
            DependencyProperty.Register(nameof(SelectedFontGroup), typeof(FontGroup), typeof(FontSelector),
                new FrameworkPropertyMetadata(OnSelectedFontGroupChanged));

        public static readonly DependencyProperty SelectedFontInfoProperty =
            DependencyProperty.Register(nameof(SelectedFontInfo), typeof(FontInfo), typeof(FontSelector),
                new FrameworkPropertyMetadata(RunSettings.DefaultFont));

        /// <summary>
        /// Null or empty means no placeholder entry is shown.
        /// </summary>
        public static readonly DependencyProperty MissingFontProperty =
            DependencyProperty.Register(nameof(MissingFont), typeof(string), typeof(FontSelector),
                new FrameworkPropertyMetadata(null, OnFontGroupsOrMissingFontChanged));

        public static readonly DependencyProperty SelectedCharacterSizeProperty =
            DependencyProperty.Register(nameof(SelectedCharacterSize), typeof(double), typeof(FontSelector));

        /// <summary>
        /// Forwards the open state to whichever combo box is in use, as chosen in
        /// OnFontFamilyDropDownOpenChanged.
        /// </summary>
        public static readonly DependencyProperty FontFamilyDropDownOpenProperty =
            DependencyProperty.Register(nameof(FontFamilyDropDownOpen), typeof(bool), typeof(FontSelector),
                new FrameworkPropertyMetadata(FontFamilyDropDownOpenChanged));

        public static readonly DependencyProperty CanChangeCharacterSizeProperty =
            DependencyProperty.Register(nameof(CanChangeCharacterSize), typeof(bool), typeof(FontSelector),
                new FrameworkPropertyMetadata(true));

        public static readonly DependencyProperty CustomFontOptionsProperty =
            DependencyProperty.Register(nameof(CustomFontOptions), typeof(IEnumerable), typeof(FontSelector),
                new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Binds two-way by default, so a picked custom option flows back to its source.
        /// </summary>
        public static readonly DependencyProperty SelectedCustomOptionProperty =
            DependencyProperty.Register(nameof(SelectedCustomOption), typeof(object), typeof(FontSelector),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        // Enhanced font groups display with missing fonts
        private static readonly DependencyPropertyKey EnhancedFontGroupsPropertyKey =
            DependencyProperty.RegisterReadOnly(nameof(EnhancedFontGroups), typeof(FontGroup[]), typeof(FontSelector),
                new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Public read-only handle; only the private key can set the value, through the private
        /// setter of EnhancedFontGroups.
        /// </summary>
        public static readonly DependencyProperty EnhancedFontGroupsProperty = EnhancedFontGroupsPropertyKey.DependencyProperty;

        // Dropdown background
        public static readonly DependencyProperty DropdownBackgroundProperty =
            DependencyProperty.Register(nameof(DropdownBackground), typeof(Brush), typeof(FontSelector),
                new FrameworkPropertyMetadata(null));

        public FontSelector()
        {
            InitializeComponent();

            // A weak handler lets the shared library raise the event without keeping this control
            // alive; the handler only posts work to this control's dispatcher.
            WeakEventManager<TypefaceLibrary, EventArgs>.AddHandler(SharedTypefaceLibrary.Library, nameof(SharedTypefaceLibrary.Library.FontSetChanged), OnFontSetChanged);

            // Reloads the groups because the static default was captured when the type was first
            // used and the font set may have changed since.
            SetCurrentValue(FontGroupsProperty, SharedTypefaceLibrary.Library.AvailableTypefaces.FontGroups);
            // Called directly because the change callback does not fire when the array set above
            // is the same object as the default; without this EnhancedFontGroups would stay null.
            UpdateEnhancedFontGroups();
        }

        private void OnFontSetChanged(object? sender, EventArgs e)
        {
            // Queues the refresh on this control's dispatcher instead of doing the work inside the
            // event.
            Dispatcher.BeginInvoke(RefreshFontGroups);
        }

        private void RefreshFontGroups()
        {
            // Captured before FontGroups changes so that a selection lost with the old array can
            // be matched by name afterwards.
            var prev = SelectedFontGroup;
            var newGroups = SharedTypefaceLibrary.Library.AvailableTypefaces.FontGroups;

            SetCurrentValue(FontGroupsProperty, newGroups);

            // Makes a binding on SelectedFontGroup re-read its source now that the list has
            // changed.
            if (GetBindingExpression(SelectedFontGroupProperty) is { } b)
                b.UpdateTarget();

            // Queued at DataBind priority rather than run now, so the fontFace element's
            // SelectedItem binding re-reads its source in a later dispatcher pass.
            Dispatcher.InvokeAsync(() =>
            {
                if (fontFace.GetBindingExpression(Selector.SelectedItemProperty) is { } b2)
                    b2.UpdateTarget();
            }, DispatcherPriority.DataBind);


            // Acts only when the old selection is not in the new array and the binding update
            // above left it unchanged; it then moves to the new group with the same SystemName,
            // and with no match the old object stays selected.
            if (prev is not null && !newGroups.Contains(prev))
            {
                if (ReferenceEquals(SelectedFontGroup, prev))
                {
                    var match = newGroups.FirstOrDefault(g => g.SystemName == prev.SystemName);
                    if (match is not null)
                        SetCurrentValue(SelectedFontGroupProperty, match);
                }
            }
        }

        private static void FontFamilyDropDownOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((FontSelector)d).OnFontFamilyDropDownOpenChanged((bool)e.NewValue);
        }

        private static void OnFontGroupsOrMissingFontChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((FontSelector)d).UpdateEnhancedFontGroups();
        }

        private static void OnSelectedFontGroupChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var selector = (FontSelector)d;
            // Choosing the placeholder is reverted to the old value, so it can be shown but never
            // stays selected; the reverting SetCurrentValue re-enters this callback with a
            // non-placeholder value, which then rebuilds the list.
            if (e.NewValue is MissingFontGroup)
                selector.SetCurrentValue(SelectedFontGroupProperty, e.OldValue);
            else
                selector.UpdateEnhancedFontGroups();
        }

        private void OnFontFamilyDropDownOpenChanged(bool isOpen)
        {
            // The custom options box takes the open state whenever CustomFontOptions is non-null,
            // otherwise the font family box does; if the chosen element is null the call is
            // skipped.
            var comboBox = CustomFontOptions != null ? customFontOptions : fontFamily;
            if (comboBox != null)
                comboBox.IsDropDownOpen = isOpen;
        }

        private void UpdateEnhancedFontGroups()
        {
            // A null group array is treated as empty.
            var fontGroups = FontGroups ?? [];

            if (!ShouldAddMissingFont())
            {
                EnhancedFontGroups = fontGroups;
                return;
            }

            // MissingFont is known to be non-empty here because ShouldAddMissingFont checked it.
            EnhancedFontGroups = CreateFontGroupsWithMissingFont(fontGroups, MissingFont!);
        }

        private bool ShouldAddMissingFont()
        {
            // Example: in editor mode with MissingFont "Foo", no group whose display name equals
            // "foo" in any case, and no selection or a missing one, the placeholder is added; any
            // real selection hides it.
            return IsEditorMode && !string.IsNullOrEmpty(MissingFont)
                                && !FontAlreadyExists(MissingFont)
                                && !HasValidFontSelection();
        }

        /// <summary>
        /// Compares display names ignoring case, so a name that differs only in case from a listed
        /// font adds no placeholder.
        /// </summary>
        private bool FontAlreadyExists(string fontName)
        {
            var fontGroups = FontGroups ?? [];
            return fontGroups.Any(fg => string.Equals(fg.DisplayName, fontName, StringComparison.OrdinalIgnoreCase));
        }

        private bool HasValidFontSelection()
        {
            // True only for a non-null FontGroup whose IsMissing is not true; a null selection or
            // the placeholder counts as having no valid selection.
            return GetValue(SelectedFontGroupProperty) is FontGroup { IsMissing: not true };
        }

        private FontGroup[] CreateFontGroupsWithMissingFont(FontGroup[] fontGroups, string missingFont)
        {
            // Example: groups A, C, D and missing "B" give index 1, so the result is A, B, C, D;
            // for "Z" the index equals the length and the placeholder is appended after the loop.
            var insertIndex = FindAlphabeticalInsertIndex(fontGroups, missingFont);
            var result = new List<FontGroup>(fontGroups.Length + 1);

            for (var i = 0; i < fontGroups.Length; i++)
            {
                if (i == insertIndex)
                {
                    result.Add(new MissingFontGroup(missingFont));
                }

                result.Add(fontGroups[i]);
            }

            // Covers the append case, including an empty input where the loop never runs and index
            // 0 equals length 0.
            if (insertIndex >= fontGroups.Length)
            {
                result.Add(new MissingFontGroup(missingFont));
            }

            // A new array is returned on every rebuild, so EnhancedFontGroups gets a new reference
            // and its change is reported.
            return [.. result];
        }

        private int FindAlphabeticalInsertIndex(FontGroup[] fontGroups, string missingFont)
        {
            for (var i = 0; i < fontGroups.Length; i++)
            {
                // Returns the first group the name sorts before, by ordinal comparison ignoring
                // case; this gives alphabetical placement only if the groups are already in that
                // order.
                if (string.Compare(missingFont, fontGroups[i].DisplayName, StringComparison.OrdinalIgnoreCase) < 0)
                {
                    return i;
                }
            }
            return fontGroups.Length;
        }

        public static FontInfo FallbackFont => RunSettings.DefaultFont;

        private FontGroup[]? FontGroups
        {
            get => (FontGroup[]?)GetValue(FontGroupsProperty);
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

        public FontGroup? SelectedFontGroup
        {
            get => (FontGroup?)GetValue(SelectedFontGroupProperty);
            set => SetValue(SelectedFontGroupProperty, value);
        }

        public FontInfo SelectedFontInfo
        {
            get => (FontInfo)GetValue(SelectedFontInfoProperty);
            set => SetValue(SelectedFontInfoProperty, value);
        }

        public string? MissingFont
        {
            get => (string?)GetValue(MissingFontProperty);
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

        public IEnumerable? CustomFontOptions
        {
            get => (IEnumerable?)GetValue(CustomFontOptionsProperty);
            set => SetValue(CustomFontOptionsProperty, value);
        }

        public object? SelectedCustomOption
        {
            get => GetValue(SelectedCustomOptionProperty);
            set => SetValue(SelectedCustomOptionProperty, value);
        }

        public bool IsEditorMode
        {
            get => (bool)GetValue(IsEditorModeProperty);
            set => SetValue(IsEditorModeProperty, value);
        }

        public FontGroup[]? EnhancedFontGroups
        {
            get => (FontGroup[]?)GetValue(EnhancedFontGroupsProperty);
            private set => SetValue(EnhancedFontGroupsPropertyKey, value);
        }

        public Brush? DropdownBackground
        {
            get => (Brush?)GetValue(DropdownBackgroundProperty);
            set => SetValue(DropdownBackgroundProperty, value);
        }

        // Placeholder font group for missing fonts
        private class MissingFontGroup(string fontName) : FontGroup(fontName, fontName, [])
        {
            /// <summary>
            /// Reports itself as missing so HasValidFontSelection treats it as no selection; it is
            /// built with the given name for both name arguments and an empty collection.
            /// </summary>
            public override bool? IsMissing => true;
        }

    }
}
