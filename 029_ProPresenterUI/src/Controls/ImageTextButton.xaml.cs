/*
 * Implements a button-like user control that accepts files dragged onto it; callers set its look
 * and command through dependency properties. Dragging runs in three steps. On entry the effect is
 * Copy whenever file-drop data is present. While hovering it stays Copy only if every dropped path
 * passes the audio-file check. On drop the file paths are wrapped in a
 * DropAudioFilesCommandParameter and handed to DropAudioFilesCommand. The control keeps no state
 * of its own between these events.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.UI.AudioLibrary;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.UI.Components;
using Pro.UI.Utility;

namespace ProPresenter.UI.Controls;

/// <summary>
/// Interaction logic for ImageTextButton.xaml
/// </summary>
public partial class ImageTextButton : UserControl
{
    /// <summary>
    /// Built once from ARGB hex strings and shared by every instance as the property defaults; the
    /// background's leading 80 alpha byte makes it partly transparent, while the six-digit
    /// foreground string is fully opaque.
    /// </summary>
    private static readonly SolidColorBrush _defaultTextForeground = (SolidColorBrush)new BrushConverter()
        .ConvertFromString("#A0A0A0")!;

    private static readonly SolidColorBrush _defaultButtonBackground = (SolidColorBrush)new BrushConverter()
        .ConvertFromString("#80505050")!;

    public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(
        nameof(Command), typeof(ICommand), typeof(ImageTextButton));

    public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register(
        nameof(CommandParameter), typeof(object), typeof(ImageTextButton));

    public static readonly DependencyProperty CommandTargetProperty = DependencyProperty.Register(
        nameof(CommandTarget), typeof(IInputElement), typeof(ImageTextButton));

    public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
        nameof(Text), typeof(string), typeof(ImageTextButton));

    /// <summary>
    /// Sizes default to 14 for text, 100 by 100 for the button and 32 by 32 for the image when a
    /// caller sets nothing.
    /// </summary>
    public static readonly DependencyProperty TextSizeProperty = DependencyProperty.Register(
        nameof(TextSize), typeof(int), typeof(ImageTextButton), new PropertyMetadata(14));

    public static readonly DependencyProperty TextForegroundProperty = DependencyProperty.Register(
        nameof(TextForeground), typeof(Brush), typeof(ImageTextButton),
        new PropertyMetadata(_defaultTextForeground));

    public static readonly DependencyProperty ButtonWidthProperty = DependencyProperty.Register(
        nameof(ButtonWidth), typeof(int), typeof(ImageTextButton), new PropertyMetadata(100));

    public static readonly DependencyProperty ButtonHeightProperty = DependencyProperty.Register(
        nameof(ButtonHeight), typeof(int), typeof(ImageTextButton), new PropertyMetadata(100));

    public static readonly DependencyProperty ImageWidthProperty = DependencyProperty.Register(
        nameof(ImageWidth), typeof(int), typeof(ImageTextButton), new PropertyMetadata(32));

    public static readonly DependencyProperty ImageHeightProperty = DependencyProperty.Register(
        nameof(ImageHeight), typeof(int), typeof(ImageTextButton), new PropertyMetadata(32));

    public static readonly DependencyProperty ButtonBackgroundProperty = DependencyProperty.Register(
        nameof(ButtonBackground), typeof(Brush), typeof(ImageTextButton),
        new PropertyMetadata(_defaultButtonBackground));

    public static readonly DependencyProperty ImageSourceProperty = DependencyProperty.Register(
        nameof(ImageSource), typeof(ImageSource), typeof(ImageTextButton));

    public static readonly DependencyProperty DragDropSourceProperty = DependencyProperty.Register(
        nameof(DragDropSource), typeof(IDragDropCollection<MediaCue>), typeof(ImageTextButton));

    public static readonly DependencyProperty DropAudioFilesCommandProperty = DependencyProperty.Register(
        nameof(DropAudioFilesCommand), typeof(ICommand<DropAudioFilesCommandParameter>), typeof(ImageTextButton));

    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    public object CommandParameter
    {
        get => GetValue(CommandParameterProperty);
        set => SetValue(CommandParameterProperty, value);
    }

    public IInputElement CommandTarget
    {
        get => (IInputElement)GetValue(CommandTargetProperty);
        set => SetValue(CommandTargetProperty, value);
    }

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public int ButtonWidth
    {
        get => (int)GetValue(ButtonWidthProperty);
        set => SetValue(ButtonWidthProperty, value);
    }

    public int ButtonHeight
    {
        get => (int)GetValue(ButtonHeightProperty);
        set => SetValue(ButtonHeightProperty, value);
    }

    public int ImageWidth
    {
        get => (int)GetValue(ImageWidthProperty);
        set => SetValue(ImageWidthProperty, value);
    }

    public int ImageHeight
    {
        get => (int)GetValue(ImageHeightProperty);
        set => SetValue(ImageHeightProperty, value);
    }

    public int TextSize
    {
        get => (int)GetValue(TextSizeProperty);
        set => SetValue(TextSizeProperty, value);
    }

    public Brush TextForeground
    {
        get => (Brush)GetValue(TextForegroundProperty);
        set => SetValue(TextForegroundProperty, value);
    }

    public Brush ButtonBackground
    {
        get => (Brush)GetValue(ButtonBackgroundProperty);
        set => SetValue(ButtonBackgroundProperty, value);
    }

    public ImageSource ImageSource
    {
        get => (ImageSource)GetValue(ImageSourceProperty);
        set => SetValue(ImageSourceProperty, value);
    }

    public IDragDropCollection<MediaCue> DragDropSource
    {
        get => (IDragDropCollection<MediaCue>)GetValue(DragDropSourceProperty);
        set => SetValue(DragDropSourceProperty, value);
    }

    public ICommand<DropAudioFilesCommandParameter> DropAudioFilesCommand
    {
        get => (ICommand<DropAudioFilesCommandParameter>)GetValue(DropAudioFilesCommandProperty);
        set => SetValue(DropAudioFilesCommandProperty, value);
    }

    public ImageTextButton()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Only checks that file-drop data is present, not which files it holds; the extension check
    /// happens in the drag-over handler, which runs repeatedly while the pointer moves over the
    /// control.
    /// </summary>
    private void ImageTextButtonOnDragEnter(object sender, DragEventArgs e)
    {
        e.Effects = e.Data.GetDataPresent(DataFormats.FileDrop)
            ? DragDropEffects.Copy
            : DragDropEffects.None;
    }

    private void ImageTextButtonOnDragOver(object sender, DragEventArgs e)
    {
        // The && short-circuit means GetData is called only when file-drop data exists. For
        // example, dropping a.mp3 together with b.txt gives None if the audio check rejects b.txt.
        e.Effects = e.Data.GetDataPresent(DataFormats.FileDrop) &&
                    ContainsOnlyAudioFiles((string[])e.Data.GetData(DataFormats.FileDrop)!)
            ? DragDropEffects.Copy
            : DragDropEffects.None;
        // Marking the event handled stops it bubbling to parent elements, which could otherwise
        // overwrite the effect chosen here.
        e.Handled = true;
    }

    private void ImageTextButtonOnDrop(object sender, DragEventArgs e)
    {
        // Drops that carry no file list are ignored and do not raise the command.
        if (e.Data.GetDataPresent(DataFormats.FileDrop))
        {
            // An absent list becomes an empty array, so the command always receives a non-null
            // path array; the paths are passed on without repeating the audio check.
            var files = (string[])e.Data.GetData(DataFormats.FileDrop)! ?? [];
            // The null-conditional call means nothing happens when no command is bound; null and 0
            // are fixed values for the parameter's second and third arguments.
            DropAudioFilesCommand?.Invoke(new DropAudioFilesCommandParameter(files, null, 0));
        }
    }

    /// <summary>
    /// Array.TrueForAll returns true for an empty array, so an empty file list counts as all audio
    /// and yields Copy; when several paths include one non-audio path, it returns false at that
    /// path.
    /// </summary>
    private static bool ContainsOnlyAudioFiles(string[] files)
    {
        return Array.TrueForAll(files, @file => FilenameExtensions.IsAudioFile(@file));
    }
}
