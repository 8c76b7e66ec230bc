/*
 * Exposes output controls as commands: showing and hiding audience and stage screens, clearing
 * individual output layers, triggering clear groups and the logo. Each clear and toggle command is
 * a new RelayCommand built on every property read, which calls the core manager or a triggering
 * service. That service is created once in the constructor with the application as trigger source.
 * On startup it decides separately for audience and stage screens whether to show them, using
 * settings, whether this is the first launch, and whether any screen uses the primary monitor.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Common.Logging;
using Pro.Common.Nullability;
using Pro.UI.Components;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.ClearGroups;
using ProPresenter.DO.Settings;
using static ProPresenter.DO.Settings.General;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels
{
    public partial class OutputVM : LinkedNotifyPropertyChangedBase, IOutputVM
    {
        private readonly ICoreManager _manager;
        private readonly IApp _app;
        private readonly ITriggering _service;

        /// <summary>
        /// The true argument here differs from the false passed by ShowScreensOnStartup.
        /// </summary>
        public ICommand ToggleAudienceScreensCommand =>
            new RelayCommand(() =>
            {
                if (_manager.AudienceEnable) _manager.HideAudienceScreens();
                else _manager.ShowAudienceScreens(true);
            });

        public ICommand ToggleStageScreensCommand => new RelayCommand(() =>
        {
            if (_manager.StageEnable) _manager.HideStageScreens();
            else _manager.ShowStageScreens(true);
        });

        /// <summary>
        /// Passes the negated current value, so each execution flips the stage-only state.
        /// </summary>
        public ICommand ToggleSlideOnStageDisplayOnlyCommand => new RelayCommand(() =>
            _manager.TriggerSlideOnStageDisplayOnly(!_manager.SlideOnStageDisplayOnly));

        public ICommand<ClearGroup> TriggerClearGroupCommand =>
            new RelayCommand<ClearGroup>(OnTriggerClearGroupCommand, c => c != null);

        /// <summary>
        /// The Any check keeps First from being reached on an empty collection, which would throw.
        /// </summary>
        public ICommand TriggerFirstClearGroupCommand => new RelayCommand(
            () => _service.TriggerClearGroup(DataVault.ClearGroups.First()), () => DataVault.ClearGroups.Any());

        public ICommand ClearAllCommand => new RelayCommand(_manager.ClearAll);
        public ICommand ClearAudioCommand => new RelayCommand(_service.ClearAudio);
        public ICommand ClearMessagesCommand => new RelayCommand(_service.ClearMessages);
        public ICommand ClearPropsCommand => new RelayCommand(_service.ClearProps);
        public ICommand ClearAnnouncementCommand => new RelayCommand(_service.ClearAnnouncement);
        public ICommand ClearSlideCommand => new RelayCommand(_service.ClearSlide);
        public ICommand ClearBackgroundCommand => new RelayCommand(_service.ClearBackground);
        public ICommand ClearVideoInputCommand => new RelayCommand(_service.ClearVideoInput);
        /// <summary>
        /// Returns the telestrator's own command instead of building a new one like the other clear
        /// commands.
        /// </summary>
        public ICommand ClearTelestratorCommand => TelestratorVM.ClearCommand;
        /// <summary>
        /// Disabled while the manager has no logo.
        /// </summary>
        public ICommand DisplayLogoCommand => new RelayCommand(_manager.TriggerLogo, HasLogo);

        private void OnTriggerClearGroupCommand(ClearGroup clearGroup)
        {
            // The command's CanExecute already rejects null; this guard also covers direct calls.
            clearGroup.ThrowWhenNull(nameof(clearGroup));
            _service.TriggerClearGroup(clearGroup);
            // The event is published only after the clear group has been triggered.
            PreviewAreaClearGroupTriggerEvent.Publish();
        }

        /// <summary>The drawing over the output, which ClearTelestratorCommand wipes.</summary>
        public ITelestratorVM TelestratorVM { get; }

        public OutputVM(ICoreManager manager, IApp app, ITriggeringFactory triggeringFactory, ITelestratorVM telestratorVM)
        {
            _manager = manager;
            TelestratorVM = telestratorVM;
            _app = app;
            _service = triggeringFactory.Create(TriggerSource.Application);
        }

        public void ShowScreensOnStartup()
        {
            // Returns false as soon as any hardware rectangle's device is the primary monitor; a
            // null rectangle or device is treated as not primary.
            bool canShowScreen(IEnumerable<DO.OutputConfiguration.ScreenArrangementBase> arrangements)
            {
                return !arrangements.SelectMany(a => a.Screens)
                    .SelectMany(s => s.HardwareRectangles)
                    .Any(r => r?.OutputDevice?.IsPrimaryMonitor ?? false);
            }

            // Example: ShowOutputAtLaunch false, AudienceScreensEnabled true, not first launch,
            // all screens secondary: audience screens are shown. On first launch nothing is shown
            // and no warning is logged.
            if (General.Settings.ShowOutputAtLaunch || General.Settings.AudienceScreensEnabled)
            {
                if (!_app.IsFirstLaunch)
                {
                    if (canShowScreen(_manager.OutputConfiguration.AudienceArrangementScreens))
                    {
                        _manager.ShowAudienceScreens(false);
                    }
                    else
                    {
                        Log.Warning($"Skipping enabling audience outputs at launch because one of the attached screens is the primary desktop screen.");
                    }
                }
            }

            // Decided independently of the audience branch, so one group can be shown while the
            // other is skipped.
            if (General.Settings.ShowOutputAtLaunch || General.Settings.StageScreensEnabled)
            {
                if (!_app.IsFirstLaunch)
                {
                    if (canShowScreen(_manager.OutputConfiguration.StageArrangementScreens))
                    {
                        _manager.ShowStageScreens(false);
                    }
                    else
                    {
                        Log.Warning($"Skipping enabling stage outputs at launch because one of the attached screens is the primary desktop screen.");
                    }
                }
            }
        }

        private bool HasLogo()
        {
            return _manager.Logo != null;
        }
    }
}
