/*
 * Keeps the application's general preferences in one shared store backed by a preferences file.
 * Each property reads its stored value under its own name and falls back to a default when none is
 * stored. Setters write through to the store and, except for the update-check flag, raise a change
 * notification. The two observable streams turn those notifications into value sequences. The
 * layout data is built lazily from two stored entries and writes itself back on changes, using the
 * token serializers that the constructor registers.
 */
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reactive.Linq;
using Pro.Common.DataStore;
using Pro.Common.Utility;
using ProPresenter.DO.Media;
namespace ProPresenter.DO.Settings;

public class General : StoreBase, IGeneral, INotifyPropertyChanged, Pro.CoreApplication.Media.IEnableAnalyticsProvider, Pro.CoreApplication.Media.IEnableCrashReportingProvider
{
    /// <summary>
    /// This is the only instance because the constructor is private, so every reader shares one
    /// store and one lazily built layout object.
    /// </summary>
    public static General Settings { get; } = new General();

    private const string SettingsFile = "GeneralPreferences.proPref";

    /// <summary>
    /// Automatic Update checks are turned on or off
    /// </summary>
    public bool AutoUpdateCheck { get => GetValue(nameof(AutoUpdateCheck), true); set => SetValue(nameof(AutoUpdateCheck), value); }

    /// <summary>
    /// Crash reporting is turned on or off
    /// </summary>
    public bool EnableCrashReporting
    {
        get => GetValue(nameof(EnableCrashReporting), true);
        set
        {
            SetValue(nameof(EnableCrashReporting), value);
            OnPropertyChanged(nameof(EnableCrashReporting));
        }
    }
    /// <summary>
    /// The sequence first emits the value current when this property is read, then the fresh value
    /// after each notification. Each read builds a new sequence, so a subscriber holding an old one
    /// still starts from that earlier value.
    /// </summary>
    public IObservable<bool> WhenEnableCrashReportingChanged => 
        this.WhenPropertyChanges(nameof(EnableCrashReporting)).Select(_ => EnableCrashReporting).StartWith(EnableCrashReporting);

    /// <summary>
    /// Analytics are turned on/off
    /// </summary>
    public bool EnableAnalytics
    {
        get => GetValue(nameof(EnableAnalytics), true);
        set
        {
            SetValue(nameof(EnableAnalytics), value);
            OnPropertyChanged(nameof(EnableAnalytics));
        }
    }
    public IObservable<bool> WhenEnableAnalyticsChanged =>
        this.WhenPropertyChanges(nameof(EnableAnalytics)).Select(_ => EnableAnalytics).StartWith(EnableAnalytics);

    /// <summary>
    /// Show Output at Launch is turned on or off
    /// </summary>
    public bool ShowOutputAtLaunch { get => GetValue(nameof(ShowOutputAtLaunch), false); set { SetValue(nameof(ShowOutputAtLaunch), value); OnPropertyChanged(nameof(ShowOutputAtLaunch)); } }

    public bool AudienceScreensEnabled { get => GetValue(nameof(AudienceScreensEnabled), false); set { SetValue(nameof(AudienceScreensEnabled), value); OnPropertyChanged(nameof(AudienceScreensEnabled)); } }
    public bool StageScreensEnabled { get => GetValue(nameof(StageScreensEnabled), false); set { SetValue(nameof(StageScreensEnabled), value); OnPropertyChanged(nameof(StageScreensEnabled)); } }

    public bool ContiguousViewEnabled { get => GetValue(nameof(ContiguousViewEnabled), true); set { SetValue(nameof(ContiguousViewEnabled), value); OnPropertyChanged(nameof(ContiguousViewEnabled)); } }
    
    /// <summary>
    /// Show How to get this Production Ready
    /// </summary>
    public bool ShowHoW { get => GetValue(nameof(ShowHoW), true); set { SetValue(nameof(ShowHoW), value); OnPropertyChanged(nameof(ShowHoW)); } }

    /// <summary>
    /// A stored null comes back as an empty string, so callers never see null.
    /// </summary>
    public string LogoFilename { get => GetValue(nameof(LogoFilename), string.Empty) ?? string.Empty; set { SetValue(nameof(LogoFilename), value); OnPropertyChanged(nameof(LogoFilename)); } }
    private const string RALVAVIALayoutText = nameof(RALVAVIALayoutText);
    private const string _defaultRALVAVIALayoutText = "\n\n © \n";
    private const string RALVAVIATokens = nameof(RALVAVIATokens);
    private readonly RALVAVIA.RALVAVIAToken[] _defaultRALVAVIATokens = Array.Empty<RALVAVIA.RALVAVIAToken>();

    private RALVAVIA.ICCLILayoutData? _ralvaViaLayoutData;
    public RALVAVIA.ICCLILayoutData RALVAVIALayoutData
    {
        get
        {
            // The object is built once per instance and later reads return the same one, so its
            // change handlers are attached only once.
            if (_ralvaViaLayoutData == null)
            {
                _ralvaViaLayoutData = new RALVAVIA.RALVAVIALayoutData(GetValue(RALVAVIALayoutText, _defaultRALVAVIALayoutText),
                    GetValue<RALVAVIA.RALVAVIAToken[]>(RALVAVIATokens, _defaultRALVAVIATokens));

                _ralvaViaLayoutData.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == nameof(RALVAVIA.ICCLILayoutData.Text))
                    {
                        SetValue(RALVAVIALayoutText, _ralvaViaLayoutData.Text);
                    }
                };

                _ralvaViaLayoutData.Tokens.CollectionChanged += (s, e) =>
                {
                    // Any add, remove or move rewrites the whole token array under one key rather
                    // than patching it.
                    SetValue(RALVAVIATokens, _ralvaViaLayoutData.Tokens.Cast<RALVAVIA.RALVAVIAToken>().ToArray());
                };
            }

            return _ralvaViaLayoutData;
        }
    }

    private General()
    : base(Path.Combine(CommonPaths.Preferences, SettingsFile), true, true)
    {
        // A token is stored as its type number and index joined by a bar, so type 2 with index 5
        // becomes "2|5", and a null token is written as "0|0". Reading splits on the bar and
        // parses both halves, so text without a bar or with non-numeric parts throws instead of
        // yielding a token.
        RegisterCustomType<RALVAVIA.RALVAVIAToken>(t => $"{(int?)t?.TokenType ?? 0}|{(t?.Index ?? 0)}", d =>
        {
            var parts = d.Split('|');
            return new ProPresenter.DO.RALVAVIA.RALVAVIAToken((RALVAVIA.RALVAVIATokenType)int.Parse(parts[0])) { Index = int.Parse(parts[1]) };
        });

        // Registered after the element type so arrays of tokens can be stored under RALVAVIATokens.
        RegisterArrayType<RALVAVIA.RALVAVIAToken>();
    }

    /// <summary>
    /// This explicit implementation lets callers holding only the interface reach the base class
    /// method.
    /// </summary>
    void IGeneral.UpdateSettingsFile()
    {
        base.UpdateSettingsFile();
    }

    /// <summary>
    /// The setter stores the culture's name, and the getter maps it back through the available
    /// list. An unknown or missing name yields the invariant culture, which stores as an empty name
    /// and matches first in the list.
    /// </summary>
    public CultureInfo SelectedLanguage { get => GetCulture(GetValue<string?>(nameof(SelectedLanguage), null)); set { SetValue(nameof(SelectedLanguage), value.Name); OnPropertyChanged(nameof(SelectedLanguage)); } }
    public IReadOnlyCollection<CultureInfo> AvailableLanguages { get; } = GetAvailableLanguages();

    private CultureInfo GetCulture(string? selectedLanguage)
    {
        // Default is Invariant
        foreach(var loc in AvailableLanguages)
        {
            // Matching on the English name as well lets a stored value written in either form
            // resolve to the same culture.
            if (loc.Name == selectedLanguage || loc.EnglishName == selectedLanguage)
            {
                return loc;
            }
        }

        return CultureInfo.InvariantCulture;
    }

    private static IReadOnlyCollection<CultureInfo> GetAvailableLanguages()
    {
        // Each folder name under the install folder's localization path must be a valid culture
        // name, or the CultureInfo constructor throws.
        var dirs = Directory.GetDirectories(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "resources", "Localizations")).Select(f => new CultureInfo(Path.GetFileNameWithoutExtension(f)));

        // Invariant is always an option!
        return dirs.Prepend(CultureInfo.InvariantCulture).ToArray();
    }
}
