/*
 * View model for the Inputs settings page. It groups the video, audio and NDI child view models
 * and exposes the audio transition time from the output configuration. Reading the active state
 * gives true only when both the audio and video children are active. Setting it pushes the value
 * to both, and raises a change and starts an AirCast availability check only when the combined
 * value actually flips. Undo stack changes from the video and audio children are forwarded through
 * StackChanged. The constructor builds the search fields from localization keys so settings search
 * can reach this page, and leaving the page is blocked while AirCast requires a password.
 */
using Pro.Common.Background;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Collections;
using Pro.Common.HTTP;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.Localization.Services;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.Themes;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.DO.Audio;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Web;
using ProPresenter.DO.Analytics.Events;
using ProPresenter.UI;
using ProPresenter.UI.ViewModels.Navigation;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages;
using ProPresenter.UI.ViewModels.Settings.Pages.Inputs;
using ProPresenter.UI.ViewModels.Settings.Search;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.ViewModels.Settings.Pages.Inputs;

public class InputsSettingsVM : LinkedNotifyPropertyChangedBase, IInputsSettingsVM
{
    private readonly IOutputConfiguration _outputConfiguration;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWebSourceProvider _webSourceProvider;
    private readonly IAirCastPluginDownload _airCastPluginDownload;
    private readonly IAsyncExecutor _asyncExecutor;
    private readonly IAirCastPrompt _prompt;
    private readonly IAirCastConfiguration _airCastConfiguration;

    public event Action<UndoStack>? StackChanged;

    public Guid ID { get; } = Guid.NewGuid();

    public IEnumerable<ISettingsSearchPageField> Fields { get; }

    public ISettingsSearchPageField PageField { get; }

    public IEnumerable<ISettingsSearchPage> SubPages { get; }

    public bool IsActive
    {
        // If only one child is active, the page counts as inactive.
        get => AudioInputsSettingsVM.IsActive && VideoInputsSettingsVM.IsActive;
        set
        {
            // The combined value is captured before the children change so that only a real
            // transition notifies. For example, setting true when both are already true raises
            // nothing.
            var wasActive = IsActive;
            AudioInputsSettingsVM.IsActive = value;
            VideoInputsSettingsVM.IsActive = value;

            if (wasActive != IsActive)
            {
                OnPropertyChanged(nameof(IsActive));
                OnIsActiveChanged();
            }
        }
    }

    private int _selectedIndex;
    public int SelectedIndex
    {
        get => _selectedIndex;
        set
        {
            // Raises a change on every set, even when the value is the same.
            // GotFocusCommandExecuted compares this index against the children's Index values to
            // route focus.
            _selectedIndex = value;
            OnPropertyChanged(nameof(SelectedIndex));
        }
    }

    public IVideoInputsSettingsVM VideoInputsSettingsVM { get;}

    public IAudioInputsSettingsVM AudioInputsSettingsVM { get; }
    public INdiInputsSettingsVM NdiInputsSettingsVM { get; }

    public TimeSlice AudioInputTransitionTime
    {
        get => _outputConfiguration.AudioInputTransitionTime;
        set => _outputConfiguration.AudioInputTransitionTime = value;
    }

    public ISettingsItemVM? Parent { get; } = null;

    public string Name { get; }

    /// <summary>
    /// Each read of this property builds a new RelayCommand, as GotFocusCommand below does too.
    /// </summary>
    public ICommand HelpCommand => new RelayCommand(() =>
    {
        _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.HelpSettingUpInputs));
    });

    public ICommand GotFocusCommand => new RelayCommand(GotFocusCommandExecuted);

    public Brush Background => SettingsListItemConstants.Blue;

    public ImageSource Icon => Icons.GetIcon(Icons.SettingsInputs);

    public bool IsNavigable => true;
    /// <summary>
    /// While AirCast requires a password this is false, and PromptUnableToExit is the matching
    /// prompt to show.
    /// </summary>
    public bool CanExit => !_airCastConfiguration.GetShouldRequirePassword();

    public InputsSettingsVM(
        IVideoInputsSettingsVM videoInputsSettingsVM,
        IAudioInputsSettingsVM audioInputsSettingsVM,
        INdiInputsSettingsVM ndiInputsSettingsVM,
        IOutputConfiguration outputConfiguration,
        ILocalization localization,
        IHyperlinkService hyperlinkService,
        IWebSourceProvider webSourceProvider,
        Search.ISettingsSearchFactory settingsSearchFactory,
        IAirCastPluginDownload airCastPluginDownload,
        IAsyncExecutor asyncExecutor,
        IAirCastPrompt prompt,
        IAirCastConfiguration airCastConfiguration)
    {
        Name = localization.Get("SETTINGS_INPUTS_PAGE_title");
        VideoInputsSettingsVM = videoInputsSettingsVM;
        AudioInputsSettingsVM = audioInputsSettingsVM;
        NdiInputsSettingsVM = ndiInputsSettingsVM;
        _outputConfiguration = outputConfiguration;
        _hyperlinkService = hyperlinkService;
        _webSourceProvider = webSourceProvider;
        _airCastPluginDownload = airCastPluginDownload;
        _asyncExecutor = asyncExecutor;
        _prompt = prompt;
        _airCastConfiguration = airCastConfiguration;

        // Pairs the configuration's property with the same-named property here, so that
        // RaiseLinkedValues (subscribed next) re-raises AudioInputTransitionTime when the
        // configuration changes it.
        LinkProperties(nameof(AudioInputTransitionTime), nameof(AudioInputTransitionTime));

        _outputConfiguration.PropertyChanged += RaiseLinkedValues;

        NdiInputsSettingsVM.SetParent(this);

        // Only the video and audio children forward undo stacks; the NDI child is not subscribed.
        videoInputsSettingsVM.StackChanged += OnStackChanged;
        audioInputsSettingsVM.StackChanged += OnStackChanged;

        PageField = settingsSearchFactory.CreatePageField(Name, this);
        SubPages = NdiInputsSettingsVM.ToEnumerable();

        // Each localization key contributes search fields that point at this page. Only the page
        // title call receives the page field and false, and the others use the defaults. Every
        // GetFields call runs here, while the Concat chain is walked each time Fields is
        // enumerated.
        Fields =
            settingsSearchFactory.GetFields("SETTINGS_INPUTS_PAGE_title", this, false, PageField)
            .Concat(settingsSearchFactory.GetFields("SETTINGS_INPUTS_VIDEO_INPUT_NAME_title", this))
            .Concat(settingsSearchFactory.GetFields("SETTINGS_INPUTS_VIDEO_INPUT_DEVICE_title", this))
            .Concat(settingsSearchFactory.GetFields("VIDEO_INPUT_ALPHA_TYPE_title", this))
            .Concat(settingsSearchFactory.GetFields("VIDEO_INPUT_ALPHA_TYPE_STRAIGHT_title", this))
            .Concat(settingsSearchFactory.GetFields("VIDEO_INPUT_ALPHA_TYPE_PREMULTIPLIED_title", this))
            .Concat(settingsSearchFactory.GetFields("SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_SOURCE_title", this))
            .Concat(settingsSearchFactory.GetFields("SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_DELAY_title", this))
            .Concat(settingsSearchFactory.GetFields("SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_LEVEL_title", this))
            .Concat(settingsSearchFactory.GetFields("SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_CHANNELS_title", this))
            .Concat(settingsSearchFactory.GetFields("SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_ROUTING_title", this))
            .Concat(settingsSearchFactory.GetFields("SETTINGS_INPUTS_AUDIO_INPUT_NAME_title", this))
            .Concat(settingsSearchFactory.GetFields("SETTINGS_INPUTS_AUDIO_INPUT_MODE_title", this))
            .Concat(settingsSearchFactory.GetFields("SETTINGS_INPUTS_AUDIO_INPUT_SOURCE_title", this))
            .Concat(settingsSearchFactory.GetFields("SETTINGS_INPUTS_AUDIO_INPUT_DELAY_title", this))
            .Concat(settingsSearchFactory.GetFields("SETTINGS_INPUTS_AUDIO_INPUT_MASTER_LEVEL_label", this))
            .Concat(settingsSearchFactory.GetFields("SETTINGS_INPUTS_AUDIO_INPUT_CHANNELS_SECTION_label", this))
            .Concat(settingsSearchFactory.GetFields("SETTINGS_INPUTS_AUDIO_INPUT_ROUTING_BUTTON_title", this))
            .Concat(settingsSearchFactory.GetFields("SETTINGS_INPUTS_AUDIO_TRANSITION_DURATION_title", this));
    }

    private void OnStackChanged(UndoStack u)
    {
        StackChanged?.Invoke(u);
    }

    private void GotFocusCommandExecuted()
    {
        // The children's Index values are cast to int to match the selected tab. If the selection
        // matches neither, for example another tab, the command does nothing.
        if (SelectedIndex == (int)VideoInputsSettingsVM.Index)
        {
            VideoInputsSettingsVM.GotFocusCommand.Execute(null);
        }
        else if (SelectedIndex == (int)AudioInputsSettingsVM.Index)
        {
            AudioInputsSettingsVM.GotFocusCommand.Execute(null);
        }
    }

    public void PromptUnableToExit()
    {
        _prompt.ShowPasswordRequired();
    }

    private void OnIsActiveChanged()
    {
        // The check runs only when the page has just become active and AirCast is enabled. It is
        // handed to the async executor so the IsActive setter does not wait on it.
        if (IsActive && _airCastConfiguration.Enabled)
        {
            _asyncExecutor.ExecuteAsync(_airCastPluginDownload.CheckAvailabilityAsync);
        }
    }
}
