using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using Pro.Common.Components;
using Pro.UI.Controls;
using Pro.UI.Components;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.SongSelect;

namespace ProPresenter.UI.PresentationView;

/// <summary>
/// A control that allows one to manage a linked item
/// </summary>
public partial class LinkedItemButton : BorderlessButton
{
    /// <summary>
    /// The <see cref="DependencyProperty"/> for the <see cref="Label"/>
    /// </summary>
    public static readonly DependencyProperty LabelProperty =
        DependencyProperty.Register(nameof(Label), typeof(string), typeof(LinkedItemButton));

    /// <summary>
    /// The label to display with the control
    /// </summary>
    public string Label
    {
        // Null when no label has been assigned, because the property registers no default value.
        get => (string)GetValue(LabelProperty);
        set => SetValue(LabelProperty, value);
    }

    /// <summary>
    /// The <see cref="DependencyProperty"/> for the <see cref="UnlinkCommand"/>
    /// </summary>
    public static readonly DependencyProperty UnlinkCommandProperty = 
        DependencyProperty.Register(nameof(UnlinkCommand), typeof(ICommand<ProPresenterCue>), typeof(LinkedItemButton));
    
    /// <summary>
    /// Command to remove the provided <see cref="ProPresenterCue"/> as a link
    /// </summary>
    public ICommand<ProPresenterCue>? UnlinkCommand
    {
        // The cast yields null when nothing is bound, matching the nullable property type; a bound
        // value of another type throws here.
        get => (ICommand<ProPresenterCue>)GetValue(UnlinkCommandProperty);
        set => SetValue(UnlinkCommandProperty, value);
    }

    /// <summary>
    /// The <see cref="DependencyProperty"/> for the <see cref="UploadCommand"/>
    /// </summary>
    public static readonly DependencyProperty UploadCommandProperty = 
        DependencyProperty.Register(nameof(UploadCommand), typeof(ICommand<ProPresenterCue>), typeof(LinkedItemButton));
    
    /// <summary>
    /// Command to upload the provided media/file as a link
    /// </summary>
    public ICommand<ProPresenterCue>? UploadCommand
    {
        // Same rule as the unlink getter: null when unbound, and the stored value must implement
        // ICommand of ProPresenterCue.
        get => (ICommand<ProPresenterCue>)GetValue(UploadCommandProperty);
        set => SetValue(UploadCommandProperty, value);
    }

    /// <summary>
    /// Creates a new <see cref="LinkedItemButton"/>
    /// </summary>
    public LinkedItemButton()
    {
        // Loads the markup, which declares only the base button named self, so the content comes
        // from the base control's style or from callers.
        InitializeComponent();
    }
}
