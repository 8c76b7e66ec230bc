/*
 * Shows a modal window for picking a destination library, with a playlist section that can be
 * shown or hidden through ShowPlaylist. Callers call ShowDialog and then read IsCancel, which
 * starts true and is cleared only by the OK button. The window sets its localized title and builds
 * its OK and Cancel buttons through MessageDialogService once it has loaded.
 */
using Pro.UI.Controls;
using Pro.UI.Controls.Windowing;
using Pro.UI.DialogService;
using Pro.Localization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.Common.Collections;

namespace ProPresenter.UI.LibraryView;

/// <summary>
/// Lets callers set the data context, show the window and read the result without depending on the
/// window class.
/// </summary>
public interface ILibraryAndPlaylistSelector
{
    bool IsCancel { get; }
    bool ShowPlaylist { set; }
    bool? ShowDialog();
    object DataContext { get; set; }
}

public partial class LibraryAndPlaylistSelector : ChromedWindow, ILibraryAndPlaylistSelector
{
    /// <summary>
    /// Stays true when the window is closed by Escape, the Cancel button or the window's own close
    /// control.
    /// </summary>
    public bool IsCancel { get; private set; }

    /// <summary>
    /// Defaults to true, so the playlist part shows unless a caller turns it off.
    /// </summary>
    public static readonly DependencyProperty ShowPlaylistProperty = DependencyProperty.Register(nameof(ShowPlaylist), typeof(bool), typeof(LibraryAndPlaylistSelector), new PropertyMetadata(true));

    public bool ShowPlaylist
    {
        get => (bool)GetValue(ShowPlaylistProperty);
        set => SetValue(ShowPlaylistProperty, value);
    }

    public LibraryAndPlaylistSelector()
    {
        InitializeComponent();

        // Because of this starting value, any way of closing other than OK counts as cancelled.
        IsCancel = true;

        Loaded += (s, e) =>
                  {
                      Title = LocalizedStrings.Get("IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_title");

                      // Only the OK descriptor has an action, and it clears IsCancel; Cancel
                      // relies on its isCancel flag to close.
                      new ButtonDescriptor[]
                          {
                              new(LocalizedStrings.Get("GLOBAL_OK_BUTTON_title"), isDefault: true, isCancel: false, () => IsCancel = false),
                              new(LocalizedStrings.Get("GLOBAL_CANCEL_BUTTON_title"), isDefault: false, isCancel: true)
                          }
                        .Select(b => MessageDialogService.GenerateButton(b, this))
                        .ForEach(b => ButtonsPanel.Children.Add(b));
                  };
    }

    /// <summary>
    /// Closes without touching IsCancel, so Escape counts as cancelled.
    /// </summary>
    void Dialog_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key is Key.Escape)
        {
            Close();
        }
    }
}
