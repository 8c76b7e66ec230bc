/*
 * Exposes a screen's alpha blend mode and its hardware alpha settings to the UI, and converts
 * between the data-object and view-model AlphaBlendMode enums through the extension methods. Mode
 * reads and writes the screen directly, and raises its own change notice only when the screen
 * reports that AlphaBlendMode changed. HardwareConfiguration is rebuilt by the hardware factory
 * once at construction and again each time the screen reports a MainOutputDevice change. The
 * factory class holds the shared services and builds a new view model for each screen it is given.
 */
using System;
using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.Web.Services;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.UI.ViewModels.OutputConfiguration;
using AlphaBlendMode = ProPresenter.UI.ViewModels.OutputConfiguration.AlphaBlendMode;

namespace ProPresenter.ViewModels.OutputConfiguration
{
  public static class AlphaBlendModeExtensions
  {
    public static AlphaBlendMode ToViewModelValue(this ProPresenter.DO.OutputConfiguration.AlphaBlendMode mode)
    {
      // Any data-object mode other than Premultiplied or Straight, including None, is shown as None.
      return mode switch
      {
        ProPresenter.DO.OutputConfiguration.AlphaBlendMode.Premultiplied => AlphaBlendMode.Premultiplied,
        ProPresenter.DO.OutputConfiguration.AlphaBlendMode.Straight => AlphaBlendMode.Straight,
        _ => AlphaBlendMode.None
      };
    }

    public static ProPresenter.DO.OutputConfiguration.AlphaBlendMode ToDataObjectValue(this AlphaBlendMode mode)
    {
      // None and any unlisted value are stored as None.
      return mode switch
      {
        AlphaBlendMode.Premultiplied => ProPresenter.DO.OutputConfiguration.AlphaBlendMode.Premultiplied,
        AlphaBlendMode.Straight => ProPresenter.DO.OutputConfiguration.AlphaBlendMode.Straight,
        _ => ProPresenter.DO.OutputConfiguration.AlphaBlendMode.None
      };
    }
  }

  public partial class AlphaKeySettingsVM : ObservableObject, IAlphaKeySettingsVM
  {
    private readonly Screen _screen;
    private readonly IHardwareAlphaConfigurationVMFactory _hardwareAlphaConfigurationFactory;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly string ALPHA_SETTINGS_HELP_PATH = "/pro/resource/help_alphakey";
    private readonly IApiService _apiService;

    public AlphaKeySettingsVM(Screen screen, IHardwareAlphaConfigurationVMFactory hardwareAlphaConfigurationFactory, IHyperlinkService hyperlinkService, IApiService apiService)
    {
      _screen = screen;
      _hardwareAlphaConfigurationFactory = hardwareAlphaConfigurationFactory;
      _hyperlinkService = hyperlinkService;
      _apiService = apiService;

      // Lists every value of the view-model enum, None included, so the choices do not depend on
      // the output device.
      AvailableModes = Enum.GetValues<AlphaBlendMode>();
      
      // Builds the first hardware configuration directly, so it is set before any screen event
      // arrives.
      OnOutputDeviceChanged();

      // Keeps Mode and HardwareConfiguration in step with changes made to the screen elsewhere.
      _screen.PropertyChanged += ScreenChanged;
    }

    private void ScreenChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        // nameof gives only the member name, so it matches the bare PropertyName string the screen
        // raises.
        case nameof(ProPresenter.DO.OutputConfiguration.Screen.MainOutputDevice):
          OnOutputDeviceChanged();
          break;
        case nameof(ProPresenter.DO.OutputConfiguration.Screen.AlphaBlendMode):
          // Mode has no field of its own and its setter raises nothing, so UI edits also reach
          // bindings only through this forwarded notice.
          OnPropertyChanged(nameof(Mode));
          break;
      }
    }

    private void OnOutputDeviceChanged()
    {
      // Replaces the whole hardware view model instead of updating it, and the generated setter
      // raises HardwareConfiguration's change notice.
      HardwareConfiguration = _hardwareAlphaConfigurationFactory.Create(_screen);
    }

    public AlphaBlendMode Mode
    {
      get => _screen.AlphaBlendMode.ToViewModelValue();
      set => _screen.AlphaBlendMode = value.ToDataObjectValue();
    }

    [ObservableProperty]
    private IHardwareAlphaConfigurationVM? hardwareConfiguration;

    [ObservableProperty]
    private IReadOnlyCollection<AlphaBlendMode> availableModes;

    [RelayCommand]
    private void ShowAlphaSettingsHelp()
    {
      // The path is appended to the host string with no separator, so the host must not end in a
      // slash or the URI gets "//".
      _hyperlinkService.Open(new Uri($"{_apiService.GetTargetRedirectHost(true)}{ALPHA_SETTINGS_HELP_PATH}"));
    }
  }

  public class AlphaKeySettingsVMFactory : IAlphaKeySettingsVMFactory
  {
    private readonly IHardwareAlphaConfigurationVMFactory _hardwareAlphaConfigurationFactory;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IApiService _apiService;

    public AlphaKeySettingsVMFactory(IHardwareAlphaConfigurationVMFactory hardwareAlphaConfigurationFactory, IHyperlinkService hyperlinkService, IApiService apiService)
    {
      _hardwareAlphaConfigurationFactory = hardwareAlphaConfigurationFactory;
      _hyperlinkService = hyperlinkService;
      _apiService = apiService;
    }

    /// <summary>
    /// Each call returns a new view model that subscribes to the given screen.
    /// </summary>
    public IAlphaKeySettingsVM Create(Screen screen)
    {
      return new AlphaKeySettingsVM(screen, _hardwareAlphaConfigurationFactory, _hyperlinkService, _apiService);
    }
  }
}
