/*
 * A user control that holds the text and settings of an activation pop-up as dependency properties
 * for its XAML to bind. The title, the body paragraphs and the confirmation button label are
 * translation keys. The organization name and a formatting key are combined into the private
 * FormattedOrganization whenever either of them changes. ContentProperty makes strings placed
 * inside the element in XAML go into TextTranslationKeysElements. The constructor creates that
 * collection, so content and callers can add to it after construction.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace ProPresenter.UI.Registration.PopUpAlerts;

using System.Collections.ObjectModel;
using Pro.Common.Nullability;
using Pro.Localization;

[ContentProperty(nameof(TextTranslationKeysElements))]
public partial class ActivationPopUpContent : UserControl
{
    public static readonly DependencyProperty TitleTranslationKeyProperty =
        DependencyProperty.Register(
            nameof(TitleTranslationKey),
            typeof(string),
            typeof(ActivationPopUpContent));
    
    /// <summary>
    /// Shares its change callback with OrganizationFormattingKeyProperty, so setting the name and
    /// the key in either order ends with a formatted value once both are set.
    /// </summary>
    public static readonly DependencyProperty OrganizationNameProperty =
        DependencyProperty.Register(
            nameof(OrganizationName),
            typeof(string),
            typeof(ActivationPopUpContent),
            new PropertyMetadata(UpdateFormattedOrganization_DependencyCallback));
    
    public static readonly DependencyProperty OrganizationFormattingKeyProperty =
        DependencyProperty.Register(
            nameof(OrganizationFormattingKey),
            typeof(string),
            typeof(ActivationPopUpContent),
            new PropertyMetadata(UpdateFormattedOrganization_DependencyCallback));
    
    /// <summary>
    /// This is a private field set only by the callback. It is not a read-only key, so it is hidden
    /// from other code only by its access level.
    /// </summary>
    private static readonly DependencyProperty FormattedOrganizationProperty =
        DependencyProperty.Register(
            nameof(FormattedOrganization),
            typeof(string),
            typeof(ActivationPopUpContent));
    
    /// <summary>
    /// No default value is registered, so the collection is null until the constructor assigns one.
    /// </summary>
    public static readonly DependencyProperty TextTranslationKeysElementsProperty =
        DependencyProperty.Register(
            nameof(TextTranslationKeysElements),
            typeof(Collection<string>),
            typeof(ActivationPopUpContent));

    /// <summary>
    /// Registered under the name ConfirmationButtonTitleKey, not the field's name, so bindings and
    /// XAML attributes must use that name.
    /// </summary>
    public static readonly DependencyProperty ConfirmationButtonTitleProperty =
        DependencyProperty.Register(
            nameof(ConfirmationButtonTitleKey),
            typeof(string),
            typeof(ActivationPopUpContent));

    public static readonly DependencyProperty CloseCommandProperty =
        DependencyProperty.Register(
            nameof(CloseCommand),
            typeof(System.Windows.Input.ICommand),
            typeof(ActivationPopUpContent));
    
    public string TitleTranslationKey
    {
        get => (string)GetValue(TitleTranslationKeyProperty);
        set => SetValue(TitleTranslationKeyProperty, value);
    }
    
    public string OrganizationName
    {
        get => (string)GetValue(OrganizationNameProperty);
        set => SetValue(OrganizationNameProperty, value);
    }

    private string? FormattedOrganization
    {
        get => (string?)GetValue(FormattedOrganizationProperty);
        set => SetValue(FormattedOrganizationProperty, value);
    }

    public string? OrganizationFormattingKey
    {
        get => (string?)GetValue(OrganizationFormattingKeyProperty);
        set => SetValue(OrganizationFormattingKeyProperty, value);
    }
    
    public Collection<string> TextTranslationKeysElements
    {
        get => (Collection<string>)GetValue(TextTranslationKeysElementsProperty);
        set => SetValue(TextTranslationKeysElementsProperty, value);
    }
    
    public string ConfirmationButtonTitleKey
    {
        get => (string)GetValue(ConfirmationButtonTitleProperty);
        set => SetValue(ConfirmationButtonTitleProperty, value);
    }

    public System.Windows.Input.ICommand CloseCommand
    {
        get => (System.Windows.Input.ICommand)GetValue(CloseCommandProperty);
        set => SetValue(CloseCommandProperty, value);
    }

    public ActivationPopUpContent()
    {
        InitializeComponent();
        
        // Assigned after InitializeComponent, and it replaces any value set while that call ran.
        // Each instance gets its own collection, because the property registers no shared default.
        TextTranslationKeysElements = new ObservableCollection<string>();
    }

    // Callback to update FormattedOrganization as soon as the name or organization formatting key exists.
    private static void UpdateFormattedOrganization_DependencyCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // While the formatting key is null or empty nothing is computed, and FormattedOrganization
        // keeps its previous value. If the name arrives first, the later key change triggers the
        // lookup. Clearing the key later leaves the last formatted text in place. The
        // null-forgiving operator relies on this guard.
        if (d is ActivationPopUpContent popUp &&
            !popUp.OrganizationFormattingKey.NullableIsNullOrEmpty())
        {
            popUp.FormattedOrganization = LocalizedStrings.Get(popUp.OrganizationFormattingKey!, popUp.OrganizationName);
        }
    }
}
