/*
 * Code-behind for a header-bar user control that exposes a presentation view model, a cue, a link
 * state, a button label and twelve commands as WPF dependency properties, so a parent can supply
 * them by data binding. Each CLR property only forwards to GetValue and SetValue on its registered
 * key, with no change callbacks, coercion or custom defaults. Seven commands take
 * LinkCommandParameters and five take the ProPresenterCue itself. The constructor only loads the
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.UI.Components;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.PresentationView;

public partial class PlaceholderViewHeaderBar : UserControl
{
    /// <summary>
    /// Registered with no metadata, so every property here defaults to the default of its type
    /// (null for references), has no change callback, and binds one-way unless a binding asks for
    /// two-way. nameof keeps the registered name equal to the CLR wrapper name, which XAML binding
    /// relies on.
    /// </summary>
    public static readonly DependencyProperty PresentationVMProperty    = DependencyProperty.Register(nameof(PresentationVM),    typeof(IPresentationVM),                        typeof(PlaceholderViewHeaderBar));
    public static readonly DependencyProperty CueProperty                 = DependencyProperty.Register(nameof(Cue),                typeof(ProPresenterCue),                      typeof(PlaceholderViewHeaderBar));
    /// <summary>
    /// Default is default(LinkState); nothing in this class reacts when it changes, so any visual
    /// response must come from bindings on it.
    /// </summary>
    public static readonly DependencyProperty LinkStateProperty           = DependencyProperty.Register(nameof(LinkState),          typeof(LinkState),                            typeof(PlaceholderViewHeaderBar));
    /// <summary>
    /// A null label is allowed and is the starting value until something is bound or set.
    /// </summary>
    public static readonly DependencyProperty ItemButtonLabelProperty     = DependencyProperty.Register(nameof(ItemButtonLabel),    typeof(string),                                typeof(PlaceholderViewHeaderBar));
    /// <summary>
    /// The seven link commands on this and the following lines all share the LinkCommandParameters
    /// argument type, so one parameter object shape serves every way of linking.
    /// </summary>
    public static readonly DependencyProperty LinkNewPresentationCommandProperty     = DependencyProperty.Register(nameof(LinkNewPresentationCommand),     typeof(ICommand<LinkCommandParameters>), typeof(PlaceholderViewHeaderBar));
    public static readonly DependencyProperty LinkImportCommandProperty            = DependencyProperty.Register(nameof(LinkImportCommand),              typeof(ICommand<LinkCommandParameters>), typeof(PlaceholderViewHeaderBar));
    public static readonly DependencyProperty LinkDocumentCommandProperty         = DependencyProperty.Register(nameof(LinkDocumentCommand),            typeof(ICommand<LinkCommandParameters>), typeof(PlaceholderViewHeaderBar));
    public static readonly DependencyProperty LinkMediaCommandProperty            = DependencyProperty.Register(nameof(LinkMediaCommand),               typeof(ICommand<LinkCommandParameters>), typeof(PlaceholderViewHeaderBar));
    public static readonly DependencyProperty LinkDropFilesCommandProperty        = DependencyProperty.Register(nameof(LinkDropFilesCommand),           typeof(ICommand<LinkCommandParameters>), typeof(PlaceholderViewHeaderBar));
    public static readonly DependencyProperty LinkSongSelectItemCommandProperty   = DependencyProperty.Register(nameof(LinkSongSelectItemCommand),      typeof(ICommand<LinkCommandParameters>), typeof(PlaceholderViewHeaderBar));
    public static readonly DependencyProperty LinkMultiTracksItemCommandProperty  = DependencyProperty.Register(nameof(LinkMultiTracksItemCommand),     typeof(ICommand<LinkCommandParameters>), typeof(PlaceholderViewHeaderBar));
    /// <summary>
    /// The five commands from here on take the ProPresenterCue directly rather than link
    /// parameters, so callers typically pass the bound Cue as the command argument.
    /// </summary>
    public static readonly DependencyProperty UnlinkCommandProperty               = DependencyProperty.Register(nameof(UnlinkCommand),                  typeof(ICommand<ProPresenterCue>),       typeof(PlaceholderViewHeaderBar));
    public static readonly DependencyProperty UploadCommandProperty               = DependencyProperty.Register(nameof(UploadCommand),                  typeof(ICommand<ProPresenterCue>),       typeof(PlaceholderViewHeaderBar));
    public static readonly DependencyProperty OpenAttachmentsCommandProperty      = DependencyProperty.Register(nameof(OpenAttachmentsCommand),         typeof(ICommand<ProPresenterCue>),       typeof(PlaceholderViewHeaderBar));
    public static readonly DependencyProperty OpenSearchCommandProperty           = DependencyProperty.Register(nameof(OpenSearchCommand),              typeof(ICommand<ProPresenterCue>),       typeof(PlaceholderViewHeaderBar));
    public static readonly DependencyProperty ItemActivatedCommandProperty        = DependencyProperty.Register(nameof(ItemActivatedCommand),           typeof(ICommand<ProPresenterCue>),       typeof(PlaceholderViewHeaderBar));

    /// <summary>
    /// WPF bindings, styles and animations call GetValue and SetValue on the key directly and skip
    /// these wrappers, so logic added to a setter would not run for bound values; such logic
    /// belongs in property metadata callbacks.
    /// </summary>
    public IPresentationVM PresentationVM
    {
        // SetValue rejects values not assignable to the registered type, so this cast only ever
        // sees null or an IPresentationVM.
        get => (IPresentationVM)GetValue(PresentationVMProperty);
        set => SetValue(PresentationVMProperty, value);
    }

    public ProPresenterCue Cue
    {
        get => (ProPresenterCue)GetValue(CueProperty);
        set => SetValue(CueProperty, value);
    }

    /// <summary>
    /// The cast to LinkState matches the type passed to Register, and SetValue rejects values of
    /// any other type.
    /// </summary>
    public LinkState LinkState
    {
        get => (LinkState)GetValue(LinkStateProperty);
        set => SetValue(LinkStateProperty, value);
    }

    public string ItemButtonLabel
    {
        get => (string)GetValue(ItemButtonLabelProperty);
        set => SetValue(ItemButtonLabelProperty, value);
    }

    public ICommand<LinkCommandParameters> LinkNewPresentationCommand
    {
        get => (ICommand<LinkCommandParameters>)GetValue(LinkNewPresentationCommandProperty);
        set => SetValue(LinkNewPresentationCommandProperty, value);
    }

    public ICommand<LinkCommandParameters> LinkImportCommand
    {
        get => (ICommand<LinkCommandParameters>)GetValue(LinkImportCommandProperty);
        set => SetValue(LinkImportCommandProperty, value);
    }

    public ICommand<LinkCommandParameters> LinkDocumentCommand
    {
        get => (ICommand<LinkCommandParameters>)GetValue(LinkDocumentCommandProperty);
        set => SetValue(LinkDocumentCommandProperty, value);
    }

    public ICommand<LinkCommandParameters> LinkMediaCommand
    {
        get => (ICommand<LinkCommandParameters>)GetValue(LinkMediaCommandProperty);
        set => SetValue(LinkMediaCommandProperty, value);
    }

    public ICommand<LinkCommandParameters> LinkDropFilesCommand
    {
        get => (ICommand<LinkCommandParameters>)GetValue(LinkDropFilesCommandProperty);
        set => SetValue(LinkDropFilesCommandProperty, value);
    }

    public ICommand<LinkCommandParameters> LinkSongSelectItemCommand
    {
        get => (ICommand<LinkCommandParameters>)GetValue(LinkSongSelectItemCommandProperty);
        set => SetValue(LinkSongSelectItemCommandProperty, value);
    }

    public ICommand<LinkCommandParameters> LinkMultiTracksItemCommand
    {
        get => (ICommand<LinkCommandParameters>)GetValue(LinkMultiTracksItemCommandProperty);
        set => SetValue(LinkMultiTracksItemCommandProperty, value);
    }

    /// <summary>
    /// Unlinking is keyed on the cue alone, unlike the linking commands above.
    /// </summary>
    public ICommand<ProPresenterCue> UnlinkCommand
    {
        get => (ICommand<ProPresenterCue>)GetValue(UnlinkCommandProperty);
        set => SetValue(UnlinkCommandProperty, value);
    }

    public ICommand<ProPresenterCue> UploadCommand
    {
        get => (ICommand<ProPresenterCue>)GetValue(UploadCommandProperty);
        set => SetValue(UploadCommandProperty, value);
    }

    public ICommand<ProPresenterCue> OpenAttachmentsCommand
    {
        get => (ICommand<ProPresenterCue>)GetValue(OpenAttachmentsCommandProperty);
        set => SetValue(OpenAttachmentsCommandProperty, value);
    }

    public ICommand<ProPresenterCue> OpenSearchCommand
    {
        get => (ICommand<ProPresenterCue>)GetValue(OpenSearchCommandProperty);
        set => SetValue(OpenSearchCommandProperty, value);
    }

    public ICommand<ProPresenterCue> ItemActivatedCommand
    {
        get => (ICommand<ProPresenterCue>)GetValue(ItemActivatedCommandProperty);
        set => SetValue(ItemActivatedCommandProperty, value);
    }

    public PlaceholderViewHeaderBar()
    {
        // Must run first in the constructor; named elements from the markup are null until it has
        // loaded them.
        InitializeComponent();
    }
}
