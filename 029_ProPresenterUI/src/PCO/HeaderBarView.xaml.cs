/*
 * Holds the presentation, its cue and a set of command slots as dependency properties so the
 * view's markup can bind to them; the class adds no behaviour beyond initializing its markup. Each
 * property is a plain GetValue/SetValue wrapper over a registration with no metadata, so every
 * value starts as null and changes raise no callback. The link commands take
 * LinkCommandParameters, while the plain commands take the ProPresenterCue itself.
 */
using ProPresenter.DO.Cues;
using ProPresenter.UI.PresentationView;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.ViewModels;
using Pro.UI.Components;

namespace ProPresenter.UI.PCO
{
    public partial class HeaderBarView : UserControl
    {
        public HeaderBarView()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// The registered name must stay equal to the CLR property name, because XAML bindings
        /// resolve through this key and set the value directly, skipping the wrapper below.
        /// </summary>
        public static readonly DependencyProperty PresentationVMProperty = DependencyProperty.Register("PresentationVM", typeof(IPresentationVM), typeof(HeaderBarView));
        /// <summary>
        /// The getter and setter only forward to the dependency property, so logic added here would
        /// not run when a binding, style or animation sets the value.
        /// </summary>
        public IPresentationVM PresentationVM
        {
            get { return (IPresentationVM)GetValue(PresentationVMProperty); }
            set { SetValue(PresentationVMProperty, value); }
        }
        
        /// <summary>
        /// Registering the type as ProPresenterCue means a value of any other type set through
        /// SetValue is rejected with an exception rather than stored.
        /// </summary>
        public static readonly DependencyProperty CueProperty = DependencyProperty.Register("Cue", typeof(ProPresenterCue), typeof(HeaderBarView));
        public ProPresenterCue Cue
        {
            get { return (ProPresenterCue) GetValue(CueProperty); }
            set { SetValue(CueProperty, value); }
        }
        
        
        // LINK COMMANDS

        public static readonly DependencyProperty LinkNewPresentationCommandProperty =
            DependencyProperty.Register("LinkNewPresentationCommand", typeof(ICommand<LinkCommandParameters>), typeof(HeaderBarView));
        /// <summary>
        /// All seven link commands share the parameter type LinkCommandParameters, so a single
        /// handler signature fits each; until a parent binds a command, the slot is null and
        /// anything reading it must allow for that.
        /// </summary>
        public ICommand<LinkCommandParameters> LinkNewPresentationCommand
        {
            get { return (ICommand<LinkCommandParameters>)GetValue(LinkNewPresentationCommandProperty); }
            set { SetValue(LinkNewPresentationCommandProperty, value); }
        }


        /// <summary>
        /// The registration is static and shared by every HeaderBarView, while the stored command
        /// is held separately for each instance.
        /// </summary>
        public static readonly DependencyProperty LinkImportCommandProperty =
            DependencyProperty.Register("LinkImportCommand", typeof(ICommand<LinkCommandParameters>), typeof(HeaderBarView));
        public ICommand<LinkCommandParameters> LinkImportCommand
        {
            get { return (ICommand<LinkCommandParameters>)GetValue(LinkImportCommandProperty); }
            set { SetValue(LinkImportCommandProperty, value); }
        }
        
        public static readonly DependencyProperty LinkDocumentCommandProperty =
            DependencyProperty.Register("LinkDocumentCommand", typeof(ICommand<LinkCommandParameters>), typeof(HeaderBarView));
        public ICommand<LinkCommandParameters> LinkDocumentCommand
        {
            get { return (ICommand<LinkCommandParameters>)GetValue(LinkDocumentCommandProperty); }
            set { SetValue(LinkDocumentCommandProperty, value); }
        }
        
        public static readonly DependencyProperty LinkMediaCommandProperty =
            DependencyProperty.Register("LinkMediaCommand", typeof(ICommand<LinkCommandParameters>), typeof(HeaderBarView));
        public ICommand<LinkCommandParameters> LinkMediaCommand
        {
            get { return (ICommand<LinkCommandParameters>)GetValue(LinkMediaCommandProperty); }
            set { SetValue(LinkMediaCommandProperty, value); }
        }

        
        /// <summary>
        /// The getter's cast cannot fail on a stored value, because the registration already limits
        /// the property to ICommand of LinkCommandParameters or null.
        /// </summary>
        public static readonly DependencyProperty LinkDropFilesCommandProperty =
            DependencyProperty.Register("LinkDropFilesCommand", typeof(ICommand<LinkCommandParameters>), typeof(HeaderBarView));
        public ICommand<LinkCommandParameters> LinkDropFilesCommand
        {
            get { return (ICommand<LinkCommandParameters>) GetValue(LinkDropFilesCommandProperty); }
            set { SetValue(LinkDropFilesCommandProperty, value); }
        }
        
        /// <summary>
        /// Adding another link slot means repeating this pair exactly: a static registration with a
        /// unique name and a wrapper whose type matches the registered type.
        /// </summary>
        public static readonly DependencyProperty LinkSongSelectItemCommandProperty = DependencyProperty.Register(
            "LinkSongSelectItemCommand", typeof(ICommand<LinkCommandParameters>), typeof(HeaderBarView));
        public ICommand<LinkCommandParameters> LinkSongSelectItemCommand
        {
            get { return (ICommand<LinkCommandParameters>)GetValue(LinkSongSelectItemCommandProperty); }
            set { SetValue(LinkSongSelectItemCommandProperty, value); }
        }

        public static readonly DependencyProperty LinkMultiTracksItemCommandProperty = DependencyProperty.Register(
            "LinkMultiTracksItemCommand", typeof(ICommand<LinkCommandParameters>), typeof(HeaderBarView));
        public ICommand<LinkCommandParameters> LinkMultiTracksItemCommand
        {
            get { return (ICommand<LinkCommandParameters>)GetValue(LinkMultiTracksItemCommandProperty); }
            set { SetValue(LinkMultiTracksItemCommandProperty, value); }
        }
        
        
        // COMMANDS
        
        public static readonly DependencyProperty UnlinkCommandProperty = DependencyProperty.Register("UnlinkCommand", typeof(ICommand<ProPresenterCue>), typeof(HeaderBarView));
        /// <summary>
        /// From here on the commands take a ProPresenterCue as their parameter rather than
        /// LinkCommandParameters, so bindings must supply a cue object.
        /// </summary>
        public ICommand<ProPresenterCue> UnlinkCommand
        {
            get { return (ICommand<ProPresenterCue>)GetValue(UnlinkCommandProperty); }
            set { SetValue(UnlinkCommandProperty, value); }
        }
        
        
        /// <summary>
        /// Like the other command slots, this one only stores what a parent provides; the view
        /// never creates or runs the command in its own code.
        /// </summary>
        public static readonly DependencyProperty UploadCommandProperty = DependencyProperty.Register("UploadCommand", typeof(ICommand<ProPresenterCue>), typeof(HeaderBarView));
        public ICommand<ProPresenterCue> UploadCommand
        {
            get { return (ICommand<ProPresenterCue>)GetValue(UploadCommandProperty); }
            set { SetValue(UploadCommandProperty, value); }
        }
        
        /// <summary>
        /// The wrapper casts to ICommand of ProPresenterCue, the same type as the registration, so
        /// the two must be changed together.
        /// </summary>
        public static readonly DependencyProperty OpenAttachmentsCommandProperty = DependencyProperty.Register("OpenAttachmentsCommand", typeof(ICommand<ProPresenterCue>), typeof(HeaderBarView));
        public ICommand<ProPresenterCue> OpenAttachmentsCommand
        {
            get { return (ICommand<ProPresenterCue>) GetValue(OpenAttachmentsCommandProperty); }
            set { SetValue(OpenAttachmentsCommandProperty, value); }
        }
        
        public static readonly DependencyProperty OpenSearchCommandProperty = DependencyProperty.Register("OpenSearchCommand", typeof(ICommand<ProPresenterCue>), typeof(HeaderBarView));
        public ICommand<ProPresenterCue> OpenSearchCommand
        {
            get { return (ICommand<ProPresenterCue>) GetValue(OpenSearchCommandProperty); }
            set { SetValue(OpenSearchCommandProperty, value); }
        }
        
        /// <summary>
        /// Renaming any of these properties means changing both the string and the wrapper, as well
        /// as every binding in markup that names it.
        /// </summary>
        public static readonly DependencyProperty ItemActivatedCommandProperty = DependencyProperty.Register("ItemActivatedCommand", typeof(ICommand<ProPresenterCue>), typeof(HeaderBarView));
        public ICommand<ProPresenterCue> ItemActivatedCommand
        {
            get { return (ICommand<ProPresenterCue>) GetValue(ItemActivatedCommandProperty); }
            set { SetValue(ItemActivatedCommandProperty, value); }
        }
    }
}
