using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.UI.Components;
using ProPresenter.DO.Bibles;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Themes;

namespace ProPresenter.UI.Bibles;

/// <summary>
/// Control for editing a <see cref="BibleTranslation"/>
/// </summary>
public partial class BibleTranslationTemplate
{
    /// <summary>
    /// Identifies the <see cref="Translations"/> dependency property
    /// </summary>
    public static readonly DependencyProperty TranslationsProperty = DependencyProperty.Register(
        nameof(Translations),
        typeof(BibleTranslationCollection),
        typeof(BibleTranslationTemplate));

    /// <summary>
    /// Identifies the <see cref="LoadedBibles"/> dependency property
    /// </summary>
    public static readonly DependencyProperty LoadedBiblesProperty = DependencyProperty.Register(
        nameof(LoadedBibles),
        typeof(LoadedBibleCollection),
        typeof(BibleTranslationTemplate));

    /// <summary>
    /// Identifies the <see cref="TemplateSlide"/> dependency property
    /// </summary>
    public static readonly DependencyProperty TemplateSlideProperty
        = DependencyProperty.Register(nameof(TemplateSlide), typeof(TemplateSlide), typeof(BibleTranslationTemplate));

    /// <summary>
    /// Identifies the <see cref="ReferenceType"/> dependency property
    /// </summary>
    public static readonly DependencyProperty ReferenceTypeProperty = DependencyProperty.Register(
        nameof(ReferenceType),
        typeof(ReferenceType),
        typeof(BibleTranslationTemplate));

    /// <summary>
    /// Identifies the <see cref="AddBibleTranslationCommand"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty AddBibleTranslationCommandProperty = DependencyProperty.Register(
        nameof(AddBibleTranslationCommand),
        typeof(ICommand),
        typeof(BibleTranslationTemplate));

    /// <summary>
    /// Identifies the <see cref="RemoveBibleTranslationCommand"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty RemoveBibleTranslationCommandProperty = DependencyProperty.Register(
        nameof(RemoveBibleTranslationCommand),
        typeof(ICommand<BibleTranslation>),
        typeof(BibleTranslationTemplate));

    /// <summary>
    /// Identifies the <see cref="SelectVerseElementCommand"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty SelectVerseElementCommandProperty = DependencyProperty.Register(
        nameof(SelectVerseElementCommand),
        typeof(ICommand<(SlideElementBase, BibleTranslation)>),
        typeof(BibleTranslationTemplate));

    /// <summary>
    /// Identifies the <see cref="SelectReferenceElementCommand"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty SelectReferenceElementCommandProperty = DependencyProperty.Register(
        nameof(SelectReferenceElementCommand),
        typeof(ICommand<(SlideElementBase, BibleTranslation)>),
        typeof(BibleTranslationTemplate));

    /// <summary>
    /// Identifies the <see cref="SelectIncludeReferenceWithVerseCommand"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty SelectIncludeReferenceWithVerseCommandProperty =
        DependencyProperty.Register(
            nameof(SelectIncludeReferenceWithVerseCommand),
            typeof(ICommand<BibleTranslation>),
            typeof(BibleTranslationTemplate));

    /// <summary>
    /// Initializes a new instance of the <see cref="BibleTranslationTemplate"/> class
    /// </summary>
    public BibleTranslationTemplate() { this.InitializeComponent(); }

    /// <summary>
    /// Gets or sets the list of <see cref="Translations"/>.
    /// </summary>
    public BibleTranslationCollection? Translations
    {
        // The value is null until a binding or caller sets it, since the registration gives no
        // default; the attribute tells callers to expect that.
        [return: MaybeNull]
        get => (BibleTranslationCollection)this.GetValue(TranslationsProperty);
        // Writing through SetValue replaces any one-way binding on this property with a local
        // value.
        set => this.SetValue(TranslationsProperty, value);
    }

    /// <summary>
    /// Gets or sets the <see cref="LoadedBibles"/>.
    /// </summary>
    public LoadedBibleCollection? LoadedBibles
    {
        // Null until bound, because the registration supplies no default collection.
        [return: MaybeNull]
        get => (LoadedBibleCollection)this.GetValue(LoadedBiblesProperty);
        set => this.SetValue(LoadedBiblesProperty, value);
    }

    /// <summary>
    /// Gets or sets the <see cref="TemplateSlide"/>
    /// </summary>
    public TemplateSlide? TemplateSlide
    {
        // Null when no template slide is bound, so bindings that read its elements must tolerate a
        // missing slide.
        get => (TemplateSlide?)this.GetValue(TemplateSlideProperty);
        set => this.SetValue(TemplateSlideProperty, value);
    }

    /// <summary>
    /// Gets or sets the <see cref="ReferenceType"/>.
    /// </summary>
    public ReferenceType? ReferenceType
    {
        // The registration passes no metadata, so until a value is set this returns null rather
        // than the enum's first member.
        get => (ReferenceType?)this.GetValue(ReferenceTypeProperty);
        set => this.SetValue(ReferenceTypeProperty, value);
    }

    /// <summary>
    /// Gets or sets the command that is invoked when the add button is clicked.
    /// </summary>
    public ICommand? AddBibleTranslationCommand
    {
        // Null leaves the add button without a command.
        get => (ICommand?)this.GetValue(AddBibleTranslationCommandProperty);
        set => this.SetValue(AddBibleTranslationCommandProperty, value);
    }

    /// <summary>
    /// Gets or sets the command that is invoked when the remove button is clicked.
    /// </summary>
    public ICommand<BibleTranslation>? RemoveBibleTranslationCommand
    {
        // The command receives the translation that is to be removed.
        get => (ICommand<BibleTranslation>?)this.GetValue(RemoveBibleTranslationCommandProperty);
        set => this.SetValue(RemoveBibleTranslationCommandProperty, value);
    }

    /// <summary>
    /// Gets or sets the command that is invoked when the select verse element button is clicked.
    /// </summary>
    public ICommand<(SlideElementBase, BibleTranslation)>? SelectVerseElementCommand
    {
        // The parameter pairs the chosen element with the translation, so one shared command can
        // serve every translation row.
        get => (ICommand<(SlideElementBase, BibleTranslation)>?)this.GetValue(SelectVerseElementCommandProperty);
        set => this.SetValue(SelectVerseElementCommandProperty, value);
    }

    /// <summary>
    /// Gets or sets the command that is invoked when the reference element button is clicked.
    /// </summary>
    public ICommand<(SlideElementBase, BibleTranslation)>? SelectReferenceElementCommand
    {
        // The parameter pairs the chosen element with the translation it is applied to.
        get => (ICommand<(SlideElementBase, BibleTranslation)>?)this.GetValue(SelectReferenceElementCommandProperty);
        set => this.SetValue(SelectReferenceElementCommandProperty, value);
    }

    /// <summary>
    /// Gets or sets the command that is invoked when the option to include
    /// the reference with the verse is changed.
    /// </summary>
    public ICommand<BibleTranslation>? SelectIncludeReferenceWithVerseCommand
    {
        // The command is given the translation whose option changed.
        get => (ICommand<BibleTranslation>?)this.GetValue(SelectIncludeReferenceWithVerseCommandProperty);
        set => this.SetValue(SelectIncludeReferenceWithVerseCommandProperty, value);
    }

#pragma warning disable SA1024 // Commenting does not make code more readable.
    /// <summary>
    /// Gets the command invoked when a template verse element is selected.
    /// </summary>
    public ICommand<SlideElementBase> VerseElementCommand => new RelayCommand<SlideElementBase>(
        e =>
        {
            // The translation comes from DataContext, so nothing runs until this control sits
            // inside a translation's data context; a null outer command is likewise ignored.
            if (this.DataContext is BibleTranslation translation && this.SelectVerseElementCommand is not null)
            {
                // The element from the inner selector is paired with this control's translation
                // before the outer command runs.
                this.SelectVerseElementCommand.Execute((e, translation));
            }
        },
        e => this.DataContext is BibleTranslation translation && this.SelectVerseElementCommand is not null &&
             this.SelectVerseElementCommand.CanExecute((e, translation)));

    /// <summary>
    /// Gets the command invoked when a reference element is selected.
    /// </summary>
    public ICommand<SlideElementBase> ReferenceElementCommand => new RelayCommand<SlideElementBase>(
        e =>
        {
            // Same guard as the verse element: a missing translation context or a null outer
            // command makes this a no-op.
            if (this.DataContext is BibleTranslation translation && this.SelectReferenceElementCommand is not null)
            {
                // Forwards the element together with the current translation.
                this.SelectReferenceElementCommand.Execute((e, translation));
            }
        },
        e => this.DataContext is BibleTranslation translation && this.SelectReferenceElementCommand is not null &&
             this.SelectReferenceElementCommand.CanExecute((e, translation)));

    /// <summary>
    /// Gets the command invoked when the option to include
    /// the reference with the verse is changed.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This only applies when the content source is set to
    /// <see cref="ReferenceType.WithVerse"/>.
    /// This is used to track how the user configured an element.
    /// We need this information when switching back and forth between
    /// the different reference types.
    /// </para>
    /// </remarks>
    public ICommand IncludeReferenceWithVerseCommand => new RelayCommand(
        () =>
        {
            // A new RelayCommand is built on each read of this property, so the guard is checked
            // again whenever it runs.
            if (this.DataContext is BibleTranslation translation &&
                this.SelectIncludeReferenceWithVerseCommand is not null)
            {
                // Only the translation is passed; the outer command decides how the option flips.
                this.SelectIncludeReferenceWithVerseCommand.Execute(translation);
            }
        },
        () => this.DataContext is BibleTranslation translation &&
              this.SelectIncludeReferenceWithVerseCommand is not null &&
              this.SelectIncludeReferenceWithVerseCommand.CanExecute(translation));
#pragma warning restore SA1024 // Commenting does not make code more readable.
}
