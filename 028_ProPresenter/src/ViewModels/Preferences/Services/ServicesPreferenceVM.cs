/*
 * Assembles the services preferences page from three per-service view models and defines the
 * simplest option type they use. The manager may be null, in which case each service view model
 * receives a null consumer and falls back to its logged-out state. SimpleServiceOptionVM keeps no
 * value of its own; it reads and writes through a getter and setter supplied by its creator.
 */
using System;
using System.Windows;

using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Preferences;
using ProPresenter.DO.SongSelect;

using ProPresenter.UI.ViewModels.Preferences.Services;

using Pro.Common.Components;

using ProPresenter.ViewModels.Preferences.Services.MultiTracks;
using ProPresenter.ViewModels.Preferences.Services.PCO;
using ProPresenter.ViewModels.Preferences.Services.SongSelect;
using Pro.Common.Collections;

namespace ProPresenter.ViewModels.Preferences.Services
{
    public class ServicesPreferenceVM : LinkedNotifyPropertyChangedBase, IServicesPreferenceVM
    {
        public IServicePreferenceVM PCOVM { get; }
        public IServicePreferenceVM SongSelectVM { get; }
        public IServicePreferenceVM MultiTracksVM { get; }

        public ServicesPreferenceVM(ICoreManager? manager, IProPresenterResourceService resourceService, IStoredPcoOptions pcoOptions, IApp app)
        {
            PCOVM = new PCOServicePreferenceVM(manager?.PCOConsumer, resourceService, pcoOptions);
            MultiTracksVM = new MultiTracksServicePreferenceVM(manager?.MultiTracksConsumer, app);
            // The SongSelect section gets a prompt that shows a modal dialog, used when a login is
            // seen while usage reporting is off.
            SongSelectVM = new SongSelectServicePreferenceVM(manager?.SongSelectConsumer, app, new AutoReportDialogPrompt());
        }
    }

    public class SimpleServiceOptionVM : ServiceOptionVM
    {
        public SimpleServiceOptionVM(string contextTranslationIdentifier, string toolTipTranslationIdentifier, Action<bool> enabledSetter, Func<bool> enabledGetter) : base(contextTranslationIdentifier, toolTipTranslationIdentifier)
        {
            _enabledSetter = enabledSetter;
            _enabledGetter = enabledGetter;
        }

        public override bool Enabled
        {
            get => _enabledGetter();
            set
            {
                _enabledSetter(value);
                // Raised after every set, changed or not, since nothing else here tells the view
                // that the getter's value has moved.
                OnPropertyChanged(nameof(Enabled));
            }
        }
        
        private readonly Action<bool> _enabledSetter;
        private readonly Func<bool> _enabledGetter;
        public override IAdditionalOptionsVM? AdditionalOptionsWhenEnabled => null;
    }
}
