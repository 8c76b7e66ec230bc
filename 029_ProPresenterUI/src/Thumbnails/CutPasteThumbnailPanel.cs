/*
 * Gives thumbnail panels copy, cut, paste, delete and duplicate support through one ICommand
 * dependency property per action. Each property's change callback adds the assigned command to the
 * panel's CommandBindings under the matching CommonApplicationCommands entry, so commands raised
 * in the panel reach the supplied handler. A command is wired only when its property receives a
 * new value from a setter or binding; a property left at its default registers nothing.
 */
using System.Windows;
using System.Windows.Input;
using Pro.UI.Commands;
using ProPresenter.DO.PanelSourcing;

namespace ProPresenter.UI.Thumbnails;

/// <summary>
/// Base behavior for the <see cref="IThumbnailPanel" /> which provides standard cut paste and delete behaviours.
/// </summary>
public abstract class CutPasteThumbnailPanel<T> : ThumbnailPanel<T> where T : class, IThumbnailSource
{
    /// <summary>
    /// Protected, so only derived panel types can construct it.
    /// </summary>
    protected CutPasteThumbnailPanel() {}

    /// <summary>
    /// The static lambda casts the changed element s back to this panel type and passes e.NewValue,
    /// the newly assigned ICommand, with CommonApplicationCommands.Copy to CommandBindings.Add.
    /// </summary>
    public static readonly DependencyProperty CopyCommandProperty = DependencyProperty.Register(nameof(CopyCommand), typeof(ICommand), typeof(CutPasteThumbnailPanel<T>), new FrameworkPropertyMetadata(new PropertyChangedCallback(static ( s, e) => ((CutPasteThumbnailPanel<T>)s).CommandBindings.Add(CommonApplicationCommands.Copy, (ICommand)e.NewValue!))));
    public ICommand CopyCommand { get => (ICommand)GetValue( CopyCommandProperty ); set => SetValue( CopyCommandProperty, value ); }


    /// <summary>
    /// Same pattern as CopyCommandProperty, keyed to CommonApplicationCommands.CutCommand.
    /// </summary>
    public static readonly DependencyProperty CutCommandProperty = DependencyProperty.Register(nameof(CutCommand), typeof(ICommand), typeof(CutPasteThumbnailPanel<T>), new FrameworkPropertyMetadata(new PropertyChangedCallback(static (s, e) => ((CutPasteThumbnailPanel<T>)s).CommandBindings.Add(CommonApplicationCommands.CutCommand, (ICommand)e.NewValue!))));
    public ICommand CutCommand { get => (ICommand)GetValue( CutCommandProperty ); set => SetValue( CutCommandProperty, value ); }


    /// <summary>
    /// Pairs the assigned command with CommonApplicationCommands.Paste.
    /// </summary>
    public static readonly DependencyProperty PasteCommandProperty = DependencyProperty.Register( nameof( PasteCommand ), typeof( ICommand ), typeof( CutPasteThumbnailPanel<T> ), new FrameworkPropertyMetadata( new PropertyChangedCallback(static ( s, e ) => ((CutPasteThumbnailPanel<T>)s).CommandBindings.Add( CommonApplicationCommands.Paste, (ICommand)e.NewValue! ))));
    public ICommand PasteCommand { get => (ICommand)GetValue( PasteCommandProperty ); set => SetValue( PasteCommandProperty, value ); }


    /// <summary>
    /// The callback is the named static method DeleteCommand_PropertyChanged instead of an inline
    /// lambda; its effect follows the same pattern.
    /// </summary>
    public static readonly DependencyProperty DeleteCommandProperty = DependencyProperty.Register( nameof( DeleteCommand ), typeof( ICommand ), typeof( CutPasteThumbnailPanel<T> ), new FrameworkPropertyMetadata( new PropertyChangedCallback( DeleteCommand_PropertyChanged ) ) );
    public ICommand DeleteCommand { get => (ICommand)GetValue( DeleteCommandProperty ); set => SetValue( DeleteCommandProperty, value ); }
    private static void DeleteCommand_PropertyChanged( DependencyObject s, DependencyPropertyChangedEventArgs e ) => ((CutPasteThumbnailPanel<T>)s).CommandBindings.Add( CommonApplicationCommands.Delete, (ICommand)e.NewValue! );


    /// <summary>
    /// DuplicateCommand_PropertyChanged pairs the value with CommonApplicationCommands.Duplicate.
    /// </summary>
    public static readonly DependencyProperty DuplicateCommandProperty = DependencyProperty.Register( nameof(DuplicateCommand), typeof( ICommand ), typeof( CutPasteThumbnailPanel<T> ), new FrameworkPropertyMetadata( new PropertyChangedCallback( DuplicateCommand_PropertyChanged ) ) );
    public ICommand DuplicateCommand { get => (ICommand)GetValue( DuplicateCommandProperty ); set => SetValue( DuplicateCommandProperty, value ); }
    private static void DuplicateCommand_PropertyChanged(DependencyObject s, DependencyPropertyChangedEventArgs e) => ( (CutPasteThumbnailPanel<T>)s ).CommandBindings.Add( CommonApplicationCommands.Duplicate, (ICommand)e.NewValue! );
}
