/*
 * Wraps the static redirect-host lookup, which picks host and version from feature flags, behind
 * an injectable interface.
 */
namespace Pro.Web {
    public class WebConstantsService : IWebConstantsService {
        public string GetTargetRedirectHost(bool includeProtocol) {
            return WebConstants.GetTargetRedirectHost(includeProtocol);
        }
    }

    public interface IWebConstantsService {
        string GetTargetRedirectHost(bool includeProtocol);
    }
}
