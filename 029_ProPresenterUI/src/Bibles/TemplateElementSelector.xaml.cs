using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.UI.Components;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Themes;

namespace ProPresenter.UI.Bibles;

/// <summary>
/// Implements a control for selecting a specific element of a
/// <see cref="TemplateSlide"/> template.
/// </summary>
public partial class TemplateElementSelector
{
    /// <summary>
    /// Identifies the <see cref="SelectedElement"/> dependency property
    /// </summary>
    public static readonly DependencyProperty SelectedElementProperty = DependencyProperty.Register(
        nameof(SelectedElement),
        typeof(SlideElementBase),
        typeof(TemplateElementSelector));

    /// <summary>
    /// Identifies the <see cref="TemplateSlide"/> dependency property
    /// </summary>
    public static readonly DependencyProperty TemplateSlideProperty = DependencyProperty.Register(
        nameof(TemplateSlide),
        typeof(TemplateSlide),
        typeof(TemplateElementSelector));

    /// <summary>
    /// Identifies the <see cref="SelectElementCommand"/> dependency property
    /// </summary>
    public static readonly DependencyProperty SelectElementCommandProperty = DependencyProperty.Register(
        nameof(SelectElementCommand),
        typeof(ICommand<SlideElementBase>),
        typeof(TemplateElementSelector));

    /// <summary>
    /// Identifies the <see cref="AllowReferenceWithVerse"/>
    /// </summary>
    public static readonly DependencyProperty AllowReferenceWithVerseProperty = DependencyProperty.Register(
        nameof(AllowReferenceWithVerse),
        typeof(bool),
        typeof(TemplateElementSelector),
        new PropertyMetadata(false));

    /// <summary>
    /// Identifies the <see cref="IsReferenceWithVerseActive"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty IsReferenceWithVerseActiveProperty = DependencyProperty.Register(
        nameof(IsReferenceWithVerseActive),
        typeof(bool),
        typeof(TemplateElementSelector),
        new PropertyMetadata(false));

    /// <summary>
    /// Identifies the <see cref="SelectReferenceWithVerseCommand"/>
    /// </summary>
    public static readonly DependencyProperty SelectReferenceWithVerseCommandProperty = DependencyProperty.Register(
        nameof(SelectReferenceWithVerseCommand),
        typeof(ICommand),
        typeof(TemplateElementSelector));

    /// <summary>
    /// Initializes a new instance of the <see cref="TemplateElementSelector"/> class.
    /// </summary>
    public TemplateElementSelector() { this.InitializeComponent(); }

    /// <summary>
    /// Gets or sets the currently <see cref="SelectedElement"/>
    /// </summary>
    public SlideElementBase? SelectedElement
    {
        // Null when no element is selected, as the registration gives no default.
        [return: MaybeNull]
        get => (SlideElementBase?)this.GetValue(SelectedElementProperty);
        set => this.SetValue(SelectedElementProperty, value);
    }

    /// <summary>
    /// Gets or sets the <see cref="TemplateSlide"/>
    /// </summary>
    public TemplateSlide? TemplateSlide
    {
        // Null until a template is bound, leaving no elements to choose from.
        get => (TemplateSlide?)this.GetValue(TemplateSlideProperty);
        set => this.SetValue(TemplateSlideProperty, value);
    }

    /// <summary>
    /// The command that is invoked when the content
    /// shown is changed.
    /// </summary>
    public ICommand<SlideElementBase>? SelectElementCommand
    {
        // Null when unbound; choosing an element then triggers no command.
        [return: MaybeNull]
        get => (ICommand<SlideElementBase>?)this.GetValue(SelectElementCommandProperty);

        // A local value here replaces any binding the control's owner set up.
        set => this.SetValue(SelectElementCommandProperty, value);
    }

    /// <summary>
    /// Gets or sets whether the selection of <see cref="ReferenceType.WithVerse"/>
    /// is allowed.
    /// </summary>
    public bool AllowReferenceWithVerse
    {
        // False by default, so the WithVerse choice stays unavailable unless a caller allows it.
        get => (bool)this.GetValue(AllowReferenceWithVerseProperty);
        // Setting true only allows the choice; IsReferenceWithVerseActive records whether it is in
        // use.
        set => this.SetValue(AllowReferenceWithVerseProperty, value);
    }

    /// <summary>
    /// Gets or sets whether <see cref="ReferenceType.WithVerse"/>
    /// is active.
    /// </summary>
    public bool IsReferenceWithVerseActive
    {
        // False by default; the metadata keeps this from being read as null.
        get => (bool)this.GetValue(IsReferenceWithVerseActiveProperty);
        // Kept apart from AllowReferenceWithVerse, so it may be true while the choice is not
        // allowed.
        set => this.SetValue(IsReferenceWithVerseActiveProperty, value);
    }

    /// <summary>
    /// The command that is invoked when the option to
    /// include the reference along side the verse
    /// is changed.
    /// </summary>
    public ICommand? SelectReferenceWithVerseCommand
    {
        // Null when unbound, so toggling the option then runs no command.
        [return: MaybeNull]
        get => (ICommand?)this.GetValue(SelectReferenceWithVerseCommandProperty);

        // The command takes no parameter; the owner must provide any context it needs.
        set => this.SetValue(SelectReferenceWithVerseCommandProperty, value);
    }
}
