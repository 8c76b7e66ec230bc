// Stand-in for the App Center SDK core (Microsoft.AppCenter): the service is retired, so Start
// keeps its settings and sends nothing.
namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        internal static Utils.IApplicationSettingsFactory? SettingsFactory { get; private set; }
        internal static string? CountryCode { get; private set; }

        public static bool Configured { get; private set; }

        public static void SetApplicationSettingsFactory(Utils.IApplicationSettingsFactory factory) => SettingsFactory = factory;

        public static void SetCountryCode(string countryCode) => CountryCode = countryCode;

        public static void Start(string appSecret, params Type[] services) => Configured = true;
    }
}

namespace Microsoft.AppCenter.Utils
{
    public interface IApplicationSettings
    {
        T GetValue<T>(string key, T defaultValue = default!);
        void SetValue(string key, object value);
        bool ContainsKey(string key);
        void Remove(string key);
    }

    public interface IApplicationSettingsFactory
    {
        IApplicationSettings CreateApplicationSettings();
    }

    /// <summary>
    /// The SDK's process-wide lifecycle hooks; the stand-in has none to invoke.
    /// </summary>
    public class ApplicationLifecycleHelper
    {
        public static ApplicationLifecycleHelper Instance { get; } = new();
    }
}
