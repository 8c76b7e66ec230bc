using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using Pro.UI.Utility;
using ProPresenter.DO.Bibles;

namespace ProPresenter.UI.Bibles;

/// <summary>
/// Implements a selector for selecting a LoadedBible
/// </summary>
public partial class LoadedBibleSelector
{
    /// <summary>
    /// Identifies the <see cref="LoadedBibles"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty LoadedBiblesProperty = DependencyProperty.Register(
        nameof(LoadedBibles),
        typeof(LoadedBibleCollection),
        typeof(LoadedBibleSelector));

    /// <summary>
    /// Identifies the <see cref="Translations"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty TranslationsProperty = DependencyProperty.Register(
        nameof(Translations),
        typeof(BibleTranslationCollection),
        typeof(LoadedBibleSelector));

    /// <summary>
    /// Identifies the <see cref="CurrentBibleTranslation"/> dependency property
    /// </summary>
    public static readonly DependencyProperty CurrentBibleTranslationProperty = DependencyProperty.Register(
        nameof(CurrentBibleTranslation),
        typeof(BibleTranslation),
        typeof(LoadedBibleSelector));

    /// <summary>
    /// Initializes a new instance of the <see cref="LoadedBibleSelector"/> class.
    /// </summary>
    public LoadedBibleSelector() { this.InitializeComponent(); }

    /// <summary>
    /// Gets or sets the <see cref="LoadedBibles"/>.
    /// </summary>
    public LoadedBibleCollection? LoadedBibles
    {
        // Null until bound, as the registration gives no default.
        [return: MaybeNull]
        get => (LoadedBibleCollection)this.GetValue(LoadedBiblesProperty);
        set => this.SetValue(LoadedBiblesProperty, value);
    }

    /// <summary>
    /// Gets or sets the <see cref="Translations"/>.
    /// </summary>
    public BibleTranslationCollection? Translations
    {
        // Null until bound; CombinedTranslations then yields null and no menu item is disabled.
        [return: MaybeNull]
        get => (BibleTranslationCollection)this.GetValue(TranslationsProperty);
        set => this.SetValue(TranslationsProperty, value);
    }

    /// <summary>
    /// Gets or sets the <see cref="CurrentBibleTranslation"/>
    /// </summary>
    public BibleTranslation? CurrentBibleTranslation
    {
        // Null when no translation is bound, in which case menu clicks change nothing.
        [return: MaybeNull]
        get => (BibleTranslation)this.GetValue(CurrentBibleTranslationProperty);
        set => this.SetValue(CurrentBibleTranslationProperty, value);
    }

    /// <summary>
    /// Gets all translations that have values.
    /// </summary>
    private IEnumerable<BibleTranslation>? CombinedTranslations => this.Translations?.All
        .Where(t => !string.IsNullOrWhiteSpace(t.Abbreviation));

    /// <summary>
    /// The clicked bible's abbreviation is written onto the current translation, which is how a
    /// translation is tied to a loaded bible.
    /// </summary>
    private void MenuItem_Click(object sender, RoutedEventArgs e)
    {
        // Only menu items bound to a BibleBase act, and only while a translation is present to
        // receive the value.
        if (sender is MenuItem menuItem && menuItem.DataContext is BibleBase bibleData &&
            this.CurrentBibleTranslation is not null)
        {
            this.CurrentBibleTranslation.Abbreviation = bibleData.TrackingAbbreviation;
        }
    }

    /// <summary>
    /// Enabled and checked states are recomputed on every open, so they follow changes made since
    /// the menu was last shown.
    /// </summary>
    private void ContextMenu_Opened(object sender, RoutedEventArgs e)
    {
        // With no menu or no found items there is nothing to update.
        if (sender is not ContextMenu menu || menu.FindVisualChildren<MenuItem>() is not { } menuItems)
        {
            return;
        }

        // Each item's DataContext is expected to be a BibleBase; otherwise bibleData is null, no
        // translation matches, and the item stays enabled and unchecked.
        foreach (MenuItem menuItem in menuItems)
        {
            BibleBase? bibleData = menuItem.DataContext as BibleBase;

            // disable any bibles that are already being used for a different translation.
            menuItem.IsEnabled
                = !(this.CombinedTranslations is not null
                    && this.CombinedTranslations.Any(
                        t => t.Abbreviation?.Equals(bibleData?.TrackingAbbreviation, StringComparison.OrdinalIgnoreCase)
                             ?? false));
            // The comparison ignores case, matching the test above, so the bible the current
            // translation uses is checked even though that same test disables it.
            menuItem.IsChecked = bibleData?.TrackingAbbreviation
                .Equals(this.CurrentBibleTranslation?.Abbreviation, StringComparison.OrdinalIgnoreCase) ?? false;
        }
    }
}
