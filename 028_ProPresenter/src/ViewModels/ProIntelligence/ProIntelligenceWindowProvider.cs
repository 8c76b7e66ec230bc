/*
 * Manages a single assistant window for the main window. The window is created on first show,
 * bound to the layout's saved position, and forgotten when it closes. The layout records whether
 * the window was open, so RestoreIfWasOpenAsync can reopen it next session without taking focus.
 * When CanOpen changes, IsEnabled and IsToolbarVisible are re-raised, and an open window is closed
 * if opening is no longer allowed.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using Pro.Common.Components;
using Pro.UI.Controls.Windowing;
using ProPresenter.DO.Settings;
using ProPresenter.UI.Automation;
using ProPresenter.UI.ProIntelligence;
using ProPresenter.UI.ViewModels.ProIntelligence;

namespace ProPresenter.ViewModels.ProIntelligence;

public sealed class ProIntelligenceWindowProvider : NotifyPropertyChangedBase, IProIntelligenceWindowProvider
{
   private readonly ProIntelligenceVM _viewModel;
   private readonly ILayout _layout;
   private ProIntelligenceWindow? _window;
   /// <summary>
   /// Set before the await so that a second call made while StartAsync is still running returns
   /// early and restore runs once.
   /// </summary>
   private bool _restored;

   public ProIntelligenceWindowProvider(ProIntelligenceVM viewModel, ILayout layout)
   {
      _viewModel = viewModel;
      _layout = layout;

      // Announce agent messages to the screen reader while the window is closed.
      _viewModel.Transcript.Announced += text =>
      {
         if (_window is null && Application.Current?.MainWindow is { } owner)
         {
            ScreenReaderAnnouncer.Announce(owner, text, _viewModel.Transcript.HasPendingApproval);
         }
      };

      _viewModel.PropertyChanged += (_, args) =>
      {
         if (args.PropertyName == nameof(ProIntelligenceVM.CanOpen))
         {
            // Closing the window fires its Closed handler, which clears _window and raises IsOpen.
            if (!IsEnabled) _window?.Close();
            OnPropertyChanged(nameof(IsEnabled));
            OnPropertyChanged(nameof(IsToolbarVisible));
         }
      };
   }

   public IProIntelligenceTranscriptVM Transcript => _viewModel.Transcript;
   public bool IsOpen => _window?.IsVisible ?? false;

   public bool ShowInToolbar
   {
      get => _layout.ShowProIntelligenceInToolbar;
      set
      {
         if (value != _layout.ShowProIntelligenceInToolbar)
         {
            _layout.ShowProIntelligenceInToolbar = value;
            OnPropertyChanged(nameof(ShowInToolbar));
            OnPropertyChanged(nameof(IsToolbarVisible));
         }
      }
   }

   public bool IsEnabled => _viewModel.CanOpen;
   public bool IsToolbarVisible => IsEnabled && ShowInToolbar;

   public async Task RestoreIfWasOpenAsync()
   {
      if (_restored) return;
      _restored = true;

      await _viewModel.StartAsync();
      // ShowAsync may have opened the window during the await, so restore only creates one if none
      // exists yet.
      if (IsEnabled && _layout.ProIntelligenceWasOpen && _window is null)
      {
         ShowWindow(activate: false);
      }
   }

   public async Task ShowAsync()
   {
      if (IsEnabled)
      {
         ShowWindow(activate: true);
         // The window is shown before the await, so it appears immediately while startup
         // continues.
         await _viewModel.StartAsync();
      }
   }

   private void ShowWindow(bool activate)
   {
      if (_window is null)
      {
         var owner = Application.Current.MainWindow;
         var ownerClosing = false;
         _window = CreateWindow(owner);

         // Distinguish a full app shutdown (owner closing) from the window merely being
         // hidden (owner still alive).
         CancelEventHandler onOwnerClosing = (_, args) => ownerClosing = !args.Cancel;
         owner.Closing += onOwnerClosing;
         // When the user closes the window, WasOpen is cleared. When an app shutdown closes it
         // (the owner's close was not cancelled), WasOpen stays true, so the window is restored
         // next launch.
         _window.Closing += (_, args) =>
         {
            if (!ownerClosing)
            {
               _layout.ProIntelligenceWasOpen = false;
            }
         };

         _window.Closed += (_, _) =>
         {
            // Each created window adds its own owner handler, so it is detached here to leave only
            // the current one.
            owner.Closing -= onOwnerClosing;
            _window = null;
            OnPropertyChanged(nameof(IsOpen));
         };
      }

      // Restore passes false so the reopened window does not take focus from the main window.
      _window.ShowActivated = activate;
      _window.Show();
      OnPropertyChanged(nameof(IsOpen));

      if (activate)
      {
         if (_window.WindowState == WindowState.Minimized)
         {
            _window.WindowState = WindowState.Normal;
         }
         _window.Activate();
         _window.FocusPrompt();
      }

      _layout.ProIntelligenceWasOpen = true;
   }

   private ProIntelligenceWindow CreateWindow(Window owner)
   {
      var window = new ProIntelligenceWindow { Owner = owner };
      window.SetBinding(PositionableWindow.IsPositionSavedProperty,
         new Binding("IsProIntelligencePositionSaved") { Source = _layout });
      window.SetBinding(PositionableWindow.LastWindowRectProperty,
         new Binding("ProIntelligenceWindowRect") { Source = _layout });
      window.SetBinding(PositionableWindow.LastWindowStateProperty,
         new Binding("ProIntelligenceWindowState") { Source = _layout });
      // The startup location is Manual only when a position was saved; otherwise the window's
      // default startup location applies.
      if (_layout.IsProIntelligencePositionSaved)
      {
         window.WindowStartupLocation = WindowStartupLocation.Manual;
      }
      window.DataContext = _viewModel;
      return window;
   }
}
